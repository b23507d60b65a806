/*
 * Paged filter for a student account listing. Most criteria come as a pair: a bool switch that
 * says whether to filter, and the value to filter by. The pairs cover school, account state,
 * consumption balance state, student state, student ID and an amount range. All switches start
 * false and all values at 0, so an untouched request carries no switched-on criteria.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class StudentAccountHomeRequest : PaginateRequest
    {
        private bool _isSchoolId;//true为选择学校;false为访问登录人所属学校

        /// <summary>
        /// Typed long, while the student ID filter below is an int.
        /// </summary>
        private long sSchoolId;//查询条件校区

        private bool _isSAccountState;//查询账户状态
        /// <summary>
        /// Value for the account-state switch above. It stays 0 when unset, so a switch set without
        /// a value sends 0.
        /// </summary>
        private int sAccountState;

        private bool _isSConsumeBalanceState;
        private int consumeBalanceState;//查询消费余额

        private bool _isSStudentState;
        private int _studentState;//查询学生状态

        private bool _isSStudentId;//学生查询条件
        private int _sStudentId;//学生Id

        private bool _isStudentAccountQuiry;//金额查询
        /// <summary>
        /// Int code that chooses which amount the bounds below apply to.
        /// </summary>
        private int _studentAccountQuiryType;

        /// <summary>
        /// Each bound has its own switch in the next two fields, so one bound can be sent without
        /// the other.
        /// </summary>
        private double _minValue;//最小值
        private double _maxValue;//最大值
        private bool _isQuiryMinValue;//要查询最小值
        private bool _isQuiryMaxValue;//要查询最大值

        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        public long SSchoolId
        {
            get { return sSchoolId; }
            set { sSchoolId = value; }
        }

        public bool IsSAccountState
        {
            get { return _isSAccountState; }
            set { _isSAccountState = value; }
        }

        public int SAccountState
        {
            get { return sAccountState; }
            set { sAccountState = value; }
        }

        public bool IsSConsumeBalanceState
        {
            get { return _isSConsumeBalanceState; }
            set { _isSConsumeBalanceState = value; }
        }

        public int ConsumeBalanceState
        {
            get { return consumeBalanceState; }
            set { consumeBalanceState = value; }
        }

        public bool IsSStudentState
        {
            get { return _isSStudentState; }
            set { _isSStudentState = value; }
        }

        public int StudentState
        {
            get { return _studentState; }
            set { _studentState = value; }
        }

        /// <summary>
        /// Property spelled ISStudentId, paired with SStudentId below.
        /// </summary>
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

        public bool IsStudentAccountQuiry
        {
            get { return _isStudentAccountQuiry; }
            set { _isStudentAccountQuiry = value; }
        }

        public int StudentAccountQuiryType
        {
            get { return _studentAccountQuiryType; }
            set { _studentAccountQuiryType = value; }
        }

        public double MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        public double MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        /// <summary>
        /// Bounds are doubles stored as given, with no ordering check between MinValue and
        /// MaxValue.
        /// </summary>
        public bool IsQuiryMinValue
        {
            get { return _isQuiryMinValue; }
            set { _isQuiryMinValue = value; }
        }

        public bool IsQuiryMaxValue
        {
            get { return _isQuiryMaxValue; }
            set { _isQuiryMaxValue = value; }
        }
    }
}
