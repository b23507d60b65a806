/*
 * Adds no members to PaginateDataTableResponse and only gives this result its own type.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.TeacherSalarys
{
    public class TeacherSettleSalaryHomeResponse : PaginateDataTableResponse
    {
    }
}
