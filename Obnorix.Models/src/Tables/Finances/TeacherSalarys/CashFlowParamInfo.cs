namespace Obnorix.Models.Tables.Finances.TeacherSalarys
{
    /// <summary>
    /// Carries one total salary amount, which is 0 until set.
    /// </summary>
    public class CashFlowParamInfo
    {
        private double _totalSalary; //总金额

        public double TotalSalary
        {
            get { return _totalSalary; }
            set { _totalSalary = value; }
        }
    }
}
