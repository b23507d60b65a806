/*
 * Adds no members; it carries only BaseRequest's login name and session.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Grades
{
    public class GradeUpdateAndSaveRequest : BaseRequest
    {
    }
}
