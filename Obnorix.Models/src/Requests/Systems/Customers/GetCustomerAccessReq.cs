/*
 * Asks for one customer's access entries by CustomerId, with paging fields inherited from
 * PaginateRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Customers
{
    /// <summary>
    /// 获取客户权限请求
    /// </summary>
    public class GetCustomerAccessReq : PaginateRequest
    {
        private int _customerId;
        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId { get { return _customerId; } set { _customerId = value; } }
    }
}
