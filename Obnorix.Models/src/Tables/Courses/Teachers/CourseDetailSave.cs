/*
 * Adds a date, weekday id, course id, room id and lesson tag id to the members CourseTime holds.
 * WeekdayId is stored separately from CourseDate rather than derived from it, so the caller sets
 * each one. The ids default to 0 and CourseDate to DateTime.MinValue.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseDetailSave : CourseTime
    {
        private DateTime _courseDate;
        private int _weekdayId;
        private int _courseId;
        private int _roomId;
        private int _lessonTagId;

        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        public int WeekdayId
        {
            get { return _weekdayId; }
            set { _weekdayId = value; }
        }

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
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
