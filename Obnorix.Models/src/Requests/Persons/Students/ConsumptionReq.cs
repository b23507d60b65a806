/*
 * Identifies one student within one school for a consumption query. Both ids are plain ints that
 * read 0 when unset.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class ConsumptionReq : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
