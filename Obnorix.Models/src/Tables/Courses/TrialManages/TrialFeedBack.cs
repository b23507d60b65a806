/*
 * Describes one row of trial lesson feedback: date, weekday, time, course, teacher and student,
 * with their ids; whether the student bought, plus a display string for that; and the feedback
 * text.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Courses.TrialManages
{
    public class TrialFeedBack
    {
        /// <summary>
        /// These are plain static int fields, neither const nor readonly. They are shared by all
        /// instances, could be reassigned at run time and cannot serve as switch case labels.
        /// </summary>
        public static int HASBUY_TRUE = 1;
        public static int HASBUY_FLASE = 0;
        public static int NO_FEED_BACK = 2;//未反馈

        private DateTime _courseDate;

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }

        /// <summary>
        /// An int with no range check; this class does not fix which number stands for which
        /// weekday.
        /// </summary>
        private int _weekdayId;

        /// <summary>
        /// 星期
        /// </summary>
        public int WeekdayId
        {
            get { return _weekdayId; }
            set { _weekdayId = value; }
        }

        /// <summary>
        /// The time is kept as a string, separate from the DateTime CourseDate, so no parsing or
        /// range check happens here.
        /// </summary>
        private string _courseTime;

        /// <summary>
        /// 时间
        /// </summary>
        public string CourseTime
        {
            get { return _courseTime; }
            set { _courseTime = value; }
        }

        private string _courseName;

        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        private string _teacherName;

        /// <summary>
        /// 教师
        /// </summary>
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        private string _studentName;

        /// <summary>
        /// 学生名称
        /// </summary>
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// HasBuy is a bool, while the constants above are ints that include a third value, 2;
        /// nothing in this class converts between them or derives HasBuyStr from HasBuy.
        /// </summary>
        private bool _hasBuy;

        /// <summary>
        /// 如果购买就为1 否则为0
        /// </summary>
        public bool HasBuy
        {
            get { return _hasBuy; }
            set { _hasBuy = value; }
        }

        private string _hasBuyStr;

        public string HasBuyStr
        {
            get { return _hasBuyStr; }
            set { _hasBuyStr = value; }
        }

        private string _feedBack;

        /// <summary>
        /// 反馈信息
        /// </summary>
        public string FeedBack
        {
            get { return _feedBack; }
            set { _feedBack = value; }
        }

        private int _courseId;

        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        private int _teacherId;

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _courseDetailId;

        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }
    }
}
