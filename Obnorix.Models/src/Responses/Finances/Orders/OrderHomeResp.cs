/*
 * Reuses PaginateDataTableResponse unchanged, giving order results their own type name.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.Orders
{
    public class OrderHomeResp : PaginateDataTableResponse
    {
    }
}
