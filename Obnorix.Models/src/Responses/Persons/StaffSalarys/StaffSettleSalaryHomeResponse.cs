/*
 * Holds paged staff salary settlement rows as a data table and adds nothing to its base.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Persons.StaffSalarys
{
    public class StaffSettleSalaryHomeResponse : PaginateDataTableResponse
    {
    }
}
