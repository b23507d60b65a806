/*
 * Holds the values for writing one top-up: school and student IDs, amount, remark, receipt number
 * and type. It is a plain class without DataContract attributes.
 */
namespace Obnorix.Models.Tables.Finances.Topups
{
    /// <summary>
    /// 学生充值写库
    /// </summary>
    public class StudentTopupSave
    {
        private int _schoolId;
        private int _studentId;
        /// <summary>
        /// No range check, so zero or negative amounts are kept.
        /// </summary>
        private double _topupAmount;
        private string _remark;
        private string _receiptNum;
        /// <summary>
        /// This is an int here but an sbyte in StudentTopup, so copying across needs an explicit
        /// cast. In an unchecked context 200 becomes -56 (200 minus 256); in a checked one the cast
        /// throws OverflowException.
        /// </summary>
        private int _topupType;

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        /// <summary>
        /// 学生ID
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
        /// <summary>
        /// 充值金额
        /// </summary>
        public double TopupAmount
        {
            get { return _topupAmount; }
            set { _topupAmount = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 凭证单号
        /// </summary>
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }
        /// <summary>
        /// 充值类型
        /// </summary>
        public int TopupType
        {
            get { return _topupType; }
            set { _topupType = value; }
        }
    }
}
