/*
 * Paged DataTable response that adds its own CourseAttendanceTable property alongside the members
 * inherited from PaginateDataTableResponse.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;
namespace Obnorix.Models.Responses.Persons.Teachers
{
    public class AttendanceHistoryResponse : PaginateDataTableResponse
	{
		private DataTable _courseAttendanceTable;

		/// <summary>
        /// 签到历史记录表
		/// </summary>
		public DataTable CourseAttendanceTable
		{
		    get { return _courseAttendanceTable; }
		    set { _courseAttendanceTable = value; }
		}
	}
}
