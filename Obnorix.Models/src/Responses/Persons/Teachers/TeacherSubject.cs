/*
 * An empty class with no members and no base type other than object.
 */
namespace Obnorix.Models.Responses.Persons.Teachers
{
    public class TeacherSubject
    {
    }
}
