/*
 * Returns the details of one course detail as a single response object. It holds ids for the
 * course, teacher, school, lesson, room and lesson tag, plus name strings, the course date, start
 * and end times, an attendance state with its last update time, and a DataTable of student rows.
 * Every property is a plain field wrapper, so the object performs no lookups or checks. Each value
 * is only what was assigned. An unset int reads 0, a TimeSpan reads TimeSpan.Zero and a DateTime
 * reads DateTime.MinValue, while the strings and the DataTable stay null.
 */
using Obnorix.Commons.Models.Responses;
using System;
using System.Data;
namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
    /// <summary>
    ///     获取课次信息之返回对象
    /// </summary>
    public class CourseDetailInfoResp : BaseResponse
    {
        //课次Id
        private int _courseDetailId;

        //课程Id
        private int _courseId;

        //课程简称
        private string _shortName;

        //课程扩展名
        private string _extName;

        //上课老师Id
        private int _teacherId;

        //上课老师名称
        private string _teacherName;

        //课次上课校区Id
        private int _courseSchoolId;

        //开课时间
        private TimeSpan _startTime;

        //上课状态是否是正常课时
        private bool _isNormalTime;

        //下课时间
        private TimeSpan _endTime;

        //课时Id
        private int _lessonsId;

        //开课日期
        private DateTime _courseDate;

        //教室Id
        private int _roomId;

        //课时TagId
        private int _lessonsTagId;

        //当前课次考勤状态
        private int _attendanceState;

        //当前课次考勤最后更新时间
        private DateTime _lastAttendUpdatedAt;

        //教室名称
        private string _roomName;

        //学生信息
        private System.Data.DataTable _studentDt;

        //取课次Id
        // 
        // <returns>
        //课次Id
        // 
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { this._courseDetailId = value; }
        }

        //取课程Id
        // 
        // <returns>
        //课程Id
        // 
        public int CourseId
        {
            get { return _courseId; }
            set { this._courseId = value; }
        }

        //取课程简称
        // 
        // <returns>
        //课程简称
        // 
        public string ShortName
        {
            get { return _shortName; }
            set { this._shortName = value; }
        }

        //取课程扩展名
        // 
        // <returns>
        //课程扩展名
        // 
        public string ExtName
        {
            get { return _extName; }
            set { this._extName = value; }
        }

        //取上课老师Id
        // 
        // <returns>
        //上课老师Id
        // 
        public int TeacherId
        {
            get { return _teacherId; }
            set { this._teacherId = value; }
        }

        //取上课老师名称
        // 
        // <returns>
        //上课老师名称
        // 
        public string TeacherName
        {
            get { return _teacherName; }
            set { this._teacherName = value; }
        }

        //取课次上课校区Id
        // 
        // <returns>
        //课次上课校区Id
        // 
        public int CourseSchoolId
        {
            get { return _courseSchoolId; }
            set { this._courseSchoolId = value; }
        }

        //取开课时间
        // 
        // <returns>
        //开课时间
        // 
        public TimeSpan StartTime
        {
            // StartTime and EndTime are TimeSpan values kept apart from CourseDate. The class does
            // not combine them or check that EndTime is later than StartTime. A length such as
            // 10:30 minus 9:00, giving 1:30, must be worked out outside this class.
            get { return _startTime; }
            set { this._startTime = value; }
        }

        //取上课状态是否是正常课时
        // 
        // <returns>
        //上课状态是否是正常课时
        // 
        public bool IsNormalTime
        {
            // IsNormalTime is a plain bool with no link to StartTime or EndTime, and it is false
            // until set.
            get { return _isNormalTime; }
            set { this._isNormalTime = value; }
        }

        //取下课时间
        // 
        // <returns>
        //下课时间
        // 
        public TimeSpan EndTime
        {
            get { return _endTime; }
            set { this._endTime = value; }
        }

        //取课时Id
        // 
        // <returns>
        //课时Id
        // 
        public int LessonsId
        {
            get { return _lessonsId; }
            set { this._lessonsId = value; }
        }

        //取开课日期
        // 
        // <returns>
        //开课日期
        // 
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { this._courseDate = value; }
        }

        //取教室Id
        // 
        // <returns>
        //教室Id
        // 
        public int RoomId
        {
            get { return _roomId; }
            set { this._roomId = value; }
        }

        //取课时TagId
        // 
        // <returns>
        //课时TagId
        // 
        public int LessonsTagId
        {
            get { return _lessonsTagId; }
            set { this._lessonsTagId = value; }
        }

        //取当前课次考勤状态
        // 
        // <returns>
        //当前课次考勤状态
        // 
        public int AttendanceState
        {
            // AttendanceState is a raw int with no enum or range check, so an unset state reads 0
            // and cannot be told apart from an explicit 0.
            get { return _attendanceState; }
            set { this._attendanceState = value; }
        }

        //取当前课次考勤最后更新时间
        // 
        // <returns>
        //当前课次考勤最后更新时间
        // 
        public DateTime LastAttendUpdatedAt
        {
            // LastAttendUpdatedAt is a non-nullable DateTime, so if it is never assigned it
            // reports DateTime.MinValue rather than null.
            get { return _lastAttendUpdatedAt; }
            set { this._lastAttendUpdatedAt = value; }
        }

        //取教室名称
        // 
        // <returns>
        //教室名称
        // 
        public string RoomName
        {
            get { return _roomName; }
            set { this._roomName = value; }
        }

        //取学生信息
        // 
        // <returns>
        //学生信息
        // 
        public DataTable StudentDt
        {
            // StudentDt returns the same DataTable instance that was set, so rows added or removed
            // through either reference are seen by both. Its columns are whatever the filling code
            // built, because the class defines no schema.
            get { return _studentDt; }
            set { this._studentDt = value; }
        }
    }
}
