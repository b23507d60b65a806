/*
 * An empty class with no members, deriving only from object.
 */
namespace Obnorix.Models.Finances.Students
{
    public class Consumption
    {
    }
}
