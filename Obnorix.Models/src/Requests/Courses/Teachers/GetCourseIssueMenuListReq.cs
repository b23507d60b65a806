/*
 * Request for the course issue menu of one school, with a switch that turns limiting on.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class GetCourseIssueMenuListReq : BaseRequest
    {

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 是否限制。false不限制；为true则限制
        /// </summary>
        private bool _isLimit;

        /// <summary>
        /// A bool defaults to false, so a request that never sets IsLimit is unrestricted.
        /// </summary>
        public bool IsLimit
        {
            get { return _isLimit; }
            set { _isLimit = value; }
        }
    }
}
