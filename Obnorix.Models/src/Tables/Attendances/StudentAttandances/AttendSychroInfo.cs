/*
 * Pairs a current row index with a success flag. Both default to 0 and false, and no range is
 * enforced on the index.
 */
namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
	public class AttendSychroInfo
	{
		private int _currRowIndex;
		private bool _isSuccess;
		
		public int CurrRowIndex
		{
			get
			{
				return _currRowIndex;
			}
			set
			{
				_currRowIndex = value;
			}
		}

		public bool IsSuccess
		{
			get
			{
				return _isSuccess;
			}
			set
			{
				_isSuccess = value;
			}
		}
	}
}
