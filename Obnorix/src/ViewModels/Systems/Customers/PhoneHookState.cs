/*
 * Software off-hook state: Unknown, HasSoftwareHook or UnSoftwareHook.
 */
namespace Obnorix.ViewModels.Systems.Customers
{
    /// <summary>
    /// 软件摘机状态
    /// </summary>
    public enum PhoneHookState
    {
        Unknown,
        HasSoftwareHook,
        UnSoftwareHook
    }
}
