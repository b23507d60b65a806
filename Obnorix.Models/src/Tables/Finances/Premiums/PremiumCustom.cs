/*
 * Describes a custom pay item: a name, an option id and name, a factor string and two factor
 * dictionaries, a formula, a value, descriptive strings, two bool switches, and teacher and
 * course-element premium objects. Every property passes straight through to its field, so no
 * formula is evaluated and no factor is parsed here. ToString gathers a subset of these into one
 * line of text.
 */
using Obnorix.Commons.Models.Tables;
using System;
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Finances.Premiums
{
    /// <summary>
    /// 工资项自定义实体
    /// </summary>
    public class PremiumCustom : BaseTableModel
    {
        private String _name;
        public String Name { get { return _name; } set { _name = value; } }

        private int _premiumOptionId;
        public int PremiumOptionId { get { return _premiumOptionId; } set { _premiumOptionId = value; } }

        private String _premiumOptionName;
        public String PremiumOptionName { get { return _premiumOptionName; } set { _premiumOptionName = value; } }

        /// <summary>
        /// Kept as raw text beside FactorDic and FactorDicValue; the class does not keep the string
        /// and the dictionaries in step.
        /// </summary>
        private String _factorStr;
        public String FactorStr { get { return _factorStr; } set { _factorStr = value; } }

        private bool _isCalAbsence;
        public bool IsCalAbsence { get { return _isCalAbsence; } set { _isCalAbsence = value; } }

        private bool _isCalArrear;
        public bool IsCalArrear { get { return _isCalArrear; } set { _isCalArrear = value; } }

        private Obnorix.Commons.Models.TeacherCustomPremium _teacherCustomPremium;
        public Obnorix.Commons.Models.TeacherCustomPremium TeacherCustomPremium { get { return _teacherCustomPremium; } set { _teacherCustomPremium = value; } }

        private Obnorix.Commons.Models.CourseElementsPremium courseElementsPremium;
        public Obnorix.Commons.Models.CourseElementsPremium CourseElementsPremium { get { return courseElementsPremium; } set { courseElementsPremium = value; } }

        private Dictionary<String, Object> _factorDic;
        public Dictionary<String, Object> FactorDic { get { return _factorDic; } set { _factorDic = value; } }

        /// <summary>
        /// The field shares its name with the setter's implicit value parameter, so the setter must
        /// write this.value. In the getter, value has no parameter meaning and refers to the field.
        /// </summary>
        private String value;
        public String Value { get { return value; } set { this.value = value; } }

        private String formula;
        public String Formula { get { return formula; } set { formula = value; } }

        /// <summary>
        /// Holds doubles keyed by string, separate from FactorDic, which holds objects; both are
        /// null until assigned.
        /// </summary>
        private Dictionary<String, double> _factorDicValue;
        public Dictionary<String, double> FactorDicValue { get { return _factorDicValue; } set { _factorDicValue = value; } }

        private String _formulaDesc;
        public String FormulaDesc { get { return _formulaDesc; } set { _formulaDesc = value; } }

        private String _factorDesc;
        public String FactorDesc { get { return _factorDesc; } set { _factorDesc = value; } }

        /// <summary>
        /// The dictionaries are concatenated directly, so FactorDicValue and FactorDic add their
        /// type name rather than their entries, and a null one adds nothing. Value, Formula and the
        /// premium objects are left out.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ", Id: " + base.Id + ",Name" + Name + ", PremiumOptionId: " + PremiumOptionId
                + ", FactorDicValue: " + FactorDicValue + ", FormulaDesc: " + FormulaDesc
                + ", FactorDesc: " + FactorDesc + ", FactorDic: " + FactorDic + ", State: " + base.State + ", Update_at: " + base.UpdatedAt;
        }
    }
}
