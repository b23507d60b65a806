/*
 * Owner-drawn tab strip. OnPaint draws each header with a hover or selection background, separator
 * lines, a close button on closeable pages, an optional icon, and text shortened to fit.
 * OnMouseMove keeps hoverTabIndex and hoverBtnCloseTabIndex current; OnPaint reads them, and
 * OnSelecting uses the close-button index to refuse selecting a tab whose close button is being
 * clicked. A left press on a tab stores that page in Tag, a move with the left button held starts
 * a drag, OnDragOver swaps pages as the pointer crosses them, and OnMouseUp clears Tag. AddTabPage
 * adds pages unless a page with the same Name exists. RemoveTabPage lets the page cancel through
 * ClosingNotify and picks the next selection from _selectedTabIndexBefRemoved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Obnorix.Commons.Utilities;
using Obnorix.FrontBase.Properties;

namespace Obnorix.Controls.TabControls
{
    public class ETabControl : TabControl
    {
        /// <summary>
        /// Subtracted from the client width before OnPaint shares the rest equally among the tabs.
        /// </summary>
        readonly int LEFT_RIGHT_BTN_WIDTH = 50;
        /// <summary>
        /// Also the upper limit on the tab width that OnPaint computes.
        /// </summary>
        readonly int DEFAULT_TAB_WIDTH = 150; //默认标签宽度

        /// <summary>
        /// The negative offsets enlarge the page area on every side. For example, a base rectangle
        /// of (4, 49, 192, 147) becomes (1, 46, 198, 153).
        /// </summary>
        readonly int DisplayRectOffsetX = -3;
        readonly int DisplayRectOffsetY = -3;
        /// <summary>
        /// OnMouseMove, OnMouseDown and OnPaint all place the close button with these two paddings,
        /// so the hit area and the drawn image coincide.
        /// </summary>
        readonly int btnClosePaddingTop = 11;   //关闭按钮上距离Tab Header的距离
        readonly int btnClosePaddingRight = 5;   //关闭按钮右距离Tab Header的距离
        readonly int txtPaddingLeft = 5;        //TAB页上文字左设置距离
        /// <summary>
        /// Both text paddings, plus any icon width, are subtracted from the tab width to get the
        /// room OnPaint allows for the text.
        /// </summary>
        readonly int txtPaddingRight = 21;       //TAB页上文字右设置距离

        /// <summary>
        /// Tiled down the left end of the header strip at the end of OnPaint.
        /// </summary>
        Bitmap shadowImg = Resources.shadwon;
        /// <summary>
        /// Only this image's size is used, to build the close-button hit rectangle; OnPaint draws
        /// the resource images directly.
        /// </summary>
        Bitmap imgBtnCloseNormal = Resources.tab_close_normal;
        Bitmap imgBtnCloseHover = Resources.tab_close_hover;

        //画笔画刷
        Pen borderPen = new Pen(Color.FromArgb(57, 69, 101));
        Pen borderBottomPen = new Pen(Color.White);
        Brush tabHoverBrush = new SolidBrush(Color.FromArgb(126, 133, 159));
        Brush tabSelectedBrush = new SolidBrush(Color.FromArgb(190, 200, 238));
        /// <summary>
        /// OnPaint sets TileFlipX on this brush before filling the header strip.
        /// </summary>
        TextureBrush tabHeaderNormalBrush = new TextureBrush(Resources.bg_tab_header);
        Brush tabTextNormalBrush = new SolidBrush(Color.FromArgb(50, 50, 50));
        Brush tabTextHighLightBrush = new SolidBrush(Color.WhiteSmoke);

        //tabPage上文字的字体
        Font _tabFont = new Font("宋体", 11.5f, FontStyle.Regular);

        //绘制时需要的字段
        int hoverTabIndex = -1;     //鼠标正在移动经过的 tabPage 的索引
        /// <summary>
        /// -1 means no close button is hovered. OnSelecting cancels selection of the tab at this
        /// index.
        /// </summary>
        int hoverBtnCloseTabIndex = -1; //鼠标正在移动经过的 tabPage 上关闭按钮的位置
        /// <summary>
        /// The width for which ItemSize was last computed. OnPaint recomputes the tab width
        /// whenever Width differs from it, so setting it to 0 forces a recomputation on the next
        /// paint.
        /// </summary>
        int lastWidth;
        /// <summary>
        /// The selection recorded before a close. It is set when the pointer enters a close button
        /// and when the context menu's CloseThis runs; RemoveTabPage reads it to choose the next
        /// selected tab.
        /// </summary>
        int _selectedTabIndexBefRemoved;
        /// <summary>
        /// Rewritten on each read of DisplayRectangle.
        /// </summary>
        Rectangle displayRectangle;
        /// <summary>
        /// Replaced by a new strip on every right click on a tab.
        /// </summary>
        private ContextMenuStrip contextMenuTabPage;

        /// <summary>
        /// 设置绘制风格为UserPaint
        /// </summary>
        public ETabControl()
        {
            // UserPaint hands all header drawing to OnPaint. AllPaintingInWmPaint and
            // OptimizedDoubleBuffer avoid flicker. ResizeRedraw repaints on resize, which lets
            // OnPaint notice the new Width and recompute the tab width.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            // Fixed mode makes every tab use ItemSize.Width, which is the value OnPaint computes.
            this.SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(DEFAULT_TAB_WIDTH, 45);
            lastWidth = Width;
            // Needed so OnDragOver receives the drags that OnMouseMove starts.
            AllowDrop = true;
        }

        /// <summary>
        /// 重设DisplayRectangle
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                displayRectangle =
                  new Rectangle(
                    base.DisplayRectangle.X + DisplayRectOffsetX,
                    base.DisplayRectangle.Y + DisplayRectOffsetY,
                    base.DisplayRectangle.Width - DisplayRectOffsetX * 2,
                    base.DisplayRectangle.Height - DisplayRectOffsetY * 2);
                return displayRectangle;
            }
        }

        /// <summary>
        /// Tab页上文字的字体
        /// </summary>
        public Font TabFont
        {
            get
            {
                return _tabFont;
            }
            set
            {
                _tabFont = value;
            }
        }

        /// <summary>
        /// 序列化 TabFont 属性值
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTabFont()
        {
            // The designer calls ShouldSerializeTabFont and ResetTabFont by name for TabFont. A
            // new default font is built for each comparison, and the value is serialized only when
            // it differs from the default.
            return !(new Font("宋体", 11.5f, FontStyle.Regular).Equals(TabFont));
        }

        protected void ResetTabFont()
        {
            TabFont = new Font("宋体", 11.5f, FontStyle.Regular);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Only hoverTabIndex is cleared; hoverBtnCloseTabIndex keeps its value until the next
            // move over the control.
            hoverTabIndex = -1;
            base.OnMouseLeave(e);
        }

        //检查是否在关闭按钮上滑过
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Stays false when the pointer is over the control but over no tab header.
            bool found = false;
            // With no tabs, both hover tracking and drag start are skipped.
            if (TabCount > 0)
            {
                int x = e.X;
                int y = e.Y;

                for (int i = 0; i < TabPages.Count; ++i)
                {
                    // Uses the same shifted rectangle as OnPaint, so hover matches what is drawn.
                    var tabRect = GetMyTabRect(i);
                    if (tabRect.Contains(e.Location))
                    {
                        found = true;
                        //检查是否在关闭按钮上滑过
                        Rectangle btnCloseRect =
                                new Rectangle(
                                        tabRect.X + tabRect.Width - imgBtnCloseNormal.Width - btnClosePaddingRight,
                                        tabRect.Y + btnClosePaddingTop,
                                        imgBtnCloseNormal.Width,
                                        imgBtnCloseNormal.Height);
                        // For a tab rectangle at X=99, Y=-2 with width 150 and a 10×10 close
                        // image, the hit box is (234, 9, 10, 10).
                        if (btnCloseRect.Contains(e.Location))
                        {
                            //Hover 在关闭按钮上
                            if (hoverBtnCloseTabIndex == i)
                            {
                                //重绘无意义不去重绘
                                break;
                            }
                            else
                            {
                                // The current selection is recorded here, before any click.
                                // RemoveTabPage can then restore it if this tab's close button is
                                // clicked, and OnSelecting blocks the selection change that the
                                // click would cause.
                                hoverBtnCloseTabIndex = hoverTabIndex = i;
                                _selectedTabIndexBefRemoved = SelectedIndex;
                                Invalidate();
                                break;
                            }
                        }
                        else
                        {
                            // The pointer is on the tab but outside its close button. The tab gets
                            // hover, and any close-button hover on this same tab is dropped.
                            if (hoverTabIndex != i)
                            {
                                hoverTabIndex = i;
                                Invalidate();
                            }
                            if (hoverBtnCloseTabIndex == i)
                            {
                                hoverBtnCloseTabIndex = -1;
                                Invalidate();
                            }
                        }
                        // Only the first tab containing the point is considered.
                        break;
                    }
                }

                //当鼠标在 TabControl 上
                if (!found)
                {
                    // No repaint is requested, so a stale hover highlight stays drawn until
                    // something else invalidates.
                    hoverTabIndex = -1;
                    hoverBtnCloseTabIndex = -1;
                }

                //仅在左键按下拖动时继续
                if (e.Button != MouseButtons.Left || Tag == null)
                {
                    // Tag is set only by a left press on a tab in OnMouseDown and cleared in
                    // OnMouseUp, so only a left-button drag that began on a tab continues.
                    return;
                }

                //拖动tabpage
                TabPage tabPage = (TabPage)Tag;
                int tabIndex = TabPages.IndexOf(tabPage);
                // DoDragDrop blocks until the drag ends. The page is the drag data that OnDragOver
                // reads back as ETabPage.
                DoDragDrop(tabPage, DragDropEffects.All);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            ETabPage currTabPage = GetTabPageByTab(pt);
            bool showContextMenu = false;
            int tabIndex = -1;
            for (int i = 0; i < TabPages.Count; i++)
            {
                Rectangle tabRect = GetMyTabRect(i);
                if (tabRect.Contains(e.Location))
                {
                    // A context menu is shown only for a right press on a tab header; tabIndex
                    // records which tab.
                    showContextMenu = e.Button == MouseButtons.Right;
                    tabIndex = i;

                    Rectangle btnCloseRect =
                                new Rectangle(
                                        tabRect.X + tabRect.Width - imgBtnCloseNormal.Width - btnClosePaddingRight,  //x
                                        tabRect.Y + btnClosePaddingTop,                                             //y
                                        imgBtnCloseNormal.Width,                                                     //width
                                        imgBtnCloseNormal.Height                                                     //height
                                        );

                    // A left press either closes the tab, when it lands on the close button of a
                    // closeable page, or marks the page under the cursor as the drag source.
                    if (MouseButtons.Left == e.Button)
                    {
                        //表示点击了关闭按钮
                        if (btnCloseRect.Contains(e.Location) && currTabPage.Closeable)
                        {
                            // RemoveTabPage relies on _selectedTabIndexBefRemoved, which was
                            // recorded when the pointer entered this close button.
                            RemoveTabPage(i);
                        }
                        else
                        {
                            // Finds the tab from the live cursor position and unshifted tab
                            // rectangles, not from e.Location.
                            int findIndex = getHoverTabIndex(this);
                            if (findIndex < 0)
                            {
                                break;
                            }
                            Tag = TabPages[findIndex];
                        }

                        break;
                    }
                }
            }
            // The menu is attached during the press so it is the control's ContextMenuStrip when
            // it opens. Any other press clears it, so no menu appears away from the tabs.
            if (showContextMenu)
            {
                ContextMenuStrip = GetContextMenuStrip(tabIndex);
                // A handler is added to each new strip; it detaches the menu again once the strip
                // closes.
                ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
            }
            else
            {
                ContextMenuStrip = null;
            }
            base.OnMouseDown(e);
        }

        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.ContextMenuStrip = null;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            // The selection is cancelled only when it targets the tab whose close button is
            // hovered. Clicking a close button therefore removes the tab without first selecting
            // it.
            if (hoverBtnCloseTabIndex != -1)
            {
                //阻止非正常的选择Tab
                if (e.TabPageIndex == hoverBtnCloseTabIndex) //只防止这一个索引的Tab
                {
                    //在左键点击删除按钮时，不触发
                    e.Cancel = true;
                }
            }
            base.OnSelecting(e);
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
        }

        private ContextMenuStrip GetContextMenuStrip(int tabIndex)
        {
            // Close stays enabled when tabIndex is -1 or out of range.
            bool enableClose = true;
            if (tabIndex != -1 && tabIndex < TabCount)
            {
                ETabPage tabPage = TabPages[tabIndex] as ETabPage;
                enableClose = tabPage.Closeable;
            }

            contextMenuTabPage = new ContextMenuStrip();

            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "CloseThis";
            item.Text = "关闭当前页面";
            // The tab index captured at right-click time is read back in menuItem_Click. CloseAll
            // needs no index and gets no Tag.
            item.Tag = tabIndex;
            item.Enabled = enableClose;
            item.Click += new EventHandler(menuItem_Click);
            contextMenuTabPage.Items.Add(item);
            var tsp = new ToolStripSeparator();
            tsp.Name = "Separator01";
            contextMenuTabPage.Items.Add(tsp);
            item = new ToolStripMenuItem();
            item.Name = "CloseOthers";
            item.Text = "关闭其他页面";
            item.Tag = tabIndex;
            item.Click += new EventHandler(menuItem_Click);
            contextMenuTabPage.Items.Add(item);
            item = new ToolStripMenuItem();
            item.Name = "CloseAll";
            item.Text = "关闭所有页面";
            item.Click += new EventHandler(menuItem_Click);
            contextMenuTabPage.Items.Add(item);

            return contextMenuTabPage;
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            // Items are told apart by the Name set in GetContextMenuStrip.
            if (menu.Name == "CloseThis")
            {
                // This item goes through RemoveTabPage, so ClosingNotify is called. The menu is not
                // opened through the close button's hover, which records the selection it uses.
                int tabIndex = (int)menu.Tag;
                _selectedTabIndexBefRemoved = SelectedIndex;
                RemoveTabPage(tabIndex);
            }
            else if (menu.Name == "CloseOthers")
            {
                int tabIndex = (int)menu.Tag;
                int tabCount = TabPages.Count;
                // Iterating from the end means each removal shifts only indices already visited,
                // so tabIndex still identifies the kept tab. Pages that are not closeable and
                // pages whose ClosingNotify cancels also stay.
                for (int i = tabCount - 1; i >= 0; --i)
                {
                    ETabPage tabPage = TabPages[i] as ETabPage;
                    if (tabPage.Closeable && tabIndex != i)
                    {
                        RemoveTabPage(i);
                    }
                }
            }
            else if (menu.Name == "CloseAll")
            {
                // Same reverse walk as CloseOthers; pages that are not closeable, or whose
                // ClosingNotify cancels, stay.
                int tabCount = TabPages.Count;
                for (int i = tabCount - 1; i >= 0; --i)
                {
                    ETabPage tabPage = TabPages[i] as ETabPage;
                    if (tabPage.Closeable)
                    {
                        RemoveTabPage(i);
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Clearing the drag source stops later moves from starting a drag.
            Tag = null;
            base.OnMouseUp(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // Drag data not available as ETabPage is ignored and Effect is left unchanged.
            if (e.Data.GetData(typeof(ETabPage)) == null)
            {
                return;
            }

            TabPage beginTabPage = (ETabPage)e.Data.GetData(typeof(ETabPage));
            // The index is -1 when the dragged page belongs to a different tab control.
            int beginTabIndex = TabPages.IndexOf(beginTabPage);
            int toHoverIndex = getHoverTabIndex(this);
            // When the pointer is not over any tab header, the drop is refused.
            if (toHoverIndex < 0)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            TabPage hoverTabPg = TabPages[toHoverIndex];
            e.Effect = DragDropEffects.Move;

            // Hovering over the dragged tab itself shows Move but changes nothing.
            if (beginTabPage == hoverTabPg)
            {
                return;
            }

            // A page from another control gets a Move effect but is never swapped in.
            if (beginTabIndex == -1)
            {
                return;
            }

            Rectangle beginTabRect = GetTabRect(beginTabIndex);     //搜索到的索引获得的Tab区域
            Rectangle hoverTabRect = GetTabRect(toHoverIndex);      //当前鼠标所在位置获得的Tab区域

            // When the dragged tab is narrower than the target, the swap waits until the pointer
            // is far enough into the target. For a dragged width of 100 and a target at X=300 with
            // width 150, moving right swaps past 350 and moving left swaps below 400.
            if (beginTabRect.Width < hoverTabRect.Width)
            {
                // e.X is in screen coordinates; this offset turns it into the comparison value
                // used against the tab rectangles.
                Point tabLocation = this.PointToScreen(this.Location);
                if (beginTabIndex < toHoverIndex)
                {
                    if (e.X - tabLocation.X > (hoverTabRect.X + hoverTabRect.Width) - beginTabRect.Width)
                    {
                        swapTabPages(this, beginTabPage, hoverTabPg);
                    }
                }
                else if (beginTabIndex > toHoverIndex)
                {
                    if (e.X - tabLocation.X < (hoverTabRect.X + beginTabRect.Width))
                    {
                        swapTabPages(this, beginTabPage, hoverTabPg);
                    }
                }
            }
            else
            {
                // When the dragged tab is as wide as the target or wider, the pages swap as soon
                // as the pointer reaches the target.
                swapTabPages(this, beginTabPage, hoverTabPg);
            }
            // The dragged page stays selected at its new position.
            SelectedIndex = TabPages.IndexOf(beginTabPage);

            base.OnDragOver(e);
        }

        /// <summary>
        /// Returns the first tab whose unshifted header rectangle holds the current cursor
        /// position, converted to client coordinates, or -1.
        /// </summary>
        int getHoverTabIndex(TabControl tc)
        {
            for (int i = 0; i < tc.TabPages.Count; i++)
            {
                if (tc.GetTabRect(i).Contains(tc.PointToClient(System.Windows.Forms.Cursor.Position)))
                {
                    return i;
                }
            }
            return -1;
        }

        void swapTabPages(TabControl tc, TabPage src, TabPage dst)
        {
            int srcIndex = tc.TabPages.IndexOf(src);
            int dstIndex = tc.TabPages.IndexOf(dst);

            // Both indices are read before either assignment, so the two writes exchange the
            // pages.
            tc.TabPages[dstIndex] = src;
            tc.TabPages[srcIndex] = dst;

            // Refresh repaints immediately so the headers show the new order during the drag.
            tc.Refresh();
        }

        private ETabPage GetTabPageByTab(Point pt)
        {
            // Stays null when no unshifted tab rectangle contains the point, or when the page
            // found is not an ETabPage.
            ETabPage tabPage = null;
            for (int i = 0; i < TabPages.Count; ++i)
            {
                if (GetTabRect(i).Contains(pt))
                {
                    tabPage = TabPages[i] as ETabPage;
                    break;
                }
            }
            return tabPage; ;
        }

        public void AddTabPage(ETabPage tabPage, bool isSelected = true, bool isReloadWhileExist = false)
        {
            // Pages are matched by Name. An existing page is reused, or replaced when
            // isReloadWhileExist is true.
            ETabPage existTabPage = GetTabPageByName(tabPage.Name);
            if (existTabPage != null)
            {
                if (!isReloadWhileExist)
                {
                    tabPage = existTabPage;
                }
                else
                {
                    // The recursive call passes true for isSelected, so the replacement page is
                    // selected whatever the caller asked. It is also rendered, because the
                    // recursion takes the new-page path.
                    TabPages.Remove(existTabPage);
                    this.AddTabPage(tabPage, true);
                }

                if (isSelected)
                {
                    SelectedTab = tabPage;
                }
                return;
            }
            else
            {
                tabPage.AllowDrop = true;
                AddNewTabPage(tabPage);

                // Rendering happens after the page is in TabPages and selected. Reusing an
                // existing page does not render it again.
                if (isSelected)
                {
                    SelectedTab = tabPage;
                }

                //渲染tab页面
                tabPage.TabPageContent.RenderView(tabPage);
            }
        }

        /// <summary>
        /// 据TAB 页名称取TAB 页
        /// </summary>
        /// <param name="tabPageName">TAB 页名称</param>
        /// <returns></returns>
        public ETabPage GetTabPageByName(string tabPageName)
        {
            ETabPage findTabPage = null;
            // When StringUtility.IsEmpty reports the name as empty, no search is made and null is
            // returned.
            if (!StringUtility.IsEmpty(tabPageName))
            {
                foreach (TabPage tabpage in TabPages)
                {
                    // Matching is case-sensitive and the first match wins. A matching page that is
                    // not an ETabPage yields null.
                    if (tabPageName.Equals(tabpage.Name))
                    {
                        findTabPage = tabpage as ETabPage;
                        break;
                    }
                }
            }
            return findTabPage;
        }

        public void RemoveTabPage(int index)
        {
            // The index must be valid. The page's ClosingNotify can set Cancel to keep the page
            // open.
            ETabPage tabPage = TabPages[index] as ETabPage;

            //窗口关闭通知子项
            CancelEventArgs cancelArgs = new CancelEventArgs();
            cancelArgs.Cancel = false;
            tabPage.ClosingNotify(cancelArgs);
            if (cancelArgs.Cancel)
            {
                return;
            }

            // Forces OnPaint to recompute the tab width when the count before removal is 1, 6, 11
            // and so on; for example, TabCount 6 gives 5 % 5 == 0.
            if ((TabCount - 1) % 5 == 0)
            {
                lastWidth = 0;
            }

            //关闭选中的 TabPage 时，把其前一个设置为选中的索引
            if (_selectedTabIndexBefRemoved == index)
            {
                // The new selection is chosen before the page is removed, using pre-removal
                // indices. If the recorded tab is the one closing, its left neighbour (or index 0)
                // is selected; otherwise the recorded selection is restored. For example, with 3
                // recorded, closing 3 selects 2 and closing 5 selects 3.
                SelectedIndex = index > 0 ? index - 1 : 0;
            }
            else
            {
                SelectedIndex = _selectedTabIndexBefRemoved;
            }

            try
            {
                // Disposing the page detaches it from this control. If Dispose throws, the page is
                // removed by index instead, provided the index is still in range.
                TabPages[index].Dispose();
            }
            catch
            {
                if (TabCount > index)
                {
                    TabPages.RemoveAt(index);
                }
            }
        }

        private void AddNewTabPage(TabPage tabpage)
        {
            // Counts how many tabs of the current width fit. For a client width of 800 and tab
            // width 150 that is 5, so adding a 6th tab forces OnPaint to recompute the width.
            int tmpWidth = ClientRectangle.Width / ItemSize.Width;
            if (tmpWidth < (TabCount + 1))
            {
                lastWidth = 0;
            }
            // The tooltip is copied from Text only when the page is added.
            if (ShowToolTips)
            {
                tabpage.ToolTipText = tabpage.Text;
            }
            TabPages.Add(tabpage);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A layout pass: when Width has changed and tabs exist, only ItemSize is updated and
            // nothing is drawn in this pass. For example, a client width of 650 with 4 tabs gives
            // (650-50)/4 = 150, and 8 tabs give 75. A client width of 1000 with 4 tabs gives 237,
            // capped to 150.
            if (lastWidth != Width)
            {
                lastWidth = Width;
                if (TabCount != 0)
                {
                    int w = (ClientRectangle.Width - LEFT_RIGHT_BTN_WIDTH) / TabCount;
                    w = w > DEFAULT_TAB_WIDTH ? DEFAULT_TAB_WIDTH : w;
                    ItemSize = new Size(w, ItemSize.Height); ;
                    return;
                }
            }

            //获取绘图表面
            Graphics g = e.Graphics;

            //绘制边框
            //重绘区域为 DisplayRectangle，用来绘制 tabpage
            Rectangle displayRect = DisplayRectangle;

            // The outer border starts one pixel above the top and is one pixel narrower than the
            // client area.
            Rectangle rect = ClientRectangle;
            Rectangle rectBorderRect = new Rectangle(rect.X, rect.Y - 1, rect.Width - 1, rect.Height);
            g.DrawRectangle(borderPen, rectBorderRect);

            //绘制外边框，高度为原来的高度减
            //去重绘区域(DisplayRectangle) 的高度.
            Rectangle rectOuter = new Rectangle();
            rectOuter.X = rect.X;
            rectOuter.Y = rect.Y;
            rectOuter.Width = rect.Width;
            // The header strip height is the client height minus the page area height; its bottom
            // line is drawn 2 pixels above that edge.
            rectOuter.Height = rect.Height - displayRect.Height;
            g.DrawLine(borderPen, new Point(rectOuter.X, rectOuter.Y + rectOuter.Height - 2), new Point(rectOuter.X + rectOuter.Width, rectOuter.Y + rectOuter.Height - 2));

            //绘制上边框
            Rectangle rectTop = new Rectangle(rectOuter.X + 1, rectOuter.Y, rectOuter.Width - 2, rectOuter.Height - 2);
            tabHeaderNormalBrush.WrapMode = WrapMode.TileFlipX;
            g.FillRectangle(tabHeaderNormalBrush, rectTop);

            //重绘表头区域的所有TABPAGE
            for (int i = 0; i < TabCount; i++)
            {
                // The same shifted rectangle that OnMouseMove and OnMouseDown hit-test.
                Rectangle rectangle = GetMyTabRect(i);
                if (SelectedIndex == i)
                {
                    #region 绘制选中区域的背景和分割线
                    // The selected tab grows one pixel above and below (Y-1, height+2).
                    rectangle.Inflate(0, 1);
                    g.FillRectangle(tabSelectedBrush, rectangle);
                    //绘制左分割线
                    if (i != 0)//第一个tabPage前面无分割线
                    {
                        g.DrawLine(borderPen, new Point(rectangle.X, rectangle.Y), new Point(rectangle.X, rectangle.Y + rectangle.Height));
                    }
                    // A close button is drawn only on the selected tab and the hovered tab, and
                    // only for closeable pages. It uses the hover image when hoverBtnCloseTabIndex
                    // matches.
                    if ((TabPages[i] as ETabPage).Closeable)
                    {
                        Point pt = new Point(rectangle.X + rectangle.Width - imgBtnCloseNormal.Width - btnClosePaddingRight,
                                rectangle.Y + btnClosePaddingTop);
                        if (i == hoverBtnCloseTabIndex)
                        {
                            g.DrawImage(Resources.tab_close_hover, pt);
                        }
                        else
                        {
                            g.DrawImage(Resources.tab_close_normal, pt);
                        }
                    }
                    #endregion
                }
                else
                {
                    #region 判断是否光标经过和绘制光标之下的背景和分割线
                    if (i == hoverTabIndex)
                    {
                        g.FillRectangle(tabHoverBrush, rectangle);//该Tab页背景
                        //自绘关闭按钮
                        if ((TabPages[i] as ETabPage).Closeable)
                        {
                            Point pt = new Point(rectangle.X + rectangle.Width - imgBtnCloseNormal.Width - btnClosePaddingRight,
                                    rectangle.Y + btnClosePaddingTop);
                            if (i == hoverBtnCloseTabIndex)
                            {
                                g.DrawImage(Resources.tab_close_hover, pt);
                            }
                            else
                            {
                                g.DrawImage(Resources.tab_close_normal, pt);
                            }
                        }
                    }
                    //绘制左分割线
                    if (i != 0)//第一个tabPage前面无分割线
                    {
                        g.DrawLine(borderPen, new Point(rectangle.X, rectangle.Y), new Point(rectangle.X, rectangle.Y + rectangle.Height));
                    }
                    #endregion
                }

                //绘制图标
                Image img = null;
                if (((ETabPage)this.TabPages[i]).Icon != null)
                {
                    img = ((ETabPage)this.TabPages[i]).Icon;
                    // The icon sits btnClosePaddingRight pixels from the tab's left edge. It is
                    // centred on the tab height measured from the control's top, not from
                    // rectangle.Y.
                    e.Graphics.DrawImage(img, rectangle.X + btnClosePaddingRight, (rectangle.Height - img.Height) / 2, img.Width, img.Height);
                }

                //绘制TAB页上的文字
                PointF drawTxtPoint = new PointF();
                string txtDraw = this.TabPages[i].Text;
                SizeF TxtSizeReal = TextRenderer.MeasureText(txtDraw, TabFont);
                int iconWidth = img == null ? 0 : img.Width;
                // The text room is the tab width minus both text paddings and any icon width;
                // longer text is shortened.
                if (TxtSizeReal.Width > rectangle.Width - txtPaddingLeft - txtPaddingRight - iconWidth)
                {
                    float overWidth;
                    if (img == null)
                    {
                        overWidth = TxtSizeReal.Width - (rectangle.Width - txtPaddingLeft - txtPaddingRight);
                    }
                    else
                    {
                        overWidth = TxtSizeReal.Width - (rectangle.Width - img.Width - txtPaddingLeft - txtPaddingRight);
                    }

                    // The share of characters to drop matches the share of width that overflows.
                    // For example, 10 characters measuring 200 pixels in a 150-pixel tab with no
                    // icon leave 124 pixels of room, so the overflow is 76 and at = ceil(3.8) = 4.
                    // That keeps 5 characters plus "..". When at+1 reaches the length, only the
                    // first character plus "." is kept.
                    int at = (int)Math.Ceiling(overWidth / TxtSizeReal.Width * txtDraw.Length);
                    if (at + 1 < txtDraw.Length)
                    {
                        txtDraw = txtDraw.Substring(0, txtDraw.Length - at - 1) + "..";
                    }
                    else
                    {
                        txtDraw = txtDraw.Substring(0, 1) + ".";
                    }
                }

                if (img == null)
                {
                    drawTxtPoint.X = rectangle.X + txtPaddingLeft;
                }
                else
                {
                    drawTxtPoint.X = rectangle.X + img.Width + txtPaddingLeft;
                }
                // Centred on the tab height measured from the control's top; the +1 and the
                // following -1 cancel out.
                drawTxtPoint.Y = (rectangle.Height - TxtSizeReal.Height) / 2f + 1f;
                drawTxtPoint.Y -= 1f;

                // Every tab's text uses the normal brush, selected or not.
                g.DrawString(txtDraw, TabFont, tabTextNormalBrush, drawTxtPoint.X, drawTxtPoint.Y);
            }

            //绘制阴影
            Rectangle shadowRect = new Rectangle(rect.X, rect.Y, shadowImg.Width, rectOuter.Height);
            // A new texture brush is made on each paint and tiled vertically over the header strip
            // height.
            TextureBrush b = new TextureBrush(shadowImg);
            b.WrapMode = WrapMode.TileFlipY;
            g.FillRectangle(b, shadowRect);
        }

        /// <summary>
        /// 重写获得Tabpage的区域
        /// </summary>
        /// <param name="index">当前Tabpage的index</param>
        /// <returns></returns>
        private Rectangle GetMyTabRect(int index)
        {
            // The tab rectangle shifted 1 pixel left and 2 pixels up with the same size. Painting
            // and hover or close hit tests use it, while drag handling and GetTabPageByTab use the
            // unshifted GetTabRect.
            Rectangle baseRect = GetTabRect(index);
            return new Rectangle(baseRect.X - 1, baseRect.Y - 2, baseRect.Width, baseRect.Height);
        }
    }
}
