/*
 * Table model that adds a student number to BaseTableModel. The number is held as a string and is
 * null until set.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Persons.Students
{
    public class StudentTableModel : BaseTableModel {

        private string _studentNum;

        public string StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }
    }
}
