/*
 * Returns a selected Customer together with the customer-group combo list. Both are reference
 * values that are null until set, and the setters store the given instances without copying.
 */
#region Using Directives

using System.Collections.Generic;

using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.Customers;

#endregion

namespace Obnorix.Models.Responses.Systems.Customers
{
    public class GetMergeInfoAfterSelectedCustomer2Resp : BaseResponse
    {
        private Customer _customer;

        private IList<ComboBoxEntry> _customerGroupList;

        public Customer Customer
        {
            get { return _customer; }

            set { _customer = value; }
        }

        public IList<ComboBoxEntry> CustomerGroupList
        {
            get { return _customerGroupList; }

            set { _customerGroupList = value; }
        }
    }
}
