/*
 * A TabPage that hosts one view, paints a tiled shadow strip down its left edge and moves its
 * display rectangle right by that strip's width. The content must be both an ITabPageContent and a
 * BaseView. The constructor either docks the view to fill the page or turns on AutoScroll, and in
 * the scrolling case OnResize sizes the view to the page minus the strip and any scrollbar.
 * CloseWithNotify raises CloseTabEventHandler with an action code and an optional result, then
 * removes the page from its parent TabControl and moves the selection back.
 */
using Obnorix.Controls.TabControls;
using Obnorix.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Obnorix.ViewReturns;
using Obnorix.Commons.Consts;
using Obnorix.FrontBase.Properties;
namespace Obnorix.Controls.TabControls
{
    #region CommonStuff

    /// <summary>
    /// Handlers receive CancelEventArgs; the caller of ClosingNotify passes the args in and can
    /// read Cancel after the call returns.
    /// </summary>
    public delegate void ClosingEventHandler(object sender, CancelEventArgs args);

    #endregion CommonStuff

    public class ETabPage : TabPage 
    {

        /// <summary>
        /// Action codes forwarded by CloseWithNotify to CloseTabEventHandler; ActionCancelled (0)
        /// is the default when no code is given.
        /// </summary>
        public const int ActionCompleted = 1, ActionCancelled = 0;

        #region Attributes

        /// <summary>
        /// 是否允许在TabControl中关闭它
        /// </summary>
        private bool _closeable = true;

        /// <summary>
        /// TabPage的内容类，需要继承ITabPageContent接口
        /// </summary>
        private ITabPageContent _tabPageContent;

        /// <summary>
        /// TabPage显示的图片
        /// </summary>
        private Image _icon;

        /// <summary>
        /// 页面回传参数
        /// </summary>
        private IViewReturn _viewReturn = null;

        /// <summary>
        /// Backing field for the overridden BackColor; the setter only stores the value here and
        /// never calls the base property.
        /// </summary>
        private Color backColor = StyleConst.COLOR_BG_MAIN;

        private Brush _shadowBgBrush = new SolidBrush( StyleConst.COLOR_BG_MAIN);

        /// <summary>
        /// 滚动条粗度和高度
        /// </summary>
        private int _scrollBarThickness = 20;

        #endregion Attributes

        #region Events

        public event ClosingEventHandler Closing;

        /// <summary>
        /// 引发窗体要求关闭事件(Closing)
        /// </summary>
        /// <param name="e"></param>
        internal void ClosingNotify(CancelEventArgs e)
        {
            // With no handler attached, nothing is raised and the args are left as passed.
            if (Closing != null)
            {
                Closing(this, e);
            }
        }
        #endregion Events

        #region constructors

        /// <summary>
        /// 提供给设计器使用的构造函数
        /// </summary>
        public ETabPage()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer lets OnPaint draw the
            // strip without flicker; ResizeRedraw repaints the whole page on each resize so the
            // strip keeps the page's height.
            SetStyle(ControlStyles.UserPaint 
                | ControlStyles.ResizeRedraw 
                | ControlStyles.Selectable 
                | ControlStyles.SupportsTransparentBackColor 
                | ControlStyles.AllPaintingInWmPaint 
                | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public ETabPage(ITabPageContent tabPageContent,string tabPageName=null)
        {
            // Same styles as the designer constructor, so both ways of creating a page paint
            // alike.
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // Without a tabPageName the control keeps its default Name.
            if (tabPageName != null) {
                Name = tabPageName;
            }
            _tabPageContent = tabPageContent;
            // The cast uses as, so content that is not a BaseView gives null and the next line
            // throws NullReferenceException.
            BaseView c = tabPageContent as BaseView;
            // With scrolling disabled the view fills the page and never scrolls; any other mode
            // turns on AutoScroll and leaves the view's size to OnResize.
            if (c.TabPageAutoScroll == TabPageScrollDirection.Disable) {//如果不允许滚动
                c.Dock = DockStyle.Fill;
            } else {
                AutoScroll = true;
            }
            this.Font = new Font("宋体", 9f);
            this.Text = tabPageContent.TabPageTitle;
            // With no content icon, Icon keeps its null default and the page shows no image.
            if (tabPageContent.TabPageIcon != null) {
                Icon = tabPageContent.TabPageIcon;
            }
            this.Controls.Add(c);
        }
        #endregion constructors

        #region Properties

        /// <summary>
        /// 提取使用的TabpageContent
        /// </summary>
        public ITabPageContent TabPageContent
        {
            get
            {
                return _tabPageContent;
            }
        }

        /// <summary>
        /// 获取或设置是否可关闭
        /// </summary>
        [Description("是否可关闭")]
        [Category("melrovex")]
        public bool Closeable
        {
            get
            {
                return _closeable;
            }
            set
            {
                _closeable = value;
            }
        }

        /// <summary>
        /// Tabpage页显示的图标
        /// </summary>
        [Description("TabPage的显示图标")]
        [Category("melrovex")]
        public Image Icon
        {
            get
            {
                return _icon;
            }
            set
            {
                _icon = value;
            }
        }

        public override Color BackColor
        {
            get
            {
                return backColor;
            }
            set
            {
                backColor = value;
            }
        }

        public IViewReturn ViewReturn
        {
            get
            {
                return _viewReturn;
            }
            set
            {
                _viewReturn = value;
            }
        }

        #endregion Properties


        private Rectangle displayRectangle;

        /// <summary>
        /// Each call recomputes the rectangle and stores it in the field. Example: base X 0 and
        /// width 800 with a 10-pixel shadow image gives X 10 and width 790, so docked content
        /// starts past the strip.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                displayRectangle = new Rectangle(base.DisplayRectangle.X + Resources.shadwon.Width, 
                    base.DisplayRectangle.Y,
                    base.DisplayRectangle.Width - Resources.shadwon.Width,
                    base.DisplayRectangle.Height);
                return displayRectangle;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The strip runs from x 0 over the page's full height at the image's width.
            Rectangle shadowBgRectangle = new Rectangle(0, 0, Resources.shadwon.Width, Height);  //显示区域
            TextureBrush tb = new TextureBrush(Resources.shadwon);
            // TileFlipY repeats the image down the strip, flipping every other copy vertically so
            // neighbouring edges meet.
            tb.WrapMode = WrapMode.TileFlipY;
            e.Graphics.FillRectangle(tb, shadowBgRectangle);//写入图片
        }

        public event ETabPageEventHandler CloseTabEventHandler;

        /// <summary>
        /// 引发关闭事件
        /// </summary>
        public void CloseWithNotify(int triggerAction = ActionCancelled, IViewReturn viewResult = null)
        {
            // Handlers run before the page is removed, so they can still reach its Parent and
            // content.
            if (CloseTabEventHandler != null)
            {
                CloseTabEventHandler(this, triggerAction, viewResult);
            }
            // Parent must be a TabControl or the cast throws; the index is taken before removal.
            TabControl tc = (TabControl)Parent;
            int index = tc.TabPages.IndexOf(this);
            Parent.Controls.Remove(this);

            // Selection moves back only when the closed page was at index 2 or above, e.g. closing
            // index 3 selects 2; closing index 0 or 1 leaves the choice to the TabControl.
            if (index > 1)
            {
                tc.SelectedIndex = index - 1;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            
            base.OnResize(eventargs);
            // Applies only to scrolling content; docked content needs no layout here.
            if (_tabPageContent != null) {
                BaseView c = _tabPageContent as BaseView;
                if (c.TabPageAutoScroll != TabPageScrollDirection.Disable)//则启动滚动条支持
                {
                    // Keeps the view just right of the strip at its current Y.
                    c.Location = new Point(Resources.shadwon.Width, c.Location.Y);
                    bool horizontalScroll = false;
                    bool verticalScroll = false;
                    // First pass: does the view overflow the width left beside the strip, or the
                    // page height?
                    if (c.Width > Width - Resources.shadwon.Width)
                    {
                        horizontalScroll = true;
                    }
                    if (c.Height > Height)
                    {
                        verticalScroll = true;
                    }
                    // A vertical bar takes _scrollBarThickness (20) pixels of width. Example: page
                    // 800x600, strip 10, view 780x700: 700 > 600 sets vertical; 780 > 800 - 10 -
                    // 20 = 770 then sets horizontal.
                    if (verticalScroll && c.Width > Width - Resources.shadwon.Width - _scrollBarThickness)
                    {
                        horizontalScroll = true;
                    }
                    // Likewise a horizontal bar takes 20 pixels of height, so a view that fit may
                    // now need a vertical bar.
                    if (horizontalScroll && c.Height > Height - _scrollBarThickness)
                    {
                        verticalScroll = true;
                    }
                    // In Vertical or Both mode the width is forced to fit: 770 in the example with
                    // a vertical bar, 790 without.
                    if (c.TabPageAutoScroll == TabPageScrollDirection.Vertical || c.TabPageAutoScroll == TabPageScrollDirection.Both)//垂直滚动
                    {
                        if (verticalScroll)
                        {
                            c.Width = Width - Resources.shadwon.Width - _scrollBarThickness;
                        }
                        else
                        {
                            c.Width = Width - Resources.shadwon.Width;
                        }
                    }
                    // In Horizontal or Both mode the height is forced to the page height, less 20
                    // when a horizontal bar is shown.
                    if (c.TabPageAutoScroll == TabPageScrollDirection.Horizontal || c.TabPageAutoScroll == TabPageScrollDirection.Both)//水平滚动
                    {
                        if (horizontalScroll)
                        {
                            c.Height = Height - _scrollBarThickness;
                        }
                        else
                        {
                            c.Height = Height;
                        }
                    }
                }


            }
        }
    }
}
