/*
 * Holds only the pair of customer ids that the check before editing a relation works on. The
 * properties store values directly, and nothing here stops both ids from being equal or left at 0.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Customers
{
    /// <summary>
    /// 编辑客户关联关系前验证请求
    /// </summary>
    public class CustomerRelatedUpdateBefReq : BaseRequest
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        private int _customerId;

        /// <summary>
        /// 待关联客户编号
        /// </summary>
        private int _relatedCustomerId;

        /// <summary>
        /// 客户编号
        /// </summary>
        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// 待关联客户编号
        /// </summary>
        public int RelatedCustomerId
        {
            get { return _relatedCustomerId; }
            set { _relatedCustomerId = value; }
        }
    }
}
