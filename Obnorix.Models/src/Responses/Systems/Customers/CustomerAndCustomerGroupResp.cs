/*
 * Returns a customer together with its surrounding data: a DataTable of phone numbers, the
 * customer group list, an advert choice list of ComboBoxEntry<string, int> entries and the premium
 * staff list. Every member is a reference type and stays null until set.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Models.Tables.Systems.Customers;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Systems.Customers
{
    /// <summary>
    /// 客户及客户分组
    /// </summary>
    public class CustomerAndCustomerGroupResp : BaseResponse
    {
        /// <summary>
        /// Null until set.
        /// </summary>
        private Customer _customer;
        /// <summary>
        /// 客户
        /// </summary>
        public Customer Customer { get { return _customer; } set { _customer = value; } }

        private DataTable _customerPhoneDt;
        /// <summary>
        /// 客户手机号
        /// </summary>
        public DataTable CustomerPhoneDt { get { return _customerPhoneDt; } set { _customerPhoneDt = value; } }

        private IList<CustomerGroup> _customerGroupList;
        /// <summary>
        /// 客户分组列表
        /// </summary>
        public IList<CustomerGroup> CustomerGroupList { get { return _customerGroupList; } set { _customerGroupList = value; } }

        private IList<ComboBoxEntry<string, int>> _advertList;
        /// <summary>
        /// 广告值
        /// </summary>
        public IList<ComboBoxEntry<string, int>> AdvertList { get { return _advertList; } set { _advertList = value; } }

        /// <summary>
        /// Declared as List&lt;PremiumStaff&gt;, the same type as PremiumStaffList in
        /// StudentRecordResponse, while the other lists here are IList.
        /// </summary>
        private List<PremiumStaff> _premiumStaffList;
        /// <summary>
        /// 课酬员工列表
        /// </summary>
        public List<PremiumStaff> PremiumStaffList { get { return _premiumStaffList; } set { _premiumStaffList = value; } }
    }
}
