/*
 * Declares CoursetypeSave with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Bases.Coursetypes
{
    public class CoursetypeSave
    {
    }
}
