/*
 * Describes the layout of a teacher salary view. Two switches hide the Nssf and Cpf entries, and
 * ten numbered slots each have a visibility flag and a display name. The slots are separate
 * numbered properties rather than a collection, so code that walks them must name each of the
 * twenty slot properties, and an extra slot needs a new field pair and a new property pair.
 */
namespace Obnorix.Models.Tables.Bases.GlobalConfigs
{
    public class TeacherSalaryFieldConfig
    {
        /// <summary>
        /// The two Hide flags are phrased negatively while the slot flags are phrased positively:
        /// false here means shown, but false on IsField1Visible means hidden.
        /// </summary>
        private bool _isHideNssf;

        private bool _isHideCpf;

        /// <summary>
        /// Every flag defaults to false, so a new instance shows Nssf and Cpf but hides every
        /// numbered slot.
        /// </summary>
        private bool _isField1Visible;

        /// <summary>
        /// A slot name may be null or empty even when its slot is visible, because nothing here
        /// ties the name to the flag.
        /// </summary>
        private string _field1Name;

        private bool _isField2Visible;

        private string _field2Name;

        private bool _isField3Visible;

        private string _field3Name;

        private bool _isField4Visible;

        private string _field4Name;

        private bool _isField5Visible;

        private string _field5Name;

        private bool _isField6Visible;

        private string _field6Name;

        private bool _isField7Visible;

        private string _field7Name;

        private bool _isField8Visible;

        private string _field8Name;

        private bool _isField9Visible;

        private string _field9Name;

        private bool _isField10Visible;

        private string _field10Name;

        /// <summary>
        /// Each property only stores and returns its field, with no validation and no change
        /// notification.
        /// </summary>
        public bool IsHideNssf
        {
            get { return _isHideNssf; }
            set { _isHideNssf = value; }
        }

        public bool IsHideCpf
        {
            get { return _isHideCpf; }
            set { _isHideCpf = value; }
        }

        /// <summary>
        /// Slot 1 pairs IsField1Visible with Field1Name, and each later slot follows the same
        /// pattern with its own number.
        /// </summary>
        public bool IsField1Visible
        {
            get { return _isField1Visible; }
            set { _isField1Visible = value; }
        }

        public string Field1Name
        {
            get { return _field1Name; }
            set { _field1Name = value; }
        }

        public bool IsField2Visible
        {
            get { return _isField2Visible; }
            set { _isField2Visible = value; }
        }

        public string Field2Name
        {
            get { return _field2Name; }
            set { _field2Name = value; }
        }

        public bool IsField3Visible
        {
            get { return _isField3Visible; }
            set { _isField3Visible = value; }
        }

        public string Field3Name
        {
            get { return _field3Name; }
            set { _field3Name = value; }
        }

        public bool IsField4Visible
        {
            get { return _isField4Visible; }
            set { _isField4Visible = value; }
        }

        public string Field4Name
        {
            get { return _field4Name; }
            set { _field4Name = value; }
        }

        public bool IsField5Visible
        {
            get { return _isField5Visible; }
            set { _isField5Visible = value; }
        }

        public string Field5Name
        {
            get { return _field5Name; }
            set { _field5Name = value; }
        }

        public bool IsField6Visible
        {
            get { return _isField6Visible; }
            set { _isField6Visible = value; }
        }

        public string Field6Name
        {
            get { return _field6Name; }
            set { _field6Name = value; }
        }

        public bool IsField7Visible
        {
            get { return _isField7Visible; }
            set { _isField7Visible = value; }
        }

        public string Field7Name
        {
            get { return _field7Name; }
            set { _field7Name = value; }
        }

        public bool IsField8Visible
        {
            get { return _isField8Visible; }
            set { _isField8Visible = value; }
        }

        public string Field8Name
        {
            get { return _field8Name; }
            set { _field8Name = value; }
        }

        public bool IsField9Visible
        {
            get { return _isField9Visible; }
            set { _isField9Visible = value; }
        }

        public string Field9Name
        {
            get { return _field9Name; }
            set { _field9Name = value; }
        }

        /// <summary>
        /// Slot 10's flag and name are set separately like the others, so setting Field10Name alone
        /// leaves the slot hidden by default.
        /// </summary>
        public bool IsField10Visible
        {
            get { return _isField10Visible; }
            set { _isField10Visible = value; }
        }

        public string Field10Name
        {
            get { return _field10Name; }
            set { _field10Name = value; }
        }
    }
}
