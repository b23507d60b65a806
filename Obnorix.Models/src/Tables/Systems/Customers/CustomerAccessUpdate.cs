using System;

namespace Obnorix.Models.Tables.Systems.Customers
{
    /// <summary>
    /// Edit request for one follow-up call record, identified by CustomerAccessId.
    /// </summary>
    public class CustomerAccessUpdate
    {
        /// <summary>
        /// 编辑的回访登记ID
        /// </summary>
        private int _customerAccessId;
        /// <summary>
        /// 是否来电
        /// </summary>
        private bool _isDialingIn;
        /// <summary>
        /// 回访日期
        /// </summary>
        private DateTime _dialingDate;
        /// <summary>
        /// 回访时间
        /// </summary>
        private TimeSpan _beginTime;
        /// <summary>
        /// 回访时间
        /// </summary>
        private TimeSpan _endTime;
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        /// <summary>
        /// 回访来源
        /// </summary>
        private int _state;
        /// <summary>
        ///回访类型
        /// </summary>
        private int _customerAccessGroupId;

        /// <summary>
        /// 编辑的回访登记ID
        /// </summary>
        public int CustomerAccessId
        {
            get { return _customerAccessId; }
            set { _customerAccessId = value; }
        }

        /// <summary>
        /// 是否来电（1是，0不是）
        /// </summary>
        public bool IsDialingIn
        {
            get { return _isDialingIn; }
            set { _isDialingIn = value; }
        }

        /// <summary>
        /// 回访日期
        /// </summary>
        public DateTime DialingDate
        {
            get { return _dialingDate; }
            set { _dialingDate = value; }
        }

        /// <summary>
        /// 回访开始时间
        /// </summary>
        public TimeSpan BeginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        /// <summary>
        /// 回访结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 回访来源（现在的state但没事先用冲突的state,这里是存回访群类型的）
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 回访类型
        /// </summary>
        public int CustomerAccessGroupId
        {
            get { return _customerAccessGroupId; }
            set { _customerAccessGroupId = value; }
        }
    }
}
