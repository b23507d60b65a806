/*
 * Request carrying two separate lists of customer access group links, one to insert and one to
 * update, so both can be sent in one call.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.Customers;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Systems.Customers
{
    public class BatchUpdateAndSaveCustomerAccessReq : BaseRequest
    {
        /// <summary>
        /// 需要添加的关联关系
        /// </summary>
        private IList<CustomerAccessGroupSave> saveList;

        /// <summary>
        /// 需要更新的关联关系
        /// </summary>
        private IList<CustomerAccessGroupUpdate> updateList;

        /// <summary>
        /// Either list may be null when unset; the class does not create empty lists.
        /// </summary>
        public IList<CustomerAccessGroupSave> SaveList
        {
            get { return saveList; }
            set { saveList = value; }
        }

        public IList<CustomerAccessGroupUpdate> UpdateList
        {
            get { return updateList; }
            set { updateList = value; }
        }
    }
}
