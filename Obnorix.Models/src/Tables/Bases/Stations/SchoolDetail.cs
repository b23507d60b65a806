/*
 * Declares SchoolDetail with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Bases.Stations
{
    public class SchoolDetail
    {
    }
}
