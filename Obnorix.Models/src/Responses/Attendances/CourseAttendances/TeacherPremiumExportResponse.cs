/*
 * Returns two DataTables for a teacher premium export: one of course sessions and one of students'
 * courses. Both stay null until filled.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Attendances.CourseAttendances
{
    /// <summary>
    /// 教师课酬导出响应
    /// </summary>
    public class TeacherPremiumExportResponse : BaseResponse
    {
        /// <summary>
        /// Nothing here fixes a schema; the columns are whatever the code that fills the table
        /// adds.
        /// </summary>
        private DataTable _courseDetailTable;
        /// <summary>
        /// 课程课时表
        /// </summary>
        public DataTable CourseDetailTable { get { return _courseDetailTable; } set { _courseDetailTable = value; } }
        private DataTable _studentTable;
        /// <summary>
        /// 学生课程表
        /// </summary>
        public DataTable StudentTable { get { return _studentTable; } set { _studentTable = value; } }
    }
}
