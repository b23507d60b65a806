/*
 * Delegate for tab page events carrying an action code and a view result.
 */
using Obnorix.ViewReturns;

namespace Obnorix.Controls.TabControls
{
    public delegate void ETabPageEventHandler(object sender, int triggerAction, IViewReturn viewReturn);
}
