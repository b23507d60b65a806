/*
 * Response carrying two dropdown lists: customer groups and customer access groups.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Systems.Customers
{
    public class GetGroupListAndComeListResp : BaseResponse
    {
        /// <summary>
        /// 客户分组列表
        /// </summary>
        private IList<ComboBoxEntry> groupList;
        /// <summary>
        /// The public names differ from their backing fields: CustomerGroupList wraps groupList and
        /// CustomerAccessGroupList wraps comeList. Both are null until assigned.
        /// </summary>
        public IList<ComboBoxEntry> CustomerGroupList
        {
            get { return groupList; }
            set { groupList = value; }
        }

        /// <summary>
        /// 客户来访分组列表
        /// </summary>
        private IList<ComboBoxEntry> comeList;
        public IList<ComboBoxEntry> CustomerAccessGroupList
        {
            get { return comeList; }
            set { comeList = value; }
        }

    }
}
