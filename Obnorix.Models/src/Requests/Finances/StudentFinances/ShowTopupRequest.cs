/*
 * Request for the top-up view of one student at one school.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class ShowTopupRequest : BaseRequest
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

        /// <summary>
        /// This is a plain bool that reads false unless set; nothing in this class makes it depend
        /// on SchoolId or StudentId.
        /// </summary>
        private bool _isReqAccountSchoolList;

        public bool IsReqAccountSchoolList
        {
            get { return _isReqAccountSchoolList; }
            set { _isReqAccountSchoolList = value; }
        }
    }
}
