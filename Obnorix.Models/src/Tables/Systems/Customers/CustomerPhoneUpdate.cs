/*
 * Declares CustomerPhoneUpdate with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerPhoneUpdate
    {
    }
}
