/*
 * Paging request for trial records, filtered by school and start course date. The attendance-state
 * and student filters are optional, and each is given as a bool switch plus a value.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.TrialManages
{
    public class TrialRecordRequest: PaginateRequest
    {
        private int _schoolId;
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }

        /// <summary>
        /// Unlike the filters below, it has no flag, and it is null until a CustomDateModel is
        /// assigned.
        /// </summary>
        private CustomDateModel _startCourseDate;
        public CustomDateModel StartCourseDate { get { return _startCourseDate; } set { _startCourseDate = value; } }

        private bool _isAttendanceState;
        public bool IsAttendanceState { get { return _isAttendanceState; } set { _isAttendanceState = value; } }

        private int _attendanceState;
        public int AttendanceState { get { return _attendanceState; } set { _attendanceState = value; } }

        private bool _isStudetnId;
        public bool IsStudentId { get { return _isStudetnId; } set { _isStudetnId = value; } }

        private int _studentId;
        public int StudentId { get { return _studentId; } set { _studentId = value; } }
    }
}
