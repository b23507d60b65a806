/*
 * Describes one teacher's salary for a school and a period. It holds the year and month, begin and
 * end dates, the teacher's name and id, and the salary parts: base, attendance penalty, personal
 * and unit Nssf and Cpf, subsidy and premium. It also holds a contract match type and who recorded
 * the entry and when. All amounts are stored as given, with no computation. The static fields hold
 * two sets of numeric codes, one for states and one for warnings.
 */
using System;

namespace Obnorix.Models.Tables.Finances.TeacherSalarys
{
    public class TeacherSalary 
    {
        private int _schoolId;
        /// <summary>
        /// Year and Month are plain ints with no range check, so Month is not limited to 1-12 here.
        /// </summary>
        private int _year;
        private int _month;
        private DateTime _beginDate;
        private DateTime _endDate;
        private string _teachername;
        private double _baseSalary;
        private double _attendPenaltyAmount;
        private double _personalNssf;
        private double _personalCpf;
        private double _unitNssf;
        private double _unitCpf;
        /// <summary>
        /// SubSidy is a decimal while the other amounts are doubles, so combining it with them
        /// needs an explicit conversion such as (double)SubSidy.
        /// </summary>
        private decimal _subSidy;
        private double _premiumAmount;
        private int _teacherId;
        private int _contractMatchedType;
        private string _operatorName;
        /// <summary>
        /// OperatorDate is kept as a string, so its format is whatever the filling code wrote; it
        /// is not parsed here.
        /// </summary>
        private string _operatorDate;
        private int _operatorId;

        /// <summary>
        /// Three state codes. 0 is the reject value, so an int left at its default reads as
        /// STATE_REJECT. Being static readonly, they can't serve as switch case labels.
        /// </summary>
        public static readonly int STATE_STAYOUT = 1;
        public static readonly int STATE_ISSUED = 2;
        public static readonly int STATE_REJECT = 0;

        /// <summary>
        /// Warning codes 0 and 2. A new instance's ContractMatchedType is 0, the same value as
        /// WARN_NORMAL.
        /// </summary>
        public static readonly int WARN_NORMAL = 0;
        public static readonly int WARN_NOMATCH_CONTRACT = 2;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// BeginDate and EndDate default to DateTime.MinValue. Nothing checks that BeginDate &lt;=
        /// EndDate or that the dates fall within Year and Month.
        /// </summary>
        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public string TeacherName
        {
            get { return _teachername; }
            set { _teachername = value; }
        }

        public double BaseSalary
        {
            get { return _baseSalary; }
            set { _baseSalary = value; }
        }

        public double AttendPenaltyAmount
        {
            get { return _attendPenaltyAmount; }
            set { _attendPenaltyAmount = value; }
        }

        public double PersonalNssf
        {
            get { return _personalNssf; }
            set { _personalNssf = value; }
        }

        public double PersonalCpf
        {
            get { return _personalCpf; }
            set { _personalCpf = value; }
        }

        public double UnitNssf
        {
            get { return _unitNssf; }
            set { _unitNssf = value; }
        }

        public double UnitCpf
        {
            get { return _unitCpf; }
            set { _unitCpf = value; }
        }

        public decimal SubSidy
        {
            get { return _subSidy; }
            set { _subSidy = value; }
        }

        public double PremiumAmount
        {
            get { return _premiumAmount; }
            set { _premiumAmount = value; }
        }

        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        public int ContractMatchedType
        {
            get { return _contractMatchedType; }
            set { _contractMatchedType = value; }
        }

        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }

        public string OperatorDate
        {
            get { return _operatorDate; }
            set { _operatorDate = value; }
        }

        public int OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }

        /// <summary>
        /// Begins with object.ToString(), which gives the full type name. It then appends the year,
        /// month, both dates, the name and five salary parts. Attendance penalty, SubSidy, the ids
        /// and the operator fields are not included. Dates and doubles are formatted with the
        /// current culture.
        /// </summary>
        public override string ToString()
        {
            return
                base.ToString() +
                ", Year: " + Year +
                ", Month: " + Month +
                ", BeginDate: " + BeginDate +
                ", EndDate: " + EndDate +
                ", Name: " + TeacherName +
                ", BaseSalary: " + BaseSalary + 
                ", PersonalNssf: " + PersonalNssf + 
                ", PersonalCpf: " + PersonalCpf + 
                ", UnitNssf: " + UnitNssf +
                ", UnitCpf: " + UnitCpf +
                ", PremiumAmount: " + PremiumAmount;
        }
    }
}
