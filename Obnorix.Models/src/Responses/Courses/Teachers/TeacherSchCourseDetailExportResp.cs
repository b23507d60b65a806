/*
 * Response for the teacher timetable export dialog. It holds a week's course details and the
 * lesson period table as two separate DataTables.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    /// <summary>
    /// 教师课表报出弹出框响应模型
    /// </summary>
    public class TeacherSchCourseDetailExportResp : BaseResponse
    {

        private DataTable _weekCourseDetailTable;

        /// <summary>
        /// 教师一周课表的信息
        /// </summary>
        public DataTable WeekCourseDetailTable
        {
            get { return _weekCourseDetailTable; }
            set { _weekCourseDetailTable = value; }
        }

        /// <summary>
        /// Kept apart from the week table, and nothing here relates the rows of the two, so a
        /// reader joins them itself.
        /// </summary>
        private DataTable _lessonTable;

        /// <summary>
        /// 时段信息
        /// </summary>
        public DataTable LessonTable
        {
            get { return _lessonTable; }
            set { _lessonTable = value; }
        }
    }
}
