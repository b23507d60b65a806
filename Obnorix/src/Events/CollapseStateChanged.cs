namespace Obnorix.Events
{
    /// <summary>
    /// 折叠展开状态改变事件
    /// </summary>
    public delegate void CollapseStateChanged(object sender);
}
