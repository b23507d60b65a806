/*
 * Two-state outcome code; Success is 0, so an unset value reads as Success.
 */
namespace Obnorix.Commons.Models
{
    public enum HttpStatus
    {
        Success = 0,
        Failure = 1
    }
}
