/*
 * Identifies a student and a course by integer ids for a BaseRequest; both default to 0 when not
 * set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseTrialInitLoadDataReq: BaseRequest
    {
        private int _studentId;
        public int StudentId { get { return _studentId; } set { _studentId = value; } }

        private int _courseId;
        public int CourseId { get { return _courseId; } set { _courseId = value; } }
    }
}
