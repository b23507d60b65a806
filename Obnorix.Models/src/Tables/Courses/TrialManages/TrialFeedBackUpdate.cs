/*
 * Declares TrialFeedBackUpdate with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Courses.TrialManages
{
    public class TrialFeedBackUpdate
    {
    }
}
