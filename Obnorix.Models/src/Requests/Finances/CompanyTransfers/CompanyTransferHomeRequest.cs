/*
 * Extends PaginateRequest with five flag-and-value pairs: in and out school ids, a remittance
 * number, a search date and a student id. Each flag and its value are separate fields, so setting
 * a value leaves its flag false unless the caller sets both. The class itself reads none of them.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.CompanyTransfers
{
    public class CompanyTransferHomeRequest : PaginateRequest
    {
        private bool _isInSchoolId;
        /// <summary>
        /// Stored as a long, so values outside the int range that StudentId uses still fit here.
        /// </summary>
        private long sInSchoolId;
        private bool _isOutSchoolId;
        private long sOutSchoolId;

        private bool _IsRemittanceNum;
        /// <summary>
        /// Stays null until assigned, and no trimming or empty-string check happens on set.
        /// </summary>
        private string _sRemittanceNum;
        private bool _isSearchDate;
        private CustomDateModel _sSearchDate;
        private bool _isStudentId;
        private int _studentId;
        public bool IsInSchoolId
        {
            get { return _isInSchoolId; }
            set { _isInSchoolId = value; }
        }

        public long SInSchoolId
        {
            get { return sInSchoolId; }
            set { sInSchoolId = value; }
        }

        public bool IsOutSchoolId
        {
            get { return _isOutSchoolId; }
            set { _isOutSchoolId = value; }
        }

        public long SOutSchoolId
        {
            get { return sOutSchoolId; }
            set { sOutSchoolId = value; }
        }

        public bool IsRemittanceNum
        {
            get { return _IsRemittanceNum; }
            set { _IsRemittanceNum = value; }
        }

        public string SRemittanceNum
        {
            get { return _sRemittanceNum; }
            set { _sRemittanceNum = value; }
        }

        public bool IsSearchDate
        {
            get { return _isSearchDate; }
            set { _isSearchDate = value; }
        }

        /// <summary>
        /// Exposes _sSearchDate under the name SSSearchDate, and a null CustomDateModel is
        /// accepted.
        /// </summary>
        public CustomDateModel SSSearchDate
        {
            get { return _sSearchDate; }
            set { _sSearchDate = value; }
        }

        public bool IsStudentId
        {
            get { return _isStudentId; }
            set { _isStudentId = value; }
        }

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
