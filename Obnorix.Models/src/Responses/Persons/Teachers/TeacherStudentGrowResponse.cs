/*
 * Paged response of TeacherStudentGrow rows that adds no members of its own.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Teachers;
namespace Obnorix.Models.Responses.Persons.Teachers
{
    public class TeacherStudentGrowResponse : PaginateResponse<TeacherStudentGrow>
	{} // Ends the class
}
