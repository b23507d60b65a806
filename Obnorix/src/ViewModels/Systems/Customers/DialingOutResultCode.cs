/*
 * Result of an outgoing call: Unknown, Success or ErrNotInit.
 */
namespace Obnorix.ViewModels.Systems.Customers
{
    /// <summary>
    /// 外呼结果
    /// </summary>
    public enum DialingOutResultCode
    {
        Unknown,
        Success,
        ErrNotInit
    }
}
