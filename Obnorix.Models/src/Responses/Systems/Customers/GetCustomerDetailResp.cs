/*
 * Adds no members, so a reply holds only BaseResponse's own fields.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Systems.Customers
{
    public class GetCustomerDetailResp : BaseResponse
    {
    }
}
