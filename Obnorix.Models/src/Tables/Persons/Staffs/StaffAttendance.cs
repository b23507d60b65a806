/*
 * Records one staff attendance entry: staff id, attendance date, integer state, penalty amount,
 * remark and school id, plus two static settle codes. Every instance member is a plain
 * pass-through property with no checks.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Staffs
{
    public class StaffAttendance
    {

        /// <summary>
        /// Plain static fields, neither const nor readonly, so they hold 1 and 0 only until some
        /// code assigns them; nothing here ties them to State.
        /// </summary>
        public static int SETTLE = 1;
        public static int NO_SETTLE = 0;

        private int staffId;

        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId
        {
            get { return staffId; }
            set { staffId = value; }
        }

        private DateTime attendDate;
        /// <summary>
        /// 考勤时间
        /// </summary>
        public DateTime AttendDate
        {
            get { return attendDate; }
            set { attendDate = value; }
        }

        private int _state;

        /// <summary>
        /// 打卡状态
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// A double that defaults to 0, with no sign or range check.
        /// </summary>
        private double _penalty;

        /// <summary>
        /// 处罚金额
        /// </summary>
        public double Penalty
        {
            get { return _penalty; }
            set { _penalty = value; }
        }


        private string _remark;

        /// <summary>
        /// 考勤备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private int _schoolId;

        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

    }
}
