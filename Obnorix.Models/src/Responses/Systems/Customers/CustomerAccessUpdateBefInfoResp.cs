/*
 * Holds two things a caller loads together: the group choices as ComboBoxEntry items and one
 * CustomerAccess record, returned with the BaseResponse members.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.Customers;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Systems.Customers
{
    //编辑回访的时候获取的数据结果对象
    public class CustomerAccessUpdateBefInfoResp : BaseResponse
    {
        /// <summary>
        /// 关系分类
        /// </summary>
        private IList<ComboBoxEntry> _customerAccessGroupList;
        /// <summary>
        /// 回访登记数据
        /// </summary>
        private CustomerAccess _customerAccess;

        /// <summary>
        /// 回访群分类列表（关系分类）
        /// </summary>
        public IList<ComboBoxEntry> CustomerAccessGroupList
        {
            // Returns the stored list reference itself, so changes a caller makes to it also
            // change this response's list.
            get { return _customerAccessGroupList; }
            set { _customerAccessGroupList = value; }
        }

        /// <summary>
        /// 回访登记数据(编辑显示的信息)
        /// </summary>
        public CustomerAccess CustomerAccess
        {
            get { return _customerAccess; }
            set { _customerAccess = value; }
        }

    }
}
