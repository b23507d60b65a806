/*
 * Returns a single DataTable, MigrateDt, on top of BaseResponse; it is null until assigned.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Bases.Lessontimes
{
	public class EditLessonTagResponse : BaseResponse
	{
		private DataTable migrateDt;

		public DataTable MigrateDt
		{
			get
			{
				return migrateDt;
			}
			set
			{
				migrateDt = value;
			}
		}
	}
}
