/*
 * Extends LessonTagExistRequest, so it carries SchoolId, CourseDate and LessonId, and adds the
 * teacher whose week of courses is checked.
 */
using Obnorix.Models.Requests.Bases.Lessontimes;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 教师周课程检测请求
    /// </summary>
    public class TeacherWeekCourseDetectReq :LessonTagExistRequest
    {
        private int _teacherId;
        /// <summary>
        /// 教师ID
        /// </summary>
        public int TeacherId { get { return _teacherId; } set { _teacherId = value; } }
    }
}
