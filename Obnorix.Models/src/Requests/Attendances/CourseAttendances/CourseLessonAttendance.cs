using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// 课次 - 考勤
    /// </summary>
    public class CourseLessonAttendance : BaseTableModel
    { 
        /// <summary>
        /// 课次ID
        /// </summary>
        private int _courseDetailId;

        /// <summary>
        /// 课次ID
        /// </summary>
        public int CourseDetailId
        {
            // Lesson attendance row; when IsCopySourseLesson is set, results are inherited from
            // the source lesson.
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        /// <summary>
        /// 课程名
        /// </summary>
        private string _name;

        /// <summary>
        /// 课程名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 课时
        /// </summary>
        private int _settlement;

        /// <summary>
        /// 课时
        /// </summary>
        public int Settlement
        {
            // Number of class hours for the lesson, held as a whole int.
            get { return _settlement; }
            set { _settlement = value; }
        }

        /// <summary>
        /// 是否继承源课次的考勤结果
        /// </summary>
        private bool _isCopySourseLesson;

        /// <summary>
        /// 是否继承源课次的考勤结果
        /// </summary>
        public bool IsCopySourseLesson
        {
            get { return _isCopySourseLesson; }
            set { _isCopySourseLesson = value; }
        }
    }
}
