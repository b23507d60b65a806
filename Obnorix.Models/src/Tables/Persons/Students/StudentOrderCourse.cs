/*
 * Declares StudentOrderCourse as an empty class with no fields or properties.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    public class StudentOrderCourse
    {
    }
}
