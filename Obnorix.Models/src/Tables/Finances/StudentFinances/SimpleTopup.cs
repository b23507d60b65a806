/*
 * Table model for a plain student top-up: the student and school, the amount, the staff member, a
 * remark and a receipt number.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 比较简单的充值
    /// </summary>
    public class SimpleTopup : BaseTableModel
    {
        #region 属性
        private int _studentId;
        /// <summary>
        /// 学员id
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _schoolId;
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// TopupAmount is stored as given; nothing here rejects zero or negative amounts.
        /// </summary>
        private double _topupAmount;
        /// <summary>
        /// 充值金额
        /// </summary>
        public double TopupAmount
        {
            get { return _topupAmount; }
            set { _topupAmount = value; }
        }

        /// <summary>
        /// StaffId reads 0 when unset.
        /// </summary>
        private int _staffId;
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// ReceiptNum and Remark are null until set. This class applies no format or uniqueness
        /// rule to the receipt number.
        /// </summary>
        private string _receiptNum;
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }

        #endregion
    }
}
