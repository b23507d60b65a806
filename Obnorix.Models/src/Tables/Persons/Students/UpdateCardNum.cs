/*
 * Pairs a card number string with a student id; the card number may be null and is not checked
 * here.
 */
namespace Obnorix.Models.Tables.Persons.Students
{
    public class UpdateCardNum
    {
        private string _cardNum;

        public string CardNum
        {
            get { return _cardNum; }
            set { _cardNum = value; }
        }
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
