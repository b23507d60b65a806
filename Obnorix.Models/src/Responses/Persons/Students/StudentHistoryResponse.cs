/*
 * Paged response fixed to StudentHistory items that adds no members.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentHistoryResponse : PaginateResponse<StudentHistory>
    {
    }
}
