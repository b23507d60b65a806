/*
 * Attendance record for a teacher or staff member on one date. It holds the attendance state, a
 * penalty, a remark, a settlement state and a role type. The constants give the values that the
 * State and SettledState properties are compared with.
 */
using System;

namespace Obnorix.Models.Tables.Attendances.TeacherStaffAttandances
{
    public class TeacherStaffAttendance
    {
        #region 常量
        /// <summary>
        /// LEAVE, FALL_BACK and ABSENT are values for State, which is backed by _attendState. An
        /// unset State is 0, which matches none of them.
        /// </summary>
        public const int LEAVE = 1;
        public const int FALL_BACK = 2;
        public const int ABSENT = 3;
        /// <summary>
        /// STATE_WAITING_SETTLE equals the int default, so a new record reads as waiting to settle
        /// until SettledState is set. LEAVE and STATE_SETTLED share the value 1, so a bare 1 only
        /// has meaning alongside the property it came from.
        /// </summary>
        public const int STATE_WAITING_SETTLE = 0;
        public const int STATE_SETTLED = 1;
        #endregion

        #region 字段
        private int _id;
        private int _teacherId;
        private int _schoolId;
        private DateTime _attendDate;
        private int _attendState;
        private double _penalty;
        private string _remark;
        private int _settledState;
        private int _teacherRoleType;

        #endregion

        #region 属性
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public DateTime AttendDate
        {
            get { return _attendDate; }
            set { _attendDate = value; }
        }
        /// <summary>
        /// 请假,事假,教师旷工
        /// </summary>
        public int State
        {
            get { return _attendState; }
            set { _attendState = value; }
        }

        public double Penalty
        {
            get { return _penalty; }
            set { _penalty = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public int SettledState
        {
            get { return _settledState; }
            set { _settledState = value; }
        }

        public int TeacherRoleType
        {
            get { return _teacherRoleType; }
            set { _teacherRoleType = value; }
        }
        #endregion
    }
}
