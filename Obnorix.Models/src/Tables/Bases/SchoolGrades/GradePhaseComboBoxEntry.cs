/*
 * Extends ComboBoxEntry with a phase name. One constructor fills the display text, the value and
 * the phase name at once.
 */
using System.Runtime.Serialization;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Tables.Bases.SchoolGrades
{
    public class GradePhaseComboBoxEntry : ComboBoxEntry
    {
        private string _phaseName;

        /// <summary>
        /// Declaring the three-argument constructor removes the implicit parameterless one, so this
        /// keeps new GradePhaseComboBoxEntry() available.
        /// </summary>
        public GradePhaseComboBoxEntry()
            : base()
        {
        }
        public GradePhaseComboBoxEntry(string _display, int _value,string _phaseName)
            : base()
        {
            this.Display = _display;
            this.Value = _value;
            // The parameter shares the field's name, so this. is what makes the field receive the
            // value. Without it, the parameter would be assigned to itself.
            this._phaseName = _phaseName;
        }
        /// <summary>
        /// 学段
        /// </summary>
        [DataMember]
        public string PhaseName
        {
            get { return _phaseName; }
            set { _phaseName = value; }
        }
    }
}
