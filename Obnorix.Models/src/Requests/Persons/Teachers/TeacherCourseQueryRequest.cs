/*
 * Paged request that carries a teacher number and a course-state filter for a course query. Both
 * properties are plain field-backed accessors with no checks.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherCourseQueryRequest : PaginateRequest
    {
        private int _teacherId;
        /// <summary>
        /// 教师编号
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        private int _courseState;
        /// <summary>
        /// 课程状态0进行中，1已结束
        /// </summary>
        public int CourseState
        {
            get { return _courseState; }
            // The setter stores any int unchanged, so values other than the two documented states
            // are not rejected here.
            set { _courseState = value; }
        }
    }
}
