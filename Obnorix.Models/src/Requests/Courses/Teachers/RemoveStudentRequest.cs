/*
 * Names a student and a course by integer id on top of BaseRequest; both default to 0 and are not
 * checked here.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class RemoveStudentRequest : BaseRequest
    {
        private int _studentId;
        public int StudentId { get { return _studentId; } set { _studentId = value; } }

        private int _courseId;
        public int CourseId { get { return _courseId; } set { _courseId = value; } }
    }
}
