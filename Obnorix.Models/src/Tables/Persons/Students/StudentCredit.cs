/*
 * Links a student id to an integer credit point count. Both default to 0, and neither is
 * range-checked.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
	public class StudentCredit
	{
		private int _studentId;
		
		private int _creditPoint;
		
		public int StudentId
		{
			get
			{
				return _studentId;
			}
			set
			{
				_studentId = value;
			}
		}

		public int CreditPoint
		{
			get
			{
				return _creditPoint;
			}
			set
			{
				_creditPoint = value;
			}
		}
	}
}
