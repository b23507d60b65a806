/*
 * Wraps a single list of customer ids for one request. The property keeps the caller's List<int>
 * by reference, and it is null until set, with duplicates left in place.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
namespace Obnorix.Models.Requests.Systems.Customers
{
    /// <summary>
    ///     根据IDList获取很多客户信息
    /// </summary>
    public class GetMoreCustomerAccessReq : BaseRequest
    {
        /// <summary>
        ///     客户IDList
        /// </summary>
        private List<int> _customerIdList;

        /// <summary>
        ///     取客户IDList
        /// </summary>
        // 
        // @return
        //客户IDList
        // 
        public List<int> CustomerIdList
        {
            get { return _customerIdList; }
            set { this._customerIdList = value; }
        }
    }
}
