/*
 * Declares GSMS with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class GSMS
    {
    }
}
