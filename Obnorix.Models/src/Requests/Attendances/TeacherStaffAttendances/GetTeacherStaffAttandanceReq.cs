/*
 * Carries the teacher, the school and the day that pick out one attendance lookup. The values are
 * plain settable fields with no checks, so unset ids read 0 and an unset AttendanceDate reads
 * DateTime.MinValue.
 */
using System;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Attendances.TeacherStaffAttandances;

namespace Obnorix.Models.Requests.Attendances.TeacherStaffAttendances
{
    /// <summary>
    /// 获取教师工作人员信息【考勤】且 转换成StaffTeacherInfo
    /// </summary>
    public class GetTeacherStaffAttandanceReq : BaseRequest
    {
        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private int _attendanceSchool;

        public int AttendanceSchool
        {
            get { return _attendanceSchool; }
            set { _attendanceSchool = value; }
        }

        private DateTime _attendanceDate;

        public DateTime AttendanceDate
        {
            get { return _attendanceDate; }
            set { _attendanceDate = value; }
        }

    }
}
