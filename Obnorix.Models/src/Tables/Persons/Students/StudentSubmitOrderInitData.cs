/*
 * Holds the starting values for submitting a student order: the student's and the school's account
 * balances as doubles, the student and school ids, the student name, an order number and a payment
 * state code. All are plain fields that default to 0, 0.0 or null.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
	public class StudentSubmitOrderInitData
	{
		private double accountBalance;

		private double schoolAccountBalance;

		private int studentId;

		private int schoolId;

		private string studentName;

		private int orderNum;

		/// <summary>
		/// PaymentState is a raw int with no allowed range enforced here.
		/// </summary>
		private int paymentState;

		public double AccountBalance
		{
			get
			{
				return accountBalance;
			}
			set
			{
				accountBalance = value;
			}
		}

		public double SchoolAccountBalance
		{
			get
			{
				return schoolAccountBalance;
			}
			set
			{
				schoolAccountBalance = value;
			}
		}

		public int StudentId
		{
			get
			{
				return studentId;
			}
			set
			{
				studentId = value;
			}
		}

		public int SchoolId
		{
			get
			{
				return schoolId;
			}
			set
			{
				schoolId = value;
			}
		}

		public string StudentName
		{
			get
			{
				return studentName;
			}
			set
			{
				studentName = value;
			}
		}

		public int OrderNum
		{
			get
			{
				return orderNum;
			}
			set
			{
				orderNum = value;
			}
		}

		public int PaymentState
		{
			get
			{
				return paymentState;
			}
			set
			{
				paymentState = value;
			}
		}
	}
}
