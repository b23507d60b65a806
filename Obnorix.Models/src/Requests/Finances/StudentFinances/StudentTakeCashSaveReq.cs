/*
 * Carries a single cash withdrawal from a student's account at a school. It holds the student, the
 * operator who made it, the amount, a remark and a receipt number, plus whether to send an SMS
 * notice and the sign to use for it.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class StudentTakeCashSaveReq : BaseRequest
    {
        private int _studentId;
        private string _studentName;
        private int _schoolId;
        private int _operatorId;
        /// <summary>
        /// Held as a double, so a decimal amount such as 0.1 is stored only approximately; it is
        /// zero if never set.
        /// </summary>
        private double _takeCashAmount;
        private string _remark;

        private string _receiptNum;

        /// <summary>
        /// The flag defaults to false and the sign to null, so a fresh request asks for no SMS
        /// unless the caller sets the flag.
        /// </summary>
        private bool _isSendSMS;
        private string _smsSign;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public int OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        public double TakeCashAmount
        {
            get { return _takeCashAmount; }
            set { _takeCashAmount = value; }
        }
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }
        public bool IsSendSMS
        {
            get { return _isSendSMS; }
            set { _isSendSMS = value; }
        }
        public string SMSSign
        {
            get { return _smsSign; }
            set { _smsSign = value; }
        }
    }
}
