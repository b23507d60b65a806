/*
 * A reply that adds one student attendance DataTable to the BaseResponse fields; the table is null
 * unless it is set.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Courses.Students
{
    /// <summary>
    /// 课程学员考勤响应
    /// </summary>
    public class GetCourseAttendResponse : BaseResponse
    {
        /// <summary>
        /// The setter stores the given table itself, not a copy.
        /// </summary>
        private DataTable _studentTable;

        /// <summary>
        /// 学员考勤表
        /// </summary>
        public DataTable StudentTable
        {
            get { return _studentTable; }
            set { _studentTable = value; }
        }
    }
}
