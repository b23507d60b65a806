/*
 * A request that carries a single course id, which is 0 when never set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class GetCourseListByCourseIssueIdReq : BaseRequest
    {
        private int _courseId;
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
    }
}
