/*
 * How a sign-out happened; AUTO is 0 and therefore the default value.
 */
namespace Obnorix.Commons.Models
{
    public enum SignOutType
    {
        AUTO = 0,
        MAMUAL = 1
    }
}
