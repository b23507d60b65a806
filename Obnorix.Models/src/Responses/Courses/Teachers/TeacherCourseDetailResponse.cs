/*
 * Returns two DataTables for a teacher's courses: the course schedule and a week view. Each is
 * null until set and holds whatever columns the code that fills it adds.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 教师课程详情响应
    /// </summary>
    public class TeacherCourseDetailResponse : BaseResponse
    {
        private DataTable _teacherCourseTable;
        /// <summary>
        /// 课程课表信息
        /// </summary>
        public DataTable TeacherCourseTable { get { return _teacherCourseTable; } set { _teacherCourseTable = value; } }
        private DataTable _teacherWeekCourseTable;
        /// <summary>
        /// 周课程表
        /// </summary>
        public DataTable TeacherWeekCourseTable { get { return _teacherWeekCourseTable; } set { _teacherWeekCourseTable = value; } }
    }
}
