/*
 * Names a pair of customer ids for deleting a relation between them. Nothing here stops both ids
 * from being equal or zero, and each reads 0 when never set.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Requests.Systems.Customers
{
    public class CustomerRelationDeleteReq : BaseRequest
    {

        /// <summary>
        /// 客户Id
        /// </summary>
        private int _customerId;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// 被撤销的客户Id
        /// </summary>
        private int _relationCustomerId;

        public int RelationCustomerId
        {
            get { return _relationCustomerId; }
            set { _relationCustomerId = value; }
        }
    }
}
