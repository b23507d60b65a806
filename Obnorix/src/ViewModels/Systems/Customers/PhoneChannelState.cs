namespace Obnorix.ViewModels.Systems.Customers
{
    /// <summary>
    /// 电话通道状态
    /// </summary>
    public enum PhoneChannelState
    {
    }
}
