/*
 * An empty class with no members and no base type other than object.
 */
namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class UpdateShiftCourseDetail
    {
    }
}
