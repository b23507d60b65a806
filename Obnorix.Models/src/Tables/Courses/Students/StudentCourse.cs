/*
 * Declares StudentCourse with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Courses.Students
{
    public class StudentCourse
    {
    }
}
