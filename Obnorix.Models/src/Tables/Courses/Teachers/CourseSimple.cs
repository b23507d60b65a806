using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseSimple : BaseTableModel
    {
        /// <summary>
        /// 课程状态 - 开课
        /// </summary>
        public static readonly int STATE_STARTED = 1;

        /// <summary>
        /// 课程状态 - 结课
        /// </summary>
        public static readonly int STATE_OVER = 2;

        /// <summary>
        /// 开放报名状态 - 剩余
        /// </summary>
        public static readonly int APPLYLEARN_REMAIN = 0;

        /// <summary>
        /// 开放报名状态 - 已满
        /// </summary>
        public static readonly int APPLYLEARN_FULL = 1;

        /// <summary>
        /// 校区名称
        /// </summary>
        private string _schoolName;

        /// <summary>
        /// 课程全称
        /// </summary>
        private string _fullName;

        /// <summary>
        /// 老师姓名
        /// </summary>
        private string _teacherName;

        /// <summary>
        /// 课节比例
        /// </summary>
        private string _lessonProportion;

        /// <summary>
        /// 课程价格
        /// </summary>
        private decimal _totalPrice;

        /// <summary>
        /// 开放报名
        /// </summary>
        private string _applyLearnNum;

        /// <summary>
        /// 校区名称
        /// </summary>
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        /// <summary>
        /// 课程全称
        /// </summary>
        public string FullName
        {
            get { return _fullName; }
            set { _fullName = value; }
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
        /// 课节比例
        /// </summary>
        public string LessonProportion
        {
            // Lesson proportion, kept as a preformatted string, not as numbers.
            get { return _lessonProportion; }
            set { _lessonProportion = value; }
        }

        /// <summary>
        /// 课程价格
        /// </summary>
        public decimal TotalPrice
        {
            get { return _totalPrice; }
            set { _totalPrice = value; }
        }

        /// <summary>
        /// 开放报名
        /// </summary>
        public string ApplyLearnNum
        {
            // Open-enrolment figure held as a string, separate from the APPLYLEARN state
            // constants.
            get { return _applyLearnNum; }
            set { _applyLearnNum = value; }
        }
    }
}
