/*
 * Data for saving one customer access record. It holds the school and customer, whether the
 * contact was dialled in, the full phone number, the date, start and end times, a remark, a state
 * and an access group.
 */
using System;

namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerAccessSave
    {
        #region 字段
        private int _schoolId;
        private bool _isDialingIn;
        private int _customerId;
        private string _fullPhoneNum;
        /// <summary>
        /// Backs the DialingDate property, whose name differs from this field's.
        /// </summary>
        private DateTime _beginDate;
        /// <summary>
        /// BeginTime and EndTime are TimeSpans that hold no day of their own. Nothing here checks
        /// that EndTime is later than BeginTime, and both are TimeSpan.Zero when unset.
        /// </summary>
        private TimeSpan _beginTime;
        private TimeSpan _endTime;
        private string _remark;
        /// <summary>
        /// State is a bare int; this class defines no constants for it.
        /// </summary>
        private int _state;
        private int _customerAccessGroupId;
        #endregion

        #region 属性
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public bool IsDialingIn
        {
            get { return _isDialingIn; }
            set { _isDialingIn = value; }
        }

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        public string FullPhoneNum
        {
            get { return _fullPhoneNum; }
            set { _fullPhoneNum = value; }
        }

        public DateTime DialingDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        public TimeSpan BeginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        public TimeSpan EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        public int CustomerAccessGroupId
        {
            get { return _customerAccessGroupId; }
            set { _customerAccessGroupId = value; }
        }
        #endregion
    }
}
