/*
 * Holds paging plus filter values for a teacher/staff attendance listing: it extends
 * PaginateRequest with a school id and three bool-and-value pairs for attendance state, date and
 * teacher id.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.TeacherStaffAttendances
{
    public class TeacherStaffAttendanceHomeReq: PaginateRequest
    {
        /// <summary>
        /// Each Is... flag sits beside the value it is named for, but the class does not link them:
        /// setting AttendanceState leaves IsAttendanceState false, and an unset int reads 0.
        /// </summary>
        private int _attendanceState;
        public int AttendanceState { get { return _attendanceState; } set { _attendanceState = value; } }

        private bool _isAttendanceState;
        public bool IsAttendanceState { get { return _isAttendanceState; } set { _isAttendanceState = value; } }

        private int _schoolId;
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }

        private bool _isSAttendanceDate;
        public bool IsSAttendanceDate { get { return _isSAttendanceDate; } set { _isSAttendanceDate = value; } }

        /// <summary>
        /// A reference type, so it stays null until assigned, even when IsSAttendanceDate is true.
        /// </summary>
        private CustomDateModel _sAttendanceDate;
        public CustomDateModel SAttendanceDate { get { return _sAttendanceDate; } set { _sAttendanceDate = value; } }

        private bool _isTeacherId;
        public bool IsTeacherId { get { return _isTeacherId; } set { _isTeacherId = value; } }

        private int _teacherId;
        public int TeacherId { get { return _teacherId; } set { _teacherId = value; } }
    }
}
