/*
 * Shows a list of value/text entries as one row of clickable labels inside a panel, with one label
 * highlighted as the current selection and an optional leading "unlimited" entry. Assigning
 * LinkItems copies the entries and calls ShowLable, which rebuilds the labels from CURRENT_INDEX
 * onward until the row is full and adds left/right paging buttons; those buttons move
 * CURRENT_INDEX and rebuild again. A label click first raises the cancellable Selecting event,
 * then updates the highlight, _selectValue, _selectdisplay and IsSelectChange, and finally raises
 * LinkClickEventHandler. SelectValue may be assigned before the items, because ShowLable
 * highlights whichever label's value equals _selectValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.FrontBase.Helpers.Graphis;
using DevExpress.XtraEditors;
using Obnorix.Commons.Models;
using System.Collections.Generic;
using Obnorix.Controls.Buttons;
using Obnorix.Events;
using Obnorix.FrontBase.Events.Args.Toolbars;
using Obnorix.FrontBase.Properties;
using Obnorix.Events.Args.Toolbars;

namespace Obnorix.Controls.Toolbars
{
    /// <summary>
    /// 链接标签组
    /// </summary>
    public class LinkGroupToolbar : Panel
    {
        /// <summary>
        /// 默认不限关联值
        /// </summary>
        public static readonly int DEF_UMLIMIT_VALUE = -1;
        /// <summary>
        /// 标签间距
        /// </summary>
        private const int LABEL_SPACE = 10;
        /// <summary>
        /// 单项步进
        /// </summary>
        private const int ITEM_STEP = 3;
        /// <summary>
        /// 标签分隔符: appended to every label but the last one shown
        /// </summary>
        private const string LABEL_SEPARATOR = "   |";
        /// <summary>
        /// 本窗体链接
        /// </summary>
        public event LinkClickEventHandler LinkClickEventHandler;
        /// <summary>
        /// 当前索引
        /// </summary>
        private int CURRENT_INDEX = 0;
        /// <summary>
        /// 选择字体
        /// </summary>
        private Font _selectfont;
        /// <summary>
        /// 选择字体颜色
        /// </summary>
        private Color _selectforecolor;
        /// <summary>
        /// 正常字体
        /// </summary>
        private Font _normalfont;
        /// <summary>
        /// 正常字体颜色
        /// </summary>
        private Color _normalforecolor;
        /// <summary>
        /// 下拉列表项
        /// </summary>
        private IList<ComboBoxEntry> _linkItems;
        /// <summary>
        /// 选择值
        /// </summary>
        private int _selectValue;
        /// <summary>
        /// 选择显示
        /// </summary>
        private string _selectdisplay;

        /// <summary>
        /// Holds _selectValue as it was just before the last accepted click, and is compared with
        /// the new value to set _isSelectChange.
        /// </summary>
        private int oldvalue;
        /// <summary>
        /// True when the last accepted click picked a different value than before, and false after
        /// re-clicking the current label. Only AllLabel_Click sets it, so assigning SelectValue
        /// leaves it unchanged.
        /// </summary>
        private bool _isSelectChange;

        /// <summary>
        /// 选择值改变状态
        /// </summary>
        public bool IsSelectChange
        {
            get { return _isSelectChange; }
        }


        /// <summary>
        /// 选择事件
        /// </summary>
        public event ActionEventHandler Selecting;
        /// <summary>
        /// 事件触发
        /// </summary>
        /// <param name="sender">事件发送源</param>
        /// <param name="e">取消事件参数</param>
        protected void OnAction(Object sender, LinkGroupCancelEventArgs e)
        {
            // Handlers may set Cancel on the argument, and AllLabel_Click reads it afterwards to
            // decide whether the click takes effect.
            if (Selecting != null)
            {
                Selecting(sender, e);
            }
        }

        /// <summary>
        /// 是否展示不限
        /// </summary>
        private bool _isShowUnlimit = true;
        /// <summary>
        /// 是否展示不限
        /// </summary>
        public bool IsShowUnlimit
        {
            get { return _isShowUnlimit; }
            set
            {
                _isShowUnlimit = value;
                // Changing the flag also drops the selection back to -1 (DEF_UMLIMIT_VALUE, not
                // UnlimitValue), so set it before SelectValue. The row is not rebuilt here, so the
                // flag only applies on the next ShowLable, for example after LinkItems is assigned
                // again.
                _selectValue = DEF_UMLIMIT_VALUE;
            }
        }

        /// <summary>
        /// 不限制的值
        /// </summary>
        private int _unlimitValue = DEF_UMLIMIT_VALUE;
        /// <summary>
        /// 不限制的值
        /// </summary>
        public int UnlimitValue
        {
            // Read by ShowLable when it creates the leading entry, so a change made after the row
            // is built affects only later builds.
            get { return _unlimitValue; }
            set { _unlimitValue = value; }
        }

        /// <summary>
        /// 不限制的文本
        /// </summary>
        private string _unlimitText = "不限";
        /// <summary>
        /// 不限制的文本
        /// </summary>
        public string UnlimitText
        {
            // Display text of that leading entry, which is also read only when ShowLable builds
            // it.
            get { return _unlimitText; }
            set { _unlimitText = value; }
        }

        /// <summary>
        /// 链接标签组变化
        /// </summary>
        public LinkGroupToolbar()
        {
            // Double buffering with all painting done in WM_PAINT avoids flicker. ResizeRedraw
            // repaints the panel on resize, but the labels keep the layout from the last
            // ShowLable.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.Selectable, true);
            ResizeRedraw = true;

            // The select and normal fonts are separate instances with the same face and size, so
            // selection shows only by colour. The hover handlers tell the two apart by comparing
            // these references.
            _selectfont = new Font("Arial", 8.2f);
            _selectforecolor = Color.Blue;
            _normalfont = new Font("Arial", 8.2f);
            _normalforecolor = Color.FromArgb(119, 119, 119);
        }
       
        #region 属性成员
        /// <summary>
        /// 选择值
        /// </summary>
        public int SelectValue
        {
            get { return _selectValue; }
            set
            {
                // The value is stored even when no items are set yet, and ShowLable highlights it
                // later.
                _selectValue = value;
                if (_linkItems != null)
                {
                    // Restyles only the labels on the current page; see ResetViewBySelectValue for
                    // how a label is matched.
                    ResetViewBySelectValue(value);
                }
            }
        }
        /// <summary>
        /// 选择值显示
        /// </summary>
        public string SelectDisplay
        {
            // Set by ShowLable, ResetViewBySelectValue and accepted clicks, and stays null until
            // one of them matches a value.
            get { return _selectdisplay; }
        }
        /// <summary>
        /// 选择字体
        /// </summary>
        public Font SelectFont
        {
            get { return _selectfont; }
            set { }
        }

        /// <summary>
        /// 选择字体前景色
        /// </summary>
        public Color SelectForeColor
        {
            get { return _selectforecolor; }
            set { }
        }

        /// <summary>
        /// 正常字体
        /// </summary>
        public Font NormalFont
        {
            get { return _normalfont; }
            set { }
        }

        /// <summary>
        /// 正常前景色
        /// </summary>
        public Color NormalForeColor
        {
            get { return _normalforecolor; }
            set { }
        }

        /// <summary>
        /// 连接项
        /// </summary>
        public IList<ComboBoxEntry> LinkItems
        {
            // Returns the internal copy, which also contains the leading unlimited entry once
            // ShowLable has inserted it.
            get { return _linkItems; }
            set
            {
                if (value != null)
                {
                    // Copying keeps the caller's list untouched when the unlimited entry is
                    // inserted at index 0, and the extra capacity leaves room for that entry.
                    _linkItems = new List<ComboBoxEntry>(value.Count + 1);
                    foreach (ComboBoxEntry entry in value)
                    {
                        _linkItems.Add(entry);
                    }

                    if (this.Controls.Count > 0)
                    {
                        this.Controls.Clear();
                    }
                    // Restarts at the first page, since the old index may lie beyond the end of
                    // the new list.
                    CURRENT_INDEX = 0;
                    ShowLable();
                }
                else
                {
                    // A null list is stored without clearing the labels already shown, and nothing
                    // is rebuilt.
                    _linkItems = value;
                }

            }
        }
        #endregion
        /// <summary>
        /// 点击项
        /// </summary>
        /// <param name="sender">事件发送源</param>
        /// <param name="e">事件参数</param>
        private void AllLabel_Click(object sender, EventArgs e)
        {
            LinkGroupCancelEventArgs cancelE = new LinkGroupCancelEventArgs();
            LabelControl label = sender as LabelControl;
            // Tag holds the entry's Value, whose string form must parse as an int or int.Parse
            // throws.
            cancelE.SelectValue = int.Parse(label.Tag.ToString());
            cancelE.SelectDisplay = DisplayOf(label);
            cancelE.Name = this.Name;
            OnAction(this, cancelE);
            // A Selecting handler that sets Cancel leaves styles, selection and IsSelectChange as
            // they were, and LinkClickEventHandler is not raised.
            if (cancelE.Cancel)
            {
                return;
            }

            oldvalue = _selectValue;
            // Every label is reset to normal style first, so only the clicked label ends up
            // highlighted.
            foreach (Control c in this.Controls)
            {
                if (c is LabelControl)
                {
                    LabelControl lblTemp = (LabelControl)c;
                    lblTemp.Font = NormalFont;
                    lblTemp.ForeColor = NormalForeColor;
                }
            }
            //重置状态
            LabelControl lbl = sender as LabelControl;
            lbl.Font = SelectFont;
            lbl.ForeColor = SelectForeColor;
            _selectValue = int.Parse(lbl.Tag.ToString());
            _selectdisplay = DisplayOf(lbl);
            // Re-clicking the selected label still raises LinkClickEventHandler, but with
            // IsSelectChange false.
            if (_selectValue == oldvalue)
            {
                _isSelectChange = false;
            }
            else
            {
                _isSelectChange = true;
            }
            //触发事件
            LinkGroupEventArgs e1 = new LinkGroupEventArgs();
            e1.SelectValue = _selectValue;
            e1.Name = this.Name;
            e1.SelectDisplay = _selectdisplay;

            if (this.LinkClickEventHandler != null)
            {
                // The clicked label is passed as sender here, whereas Selecting receives the
                // toolbar itself.
                LinkClickEventHandler(sender, e1);
            }
        }
        
        #region 功能函数列表
        /// <summary>
        /// The item's name shown on a label, without the separator.
        /// </summary>
        private static string DisplayOf(LabelControl label)
        {
            // For example, "Math   |" gives "Math". The last label shown was already stripped and
            // trimmed by ShowLable, so its text is returned as is.
            return label.Text.EndsWith(LABEL_SEPARATOR) ? label.Text.Substring(0, label.Text.Length - LABEL_SEPARATOR.Length) : label.Text;
        }

        /// <summary>
        /// 通过标签名设置选中状态
        /// </summary>
        /// <param name="name">标签名</param>
        private void SetSelectLableByName(string name)
        {
            foreach (Control c in this.Controls)
            {
                if (c is LabelControl)
                {
                    LabelControl lblTemp = (LabelControl)c;
                    if (lblTemp.Text.Equals(name))
                    {
                        lblTemp.Font = SelectFont;
                        lblTemp.ForeColor = SelectForeColor;
                    }
                    else
                    {
                        lblTemp.Font = NormalFont;
                        lblTemp.ForeColor = NormalForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// 通过选择值重新呈现组
        /// </summary>
        /// <param name="selectValue">选择值</param>
        private void ResetViewBySelectValue(object selectValue)
        {
            foreach (Control c in this.Controls)
            {
                if (c is LabelControl)
                {
                    LabelControl lblTemp = c as LabelControl;
                    // Object.Equals on the boxed int matches only a Tag that is an int of the same
                    // value; a Tag of another numeric type or a string never matches, unlike
                    // ShowLable, which parses the Tag. Only labels on the current page are
                    // visited, so a value whose item sits on another page highlights nothing and
                    // leaves SelectDisplay unchanged.
                    if (selectValue.Equals(lblTemp.Tag))
                    {
                        lblTemp.Font = SelectFont;
                        lblTemp.ForeColor = SelectForeColor;
                        _selectValue = int.Parse(lblTemp.Tag.ToString());
                        _selectdisplay = DisplayOf(lblTemp);
                    }
                    else
                    {
                        lblTemp.Font = NormalFont;
                        lblTemp.ForeColor = NormalForeColor;
                    }
                }
            }
        }

        /// <summary>
        /// 展示标题
        /// </summary>
        private void ShowLable()
        {
            // Rebuilds the whole row: it removes all labels and buttons, then lays out entries
            // left to right from CURRENT_INDEX until the row is nearly full.
            int left = 0;
            int i = 0;
            this.Controls.Clear();
            if (IsShowUnlimit)
            {
                ComboBoxEntry entry = new ComboBoxEntry();
                entry.Display = UnlimitText;
                entry.Value = UnlimitValue;
                // ShowLable runs again on every page move, so this Contains check is what keeps
                // the entry from being inserted twice. It relies on how ComboBoxEntry compares
                // entries.
                if (!_linkItems.Contains(entry))
                    _linkItems.Insert(0, entry);
            }

            // An empty list with no unlimited entry leaves the panel empty.
            if (_linkItems.Count > 0)
            {
                LabelControl llabel = null;
                for (int j = CURRENT_INDEX; j < _linkItems.Count; j++)
                {
                    llabel = new LabelControl();
                    llabel.Cursor = Cursors.Hand;
                    // Each label gets the separator for now, and the last one placed has it
                    // removed after the loop.
                    llabel.Text = _linkItems[j].Display + LABEL_SEPARATOR;
                    llabel.Tag = _linkItems[j].Value;
                    llabel.Padding = new System.Windows.Forms.Padding(0, 0, LABEL_SPACE, 0);
                    int tag = int.Parse(llabel.Tag.ToString());
                    // A label whose parsed Tag equals _selectValue is drawn selected, and
                    // SelectDisplay takes that entry's Display without the separator.
                    if (_selectValue.Equals(tag))
                    {
                        llabel.Font = SelectFont;
                        llabel.ForeColor = SelectForeColor;
                        _selectValue = int.Parse(llabel.Tag.ToString());
                        _selectdisplay = _linkItems[j].Display;
                    }
                    else
                    {
                        llabel.Font = NormalFont;
                        llabel.ForeColor = NormalForeColor;
                    }
                    llabel.Click += new EventHandler(AllLabel_Click);
                    llabel.MouseEnter += new EventHandler(AllLabel_MouseEnter);
                    llabel.MouseLeave += new EventHandler(AllLabel_MouseLeave);
                    this.Controls.Add(llabel);
                    // Labels sit at y = 5, and each label's x is the sum of the widths of the
                    // labels placed before it on this page.
                    llabel.Location = new Point(left, 5);
                    left += llabel.Width;
                    // Stops once the row passes 100 px short of the right edge, and the label that
                    // crosses the limit is still kept. Example: with Width 400 and labels 80 wide
                    // from index 0, left runs 80, 160, 240, 320; the fourth label pushes past 300,
                    // so i = 3 and items 4 onward are off the page.
                    if (left > this.Width - 100)
                    {
                        i = j;
                        break;
                    }
                }
                // Strips the separator and the spaces around it from the last label placed, which
                // is either the last item or the one that crossed the limit.
                if (llabel != null && llabel.Text != "")
                {
                    llabel.Text = llabel.Text.Remove(llabel.Text.LastIndexOf('|')).Trim();
                }

                // A left button appears whenever the page does not start at the first item.
                if (CURRENT_INDEX > 0)
                {
                    EButton eButton3 = GetNewButton(Resources.linktoolbar_left_icon);
                    eButton3.Click += new EventHandler(btnLeft_Click);
                    this.Controls.Add(eButton3);
                    // The left and right buttons sit at Width - 30 and Width - 15, which are 15 px
                    // apart, matching the 15 px button width.
                    eButton3.Location = new System.Drawing.Point(this.Width - 30, 2);
                }
                // A right button appears only when the loop stopped early and items remain after
                // i. If the very last item crossed the limit, i equals Count - 1 and no button is
                // added.
                if (left > this.Width - 100 && i < _linkItems.Count - 1)
                {
                    EButton eButton3 = GetNewButton(Resources.linktoolbar_right_icon);
                    eButton3.Click += new EventHandler(btnRight_Click);
                    this.Controls.Add(eButton3);
                    eButton3.Location = new System.Drawing.Point(this.Width - 15, 2);
                }
            }
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender">发送源</param>
        /// <param name="e">事件参数</param>
        private void AllLabel_MouseEnter(object sender, EventArgs e)
        {
            LabelControl l = (LabelControl)sender;
            // The font reference identifies the selected label, so hovering turns only unselected
            // labels red.
            if (l.Font != SelectFont)
            {
                l.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender">发送源</param>
        /// <param name="e">事件参数</param>
        private void AllLabel_MouseLeave(object sender, EventArgs e)
        {
            LabelControl l = (LabelControl)sender;
            if (l.Font != SelectFont)
            {
                // Restores the normal colour, while the selected label keeps its colour
                // throughout.
                l.ForeColor = NormalForeColor;
            }
        }

        /// <summary>
        /// 右移触发事件
        /// </summary>
        /// <param name="sender">事件发送源</param>
        /// <param name="e">事件参数</param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            // Moves a fixed 3 items rather than one page, so successive views can overlap or skip
            // items; with items 0 to 4 visible, the next view starts at item 3. If the step passes
            // the last index, CURRENT_INDEX becomes Count and ShowLable then places no labels,
            // only the left button.
            CURRENT_INDEX += LinkGroupToolbar.ITEM_STEP;
            if (CURRENT_INDEX > _linkItems.Count - 1)
            {
                CURRENT_INDEX = _linkItems.Count;
            }
            ShowLable();
        }

        /// <summary>
        /// 左移触发事件
        /// </summary>
        /// <param name="sender">事件发送源</param>
        /// <param name="e">事件参数</param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Steps back 3 items and stops at the first page.
            CURRENT_INDEX -= LinkGroupToolbar.ITEM_STEP;
            if (CURRENT_INDEX < 0)
            {
                CURRENT_INDEX = 0;
            }
            ShowLable();
        }
        /// <summary>
        /// 新构建的按钮
        /// </summary>
        /// <param name="image">图片</param>
        /// <returns>左右选择按钮</returns>
        private EButton GetNewButton(System.Drawing.Image image)
        {
            // Builds a 15 x 19 paging button from the given image, and ShowLable replaces the
            // Location set here once the button is added.
            EButton eButton = new EButton()
            {
                BackImage = (System.Drawing.Bitmap)image,
                BackBitmapType = BackBitmapType.TwoImages,
                BackgroundImageLayout = System.Windows.Forms.ImageLayout.None,
                Icon = null,
                IconHAlign = System.Windows.Forms.HorizontalAlignment.Left,
                IconMulti = false,
                Image = null,
                Location = new System.Drawing.Point(335, 6),
                Name = "ebtn",
                ShowToolTip = false,
                Size = new System.Drawing.Size(15, 19),
                ToolTipMessage = null,
                UseVisualStyleBackColor = true
            };
            return eButton;
        }
        #endregion
        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="e">绘制参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // In the designer the panel has no items, so a grey border and caption show where it
            // sits; at run time only the base painting happens.
            if (this.DesignMode)
            {
                e.Graphics.DrawRectangle(Pens.Gainsboro, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
                e.Graphics.DrawString("超链接组", new Font("Arial", 8f, System.Drawing.FontStyle.Regular), Brushes.Gainsboro, new PointF(0, 4));
            }
            base.OnPaint(e);
        }
    }
}
