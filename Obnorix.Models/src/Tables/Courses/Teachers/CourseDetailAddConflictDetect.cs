/*
 * Input for the conflict check when adding a course detail. It extends CourseTime with the date,
 * teacher, room and lesson tag to check against.
 */
using Obnorix.Models.Tables.Courses.Teachers;
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseDetailAddConflictDetect:CourseTime
    {
        /// <summary>
        /// Holds the date. The time values come from the CourseTime base.
        /// </summary>
        private DateTime _courseDate;
        private int _teacherId;
        private int _roomId;
        private int _lessonTagId;

        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public int RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }
    }
}
