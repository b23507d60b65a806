/*
 * Adds nothing to BaseRequest, so only its login name and session go out.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.TeacherAttandances
{
    public class CourseAttendHomeBaseRequest : BaseRequest
    {
    }
}
