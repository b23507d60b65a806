/*
 * Carries one attendance save for a single lesson: the teacher, the course and lesson, when the
 * lesson runs, a last attendance update stamp, the logged-in user, and the students split into
 * five lists by outcome (waiting to sign in, signed in or out, absent, on leave, leave cancelled).
 * Every property is a direct get/set over its private field, with no checks or conversions.
 * Nothing is initialised, so ints start at 0, strings and all five lists at null, and both
 * DateTime fields at DateTime.MinValue until a caller sets them.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Attendances.StudentAttandances;

namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// Two of the lists hold bare student IDs and three hold richer entries, so a caller must pick
    /// the right shape for each outcome. Nothing here stops one student from appearing in more than
    /// one list.
    /// </summary>
    public class CourseAndStuAttendSaveReq : BaseRequest
    {
        //注意：所有日期相关属性，必须为本地时间

        /// <summary>
        /// 学校ID
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// 老师ID
        /// </summary>
        private int _teacherId;

        /// <summary>
        /// 老师姓名
        /// </summary>
        private string _teacherName;

        /// <summary>
        /// 课次ID
        /// </summary>
        private int _courseDetailId;

        /// <summary>
        /// 课程ID
        /// </summary>
        private int _courseId;

        /// <summary>
        /// 课程名
        /// </summary>
        private string _courseName;

        /// <summary>
        /// 课程日期(服务器时间)
        /// </summary>
        private DateTime _courseDateTime;

        /// <summary>
        /// 最后考勤更新时间(只按年/月/日/时/分/秒)
        /// </summary>
        private DateTime _lastAttendUpdatedAt;

        /// <summary>
        /// 待处理学生ID集合(客户端学生表里学生进入教室状态为'已呼入'的集合，但进入教室的时间在第一个学生签到时间之后的，不属于该集合)
        /// </summary>
        private IList<int> _waitingSignInStudentList;

        /// <summary>
        /// 签到、签退学生集合
        /// </summary>
        private IList<StudentSignInOrOutSave> _signInOrOutStudentList;

        /// <summary>
        /// 缺课学生集合
        /// </summary>
        private IList<AttendStudentInfo> _absentStudentList;

        /// <summary>
        /// 请假学生集合
        /// </summary>
        private IList<AttendStudentInfo> _leaveStudentList;

        /// <summary>
        /// 销假学生集合
        /// </summary>
        private IList<int> _cancelLeaveStudentList;

        /// <summary>
        /// 登录用户ID
        /// </summary>
        private int _loginUserId;

        /// <summary>
        /// 学校ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 老师姓名
        /// </summary>
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        /// <summary>
        /// 课次ID
        /// </summary>
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        /// <summary>
        /// 课程名
        /// </summary>
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        /// <summary>
        /// 课程日期(服务器时间)
        /// </summary>
        public DateTime CourseDateTime
        {
            // Stores the DateTime as given, Kind included; no conversion between local and server
            // time happens in this class.
            get { return _courseDateTime; }
            set { _courseDateTime = value; }
        }

        /// <summary>
        /// 最后考勤更新时间(只按年/月/日/时/分/秒)
        /// </summary>
        public DateTime LastAttendUpdatedAt
        {
            // Precision to the second is a rule for the caller, since the setter keeps any
            // milliseconds it receives.
            get { return _lastAttendUpdatedAt; }
            set { _lastAttendUpdatedAt = value; }
        }

        /// <summary>
        /// 待处理学生ID集合(客户端学生表里学生进入教室状态为'已呼入'的集合，但进入教室的时间在第一个学生签到时间之后的，不属于该集合)
        /// </summary>
        public IList<int> WaitingSignInStudentList
        {
            // Returns the very list instance the caller assigned, so later edits to that list show
            // through this property.
            get { return _waitingSignInStudentList; }
            set { _waitingSignInStudentList = value; }
        }

        /// <summary>
        /// 签到、签退学生集合
        /// </summary>
        public IList<StudentSignInOrOutSave> SignInOrOutStudentList
        {
            // Unlike the two ID lists, each entry here is a StudentSignInOrOutSave, with sign-in
            // and sign-out in one collection.
            get { return _signInOrOutStudentList; }
            set { _signInOrOutStudentList = value; }
        }

        /// <summary>
        /// 缺课学生集合
        /// </summary>
        public IList<AttendStudentInfo> AbsentStudentList
        {
            // Absent and leave lists share the AttendStudentInfo entry type, so the list an entry
            // sits in is what marks its outcome.
            get { return _absentStudentList; }
            set { _absentStudentList = value; }
        }

        /// <summary>
        /// 请假学生集合
        /// </summary>
        public IList<AttendStudentInfo> LeaveStudentList
        {
            get { return _leaveStudentList; }
            set { _leaveStudentList = value; }
        }

        /// <summary>
        /// 销假学生集合
        /// </summary>
        public IList<int> CancelLeaveStudentList
        {
            // Holds IDs only, like WaitingSignInStudentList; a null list and an empty list are
            // distinct values here.
            get { return _cancelLeaveStudentList; }
            set { _cancelLeaveStudentList = value; }
        }

        /// <summary>
        /// 登录用户ID
        /// </summary>
        public int LoginUserId
        {
            // Kept apart from TeacherId, so the user submitting the save and the lesson's teacher
            // can be different IDs.
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
    }
}
