/*
 * Moves money for one student from one school's account to another's. It carries both school ids
 * and names, the amount and the operator's staff id.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    /// 账户转账请求
    /// </summary>
    public class TransferAccountStudentAccountReq:BaseRequest
    {
        private int studentId;//学员id

        private int inSchoolId;//入账校区id

        private int outSchoolId;//出账校区id

        /// <summary>
        /// The amount is a double, so a value like 0.1 is not stored exactly. Nothing here rejects
        /// a zero or negative amount, or equal in and out schools.
        /// </summary>
        private double account;//转账金额

        /// <summary>
        /// The school names travel alongside the ids as given, and nothing checks that a name
        /// matches its id.
        /// </summary>
        private string outSchoolName;

        private string inSchoolName;

        /// <summary>
        /// Id of the staff member performing the transfer; it is 0 if unset.
        /// </summary>
        private int staffId;
        /// <summary>
        /// 学员id
        /// </summary>
        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }
        /// <summary>
        /// 入账校区id
        /// </summary>
        public int InSchoolId
        {
            get { return inSchoolId; }
            set { inSchoolId = value; }
        }
        /// <summary>
        /// 出账校区id
        /// </summary>
        public int OutSchoolId
        {
            get { return outSchoolId; }
            set { outSchoolId = value; }
        }
        /// <summary>
        /// 转账金额
        /// </summary>
        public double Account
        {
            get { return account; }
            set { account = value; }
        }

        public string OutSchoolName
        {
            get { return outSchoolName; }
            set { outSchoolName = value; }
        }

        public string InSchoolName
        {
            get { return inSchoolName; }
            set { inSchoolName = value; }
        }

        public int StaffId
        {
            get { return staffId; }
            set { staffId = value; }
        }
    }
}
