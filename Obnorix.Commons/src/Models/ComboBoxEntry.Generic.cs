/*
 * Pairs a display item of any type with a value of any type. ToString returns the display item's
 * text, which list controls commonly use as the visible label.
 */
namespace Obnorix.Commons.Models
{
    public class ComboBoxEntry<TDisplayName, TSelectValue>
    {
        public ComboBoxEntry()
        {
        }

        public ComboBoxEntry(TDisplayName _display, TSelectValue _value)
        {
            this._display = _display;
            this._value = _value;
        }
        private TSelectValue _value;

        public TSelectValue Value
        {
            get { return _value; }
            set { _value = value; }
        }
        private TDisplayName _display;

        public TDisplayName Display
        {
            get { return _display; }
            set { _display = value; }
        }

        /// <summary>
        /// Equals is not overridden here, unlike the non-generic entry, so two entries compare by
        /// reference. When TDisplayName is a reference type, a null Display makes this throw
        /// NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return Display.ToString();
        }
    }
}
