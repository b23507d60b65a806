/*
 * Links a student, by id and name, to a customer id; StudentDeleteResp carries a list of these.
 */
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Models.Tables.Persons.Students
{
    public class CustomerDeleteInfo
    {
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private string _studentName;

        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        private int _customerId;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }


    }
}
