/*
 * Two-value result code for HTTP calls: zero is success, one is failure.
 */
using Obnorix.Upgrade.Helpers;

namespace Obnorix.Commons.Models
{
    public enum HttpStatus
    {
        Success = 0,
        Failure = 1
    }
}
