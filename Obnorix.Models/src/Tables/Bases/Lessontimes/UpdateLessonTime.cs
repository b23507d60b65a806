/*
 * Declares UpdateLessonTime as an empty class with no fields or properties.
 */
namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class UpdateLessonTime
    {
    }
}
