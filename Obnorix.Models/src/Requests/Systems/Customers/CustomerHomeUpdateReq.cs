/*
 * Gathers the inputs of one customer update in a single request: a customer id, a CustomerSave
 * object, a binding id and a default mobile number. It also carries three separate lists of
 * contact entries to add, update, and delete by id, plus a list of PremiumStaff. Each property
 * stores and returns its field as is. Nothing checks that the lists are non-null or that they do
 * not overlap.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Models.Tables.Systems.Customers;
using System.Collections.Generic;
namespace Obnorix.Models.Requests.Systems.Customers
{
    /// <summary>
    ///     修改客户详情的情况的请求对象
    /// </summary>
    public class CustomerHomeUpdateReq : BaseRequest
    {
        //客户Id
        private int _customerId;

        //客户更新对象
        private CustomerSave _customerSave;

        //客户归属围Id
        private int _bindingId;

        //默认手机号
        private string _defMobilephone;

        //新添加联系人列表
        private List<CustomerPhoneSave> _customerPhoneSaveList;

        //更新联系人列表
        private List<CustomerPhoneUpdate> _customerPhoneUpdateList;

        //要删除的联系人Id列表
        private List<int> _customerPhoneDelList;

        //学校助学师列表
        private List<PremiumStaff> _premiumStaffList;

        //取客户Id
        // 
        // <returns>
        //客户Id
        // 
        public int CustomerId
        {
            get { return _customerId; }
            set { this._customerId = value; }
        }

        //取客户更新对象
        // 
        // <returns>
        //客户更新对象
        // 
        public CustomerSave CustomerSave
        {
            get { return _customerSave; }
            set { this._customerSave = value; }
        }

        //取客户归属围Id
        // 
        // <returns>
        //客户归属围Id
        // 
        public int BindingId
        {
            get { return _bindingId; }
            set { this._bindingId = value; }
        }

        //取默认手机号
        // 
        // <returns>
        //默认手机号
        // 
        public string DefMobilephone
        {
            // DefMobilephone is a free string with no format or length check here, and it is null
            // until set.
            get { return _defMobilephone; }
            set { this._defMobilephone = value; }
        }

        //取新添加联系人列表
        // 
        // <returns>
        //新添加联系人列表
        // 
        public List<CustomerPhoneSave> CustomerPhoneSaveList
        {
            // The add, update and delete lists are concrete List<T> values held by reference. The
            // request and the caller share the same list object, so any later change shows up in
            // both.
            get { return _customerPhoneSaveList; }
            set { this._customerPhoneSaveList = value; }
        }

        //取更新联系人列表
        // 
        // <returns>
        //更新联系人列表
        // 
        public List<CustomerPhoneUpdate> CustomerPhoneUpdateList
        {
            get { return _customerPhoneUpdateList; }
            set { this._customerPhoneUpdateList = value; }
        }

        //取要删除的联系人Id列表
        // 
        // <returns>
        //要删除的联系人Id列表
        // 
        public List<int> CustomerPhoneDelList
        {
            // Delete entries are bare ints with no duplicate check, and an empty list and a null
            // list are both stored as given.
            get { return _customerPhoneDelList; }
            set { this._customerPhoneDelList = value; }
        }

        //取学校助学师列表
        // 
        // <returns>
        //学校助学师列表
        // 
        public List<PremiumStaff> PremiumStaffList
        {
            get { return _premiumStaffList; }
            set { this._premiumStaffList = value; }
        }
    }
}
