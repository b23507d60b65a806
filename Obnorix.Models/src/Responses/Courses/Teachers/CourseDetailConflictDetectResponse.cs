/*
 * Returns one conflict DataTable. The property CloneDetailConflictTable reads and writes the field
 * _arrangeDetailConflictTable.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Courses.Teachers
{
	public class CourseDetailConflictDetectResponse : BaseResponse
	{
		private DataTable _arrangeDetailConflictTable;

		public DataTable CloneDetailConflictTable
		{
			get
			{
				return _arrangeDetailConflictTable;
			}
			set
			{
				_arrangeDetailConflictTable = value;
			}
		}
	}
}
