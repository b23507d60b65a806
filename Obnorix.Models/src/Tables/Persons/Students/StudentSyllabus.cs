/*
 * Read model for one entry in the course history on the student home page: course name, teacher
 * name, course date, a week Id with its name, a display time string, start and end times, and the
 * room name. All members are plain stored fields behind get/set properties.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 学生端首页课程的历史
    /// </summary>
    [Serializable]
    public  class StudentSyllabus
    {
        private string _courseName;//课程名称
        private string _teacherName;//老师名称
        private DateTime _courseDate;//课程日期
        /// <summary>
        /// WeekId and WeekName are set independently; nothing here derives the name from the Id, or
        /// either of them from CourseDate.
        /// </summary>
        private int _weekId;//星期ID
        private string _weekName;//星期名称
        /// <summary>
        /// ProcessTime is a separate string, not built from StartTime and EndTime, so whoever fills
        /// this object must set all three consistently.
        /// </summary>
        private string _processTime;//课程时间
        /// <summary>
        /// TimeSpan values holding a time of day; when unset, both are TimeSpan.Zero.
        /// </summary>
        private TimeSpan _startTime;//课程开始时间
        private TimeSpan _endTime;//课程结束时间
        private string _roomName;//课程教室

        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        /// <summary>
        /// 老师名称
        /// </summary>
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        /// <summary>
        /// 课程日期
        /// </summary>
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        /// <summary>
        /// 星期ID
        /// </summary>
        public int WeekId
        {
            get { return _weekId; }
            set { _weekId = value; }
        }

        /// <summary>
        /// 星期名称
        /// </summary>
        public string WeekName
        {
            get { return _weekName; }
            set { _weekName = value; }
        }

        /// <summary>
        /// 课程时间
        /// </summary>
        public string ProcessTime
        {
            get { return _processTime; }
            set { _processTime = value; }
        }

        /// <summary>
        /// 课程开始时间
        /// </summary>
        public TimeSpan StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// 课程结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 课程教室
        /// </summary>
        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }
    }
}
