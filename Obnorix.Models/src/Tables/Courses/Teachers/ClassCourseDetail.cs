/*
 * Defines one scheduled class session and a richer variant of it. ClassCourseDetail, a
 * BaseTableModel, holds the course, date, CourseTime, lesson tag, room, attend state, remark and
 * trial count. CourseDetail inherits all of that and adds school, course name, teacher and an
 * apply-later flag. CourseDetailSaveRequest sends lists of CourseDetail, so any field added to the
 * base class travels with them.
 */
#region Using Directives

using System;

using Obnorix.Commons.Models.Tables;

#endregion

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class ClassCourseDetail : BaseTableModel
    {
        private int _courseId;

        /// <summary>
        /// The date and the CourseTime are separate members; the date defaults to DateTime.MinValue
        /// and CourseTime to null.
        /// </summary>
        private DateTime _courseDate;

        private CourseTime _courseTime;

        private int _lessonTagId;

        private int _roomId;

        private string _roomName;

        private int _attendState;

        /// <summary>
        /// The field _remarks is exposed as the property Remark.
        /// </summary>
        private string _remarks;

        /// <summary>
        /// The count is held as a string, so no numeric check is made on it here.
        /// </summary>
        private string _applyTrialCount;

        public int CourseId
        {
            get { return _courseId; }

            set { _courseId = value; }
        }

        public DateTime CourseDate
        {
            get { return _courseDate; }

            set { _courseDate = value; }
        }

        public CourseTime CourseTime
        {
            get { return _courseTime; }

            set { _courseTime = value; }
        }

        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }

        public int RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }

        public int AttendState
        {
            get { return _attendState; }

            set { _attendState = value; }
        }

        public string Remark
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        public string ApplyTrialCount
        {
            get { return _applyTrialCount; }
            set { _applyTrialCount = value; }
        }
    }

    
    /// <summary>
    /// Each CourseDetail is a full ClassCourseDetail plus the fields below, so code that takes the
    /// base type also accepts it.
    /// </summary>
    public class CourseDetail : ClassCourseDetail
    {
        private int _schoolId;

        private string _courseName;

        private int _teacherId;

        private string _teacherName;

        /// <summary>
        /// This is false unless set.
        /// </summary>
        private bool _isApplyLater;

        public int SchoolId
        {
            get { return _schoolId; }

            set { _schoolId = value; }
        }

        public string CourseName
        {
            get { return _courseName; }

            set { _courseName = value; }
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

        public bool IsApplyLater
        {
            get { return _isApplyLater; }

            set { _isApplyLater = value; }
        }
    }
}
