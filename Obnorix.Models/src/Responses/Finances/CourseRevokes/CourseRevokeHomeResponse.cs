/*
 * Holds a paged list of CourseRevoke records and adds nothing to its base.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StudentFinances;

namespace Obnorix.Models.Responses.Finances.CourseRevokes
{
    public class CourseRevokeHomeResponse : PaginateResponse<CourseRevoke>
    {
    }
}
