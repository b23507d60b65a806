/*
 * Declares LessontimeUpdate with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class LessontimeUpdate
    {
    }
}
