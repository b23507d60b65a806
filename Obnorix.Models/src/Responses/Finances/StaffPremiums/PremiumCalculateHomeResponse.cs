/*
 * Adds no members, so a reply holds only BaseResponse's own fields.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.StaffPremiums
{
    public class PremiumCalculateHomeResponse : BaseResponse
    {
    }
}
