/*
 * Connection kinds; LAN, value 0, is the only member and therefore also the default value.
 */
namespace Obnorix.Commons.Models
{
    public enum ConnType
    {
        LAN = 0
    }
}
