namespace Obnorix.ViewReturns
{
    /// <summary>
    /// 页面回传参数 (what a closing tab page hands back)
    /// </summary>
    public interface IViewReturn
    {
    }
}
