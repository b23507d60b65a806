/*
 * Carries only a student id, for a teacher-side lookup made before a student signs up.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseStudentBeforeSignUpReq : BaseRequest
    {
        private int _studentId;

        //学员id
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
