/*
 * Asks for the student accounts in debt at one school, identified by an int SchoolId on top of
 * BaseRequest.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class GetDebtStudentAccountRequest : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
