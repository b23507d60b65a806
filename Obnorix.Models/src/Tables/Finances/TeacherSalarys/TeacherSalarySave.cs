/*
 * Salary-entry model holding one teacher's base pay, deductions, contributions, subsidy and
 * premium, ten numbered extra amounts and a remark. The amounts are independent doubles, and no
 * totals are computed here. ToString builds a summary from the default object text and six of the
 * amounts.
 */
namespace Obnorix.Models.Tables.Finances.TeacherSalarys
{
    public class TeacherSalarySave
    {
        /// <summary>
        /// All amounts are doubles, so sums of them can show binary rounding, such as 0.1 + 0.2
        /// giving 0.30000000000000004.
        /// </summary>
        private double _baseSalary;
        private double _attendPenaltyAmount;
        private double _personalTax;
        private double _personalNssf;
        private double _personalCpf;
        private double _unitNssf;
        private double _unitCpf;
        private double _subsidy;
        private double _premiumAmount;
        /// <summary>
        /// TeacherId is the only int field and reads zero when unset.
        /// </summary>
        private int _teacherId;
        /// <summary>
        /// Ten numbered amounts follow. Only the first three carry a comment naming their use, and
        /// none has a fixed meaning in this class.
        /// </summary>
        private double _field1Amount; //字段(工效工资)
        private double _field2Amount; //字段(餐贴)
        private double _field3Amount; //字段(交通补贴)
        private double _field4Amount; //字段
        private double _field5Amount; //字段
        private double _field6Amount; //字段
        private double _field7Amount; //字段
        private double _field8Amount; //字段
        private double _field9Amount; //字段
        private double _field10Amount; //字段
        /// <summary>
        /// Remark is the only string field and starts null.
        /// </summary>
        private string _remark;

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

        public double PersonalTax
        {
            get { return _personalTax; }
            set { _personalTax = value; }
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

        public double Subsidy
        {
            get { return _subsidy; }
            set { _subsidy = value; }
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

        public double Field1Amount
        {
            get { return _field1Amount; }
            set { _field1Amount = value; }
        }

        public double Field2Amount
        {
            get { return _field2Amount; }
            set { _field2Amount = value; }
        }

        public double Field3Amount
        {
            get { return _field3Amount; }
            set { _field3Amount = value; }
        }

        public double Field4Amount
        {
            get { return _field4Amount; }
            set { _field4Amount = value; }
        }

        public double Field5Amount
        {
            get { return _field5Amount; }
            set { _field5Amount = value; }
        }

        public double Field6Amount
        {
            get { return _field6Amount; }
            set { _field6Amount = value; }
        }

        public double Field7Amount
        {
            get { return _field7Amount; }
            set { _field7Amount = value; }
        }

        public double Field8Amount
        {
            get { return _field8Amount; }
            set { _field8Amount = value; }
        }

        public double Field9Amount
        {
            get { return _field9Amount; }
            set { _field9Amount = value; }
        }

        public double Field10Amount
        {
            get { return _field10Amount; }
            set { _field10Amount = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public override string ToString()
        {
            // Here base.ToString() is object.ToString(), which returns the full type name, so the
            // text starts with Obnorix.Models.Tables.Finances.TeacherSalarys.TeacherSalarySave.
            // For BaseSalary 5000, PersonalNssf 200, PersonalCpf 300, UnitNssf 400, UnitCpf 500
            // and PremiumAmount 150, it continues ", BaseSalary: 5000, PersonalNssf: 200,
            // PersonalCpf: 300, UnitNssf: 400, UnitCpf: 500, PremiumAmount: 150". TeacherId, the
            // tax, the subsidy, the numbered fields and Remark are left out, and the doubles are
            // formatted using the current culture.
            return base.ToString() + ", BaseSalary: " + this.BaseSalary + ", PersonalNssf: " + this.PersonalNssf + ", PersonalCpf: " + this.PersonalCpf + ", UnitNssf: " + this.UnitNssf + ", UnitCpf: " + this.UnitCpf + ", PremiumAmount: " + this.PremiumAmount;
        }
    }
}
