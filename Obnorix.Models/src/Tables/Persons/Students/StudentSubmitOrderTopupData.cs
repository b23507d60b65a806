/*
 * Holds the data submitted with a student top-up: type, school, student, amount, receipt number
 * and remark.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 学生充值（充值时提交数据）
    /// </summary>
    public class StudentSubmitOrderTopupData
    {
        /// <summary>
        /// Every backing field is declared here and exposed one-to-one by the properties below.
        /// TopupType is an int, and its allowed values are not defined in this class.
        /// </summary>
        private int topupType;
        private int schoolId;
        private string studentName;
        private int studentId;
        /// <summary>
        /// The amount is a double with no sign or range check, so zero and negative values are
        /// stored as given.
        /// </summary>
        private double topupAmount;
        private string receiptNum;
        private string remark;

        public int TopupType
        {
            get { return topupType; }
            set { topupType = value; }
        }

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }

        public string StudentName
        {
            get { return studentName; }
            set { studentName = value; }
        }

        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }

        public double TopupAmount
        {
            get { return topupAmount; }
            set { topupAmount = value; }
        }

        public string ReceiptNum
        {
            get { return receiptNum; }
            set { receiptNum = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
