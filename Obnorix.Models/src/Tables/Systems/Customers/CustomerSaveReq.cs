/*
 * Bundles a customer save into one BaseRequest: the CustomerSave record, a list of
 * CustomerPhoneSave entries and a list of PremiumStaff. Although it sits in the Tables namespace,
 * it derives from BaseRequest. The lists are concrete List<T>, null until set, and stored by
 * reference.
 */
#region Using Directives

using System.Collections.Generic;

using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Staffs;

#endregion

namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerSaveReq : BaseRequest
    {
        private CustomerSave _customerSave;

        private List<CustomerPhoneSave> _customerPhoneSaveList;

        private List<PremiumStaff> _premiumStaffList;

        public CustomerSave CustomerSave
        {
            get { return _customerSave; }

            set { _customerSave = value; }
        }

        public List<CustomerPhoneSave> CustomerPhoneSaveList
        {
            get { return _customerPhoneSaveList; }

            set { _customerPhoneSaveList = value; }
        }

        public List<PremiumStaff> PremiumStaffList
        {
            get { return _premiumStaffList; }

            set { _premiumStaffList = value; }
        }
    }
}
