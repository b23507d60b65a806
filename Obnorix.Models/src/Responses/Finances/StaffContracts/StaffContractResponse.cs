/*
 * Adds no members; it gives PaginateDataTableResponse a staff-contract type.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.StaffContracts
{
    public class StaffContractResponse : PaginateDataTableResponse
    {
    }
}
