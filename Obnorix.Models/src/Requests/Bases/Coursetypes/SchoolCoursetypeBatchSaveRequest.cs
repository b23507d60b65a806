/*
 * Adds no members; a call sends only the login name and session from BaseRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Coursetypes
{
    public class SchoolCoursetypeBatchSaveRequest : BaseRequest
    {
    }
}
