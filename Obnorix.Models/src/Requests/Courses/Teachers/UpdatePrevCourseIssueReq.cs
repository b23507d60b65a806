/*
 * Carries two course ids, PrevCourseId and CourseId. Nothing here checks that they differ, and
 * both read 0 when unset.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class UpdatePrevCourseIssueReq : BaseRequest
    {
        /// <summary>
        /// 原期次课Id
        /// </summary>
        private int prevCourseId;

        public int PrevCourseId
        {
            get { return prevCourseId; }
            set { prevCourseId = value; }
        }

        private int courseId;

        public int CourseId
        {
            get { return courseId; }
            set { courseId = value; }
        }
    }
}
