/*
 * Plain data holder for one course detail: id, date, lesson tag id, CourseTime, room id and room
 * name. Each is a get/set property over a private field with no checks, so unset fields keep their
 * defaults (0, DateTime.MinValue, null).
 */
using System;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.ViewModels.Courses.Teachers
{
    public class ReturnCourseDetailData
    {
        private int _courseDetailId;
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        private DateTime _courseDate;
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        private int _lessonTagId;
        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }


        private CourseTime _courseTime;
        public CourseTime CourseTime
        {
            get { return _courseTime; }
            set { _courseTime = value; }
        }

        private int _roomId;
        public int RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        /// <summary>
        /// Stored apart from RoomId and not derived from it; whatever fills this object must set
        /// both.
        /// </summary>
        private string _roomName;
        public string RoomName
        {
            get { return _roomName; }
            set { _roomName = value; }
        }

    }
}
