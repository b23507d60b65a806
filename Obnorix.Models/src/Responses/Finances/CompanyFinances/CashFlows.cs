/*
 * An empty class: it declares no members and derives only from object.
 */
namespace Obnorix.Models.Responses.Finances.CompanyFinances
{
    public class CashFlows
    {
    }
}
