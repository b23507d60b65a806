/*
 * Carries the values that identify one attendance record to delete: its Id plus the teacher role
 * type, date and campus. Each value is held in a private field behind a plain get/set property
 * with no checks. Unset fields keep their defaults: 0 for the ints and DateTime.MinValue for the
 * date.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.TeacherStaffAttendances
{
    /// <summary>
    /// 考勤删除请求类
    /// </summary>
    [Serializable]
    public class TeacherStaffAttendanceDeleteRequest : BaseRequest
    {
        private int _Id; //考勤Id
        private int _teacherRoleType; //考勤的教师类型
        /// <summary>
        /// Holds the whole DateTime as given, time of day included; nothing here trims it to a
        /// date.
        /// </summary>
        private DateTime _attendanceDate; //考勤日期
        private int _attendanceSchool; //考勤校区

        /// <summary>
        /// 考勤Id
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 考勤的教师类型
        /// </summary>
        public int TeacherRoleType
        {
            get { return _teacherRoleType; }
            set { _teacherRoleType = value; }
        }

        /// <summary>
        /// 考勤日期
        /// </summary>
        public DateTime AttendanceDate
        {
            get { return _attendanceDate; }
            set { _attendanceDate = value; }
        }

        /// <summary>
        /// 考勤校区
        /// </summary>
        public int AttendanceSchool
        {
            get { return _attendanceSchool; }
            set { _attendanceSchool = value; }
        }
    }
}
