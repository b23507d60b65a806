/*
 * Teacher attendance record for one course detail on a date. It holds the course name, start and
 * end times of day, the applied and waiting-to-sign counts, and a state int, and it overrides
 * ToString.
 */
using Obnorix.Commons.Models.Tables;
using System;

namespace Obnorix.Models.Tables.Attendances
{
    /// <summary>
    /// 教师考勤记录
    /// </summary>
    public class TeacherAttendance:BaseTableModel
    {
        private string _course_name;
        private int _courseDetailId;
        /// <summary>
        /// Start and end are TimeSpan values within the day, and nothing checks that EndTime comes
        /// after AttendStarttime.
        /// </summary>
        private TimeSpan _attendStarttime;
        private TimeSpan _endTime;
        private int _applylearnCount;
        private int _waitSignCount;
        private DateTime _attendance_date;
        private int _attendance_state;

        public string CourseName
        {
            get { return _course_name; }
            set { _course_name = value; }
        }

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        public TimeSpan AttendStarttime
        {
            get { return _attendStarttime; }
            set { _attendStarttime = value; }
        }

        public TimeSpan EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        public int ApplylearnCount
        {
            get { return _applylearnCount; }
            set { _applylearnCount = value; }
        }

        public int WaitSignCount
        {
            get { return _waitSignCount; }
            set { _waitSignCount = value; }
        }

        public DateTime AttendanceDate
        {
            get { return _attendance_date; }
            set { _attendance_date = value; }
        }

        public int AttendanceState
        {
            get { return _attendance_state; }
            set { _attendance_state = value; }
        }


        /// <summary>
        /// Id and UpdatedAt are inherited from BaseTableModel. The result is the base string
        /// followed by the fields; for Id 7 and state 1 it reads "…Id: 7,AttendanceDate:
        /// &lt;date&gt;,AttendanceState:1,UpdatedAt: &lt;date&gt;", with dates formatted by the
        /// current culture.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + "Id: " + Id + ",AttendanceDate: " + AttendanceDate + ",AttendanceState:" + AttendanceState + ",UpdatedAt: " + UpdatedAt;
        }
    }
}
