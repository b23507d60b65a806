using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.Customers;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Systems.Customers
{
    /// <summary>
    ///     获得归并数据初始化的响应对象
    /// </summary>
    public class GetCustomerMergeInitInfoResp : BaseResponse
    {
        /// <summary>
        ///     客户所有信息
        /// </summary>
        private Customer _customer;

        /// <summary>
        ///     客户归属列表
        /// </summary>
        private IList<ComboBoxEntry> _customerGroupList;

        /// <summary>
        ///     被归并的客户列表
        /// </summary>
        private IList<ComboBoxEntry> _matchedCustomersList;

        /// <summary>
        ///     获取客户所有信息
        /// </summary>
        /// <returns> 客户所有信息 </returns>
        public Customer Customer
        {
            get { return _customer; }
            set { this._customer = value; }
        }

        /// <summary>
        ///     获取客户归属列表
        /// </summary>
        /// <returns> 客户归属列表 </returns>
        public IList<ComboBoxEntry> CustomerGroupList
        {
            get { return _customerGroupList; }
            set { this._customerGroupList = value; }
        }

        /// <summary>
        ///     获取被归并的客户列表
        /// </summary>
        /// <returns> 被归并的客户列表 </returns>
        public IList<ComboBoxEntry> MatchedCustomersList
        {
            get { return _matchedCustomersList; }
            set { _matchedCustomersList = value; }
        }
    }
}
