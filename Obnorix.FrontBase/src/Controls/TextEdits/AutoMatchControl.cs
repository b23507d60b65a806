/*
 * Adds a search-as-you-type picker: a DevExpress ButtonEdit plus a floating ListBoxControl that
 * the host must parent through TopLevelContainer. When typed text fits the trigger pattern,
 * OnReqChangeMatchedItems asks the host for candidates. The host answers by setting MatchedItems,
 * which fills and shows the list. A click, Enter or the search button then goes through
 * TrySelectItem, which copies the chosen entry into the text box, SelectValue and PhoneList. The
 * shared _isIgnoreTextChanging flag keeps the control's own text writes from starting a new
 * search, and entry Display strings are expected to look like "name(a,b)".
 */
using Obnorix.Events;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obnorix.Commons.Utilities;
using Obnorix.Commons.Models;
using System;

namespace Obnorix.Controls.TextEdits
{
    public partial class AutoMatchControl : UserControl
    {

        /// <summary>
        /// The anchors bind to each alternative separately, so text matches if it starts with 3–20
        /// characters from the 一-龥 range or ends with 3–20 ASCII letters; "ab" fails, "xabc"
        /// passes.
        /// </summary>
        private const string AUTO_TRIGGER_MATCH_REGEX = @"^[一-龥]{3,20}|[A-Za-z]{3,20}$";

        public AutoMatchControl()
        {
            InitializeComponent();
            InitView();
            // _listbox is created by its field initializer, so it already exists when InitView and
            // these subscriptions use it.
            btnEdit.TextChanged += new EventHandler(TxtInput_TextChanged);

            btnEdit.ButtonClick += BtnEdit_ButtonClick;
            btnEdit.LostFocus += Trigger_LostFocus;
            _listbox.LostFocus += Trigger_LostFocus;
        }
        void BtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var btn = e.Button;
            // The tags come from the EditorButton definitions in InitializeComponent.
            if ("BtnDown".Equals(btn.Tag))
            {
                _listbox.Visible = !_listbox.Visible;
            }
            else if ("BtnSearch".Equals(btn.Tag))
            {
                KeyEventArgs evt = new KeyEventArgs(Keys.Enter);
                // Runs the same path as pressing Enter in the box: search-all when empty,
                // otherwise select or re-query.
                this.TxtInput_KeyDown(null, evt);
            }
        }

        #region 控件属性
        private ListBoxControl _listbox = new ListBoxControl();
        private Regex _matchListTriggerRegex = new Regex(AUTO_TRIGGER_MATCH_REGEX);
        /// <summary>
        /// Starts true so the first TextChanged is swallowed; that call then flips it to false.
        /// </summary>
        private bool _isIgnoreTextChanging = true;
        /// <summary>
        /// Only changes the prompt text shown in an empty box.
        /// </summary>
        private bool _isSupportPinyin = true;
        private int _maxItemCount = 20;        

        /// <summary>
        /// 弹出框被FOCUS后的收到焦点后的处理
        /// </summary>
        public event SimpleEventHandler OnLostFocus;
        /// <summary>
        /// 是否支持拼音搜索
        /// </summary>
        [Category("melrovex")]
        [Description("是否支持拼音搜索")]
        [DefaultValue(true)]
        public bool IsSupportPinyin
        {
            get { return _isSupportPinyin; }
            set {
                _isSupportPinyin = value;
                if (_isSupportPinyin)
                {
                    // A null or empty value shows this prompt because
                    // NullValuePromptShowForEmptyValue is set in the designer.
                    btnEdit.Properties.NullValuePrompt = "搜索：李小明 或 LXM";
                }
                else
                {
                    btnEdit.Properties.NullValuePrompt = "搜索：李小明";
                }
            }
        }

        /// <summary>
        /// 要求重新加载匹配结果集
        /// </summary>
        public event SimpleEventHandler OnReqChangeMatchedItems;
        public event SimpleEventHandler OnChoosedMatchedItem;
        /// <summary>
        /// 选中一个匹配的时候触发。
        /// </summary>
        public event AutoMatchChosingMatchItem OnChosingMatchItemCancelEvent;
        /// <summary>
        /// 请求加载所有的候选集
        /// </summary>
        public event SimpleEventHandler OnReqSearchAll;

        #endregion

        #region 入口属性        
        private IList<string> _phoneList;
        /// <summary>
        /// 匹配成功返回计算后的值
        /// </summary>
        public IList<string> PhoneList
        {
            get
            {
                return _phoneList;
            }
            set { _phoneList = value; }
        }

        public TextEdit TextEdit
        {
            get { return this.btnEdit; }
        }
        /// <summary>
        /// 选中的值
        /// </summary>
        public object SelectValue
        {
            get { return _selectValue; }
            set
            {
                _selectValue = value;
                if (_listbox != null)
                {
                    // Finds the first entry whose Value is the same object, using == on object,
                    // and shows the part of its Display before "(". A match whose Display has no
                    // "(" makes Substring throw.
                    for (int i = 0; i < _listbox.ItemCount; i++)
                    {
                        ComboBoxEntry<string, object> item = _listbox.GetItem(i) as ComboBoxEntry<string, object>;
                        if (item.Value == _selectValue)
                        {
                            this.btnEdit.Text = item.Display.Substring(0, item.Display.IndexOf("("));
                            break;
                        }
                    }
                }
            }
        }
        private object _selectValue;
        private object _editValue;
        /// <summary>
        /// 编辑框的值
        /// </summary>
        public object EditValue
        {
            get { return this.btnEdit.EditValue; }
            set
            {
                _editValue = value;
                // Setting btnEdit.EditValue can raise its EditValueChanging handler, which rejects
                // values containing parentheses.
                this.btnEdit.EditValue = _editValue;
            }
        }

        /// <summary>
        /// 可能展示的数量，默认20
        /// </summary>
        public int MaxItemCount
        {
            get { return _maxItemCount; }
            set { _maxItemCount = value; }
        }
        Control _topLevelContainer;
        /// <summary>
        /// 顶层容器，用于定位弹出框
        /// </summary>
        public Control TopLevelContainer
        {
            get { return _topLevelContainer; }
            set
            {
                _topLevelContainer = value;
                if (_topLevelContainer != null)
                {
                    // The list is added to the host container rather than to this control, so it
                    // can draw outside this control's 200x22 bounds.
                    _topLevelContainer.Controls.Add(_listbox);
                    _listbox.BringToFront();

                    Point p1 = _topLevelContainer.PointToScreen(Point.Empty);
                    Point p2 = this.PointToScreen(Point.Empty);
                    // Converts this control's screen position into container coordinates, one row
                    // below it. Example: container at (100,50) and control at (180,90) with height
                    // 22 gives (80,62). This runs only when the property is set.
                    Point p3 = new Point(p2.X - p1.X, p2.Y - p1.Y + this.Height);
                    _listbox.Location = p3;
                }
            }
        }

        private IList<ComboBoxEntry<string, object>> _matchedItems;
        /// <summary>
        /// 匹配的候选结果集
        /// </summary>
        public IList<ComboBoxEntry<string, object>> MatchedItems
        {
            get { return _matchedItems; }
            set
            {
                _matchedItems = value;
                // An empty result shows a single grey placeholder with Value -1, which
                // TrySelectItem refuses. While the ignore flag is set, an empty result changes
                // nothing, and the list keeps its old contents and visibility.
                if ((_matchedItems == null || _matchedItems.Count == 0) && !_isIgnoreTextChanging)
                {
                    _listbox.Visible = true;
                    IList<ComboBoxEntry> ddss = new List<ComboBoxEntry>(1);
                    ddss.Add(new ComboBoxEntry() { Display = "对不起，找不到该信息", Value = -1 });
                    _listbox.DataSource = ddss;
                    _listbox.ForeColor = System.Drawing.Color.DarkGray;
                    // Returns focus to the box so typing can go on while the placeholder is shown.
                    this.btnEdit.Focus();
                    return;
                }
                if (_matchedItems != null && _matchedItems.Count > 0)
                {
                    _listbox.Visible = true;
                    _listbox.DataSource = _matchedItems;
                    _listbox.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        #endregion

        #region 对外方法

        public void Clear()
        {
            // Set first so that setting EditValue to "" below does not fire a new search through
            // TxtInput_TextChanged.
            _isIgnoreTextChanging = true;
            MatchedItems = null;
            EditValue = "";
            _selectValue = null;
        }

        #endregion

        #region 控件内部实现

        private string _oldInputText;

        private bool _hasTryLoadMatchedItems;

        private void InitView()
        {
            _listbox.Visible = false;
            this._listbox.ItemHeight = 22;
            // The list is ten rows tall, 220 pixels at 22 per row.
            _listbox.Height = this._listbox.ItemHeight * 10;
            _listbox.Width = this.btnEdit.Width;
            _listbox.Click += ListBox_Click;
            _listbox.KeyDown += ListBox_KeyDown;
            _listbox.DisplayMember = "Display";
            _listbox.ValueMember = "Value";
            btnEdit.KeyDown += TxtInput_KeyDown;
        }

        /// <summary>
        /// 组件内部匹配数据引发的TEXTCHANGE,必须忽略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            
            if (!_isIgnoreTextChanging)
            {
                // Any user edit drops the earlier choice, so SelectValue is null until an item is
                // chosen again.
                _selectValue = null;//只要发生变化，即将选中置空            
                bool isMatched = !StringUtility.IsEmpty(btnEdit.Text) && _matchListTriggerRegex.IsMatch(btnEdit.Text);
                if (isMatched)
                {
                    if (OnReqChangeMatchedItems != null)
                    {
                        // The host is expected to answer by setting MatchedItems.
                        OnReqChangeMatchedItems(this.btnEdit.Text);
                    }
                }
                else
                {
                    _listbox.Visible = false;
                }
            }
            else
            {
                // Consumes one programmatic change; the next change is treated as user input.
                _isIgnoreTextChanging = false;
            }
            _oldInputText = this.btnEdit.Text;
        }

        /// <summary>
        /// 获取过滤后的值
        /// </summary>
        /// <returns></returns>
        private IList<ComboBoxEntry<string, object>> FilterFormLastMatchedItems()
        {
            IList<ComboBoxEntry<string, object>> sources = MatchedItems;
            IList<ComboBoxEntry<string, object>> ret = new List<ComboBoxEntry<string, object>>();
            // MatchedItems must be non-null here, because foreach over null throws.
            foreach (var item in sources)
            {
                // Keeps entries whose Display contains the current text as a case-sensitive
                // substring.
                if (item.Display.Contains(btnEdit.Text))
                {
                    ret.Add(item);
                }
            }
            return ret;
        }

        /// <summary>
        /// 列表框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBox_Click(object sender, EventArgs e)
        {
            TrySelectItem();
        }

        /// <summary>
        /// 编辑框键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (StringUtility.IsEmpty(btnEdit.Text))
                {
                    if (OnReqSearchAll != null)
                    {
                        // An empty box plus Enter asks the host for the whole candidate set.
                        OnReqSearchAll(null);
                    }
                }
                else
                {
                    bool isSelected = false;
                    if (!StringUtility.IsEmpty(btnEdit.Text))
                    {
                        if (_listbox.Visible)
                        {
                            // Only a visible list can supply a selection. If nothing valid is
                            // selected, the text is sent as a new query below.
                            isSelected = TrySelectItem();
                        }
                    }

                    if (!isSelected)
                    {
                        if (OnReqChangeMatchedItems != null)
                        {
                            OnReqChangeMatchedItems(this.btnEdit.Text);
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down moves keyboard focus into the list so the arrow keys browse the entries.
                _listbox.Focus();
            }
            // Raises this UserControl's own KeyDown with the same arguments, so handlers on this
            // control see keys typed in the box.
            base.OnKeyDown(e);
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TrySelectItem();
            }
        }

        private bool TrySelectItem()
        {
            if (_listbox.SelectedItem is ComboBoxEntry<string, object>)
            {
                var item = _listbox.SelectedItem as ComboBoxEntry<string, object>;

                // -1 marks the "not found" placeholder built in the MatchedItems setter.
                if (item.Value.Equals(-1))
                {
                    return false;
                }

                // Set before btnEdit.Text is written below, so that write does not start a new
                // search.
                _isIgnoreTextChanging = true;
                _listbox.Visible = false;

                #region 事件取消
                if (OnChosingMatchItemCancelEvent != null)
                {
                    FrontBase.Events.Args.Toolbars.AutoMatchChosingItemCancelEventArgs e = new FrontBase.Events.Args.Toolbars.AutoMatchChosingItemCancelEventArgs();
                    e.Cancel = false;
                    e.SelectValue = item.Value;
                    OnChosingMatchItemCancelEvent(this, e);
                    // On cancel the list stays hidden and the ignore flag stays set, and the text
                    // and SelectValue are left unchanged.
                    if (e.Cancel)
                    {
                        return false;
                    }
                }
                #endregion

                _selectValue = item.Value;
                // Display is expected as "name(phone1,phone2)"; for "Ann(111,222)" the box gets
                // "Ann".
                this.btnEdit.Text = item.Display.Substring(0, item.Display.IndexOf("("));

                PhoneList = new List<string>();
                // Continuing the example, this yields "111,222)", then "111,222", and PhoneList
                // becomes ["111","222"]. It is a new list each time, and the values are not
                // trimmed.
                string tempString = item.Display.Split('(')[1];
                string phoneStr = tempString.Split(')')[0]; 
                string[] phoneArr = phoneStr.Split(',');
                foreach (var phone in phoneArr)
                {
                    PhoneList.Add(phone);
                }

                this.btnEdit.Focus();
                if (OnChoosedMatchedItem != null && _selectValue != null)
                {
                    OnChoosedMatchedItem(_selectValue);
                }
            }
            else
            {
                return false;
            }
            return true;
        }


        #endregion

        /// <summary>
        /// 来自可能在外面指定的对TXT或者列表框，除了自己的区域，都算这个触发范围。需要触发查询弹出框
        /// </summary>
        private void Trigger_LostFocus(object sender, EventArgs e)
        {
            //当点击其它地方这里会被调用（未知原因）引发LostFoucs代码认为丢失了焦点会弹出匹配对话框，这里折中添加判断逻辑
            if (OnLostFocus != null && !this.btnEdit.Focused && !_listbox.Focused)
            {
                // When a handler is subscribed and focus has left both the box and the list, that
                // handler alone receives the current selection, and the fallback query below never
                // runs.
                OnLostFocus(SelectValue);
            }
            else if (!_hasTryLoadMatchedItems && !this.btnEdit.Focused && !_listbox.Focused && !_listbox.Visible && !StringUtility.IsEmpty(this.btnEdit.Text) && this.SelectValue == null)
            {
                _hasTryLoadMatchedItems = true;
                if (OnReqChangeMatchedItems != null)
                {
                    // EditValue here is the editor's current value, not the _editValue field.
                    OnReqChangeMatchedItems(EditValue);
                }
            }
        }

        private void btnEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Any new value allows one more lost-focus query.
            _hasTryLoadMatchedItems = false;
            if (e.NewValue != null && !string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                // Parentheses are reserved as the phone-list delimiter in entry Display strings,
                // so any value containing them is refused.
                if (e.NewValue.ToString().IndexOf('(') != -1 || e.NewValue.ToString().IndexOf(')') != -1)
                {
                    e.Cancel = true;
                }
            }
        }

    }
}
