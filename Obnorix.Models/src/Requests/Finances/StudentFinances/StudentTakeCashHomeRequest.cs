/*
 * Paged filter for student cash-withdrawal records. Each criterion pairs a bool switch with its
 * value: school, student ID, a receipt date range and a receipt number. Switches default to false,
 * the date range and receipt number start null, and the IDs start at 0.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    /// 学生-领款
    /// </summary>
    public class StudentTakeCashHomeRequest : PaginateRequest
    {
        /// <summary>
        /// true为选择学校
        /// false为访问自已学校
        /// </summary>
        private bool _isSchoolId;

        /// <summary>
        /// 校区查询条件
        /// </summary>
        private long sSchoolId;

        /// <summary>
        /// 学生查询条件
        /// </summary>
        private bool _isSStudentId;

        /// <summary>
        /// 学生Id
        /// </summary>
        private int _sStudentId;

        /// <summary>
        /// 时间范围
        /// </summary>
        private bool _isSearchDate;

        /// <summary>
        /// 收据时间范围
        /// </summary>
        private CustomDateModel _sSearchDate;

        /// <summary>
        /// true：收据号查询
        /// </summary>
        private bool isReceiptNum;

        /// <summary>
        /// 收据号查询
        /// </summary>
        private string receiptNum;

        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        /// <summary>
        /// Typed long, while the student ID filter is an int.
        /// </summary>
        public long SSchoolId
        {
            get { return sSchoolId; }
            set { sSchoolId = value; }
        }

        public bool ISStudentId
        {
            get { return _isSStudentId; }
            set { _isSStudentId = value; }
        }

        public int SStudentId
        {
            get { return _sStudentId; }
            set { _sStudentId = value; }
        }

        public bool IsSearchDate
        {
            get { return _isSearchDate; }
            set { _isSearchDate = value; }
        }

        /// <summary>
        /// Exposed under the name SSSearchDate. It holds a CustomDateModel reference that stays
        /// null until assigned, even when IsSearchDate is set.
        /// </summary>
        public CustomDateModel SSSearchDate
        {
            get { return _sSearchDate; }
            set { _sSearchDate = value; }
        }

        public bool IsReceiptNum
        {
            get { return isReceiptNum; }
            set { isReceiptNum = value; }
        }

        /// <summary>
        /// Plain string with no trimming or format check; null and empty stay distinct.
        /// </summary>
        public string ReceiptNum
        {
            get { return receiptNum; }
            set { receiptNum = value; }
        }
    }
}
