/*
 * Holds three double balances for a student top-up: consume balance, account balance and cash
 * left. They are independent fields, so no sum or other relation among them is kept.
 */
namespace Obnorix.Models.Tables.Finances.Topups
{
	public class SimpleStudentTopup
	{
		private double _consumeBalance;

		private double _accountBalance;

		private double _cashLeftAmount;

		public double ConsumeBalance
		{
			get
			{
				return _consumeBalance;
			}
			set
			{
				_consumeBalance = value;
			}
		}

		public double AccountBalance
		{
			get
			{
				return _accountBalance;
			}
			set
			{
				_accountBalance = value;
			}
		}

		public double CashLeftAmount
		{
			get
			{
				return _cashLeftAmount;
			}
			set
			{
				_cashLeftAmount = value;
			}
		}
	}
}
