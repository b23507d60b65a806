/*
 * Shared delegates: a one-value callback, a parameterless task, handlers for picked date periods,
 * and handlers for cancellable date and auto-match choices.
 */
using Obnorix.Events.Args.Toolbars;
using Obnorix.FrontBase.Events.Args.Toolbars;

namespace Obnorix.Events
{
    public delegate void SimpleEventHandler(object value);

    public delegate void DoTaskEvenHandler();

    public delegate void ChoseDateTimeEvent(object sender, CustomDateSearchEventArgs e);

    public delegate void CustomPeriodSearchEvent(object sender, CustomDateSearchEventArgs e);

    public delegate void ChosingDateTimeEvent(object sender, ChoseDateCancelEventArgs e);

    public delegate void AutoMatchChosingMatchItem(object sender, AutoMatchChosingItemCancelEventArgs e);
}
