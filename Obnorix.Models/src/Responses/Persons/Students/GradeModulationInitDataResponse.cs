/*
 * Returns two DataTables on top of BaseResponse, a grade table and an upgrade table, each stored
 * by reference and null until set.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Persons.Students
{
	public class GradeModulationInitDataResponse : BaseResponse
	{
		private DataTable _gradeTable;

		private DataTable _upgradeDataTable;

		public DataTable GradeTable
		{
			get
			{
				return _gradeTable;
			}
			set
			{
				_gradeTable = value;
			}
		}

		public DataTable UpgradeDataTable
		{
			get
			{
				return _upgradeDataTable;
			}
			set
			{
				_upgradeDataTable = value;
			}
		}
	}
}
