/*
 * A reply that holds two DataTables beside the BaseResponse fields, one for teacher attendance and
 * one for course attendance. Each table is set on its own, so either one can be null while the
 * other is filled.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Persons.Teachers
{
    /// <summary>
    /// 教师考勤历史导出响应
    /// </summary>
    public class AttendanceHistoryExportResponse : BaseResponse
    {
        private DataTable _teacherAttendanceTable;
        /// <summary>
        /// This table is separate from the teacher table, and nothing here ties their columns or
        /// row counts together.
        /// </summary>
        private DataTable _courseAttendanceTable;

        /// <summary>
        /// 教师考勤表
        /// </summary>
        public DataTable TeacherAttendanceTable
        {
            get { return _teacherAttendanceTable; }
            set { _teacherAttendanceTable = value; }
        }
        /// <summary>
        /// 课次考勤表
        /// </summary>
        public DataTable CourseAttendanceTable
        {
            get { return _courseAttendanceTable; }
            set { _courseAttendanceTable = value; }
        }
    }
}
