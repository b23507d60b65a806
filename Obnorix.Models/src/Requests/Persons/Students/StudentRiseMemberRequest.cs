using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// Adds no members; it carries only BaseRequest's login name and session.
    /// </summary>
    public class StudentRiseMemberRequest : BaseRequest
    {
    }
}
