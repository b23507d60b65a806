/*
 * Describes one course detail checked for a shift conflict: its id, date, start and end times and
 * room. Constants are given for the conflict flag.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseShiftConflict
    {
        /// <summary>
        /// NotConflict is 0, the int default, so an int left unset equals NotConflict.
        /// </summary>
        public const int NotConflict = 0;
        public const int Conflict = 1;

        #region 属性

        private int courseDetailId;
        /// <summary>
        ///课节id  
        /// </summary>
        public int CourseDetailId
        {
            get { return courseDetailId; }
            set { courseDetailId = value; }
        }
        private DateTime courseDate;
        /// <summary>
        /// 课节日期
        /// </summary>
        public DateTime CourseDate
        {
            get { return courseDate; }
            set { courseDate = value; }
        }
        /// <summary>
        /// Start and end times are kept as strings and never parsed here, so their format and
        /// ordering are not checked.
        /// </summary>
        private string starttime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string Starttime
        {
            get { return starttime; }
            set { starttime = value; }
        }
        private string endtime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }
        private int roomId;
        /// <summary>
        /// 教室id
        /// </summary>
        public int RoomId
        {
            get { return roomId; }
            set { roomId = value; }
        }
        #endregion
    }
}
