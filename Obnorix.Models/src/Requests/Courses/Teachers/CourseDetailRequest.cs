/*
 * Request model that gathers identifiers, names, dates and time values about one course, teacher,
 * room and lesson tag, plus replacement values whose names start with New. Every property is a
 * plain get/set over its own backing field, with no validation or cross-checks. Keeping paired
 * values such as RoomId and RoomName consistent is left to whoever fills the request. Unset fields
 * keep their defaults: zero for ints, null for strings and NewCourseTime, and DateTime.MinValue
 * for UpdateStartDate.
 */
using System;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseDetailRequest : BaseRequest
    {
        private int _schoolId;
        private int _teacherId;
        private string _teacherName;
        private int _courseId;
        private DateTime _updateStartDate;
        /// <summary>
        /// Stored as a bare int day count; nothing here ties it to UpdateStartDate or limits its
        /// sign or range.
        /// </summary>
        private int _dateDiffDay;
        private int _weekdayId;
        /// <summary>
        /// Held as text rather than a time type, so this class does not check its format.
        /// </summary>
        private string _startTime;
        private int _lessonTagId;
        private int _newLessonTagId;
        /// <summary>
        /// The only object-typed field; it stays null unless set, so readers must check it before
        /// dereferencing.
        /// </summary>
        private CourseTime _newCourseTime;
        private int _RoomId;
        private string _RoomName;
        private string _courseName;
        private int _loginUserId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        public DateTime UpdateStartDate
        {
            get { return _updateStartDate; }
            set { _updateStartDate = value; }
        }

        public int DateDiffDay
        {
            get { return _dateDiffDay; }
            set { _dateDiffDay = value; }
        }

        public int WeekdayId
        {
            get { return _weekdayId; }
            set { _weekdayId = value; }
        }

        public string StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        public int NewLessonTagId
        {
            get { return _newLessonTagId; }
            set { _newLessonTagId = value; }
        }

        public CourseTime NewCourseTime
        {
            get { return _newCourseTime; }
            set { _newCourseTime = value; }
        }

        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        public string RoomName
        {
            get { return _RoomName; }
            set { _RoomName = value; }
        }

        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }
        
        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
    }
}
