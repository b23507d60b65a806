/*
 * Per-student leave refund figures: the id, the name, the amount refunded and the remaining
 * balance.
 */
namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
    public class LeaveRefundInfo
    {
        private int _studentId;
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _studentName;
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// Nothing here relates RefundAmount to BalanceAmount; each is stored as given and may be
        /// zero or negative.
        /// </summary>
        private double _refundAmount;
        public double RefundAmount
        {
            get { return _refundAmount; }
            set { _refundAmount = value; }
        }

        private double _balanceAmount;
        public double BalanceAmount
        {
            get { return _balanceAmount; }
            set { _balanceAmount = value; }
        }
    }
}
