/*
 * Holds one labelled entry: a name, a display and a value both typed as object, and an IsMoney
 * flag. Because Display and Value are object, value types placed in them are boxed, and reading
 * them needs a cast.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    public class StudentMemberRiseHistory
    {
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private object _display;
        public object Display
        {
            get { return _display; }
            set { _display = value; }
        }

        private object _value;
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private bool _isMoney;
        public bool IsMoney
        {
            get { return _isMoney; }
            set { _isMoney = value; }
        }
    }
}
