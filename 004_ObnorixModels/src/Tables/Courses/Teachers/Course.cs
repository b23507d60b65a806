namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课程
    /// </summary>
    public class Course
    {
        private int _teacherId;
        private string _shortName;
        private decimal _price;
        private int _lessonCount;
        private int _finishLessonCount;

        /// <summary>
        /// 教师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        /// <summary>
        /// 课程简称
        /// </summary>
        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }
        /// <summary>
        /// 每小节价格
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 总节数
        /// </summary>
        public int LessonCount
        {
            get { return _lessonCount; }
            set { _lessonCount = value; }
        }
        /// <summary>
        /// 已上节数
        /// </summary>
        public int FinishLessonCount
        {
            get { return _finishLessonCount; }
            set { _finishLessonCount = value; }
        }
    }
}
