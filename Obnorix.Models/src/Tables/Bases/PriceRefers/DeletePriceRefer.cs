/*
 * Declares DeletePriceRefer with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Bases.PriceRefers
{
    public class DeletePriceRefer
    {
    }
}
