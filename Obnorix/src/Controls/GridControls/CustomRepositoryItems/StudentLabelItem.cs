/*
 * Holds one student's id and name with a text color as plain get/set properties with no checks, so
 * a null name or an unset Color (Color.Empty) is kept as given.
 */
using System.Drawing;

namespace Obnorix.Controls.GridControls.CustomRepositoryItems
{
    public class StudentLabelItem
    {
        private int _studentId;

        private string _studentName;

        private Color _foreColor;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }
    }
}
