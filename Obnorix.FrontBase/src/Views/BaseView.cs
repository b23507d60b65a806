using System.Drawing;
using System.Windows.Forms;
using Obnorix.Controls.TabControls;

namespace Obnorix.Views
{
    /// <summary>
    /// 标签页内容: what ETabPage reads from the view it hosts.
    /// </summary>
    public interface ITabPageContent
    {
        string TabPageTitle { get; }

        Image TabPageIcon { get; }

        void RenderView(ETabPage tabPage);
    }

    /// <summary>
    /// 标签页滚动方向
    /// </summary>
    public enum TabPageScrollDirection
    {
        Disable,
        Vertical,
        Horizontal,
        Both
    }

    /// <summary>
    /// 视图基类: a view hosted in an ETabPage, filling it unless it asks to scroll.
    /// </summary>
    public class BaseView : UserControl
    {
        /// <summary>
        /// The page that shows this view, set in RenderView.
        /// </summary>
        protected ETabPage _tabPage;

        public TabPageScrollDirection TabPageAutoScroll { get; set; }
    }
}
