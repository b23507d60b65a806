/*
 * Salary calculation inputs holding a base salary and a subsidy as doubles, both 0 when unset; no
 * total is computed here.
 */
namespace Obnorix.Models.Tables.Finances.TeacherSalarys
{
    public class SalaryCalParamInfo
    {
        private double _baseSalary;
        private double _subsidy;

        public double BaseSalary
        {
            get { return _baseSalary; }
            set { _baseSalary = value; }
        }

        public double Subsidy
        {
            get { return _subsidy; }
            set { _subsidy = value; }
        }
    }
}
