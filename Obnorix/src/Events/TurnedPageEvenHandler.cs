using Obnorix.Events.Args.Toolbars;

namespace Obnorix.Events
{
    /// <summary>
    /// 翻页事件
    /// </summary>
    public delegate void TurnedPageEvenHandler(object sender, TurnedPageEventArgs e);
}
