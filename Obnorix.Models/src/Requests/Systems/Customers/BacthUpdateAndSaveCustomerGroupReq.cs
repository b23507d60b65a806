/*
 * Bundles new customer groups to save and existing ones to update, in two separately typed lists.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.Customers;

namespace Obnorix.Models.Requests.Systems.Customers
{
    public class BacthUpdateAndSaveCustomerGroupReq : BaseRequest
    {

        /// <summary>
        /// Either list may be null or empty independently of the other; nothing here merges or
        /// checks them.
        /// </summary>
        private IList<CustomerGroupSave> saveList;

        public IList<CustomerGroupSave> SaveList
        {
            get { return saveList; }
            set { saveList = value; }
        }

        private IList<CustomerGroupUpdate> updateList;

        public IList<CustomerGroupUpdate> UpdateList
        {
            get { return updateList; }
            set { updateList = value; }
        }

    }
}
