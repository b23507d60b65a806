/*
 * Holds two sets of customer details side by side. The first set has a group name, phone text,
 * address and remark. The second set, prefixed CustomerMerge, has the same kinds of values plus a
 * group id. All members are plain stored values; nothing here merges or compares the two sets.
 */
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerMergeInfo
    {
        private string _groupName;
        /// <summary>
        /// The first set holds its phones as one string, while the second set holds them as a list
        /// of strings; converting one form into the other is left to the caller.
        /// </summary>
        private string _phoneNumStr;
        private string _address;
        private string _remark;

        private string _customerMergeGroupName;
        private int _customerMergeGroupId;
        private IList<string> _customerMergePhoneList;
        private string _customerMergeAddress;
        private string _customerMergeRemark;

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public string PhoneNumStr
        {
            get { return _phoneNumStr; }
            set { _phoneNumStr = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string CustomerMergeGroupName
        {
            get { return _customerMergeGroupName; }
            set { _customerMergeGroupName = value; }
        }

        public int CustomerMergeGroupId
        {
            get { return _customerMergeGroupId; }
            set { _customerMergeGroupId = value; }
        }

        /// <summary>
        /// Null until set, so callers must check before iterating.
        /// </summary>
        public IList<string> CustomerMergePhoneList
        {
            get { return _customerMergePhoneList; }
            set { _customerMergePhoneList = value; }
        }

        public string CustomerMergeAddress
        {
            get { return _customerMergeAddress; }
            set { _customerMergeAddress = value; }
        }

        public string CustomerMergeRemark
        {
            get { return _customerMergeRemark; }
            set { _customerMergeRemark = value; }
        }
    }
}
