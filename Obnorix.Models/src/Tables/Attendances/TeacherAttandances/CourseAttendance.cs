/*
 * Attendance record for one lesson of a course detail on a given date. It declares constants for
 * the auto start and end flags and for a three-step attendance state.
 */
using Obnorix.Commons.Models.Tables;
using System;

namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    public class CourseAttendance:BaseTableModel
    {
        /// <summary>
        /// IS_AUTO_START and IS_AUTO_END are both 0, and AUTO_START and AUTO_END are both 1, so a
        /// start value and an end value cannot be told apart by number alone.
        /// </summary>
        public static readonly int IS_AUTO_START = 0;
        public static readonly int IS_AUTO_END = 0;
        public static readonly int AUTO_START = 1;
        public static readonly int AUTO_END = 1;
        /// <summary>
        /// The states run 0, 1, 2. A new record's AttendanceState is 0, which equals
        /// STATE_WAITING_CONFIRM.
        /// </summary>
        public static readonly int STATE_WAITING_CONFIRM = 0;
        public static readonly int STATE_ATTEND_CONFIRM = 1;
        public static readonly int STATE_SETTLE_CONFIRM = 2;

        private int _lesson_id;
        private int _courseDetailId;
        private string _timeReturn;
        private string _courseName;
        private DateTime _attendance_date;
        /// <summary>
        /// The setter takes any int, including values outside 0 to 2.
        /// </summary>
        private int _attendanceState;

        public int LessonId
        {
            get { return _lesson_id; }
            set { _lesson_id = value; }
        }

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        public string TimeReturn
        {
            get { return _timeReturn; }
            set { _timeReturn = value; }
        }

        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        public DateTime AttendanceDate
        {
            get { return _attendance_date; }
            set { _attendance_date = value; }
        }

        public int AttendanceState
        {
            get { return _attendanceState; }
            set { _attendanceState = value; }
        }
    }
}
