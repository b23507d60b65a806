/*
 * Adds nothing to BaseRequest beyond its login name and session.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Students
{
    public class StudentCourseTrialTransReq : BaseRequest
    {
    }
}
