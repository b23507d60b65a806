/*
 * Models one staff member's pay record for a year and month, built on BaseTableModel. It holds the
 * staff member's own school and the school where lessons ran, a begin and end date, and the
 * premium, bonus, total and real amounts. It also holds base salary, subsidy, attendance amount,
 * personal and company social insurance and housing fund contributions, a warning code, an
 * operator date, a remark and a settled flag. Review state is defined twice, as int constants and
 * as the StaffSalaryState enum, with the same numbers: 0 rejected, 1 waiting, 2 issued. Every
 * property is a direct accessor over its field, and no amount is computed here.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.StaffSalarys
{
    /// <summary>
    /// 教职工工资实体
    /// </summary>
    public class StaffSalary : BaseTableModel
    {
        /// <summary>待审核</summary>
        public static readonly int STATE_STAYOUT = 1;
        /// <summary>已发放</summary>
        public static readonly int STATE_ISSUED = 2;
        /// <summary>驳回</summary>
        public static readonly int STATE_REJECT = 0;

        /// <summary>正常</summary>
        public static readonly int WARN_NORMAL = 0;
        /// <summary>没有匹配的劳务合同</summary>
        public static readonly int WARN_NOMATCH_CONTRACT = 1;

        /// <summary>
        /// 状态(1待审核，2已发放，0驳回)
        /// </summary>
        public enum StaffSalaryState
        {
            /// <summary>驳回</summary>
            REFUSED = 0,
            /// <summary>待审核,刚统计的工资是这个状态</summary>
            WAITING = 1,
            /// <summary>已发放</summary>
            SETTLED = 2
        }

        //开课校区ID
        private int _courseSchoolId;

        //工资状态码(0正常 1没有合同)
        private int _salaryWarning;

        //所属校区ID
        private int _schoolId;

        //员工编号
        private string staffNum;

        //教师姓名
        private string name;

        //教师ID
        private int _staffId;

        //年份
        private int _year;

        //月份
        private int _month;

        //开课校区名称
        private string _schoolName;

        //开始日期
        private DateTime _beginDate;

        //结束日期
        private DateTime _endDate;

        //发放金额
        private double _premiumAmount;

        //总奖金
        private double allPremiumAmount;

        //总金额
        private double _totalAmount;

        //实际发放金额
        private double _realAmount;

        //协议ID
        private int _staffContractId;

        //基本工资
        private double _baseSalary;

        //补助
        private decimal _subSidy;

        //考勤金额
        private double attendAmount;

        //个人交纳社保
        private double _personalNssf;

        //个人交纳公积金
        private double _personalCpf;

        //公司交纳社保
        private double _unitNssf;

        //公司交纳公积金
        private double _unitCpf;

        //操作时间
        private DateTime _operatorDate;

        //备注
        private string remark;

        //是否结算
        private bool _isSettled;

        /// <summary>
        /// 开课校区ID
        /// </summary>
        public int CourseSchoolId
        {
            // The record has two school ids: CourseSchoolId for where lessons ran and SchoolId for
            // the staff member's own school. They can differ, and SchoolName is described as the
            // course school's name.
            get { return _courseSchoolId; }
            set { _courseSchoolId = value; }
        }

        /// <summary>
        /// 工资状态码(0正常 1没有合同)
        /// </summary>
        public int SalaryWarning
        {
            // Holds WARN_NORMAL (0) or WARN_NOMATCH_CONTRACT (1) as a plain int. Nothing stops
            // other values, and 0 is also the default, so a new record reads as normal.
            get { return _salaryWarning; }
            set { _salaryWarning = value; }
        }
        /// <summary>
        /// 员工所属校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string StaffNum
        {
            get { return staffNum; }
            set { staffNum = value; }
        }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        /// <summary>
        /// 年份
        /// </summary>
        public int Year
        {
            // Year and Month are separate ints with no range check and default to 0. BeginDate and
            // EndDate are stored independently of them, default to DateTime.MinValue, and are not
            // checked against each other.
            get { return _year; }
            set { _year = value; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// 开课校区名称
        /// </summary>
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        /// <summary>
        /// 工资开始日期
        /// </summary>
        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        /// <summary>
        /// 工资结束日期
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// 发放的总课酬
        /// </summary>
        public double PremiumAmount
        {
            // Amounts use double, so 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3; round
            // values when showing or comparing them.
            get { return _premiumAmount; }
            set { _premiumAmount = value; }
        }
        /// <summary>
        /// 发放的总奖金
        /// </summary>
        public double AllPremiumAmount
        {
            get { return allPremiumAmount; }
            set { allPremiumAmount = value; }
        }
        /// <summary>
        /// 发放的总金额(课酬+奖金-罚金)
        /// </summary>
        public double TotalAmount
        {
            // Its comment describes the total as premium plus bonus minus fines, e.g. 3000 + 500 -
            // 100 = 3400. The value is stored as given, and nothing here recomputes it.
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary>
        /// 实际发放总金额
        /// </summary>
        public double RealAmount
        {
            get { return _realAmount; }
            set { _realAmount = value; }
        }

        /// <summary>
        /// 协议ID
        /// </summary>
        public int StaffSalaryId
        {
            // StaffSalaryId reads and writes the field declared as the protocol id,
            // _staffContractId, so both names refer to one stored int.
            get { return _staffContractId; }
            set { _staffContractId = value; }
        }

        /// <summary>
        /// 基本工资
        /// </summary>
        public double BaseSalary
        {
            get { return _baseSalary; }
            set { _baseSalary = value; }
        }

        /// <summary>
        /// 补助
        /// </summary>
        public decimal SubSidy
        {
            // SubSidy is decimal while the other amounts are double. C# will not add a decimal and
            // a double without an explicit cast, e.g. (double)SubSidy + BaseSalary.
            get { return _subSidy; }
            set { _subSidy = value; }
        }

        /// <summary>
        /// 考勤总金额
        /// </summary>
        public double AttendAmount
        {
            get { return attendAmount; }
            set { attendAmount = value; }
        }

        /// <summary>
        /// 个人交纳社保
        /// </summary>
        public double PersonalNssf
        {
            // The four contribution fields split the personal and company shares of social
            // insurance and housing fund. Each is stored separately, and none is subtracted from
            // RealAmount here.
            get { return _personalNssf; }
            set { _personalNssf = value; }
        }

        /// <summary>
        /// 个人交纳公积金
        /// </summary>
        public double PersonalCpf
        {
            get { return _personalCpf; }
            set { _personalCpf = value; }
        }

        /// <summary>
        /// 公司交纳社保
        /// </summary>
        public double UnitNssf
        {
            get { return _unitNssf; }
            set { _unitNssf = value; }
        }

        /// <summary>
        /// 公司交纳公积金
        /// </summary>
        public double UnitCpf
        {
            get { return _unitCpf; }
            set { _unitCpf = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperatorDate
        {
            // Defaults to DateTime.MinValue when not set.
            get { return _operatorDate; }
            set { _operatorDate = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// 是否结算
        /// </summary>
        public bool IsSettled
        {
            // The class defines the state constants and the enum but has no state property of its
            // own; IsSettled is the only settlement field stored here.
            get { return _isSettled; }
            set { _isSettled = value; }
        }
    }
}
