/*
 * Describes one card number conflict by the card number and the number and name of the student it
 * is tied to; all three are strings that read null until set.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Persons.Students
{
    public class CardNumConflictInfo
    {
        private string _cardNum;

        public string CardNum
        {
            get { return _cardNum; }
            set { _cardNum = value; }
        }
        private string _studentNum;

        public string StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }
        private string _studentName;

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }
    }
}
