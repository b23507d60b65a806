/*
 * Declares BaseMessageInfo as an empty class with no fields or properties.
 */
namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class BaseMessageInfo
    {
    }
}
