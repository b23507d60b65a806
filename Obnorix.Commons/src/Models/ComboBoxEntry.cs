/*
 * A serializable pair of a label and an integer, whose identity rests on the integer alone: two
 * entries with the same Value are equal and hash alike, whatever their Display text.
 */
using System;

namespace Obnorix.Commons.Models
{
    [Serializable]
    public class ComboBoxEntry
    {
        public ComboBoxEntry()
        {
        }

        public ComboBoxEntry(string _display, int _selectValue)
        {
            this._display = _display;
            this._value = _selectValue;
        }
        private int _value;

        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
        private string _display;

        public string Display
        {
            get { return _display; }
            set { _display = value; }
        }

        /// <summary>
        /// Returns Display as it is, so an entry built with the parameterless constructor yields
        /// null.
        /// </summary>
        public override string ToString()
        {
            return Display;
        }

        /// <summary>
        /// Null and any argument that is not a ComboBoxEntry give false. For example, ("A", 3)
        /// equals ("B", 3) but not ("A", 4).
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            ComboBoxEntry c = obj as ComboBoxEntry;
            if (c == null)
            {
                return false;
            }

            return this.Value.Equals(c.Value);
        }

        public override int GetHashCode()
        {
            // The int itself serves as the hash, which keeps hashing consistent with Equals, since
            // Equals compares only Value.
            return this.Value;
        }
    }
}
