/*
 * Pairs one material id with a price held as a double; both default to 0 until set.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 补单保存
    /// </summary>
    public class MaterialPendingOrderSave
    {
        private int _materialId; //补单教辅id

        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }

        private double _payPrice; //补单价格

        public double PayPrice
        {
            get { return _payPrice; }
            set { _payPrice = value; }
        }
    }
}
