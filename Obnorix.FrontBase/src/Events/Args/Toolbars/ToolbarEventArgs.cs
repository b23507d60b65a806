/*
 * Event data and delegates for link-group toolbars and date pickers. A click reports the chosen
 * item's value, shown text and group name. ActionEventHandler takes LinkGroupCancelEventArgs
 * instead.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.FrontBase.Events.Args.Toolbars;

namespace Obnorix.Events.Args.Toolbars
{
    public delegate void ActionEventHandler(object sender, LinkGroupCancelEventArgs e);

    public delegate void LinkClickEventHandler(object sender, LinkGroupEventArgs e);

    /// <summary>
    /// 链接组选中项
    /// </summary>
    public class LinkGroupEventArgs : EventArgs
    {
        public int SelectValue { get; set; }

        public string SelectDisplay { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// 选中的日期区间
    /// </summary>
    public class CustomDateSearchEventArgs : EventArgs
    {
        public CustomDateModel DatePeriodModel { get; set; }
    }
}
