/*
 * Carries the inputs for saving one staff salary entry: base salary, attendance penalty, tax,
 * personal and unit Nssf and Cpf, subsidy, premium, the staff id, ten numbered amount fields and a
 * remark. Every member is a stored double, int or string with no arithmetic. Any net pay or total
 * is therefore worked out by the code that reads the object. ToString covers only some of these
 * values, so its output is a partial summary rather than a full dump.
 */
namespace Obnorix.Models.Tables.Finances.StaffSalarys
{
    public class StaffSalarySave
    {
        private double _baseSalary;          /*基本工资*/
        private double _attendPenaltyAmount;                /*考勤扣罚*/
        private double _personalTax;   /*所得税*/
        /// <summary>
        /// The Nssf and Cpf amounts are kept as four separate values, personal and unit; nothing
        /// here adds the personal pair to the unit pair.
        /// </summary>
        private double _personalNssf;
        private double _personalCpf;
        private double _unitNssf;
        private double _unitCpf;
        private double _subsidy;             /*补贴*/
        private double _premiumAmount;       /*奖人金额*/
        private int _staffId;                  /*StaffId*/

        /// <summary>
        /// Ten numbered amount slots with no fixed meaning in this class; what each FieldNAmount
        /// stands for is decided by the code that fills and reads it. All of them start at 0.
        /// </summary>
        private double _field1Amount;
        private double _field2Amount;
        private double _field3Amount;
        private double _field4Amount;
        private double _field5Amount;
        private double _field6Amount;
        private double _field7Amount;
        private double _field8Amount;
        private double _field9Amount;
        private double _field10Amount;
        private string _remark;//备注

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

        /// <summary>
        /// Stays 0 until set, so a save built without assigning StaffId carries id 0.
        /// </summary>
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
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

        /// <summary>
        /// Begins with object.ToString(), because the class declares no base type, and that gives
        /// the full type name. It then appends six amounts, for example
        /// "Obnorix.Models.Tables.Finances.StaffSalarys.StaffSalarySave, BaseSalary: 5000,
        /// PersonalNssf: 0, ...". The numbers are formatted with the current culture. Subsidy, tax,
        /// penalty, staff id, the ten field amounts and the remark are not included.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() +
                ", BaseSalary: " + BaseSalary +
                ", PersonalNssf: " + PersonalNssf +
                ", PersonalCpf: " + PersonalCpf +
                ", UnitNssf: " + UnitNssf +
                ", UnitCpf: " + UnitCpf +
                ", PremiumAmount: " + PremiumAmount;
        }
    }
}
