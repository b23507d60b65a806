/*
 * Names one student material by id and holds a revoke price as a decimal, so the amount keeps
 * exact decimal digits instead of binary floating-point rounding.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class MaterialRevoke
    {
        private decimal _revokePrice;
        private int _studentMaterialId;

        public decimal RevokePrice
        {
            get { return _revokePrice; }
            set { _revokePrice = value; }
        }

        public int StudentMaterialId
        {
            get { return _studentMaterialId; }
            set { _studentMaterialId = value; }
        }
    }
}
