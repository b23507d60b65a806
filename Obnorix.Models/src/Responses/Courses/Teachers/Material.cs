/*
 * An empty class with no members and no base type other than object.
 */
namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class Material
    {
    }
}
