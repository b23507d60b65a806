/*
 * Result codes for validation, held as static ints rather than constants.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class ValidResult {
        public static int SUCCESS = 0;
        public static int ERROR = 1;
        public static int WARNING = 2;
    }
}
