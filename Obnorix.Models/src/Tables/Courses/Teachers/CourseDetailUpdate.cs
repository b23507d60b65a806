/*
 * Extends CourseTime with the identifiers and date of one scheduled course detail: detail, course,
 * weekday, room and lesson tag IDs, plus a DateTime course date.
 */
using System;
using System.Runtime.Serialization;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课程安排详细更新
    /// </summary>
    public class CourseDetailUpdate:CourseTime
    {
        private int _detailId;
        private int _courseId;
        /// <summary>
        /// DateTime defaults to DateTime.MinValue. Nothing here keeps WeekdayId consistent with
        /// this date, because the two are set separately.
        /// </summary>
        private DateTime _courseDate;
        private int _weekdayId;
        private int _roomId;
        private int _lessonTagId;

        /// <summary>
        /// 课程详情ID
        /// </summary>
        [DataMember]
        public int DetailId 
        {
            get {return _detailId;}
            set {_detailId = value;}
        }
        /// <summary>
        /// 课程ID
        /// </summary>
        [DataMember]
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        /// <summary>
        /// 课程日期
        /// </summary>
        [DataMember]
        public DateTime CourseDate 
        {
            get {return _courseDate;}
            set {_courseDate = value;}
        }
        /// <summary>
        /// Has no summary comment. Like RoomId below, it is a plain int with 0 as its default and
        /// no range check.
        /// </summary>
        [DataMember]
        public int WeekdayId 
        {
            get { return _weekdayId; }
            set { _weekdayId = value; }
        }
        [DataMember]
        public int RoomId 
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        /// <summary>
        /// 课程时间ID
        /// </summary>
        [DataMember]
        public int LessonTagId 
        {
            get {return _lessonTagId;}
            set {_lessonTagId = value;}
        }
    }
}
