/*
 * Wraps a single list of CustomerInfo entries so the list can be passed around as one object.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Systems.Customers {
    public class CustomerMessage {

        /// <summary>
        /// 客户或咨询师信息列表
        /// </summary>
        private IList<CustomerInfo> _customerNameList;

        /// <summary>
        /// 客户或咨询师信息列表
        /// </summary>
        public IList<CustomerInfo> CustomerNameList {
            // Returns the stored list itself, not a copy; it is null until set.
            get {
                return _customerNameList;
            }
            set {
                _customerNameList = value;
            }
        }
    }
}
