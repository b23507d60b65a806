/*
 * Records a transfer of a student's money between two schools: the student, the in and out
 * schools, the amount and time, the type, remarks and remittance details.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.CompanyFinances
{
    public class CompanyTransfer : BaseTableModel
    {
        /// <summary>
        /// These are static readonly ints, not compile-time constants; TransferType is a plain int,
        /// and nothing here limits it to these two values.
        /// </summary>
        public static readonly int CONSUME_TYPE = 0;
        public static readonly int TAKECASH_TYPE = 1;

        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _studentNum;

        public string StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }

        private string _studentname;

        public string StudentName
        {
            get { return _studentname; }
            set { _studentname = value; }
        }

        /// <summary>
        /// The in and out schools each carry an id and a name; the name is stored as given, not
        /// looked up from the id.
        /// </summary>
        private int _inSchoolId;

        public int InSchoolId
        {
            get { return _inSchoolId; }
            set { _inSchoolId = value; }
        }

        private string _inSchoolName;

        public string InSchoolName
        {
            get { return _inSchoolName; }
            set { _inSchoolName = value; }
        }


        private int _outSchoolId;

        public int OutSchoolId
        {
            get { return _outSchoolId; }
            set { _outSchoolId = value; }
        }

        private string _outSchoolName;

        public string OutSchoolName
        {
            get { return _outSchoolName; }
            set { _outSchoolName = value; }
        }

        private DateTime _transferAt;

        public DateTime TransferAt
        {
            get { return _transferAt; }
            set { _transferAt = value; }
        }

        /// <summary>
        /// Initialised to 0.0, which is the same as the double default. Because money is held as a
        /// double, sums of many amounts can pick up binary rounding error.
        /// </summary>
        private double _transferAmount = 0.0;

        public double TransferAmount
        {
            get { return _transferAmount; }
            set { _transferAmount = value; }
        }

        private string _associatedContent;

        public string AssociatedContent
        {
            get { return _associatedContent; }
            set { _associatedContent = value; }
        }

        /// <summary>
        /// A second double amount kept separate from TransferAmount; nothing in this class relates
        /// the two.
        /// </summary>
        private double _customeAmount;

        public double CustomeAmount
        {
            get { return _customeAmount; }
            set { _customeAmount = value; }
        }

        private int _transferType;

        public int TransferType
        {
            get { return _transferType; }
            set { _transferType = value; }
        }

        private string _transferRemarks;

        public string TransferRemarks
        {
            get { return _transferRemarks; }
            set { _transferRemarks = value; }
        }

        private string _remittanceNum;

        public string RemittanceNum
        {
            get { return _remittanceNum; }
            set { _remittanceNum = value; }
        }

        private int _remitterId;

        public int RemitterId
        {
            get { return _remitterId; }
            set { _remitterId = value; }
        }

        private string _remitterName;

        public string RemitterName
        {
            get { return _remitterName; }
            set { _remitterName = value; }
        }

        /// <summary>
        /// RemittanceAt is a string, unlike the DateTime TransferAt, so its format is whatever the
        /// setter supplies.
        /// </summary>
        private string _remittanceAt;

        public string RemittanceAt
        {
            get { return _remittanceAt; }
            set { _remittanceAt = value; }
        }
    }
}
