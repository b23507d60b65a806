/*
 * Extends ComboBoxEntry with a period string.
 */
using Obnorix.Commons.Models;
namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class LessontimeComboBoxEntry : ComboBoxEntry
    {
        private string _period;

        public LessontimeComboBoxEntry()
        {

        }
        /// <summary>
        /// Sets the inherited Display and Value, then Period; for example, ("First", 1, "AM") gives
        /// Display First, Value 1 and Period AM.
        /// </summary>
        public LessontimeComboBoxEntry(string _display, int _value, string _period)
        {
            Display = _display;
            Value = _value;
            Period = _period;
        }
        public string Period
        {
            get { return _period; }
            set { _period = value; }
        }
    }
}
