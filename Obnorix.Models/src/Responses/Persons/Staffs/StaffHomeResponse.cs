/*
 * Adds no members, so a reply holds only BaseResponse's own fields.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Persons.Staffs
{
    public class StaffHomeResponse : BaseResponse
    {
    }
}
