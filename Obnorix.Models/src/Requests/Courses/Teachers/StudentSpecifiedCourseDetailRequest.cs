using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 从课程中转出学生操作 获取指定学生的课程课次
    /// </summary>
    public class StudentSpecifiedCourseDetailRequest : BaseRequest
    {
        /// <summary>
        /// 学生ID
        /// </summary>
        private int _studentId;

        /// <summary>
        /// 课程ID
        /// </summary>
        private int _courseId;

        /// <summary>
        /// 学生ID
        /// </summary>
        public int StudentId
        {
            // A student ID and a course ID together select the lessons for a transfer out.
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
    }
}
