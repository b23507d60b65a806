namespace Obnorix.ViewModels.Systems.Customers
{
    /// <summary>
    /// 拨号类型：呼入或呼出
    /// </summary>
    public enum PhoneDialingWay
    {
    }
}
