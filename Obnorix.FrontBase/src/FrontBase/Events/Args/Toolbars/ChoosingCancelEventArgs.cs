/*
 * Event data raised before an auto-match item or a date choice is applied; a handler sets Cancel
 * to true to ask the raiser to drop it.
 */
using System.ComponentModel;

namespace Obnorix.FrontBase.Events.Args.Toolbars
{
    /// <summary>
    /// 选中匹配项前(可取消)
    /// </summary>
    public class AutoMatchChosingItemCancelEventArgs : CancelEventArgs
    {
        public object SelectValue { get; set; }
    }

    /// <summary>
    /// 选择日期前(可取消)
    /// </summary>
    public class ChoseDateCancelEventArgs : CancelEventArgs
    {
        public int SelectValue { get; set; }
    }
}
