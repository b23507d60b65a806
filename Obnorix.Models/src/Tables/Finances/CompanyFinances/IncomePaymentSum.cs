/*
 * Holds two totals, income and payment, as double values; any difference or net figure is worked
 * out by the code that reads them.
 */
namespace Obnorix.Models.Tables.Finances.CompanyFinances
{
    public class IncomePaymentSum
    {
        private double _incomeAmount;
        private double _paymentAmount;

        public double IncomeAmount
        {
            get { return _incomeAmount; }
            set { _incomeAmount = value; }
        }

        public double PaymentAmount
        {
            get { return _paymentAmount; }
            set { _paymentAmount = value; }
        }
    }
}
