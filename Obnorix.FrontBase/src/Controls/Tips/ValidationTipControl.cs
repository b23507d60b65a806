/*
 * Shows a small icon, and optionally an error label, reporting whether one or two DevExpress
 * editors hold acceptable input. A Binding call chooses the rule (regex on one or two editors,
 * comparison with another editor, equality with a fixed value, or a caller's function), stores the
 * editors in shared fields and subscribes doValid to the editor's EditValueChanged or LostFocus
 * event. doValid skips read-only editors, reruns a linked tip control first, treats empty optional
 * or empty paired input as valid, evaluates the rule into _isValid and then shows the matching
 * icon. The control stays hidden until the first result is displayed, and IsValid lets a form
 * force the check before saving.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obnorix.Commons.Utilities;


namespace Obnorix.Controls.Tips
{
    /// <summary>
    /// 输入验证提示组件
    /// </summary>
    public partial class ValidationTipControl : UserControl
    {
        private Regex _validateRegex;
        private object _comparingValue = null;
        private Func<bool> _funValid = null;
        private ValidType validType = ValidType.Regex;
        private BaseEdit _edit01;
        private BaseEdit _edit02;
        private ComparingType _comparingType;
        private bool _hasDoValid = false;
        private ToolTip _picToolTip = new ToolTip();
        /// <summary>
        /// Set to false only by the two-editor regex overload and never set back, so after that
        /// overload doValid takes the two-editor regex branch whatever validType holds.
        /// </summary>
        private bool _isRegexOneControls = true; //正则验证两个控件
        private string _errorText = "输入错误";
        private string _infoText = "输入提示";
        /// <summary>
        /// Another tip whose check is rerun whenever this one validates, for rules that depend on
        /// both editors.
        /// </summary>
        private ValidationTipControl _reValidTipControl;
        private bool _isShowErrorText = true;
        private bool _isShowInfoText = true;
        private bool _isOptional;
        /// <summary>
        /// Last computed result, read by IsValid, the icon tooltip handlers and IsValidEqual; false
        /// before any check runs.
        /// </summary>
        private bool _isValid;
        private Color foreColor = Color.Maroon;
        public ValidationTipControl()
        {
            InitializeComponent();
            // Hidden until DisplayAsIsValid or DisplayAsInValid makes it visible; TabStop false
            // keeps it out of the tab order.
            Visible = false;
            TabStop = false;
            picIcon.MouseEnter += PicIcon_MouseEnter;
            picIcon.MouseLeave += PicIcon_MouseLeave;
        }

        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                _errorText = value;
                // The label is refreshed at once, so a new message shows even while the tip is
                // already displayed.
                lblErrorTxt.Text = _errorText;
                Invalidate();  //make use repaint the control
            }
        }

        public string InfoText
        {
            get { return _infoText; }
            set
            {
                _infoText = value;
            }
        }

        public bool IsShowErrorText
        {
            get { return _isShowErrorText; }
            set
            {
                _isShowErrorText = value;
                lblErrorTxt.Visible = _isShowErrorText;
                if (!_isShowErrorText)
                {
                    // Zero width keeps the hidden label from taking space.
                    lblErrorTxt.Width = 0;
                }
                Invalidate();
            }
        }

        public bool IsShowInfoText
        {
            get { return _isShowInfoText; }
            set
            {
                _isShowInfoText = value;
            }
        }

        /// <summary>
        /// When true, an empty value in the first editor counts as valid and hides the tip instead
        /// of running the rule.
        /// </summary>
        public bool IsOptional
        {
            get { return _isOptional; }
            set { _isOptional = value; }
        }

        //force do valid 
        public bool IsValid()
        {
            // A check that never ran or last failed is run again, but a cached true is returned
            // without rechecking, relying on the bound editor event to have caught later edits.
            if (!_hasDoValid)
            {
                doValid();
            }
            else
            {
                if (!_isValid)
                {
                    doValid();
                }
            }

            return _isValid;
        }

        public void PopupError()  //popup the error tip
        {
            // Sets the result without running the rule, so a caller can report an outcome decided
            // elsewhere; the next IsValid reruns doValid because the stored result is false.
            _isValid = false;
            DisplayAsInValid();
        }
        public void PopupSuccess()  //popup the success tip
        {
            // A success set this way is kept by IsValid until an editor event reruns the check.
            _isValid = true;
            DisplayAsIsValid();
        }
        public void ClearValid()
        {
            // Marks the result invalid as well as hiding the tip, so the next IsValid call runs
            // the rule again.
            _isValid = false;
            Visible = false;
        }

        public override Color ForeColor
        {
            // Kept in its own field (default maroon) rather than the base property, and setting it
            // repaints the control.
            get { return foreColor; }
            set { foreColor = value; Invalidate(); }
        }

        #region IsValidate

        /// <summary>
        /// 绑定验证：验证格式
        /// </summary>
        /// <param name="edit01"></param>
        /// <param name="regexPattem"></param>
        /// <param name="triggerEventType"></param>
        public void BindingValidate(BaseEdit edit01, string regexPattem, TriggerEventType triggerEventType = TriggerEventType.LostFocus)
        {
            validType = ValidType.Regex;
            _edit01 = edit01;
            // Regex.IsMatch searches anywhere in the text, so a pattern such as \d+ accepts "a1";
            // anchor it with ^ and $ to require a whole match. An invalid pattern throws
            // ArgumentException here, at binding time.
            _validateRegex = new Regex(regexPattem);

            switch (triggerEventType)
            {
                case TriggerEventType.EditValueChanged:
                    // Handlers are added with += and never removed, so binding the same editor
                    // twice runs doValid twice per event.
                    _edit01.EditValueChanged += TextControl_EditValueChanged;
                    break;
                case TriggerEventType.LostFocus:
                    _edit01.LostFocus += TextControl_LostFocus;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 绑定验证：验证格式
        /// </summary>
        /// <param name="edit01"></param>
        /// <param name="edit02"></param>
        /// <param name="regexPattem"></param>
        /// <param name="triggerEventType"></param>
        public void BindingValidate(BaseEdit edit01, BaseEdit edit02, string regexPattem, TriggerEventType triggerEventType = TriggerEventType.LostFocus)
        {
            validType = ValidType.Regex;
            // Both editors must match the pattern; the pair is taken as valid when both are empty.
            _isRegexOneControls = false;
            _edit01 = edit01;
            _edit02 = edit02;
            _validateRegex = new Regex(regexPattem);

            switch (triggerEventType)
            {
                case TriggerEventType.EditValueChanged:
                    _edit01.EditValueChanged += TextControl_EditValueChanged;
                    _edit02.EditValueChanged += TextControl_EditValueChanged;
                    break;
                case TriggerEventType.LostFocus:
                    _edit01.LostFocus += TextControl_LostFocus;
                    // In this mode the first editor is checked when it loses focus and the second
                    // on every value change.
                    _edit02.EditValueChanged += TextControl_EditValueChanged;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 绑定验证：控件值比较
        /// </summary>
        /// <param name="edit01"></param>
        /// <param name="edit02"></param>
        /// <param name="comparingType"></param>
        /// <param name="triggerEventType"></param>
        public void BindingValidate(BaseEdit edit01, TextEdit edit02, ComparingType comparingType = ComparingType.Equal, TriggerEventType triggerEventType = TriggerEventType.LostFocus)
        {
            validType = ValidType.ControlComparing;
            _edit01 = edit01;
            _edit02 = edit02;
            _comparingType = comparingType;
            switch (triggerEventType)
            {
                case TriggerEventType.EditValueChanged:
                    // Only the first editor is watched; a change in the second reruns this
                    // comparison only through a tip control linked with SetReValidControl.
                    _edit01.EditValueChanged += TextControl_EditValueChanged;
                    break;
                case TriggerEventType.LostFocus:
                    _edit01.LostFocus += TextControl_LostFocus;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 绑定验证：值比较
        /// </summary>
        /// <param name="edit01"></param>
        /// <param name="comparingValue"></param>
        /// <param name="triggerEventType"></param>
        public void BindingCompareValidate(BaseEdit edit01, string comparingValue, TriggerEventType triggerEventType = TriggerEventType.LostFocus)
        {
            validType = ValidType.ValueComparing;
            _edit01 = edit01;
            // Compared with object.Equals against EditValue, so the editor must hold a string with
            // the same text: an EditValue of integer 5 does not equal "5".
            _comparingValue = comparingValue;
            switch (triggerEventType)
            {
                case TriggerEventType.EditValueChanged:
                    _edit01.EditValueChanged += TextControl_EditValueChanged;
                    break;
                case TriggerEventType.LostFocus:
                    _edit01.LostFocus += TextControl_LostFocus;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 绑定验证：自定义方法验证
        /// </summary>
        /// <param name="edit01"></param>
        /// <param name="funValid"></param>
        /// <param name="triggerEventType"></param>
        public void BindingCustomValidate(BaseEdit edit01, Func<bool> funValid, TriggerEventType triggerEventType = TriggerEventType.LostFocus)
        {
            validType = ValidType.Custom;
            _edit01 = edit01;
            // Called with no arguments on each check; the function reads whatever editors it
            // needs, and its result becomes _isValid directly.
            _funValid = funValid;
            switch (triggerEventType)
            {
                case TriggerEventType.EditValueChanged:
                    _edit01.EditValueChanged += TextControl_EditValueChanged;
                    break;
                case TriggerEventType.LostFocus:
                    _edit01.LostFocus += TextControl_LostFocus;
                    break;
                default:
                    break;
            }
        }

        public void SetReValidControl(ValidationTipControl reValidTipControl)
        {
            // Linking both ways is allowed: doValid calls the linked control with
            // isNeedCheckRelation false, so for a password and confirmation pair each check reruns
            // the other once without recursing back.
            _reValidTipControl = reValidTipControl;
        }

        /// <summary>
        /// 编辑值发生改变 属性值触发事件
        /// </summary>
        private void TextControl_EditValueChanged(object sender, EventArgs e)
        {
            doValid();
        }

        /// <summary>
        /// 编辑值发生改变 属性值失去触发事件
        /// </summary>
        private void TextControl_LostFocus(object sender, EventArgs e)
        {
            doValid();
        }

        /// <summary>
        /// 验证
        /// </summary>
        private void doValid(bool isNeedCheckRelation = true)
        {
            // A read-only editor leaves _hasDoValid, _isValid and the tip unchanged, so IsValid
            // returns the previous result (false if never checked).
            if (_edit01.Properties.ReadOnly)
            {
                return;
            }
            _hasDoValid = true;

            // The linked control is refreshed before this control's own early returns, so it
            // updates even when this input turns out empty.
            if (_reValidTipControl != null)
            {
                if (isNeedCheckRelation)
                {
                    _reValidTipControl.doValid(false);
                }

            }

            // Optional input passes whenever the first editor is empty, whatever the rule.
            if (_isOptional && StringUtility.IsEmpty(_edit01.EditValue))
            {
                Visible = false;
                _isValid = true;
                return;
            }

            //两个控件 都为空不作验证 
            if (validType == ValidType.ControlComparing && StringUtility.IsEmpty(_edit02.EditValue) && StringUtility.IsEmpty(_edit01.EditValue))
            {
                Visible = false;
                _isValid = true;
                return;
            }

            if (validType == ValidType.Regex && !_isRegexOneControls && StringUtility.IsEmpty(_edit02.EditValue) && StringUtility.IsEmpty(_edit01.EditValue))
            {
                Visible = false;
                _isValid = true;
                return;
            }

            if (_isRegexOneControls)
            {
                switch (validType)
                {
                    case ValidType.Regex:
                        // A null value fails; any other value is matched through ToString, so a
                        // decimal 12.5 is tested as "12.5".
                        _isValid = (_edit01.EditValue != null) && _validateRegex.IsMatch(_edit01.EditValue.ToString());

                        break;
                    case ValidType.ControlComparing:
                        _isValid = IsComparingMatch(_edit01.EditValue, _edit02.EditValue, _comparingType);

                        break;
                    case ValidType.ValueComparing:
                        _isValid = (_edit01.EditValue != null) && (_edit01.EditValue).Equals(_comparingValue);
                        break;
                    case ValidType.Custom:
                        _isValid = _funValid();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Both editors must be non-null and match the same pattern, so one filled and one
                // empty editor fails unless the pattern also matches empty text.
                _isValid = ((_edit01.EditValue != null) && _validateRegex.IsMatch(_edit01.EditValue.ToString()))
                    && (_edit02.EditValue != null && _validateRegex.IsMatch(_edit02.EditValue.ToString()));
            }

            //must do here exclude this problem: PopupControlcontainer clear the correct tip bug
            if (_isValid)
            {
                DisplayAsIsValid();
            }
            else
            {
                DisplayAsInValid();
            }
        }

        //control compare
        private bool IsComparingMatch(object edit01Value, object edit02Value, ComparingType comparingType)
        {
            bool isMatch = false;
            // A null first value never matches, for every comparing type.
            if (edit01Value == null)
            {
                return false;
            }

            // Equality uses object.Equals on the boxed values, so values of different types, such
            // as int 5 and long 5, are not equal.
            if (ComparingType.Equal.Equals(comparingType))
            {
                isMatch = _edit01.EditValue != null && _edit01.EditValue.Equals(_edit02.EditValue);
                return isMatch;
            }

            if (edit01Value is IComparable && edit02Value is IComparable)
            {
                IComparable thisValue = null;
                IComparable comparingValue = null;
                int compareResult;
                // Dates are compared by day only: 09:00 and 17:00 on the same day compare equal,
                // so MoreThan fails and MoreOrEqual passes.
                if (edit01Value is DateTime)
                {
                    thisValue = ((DateTime)edit01Value).Date;
                    comparingValue = ((DateTime)edit02Value).Date;
                }
                else
                {
                    thisValue = edit01Value as IComparable;
                    comparingValue = edit02Value as IComparable;

                }
                // Only the sign of CompareTo matters: 3 against 3 gives 0, which passes
                // MoreOrEqual and LessOrEqual but fails MoreThan and LessThan. Values that are not
                // IComparable skip this block and return false.
                compareResult = thisValue.CompareTo(comparingValue);
                switch (_comparingType)
                {
                    case ComparingType.MoreThan:
                        isMatch = compareResult > 0;
                        break;
                    case ComparingType.MoreOrEqual:
                        isMatch = compareResult > 0 || compareResult == 0;
                        break;
                    case ComparingType.LessThan:
                        isMatch = compareResult < 0;
                        break;
                    case ComparingType.LessOrEqual:
                        isMatch = compareResult < 0 || compareResult == 0;
                        break;
                    default:
                        break;
                }
            }

            return isMatch;

        }


        private void PicIcon_MouseEnter(object sender, EventArgs e)
        {
            if (!_isValid)
            {
                // The error text shows only while the result is invalid, placed at the icon's
                // right edge, level with its top.
                _picToolTip.Show(ErrorText, picIcon, new Point(picIcon.Width, 0));
            }
        }

        private void PicIcon_MouseLeave(object sender, EventArgs e)
        {
            if (!_isValid)
            {
                // Clears the error tooltip once the pointer leaves the icon.
                _picToolTip.RemoveAll();
            }
        }

        private void DisplayAsIsValid()
        {
            Visible = true;
            picIcon.Image = Obnorix.FrontBase.Properties.Resources.valid;
            // Drops any open error tooltip here, because the hover handlers act only while invalid
            // and would no longer remove it.
            _picToolTip.RemoveAll();

            lblErrorTxt.Visible = false;
        }
        private void DisplayAsInValid()
        {
            Visible = true;
            picIcon.Image = Obnorix.FrontBase.Properties.Resources.invalid;
            // Label visibility follows IsShowErrorText each time, and the text is reapplied from
            // _errorText.
            lblErrorTxt.Visible = IsShowErrorText;
            lblErrorTxt.Text = _errorText;
        }
        #endregion



        #region old v1.0.0

        /// <summary>
        /// 绑定验证：两控件值相等
        /// </summary>
        /// <param name="edit01"></param>
        /// <param name="edit02"></param>
        public void BindingValidateEqual(BaseEdit edit01, BaseEdit edit02)
        {
            // Sets only the editors and a lost-focus handler, leaving validType and _hasDoValid
            // unchanged, so IsValid would still run doValid with whatever rule was set before.
            _edit01 = edit01;
            _edit02 = edit02;
            _edit01.LostFocus += Equal_LostFocus;
        }

        /// <summary>
        /// 控件失去焦点时引发验证 
        /// </summary>
        private void Equal_LostFocus(object sender, EventArgs e)
        {
            // Bypasses doValid, so the read-only, optional and linked-control steps do not apply
            // here.
            _isValid = IsComparingMatch(_edit01.EditValue, _edit02.EditValue, ComparingType.Equal);
            //must do here exclude this problem: PopupControlcontainer clear the correct tip bug
            if (_isValid)
            {
                DisplayAsIsValid();
            }
            else
            {
                DisplayAsInValid();
            }
        }

        public bool IsValidEqual()
        {
            // Returns the stored result without checking; it stays false until the first editor
            // has lost focus once or another path sets it.
            return _isValid;
        }
        #endregion
    }
}
