/*
 * Stores a premium option's name and text descriptions of its factor and formula, on top of the
 * fields of BaseTableModel.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.Premiums
{
    public class PremiumOption : BaseTableModel
    {
        private string _name;
        private string _factorDesc;
        private string formulaDesc;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string FactorDesc
        {
            get { return _factorDesc; }
            set { _factorDesc = value; }
        }

        public string FormulaDesc
        {
            get { return formulaDesc; }
            set { formulaDesc = value; }
        }

        public override string ToString()
        {
            // Concatenating a null string adds nothing, so unset fields print as empty. For
            // example, Name "Gold" with FactorDesc and FormulaDesc null ends with ", Name: Gold,
            // FactorDesc: , FormulaDesc: " after the base text and id.
            return base.ToString() + ", Id: " + base.Id + ", Name: " + Name + ", FactorDesc: " + FactorDesc
                + ", FormulaDesc: " + FormulaDesc;
        }
    }
}
