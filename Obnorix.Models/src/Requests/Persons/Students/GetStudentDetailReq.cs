/*
 * Request carrying a single student ID for a detail lookup; the ID stays 0 if never set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class GetStudentDetailReq : BaseRequest
    {
        /// <summary>
        /// 学生ID
        /// </summary>
        private int _studentId;

        /// <summary>
        /// 学生ID
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
