/*
 * Extends CustomerSave with the details of a customer call or visit: dialing date, begin and end
 * times, access group, state, visit remark and a flag for the call direction.
 */
using System;

namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerAndAccessSave : CustomerSave
    {
        /// <summary>
        /// 来电日期
        /// </summary>
        private DateTime _dialingDate;

        /// <summary>
        /// DialingDate is a full DateTime and reads DateTime.MinValue until set.
        /// </summary>
        public DateTime DialingDate
        {
            get { return _dialingDate; }
            set { _dialingDate = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        private TimeSpan beginTime;

        /// <summary>
        /// BeginTime and EndTime are TimeSpans kept apart from DialingDate, and nothing here checks
        /// that the end follows the begin.
        /// </summary>
        public TimeSpan BeginTime
        {
            get { return beginTime; }
            set { beginTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private TimeSpan endTime;

        public TimeSpan EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// 接待分组
        /// </summary>
        private int customerAccessGroupId;

        public int CustomerAccessGroupId
        {
            get { return customerAccessGroupId; }
            set { customerAccessGroupId = value; }
        }

        /// <summary>
        /// 分类状态
        /// </summary>
        private int state;

        /// <summary>
        /// State is an int with no set of values defined in this class.
        /// </summary>
        public int State
        {
            get { return state; }
            set { state = value; }
        }

        /// <summary>
        /// 来访客户咨询
        /// </summary>
        private string comeRemark;

        public string ComeRemark
        {
            get { return comeRemark; }
            set { comeRemark = value; }
        }

        /// <summary>
        /// 是否是呼入（仅用于程序，不写入数据库，默认呼入），默认当天电联
        /// </summary>
        private bool _isDialingIn;

        /// <summary>
        /// 是否是呼入（仅用于程序，不写入数据库，默认呼入），默认当天电联
        /// </summary>
        public bool IsDialingIn
        {
            get { return _isDialingIn; }
            set { _isDialingIn = value; }
        }
    }
}
