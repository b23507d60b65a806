// Stand-in for DevExpress (DevExpress.XtraEditors and its sub-namespaces): editors over a TextBox,
// CheckBox, ListBox or ProgressBar, panels over Panel, drop-downs in a borderless popup form, and
// the painters of editors in grid cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.TextEditController { internal class Placeholder { } }

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter, MiddleLeft, MiddleRight }
    public enum LabelAutoSizeMode { Default, None }
    public enum SplitFixedPanel { Panel1, Panel2 }

    public class BaseControl : Control, ISupportInitialize
    {
        internal static readonly ToolTip SharedTip = new ToolTip();
        string toolTip;
        public string ToolTip { get { return toolTip; } set { toolTip = value; SharedTip.SetToolTip(this, value); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { Appearance.Changed += (s, e) => ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal static void ApplyAppearance(Control control, AppearanceObject a)
        {
            if (a.ForeColor != Color.Empty) control.ForeColor = a.ForeColor;
            if (a.BackColor != Color.Empty) control.BackColor = a.BackColor;
            if (a.HasFont) control.Font = a.Font;
        }
    }

    /// <summary>Common editor base: EditValue with its Changing/Changed events and a Properties item.</summary>
    public class BaseEdit : BaseControl
    {
        object editValue;
        RepositoryItem properties;
        bool loaded;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public RepositoryItem Properties
        {
            get
            {
                if (properties == null) { properties = CreateRepositoryItem(); properties.OwnerEdit = this; }
                return properties;
            }
        }

        internal virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(value, editValue)) { UpdateDisplay(); return; }
                var e = new ChangingEventArgs(value);
                EditValueChanging?.Invoke(this, e);
                if (!e.Cancel) editValue = value;
                UpdateDisplay();
                if (e.Cancel) return;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }

        internal virtual void UpdateDisplay() { }
        internal virtual void OnPropertiesChanged() { }

        protected virtual void OnLoaded() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (loaded) return;
            loaded = true;
            OnPropertiesChanged();
            OnLoaded();
            UpdateDisplay();
        }

        // Hooks a child so that keys, clicks and focus changes reach this editor's own events.
        internal void Forward(Control child)
        {
            child.KeyDown += (s, e) => OnKeyDown(e);
            child.KeyPress += (s, e) => OnKeyPress(e);
            child.KeyUp += (s, e) => OnKeyUp(e);
            child.Click += (s, e) => OnClick(e);
            child.DoubleClick += (s, e) => OnDoubleClick(e);
            child.MouseDown += (s, e) => OnMouseDown(e);
            child.MouseUp += (s, e) => OnMouseUp(e);
            child.GotFocus += (s, e) => OnGotFocus(e);
            child.LostFocus += (s, e) => OnLostFocus(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        bool updating, typing;

        public TextEdit()
        {
            Size = new Size(100, 21);
            Controls.Add(Box);
            Forward(Box);
            Box.TextChanged += (s, e) =>
            {
                if (!updating && TypingSetsValue)
                {
                    typing = true;
                    try { EditValue = Box.Text; } finally { typing = false; }
                    if (Box.Text != FormatValue(base.EditValue)) UpdateDisplay();
                }
                OnTextChanged(e);
            };
            Box.Leave += (s, e) => OnBoxLeave();
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public override string Text { get { return Box.Text; } set { EditValue = ParseText(value); } }
        public new bool Focused { get { return ContainsFocus; } }

        internal virtual bool TypingSetsValue { get { return true; } }
        internal virtual object ParseText(string text) { return text; }
        internal virtual string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            var format = Properties.DisplayFormat.FormatString;
            var f = value as IFormattable;
            return f != null && !string.IsNullOrEmpty(format) ? f.ToString(format, null) : value.ToString();
        }

        internal override void UpdateDisplay()
        {
            if (typing) return;
            updating = true;
            Box.Text = FormatValue(EditValue);
            updating = false;
        }

        internal virtual void OnBoxLeave()
        {
            var mask = Properties.Mask;
            // A mask does not stop keys as they are typed here, as DevExpress masks do: it is only
            // checked on leaving the box, and RegEx and Regular masks alike are read as .NET
            // regular expressions.
            if (mask.MaskType != MaskType.None && !string.IsNullOrEmpty(mask.EditMask) && Box.Text.Length > 0
                && !Regex.IsMatch(Box.Text, "^(?:" + mask.EditMask.Trim() + ")$"))
                UpdateDisplay();
        }

        internal override void OnPropertiesChanged()
        {
            var p = Properties;
            Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            Box.PasswordChar = p.PasswordChar;
            Box.ReadOnly = p.ReadOnly || EditorReadOnly;
            if (p.Appearance.ForeColor != Color.Empty) Box.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.HasFont) Box.Font = p.Appearance.Font;
        }

        internal virtual bool EditorReadOnly { get { return false; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (!Box.Focused && Box.Visible) Box.Focus();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Controls.Remove(Box); Box.Multiline = true; Box.AcceptsReturn = true; Controls.Add(Box); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); Box.ScrollBars = Properties.ScrollBars; }
    }

    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit() { Controls.Add(strip); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        protected virtual void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            Properties.RaiseButtonClick(new ButtonPressedEventArgs(buttonInfo.Button));
        }

        internal virtual IList ShownButtons() { return Properties.Buttons; }

        internal override bool EditorReadOnly { get { return Properties.TextEditStyle == TextEditStyles.DisableTextEditor; } }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            strip.Controls.Clear();
            foreach (EditorButton b in ShownButtons())
            {
                if (!b.Visible) continue;
                var button = new Button { Width = 20, Height = Height, Margin = Padding.Empty, Padding = Padding.Empty, Enabled = b.Enabled, Image = b.Image, Font = new Font(Font.FontFamily, 7f) };
                if (b.Image == null) button.Text = b.Kind == ButtonPredefines.Combo ? "v" : string.IsNullOrEmpty(b.Caption) ? "..." : b.Caption;
                if (!string.IsNullOrEmpty(b.ToolTip)) SharedTip.SetToolTip(button, b.ToolTip);
                var pressed = b;
                button.Click += (s, e) => { if (!Properties.ReadOnly) OnPressButton(new EditorButtonObjectInfoArgs(pressed)); };
                strip.Controls.Add(button);
            }
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        PopupBaseForm popup;
        static readonly EditorButton DropButton = new EditorButton(ButtonPredefines.Combo);

        internal override IList ShownButtons()
        {
            foreach (EditorButton b in Properties.Buttons) if (b.Kind == ButtonPredefines.Combo) return Properties.Buttons;
            var list = new ArrayList(Properties.Buttons);
            list.Add(DropButton);
            return list;
        }

        protected override void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (buttonInfo.Button.Kind == ButtonPredefines.Combo) ShowPopup();
            else base.OnPressButton(buttonInfo);
        }

        protected virtual PopupBaseForm CreatePopupForm() { return null; }

        internal void ShowPopup()
        {
            ClosePopup();
            popup = CreatePopupForm();
            if (popup == null) return;
            popup.Location = PointToScreen(new Point(0, Height));
            popup.Deactivate += (s, e) => ClosePopup();
            popup.Show(FindForm());
        }

        public virtual void ClosePopup()
        {
            var p = popup;
            popup = null;
            if (p != null && !p.IsDisposed) p.Close();
        }
    }

    /// <summary>
    /// Pressing the drop-down button opens nothing in this stub, because there is no PopupControl
    /// and CreatePopupForm gives null, whereas DevExpress shows the PopupContainerControl assigned
    /// to the editor.
    /// </summary>
    public class PopupContainerEdit : PopupBaseEdit { }

    public class DateEdit : PopupBaseEdit
    {
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        public event CustomDrawDayNumberCellEventHandler DrawItem;
        internal void RaiseDrawItem(CustomDrawDayNumberCellEventArgs e) { DrawItem?.Invoke(this, e); }

        internal override bool TypingSetsValue { get { return false; } }
        internal override object ParseText(string text)
        {
            DateTime d;
            if (string.IsNullOrEmpty(text)) return null;
            return DateTime.TryParse(text, out d) ? (object)d : EditValue;
        }
        internal override string FormatValue(object value)
        {
            if (!(value is DateTime)) return "";
            var format = Properties.DisplayFormat.FormatString;
            if (Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask)) format = Properties.Mask.EditMask;
            // With no format set, this stub shows yyyy-MM-dd, where DevExpress uses the current
            // culture's short date pattern.
            return ((DateTime)value).ToString(string.IsNullOrEmpty(format) ? "yyyy-MM-dd" : format);
        }
        internal override void OnBoxLeave()
        {
            if (Box.Text != FormatValue(EditValue)) EditValue = ParseText(Box.Text);
        }

        protected override PopupBaseForm CreatePopupForm() { return new PopupDateEditForm(this); }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() { Box.Click += (s, e) => { if (!Properties.ReadOnly) ShowPopup(); }; }
        internal override bool TypingSetsValue { get { return false; } }
        internal override bool EditorReadOnly { get { return true; } }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        internal override string FormatValue(object value) { return Properties.GetDisplayText(value) ?? Properties.NullText ?? ""; }
        protected override PopupBaseForm CreatePopupForm() { return new PopupLookUpEditForm(this); }
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); UpdateDisplay(); }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };
        bool updating;

        public CheckEdit()
        {
            Size = new Size(75, 19);
            Controls.Add(box);
            Forward(box);
            box.CheckedChanged += (s, e) => { if (!updating) EditValue = box.Checked; };
            EditValue = false;
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public bool Checked { get { return EditValue is bool && (bool)EditValue; } set { EditValue = value; } }

        internal override void UpdateDisplay() { updating = true; box.Checked = Checked; updating = false; }
        internal override void OnPropertiesChanged()
        {
            box.Text = Properties.Caption;
            box.Enabled = !Properties.ReadOnly;
            BaseStyleControl.ApplyAppearance(box, Properties.Appearance);
        }
    }

    public class ProgressBarBaseControl : BaseEdit { }

    public class ProgressBarControl : ProgressBarBaseControl
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Size = new Size(100, 18); Controls.Add(bar); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public int Position { get { return EditValue is int ? (int)EditValue : 0; } set { EditValue = value; } }
        /// <summary>
        /// Only Maximum reaches the bar here: the minimum stays 0, and PercentView, ShowTitle, the
        /// colours and ProgressViewStyle have no effect on the stand-alone control in this stub.
        /// </summary>
        internal override void OnPropertiesChanged() { bar.Maximum = Properties.Maximum; UpdateDisplay(); }
        internal override void UpdateDisplay() { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); }
    }

    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(63, 14);
        }

        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitText(); } }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }

        void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            var size = TextRenderer.MeasureText(Text ?? "", Font);
            Size = new Size(size.Width, Math.Max(size.Height, Font.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, Appearance.GetStringFormat());
        }
    }

    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public BaseListBoxControl() { Appearance.Changed += (s, e) => BaseStyleControl.ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int ItemCount { get { return Items.Count; } }
        public object GetItem(int index) { return Items[index]; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ListBoxControl : BaseListBoxControl { }

    public class ImageListBoxControl : BaseListBoxControl
    {
        public string ImageIndexMember { get; set; }
        public object ImageList { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => BaseStyleControl.ApplyAppearance(this, Appearance); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); base.BorderStyle = BorderStyles.Simple; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Padding = value ? new Padding(2, 20, 2, 2) : Padding.Empty; Invalidate(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption || string.IsNullOrEmpty(Text)) return;
            var color = AppearanceCaption.ForeColor == Color.Empty ? ForeColor : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.HasFont ? AppearanceCaption.Font : Font, new Point(4, 3), color);
        }
    }

    public class SplitGroupPanel : PanelControl
    {
        internal bool Shown = true; // its own visibility, also before the container is shown
        public bool ShowCaption { get; set; }
        protected override void SetVisibleCore(bool value) { Shown = value; base.SetVisibleCore(value); }
    }

    /// <summary>Two panels side by side (or one above the other), laid out by SplitterPosition; no caption of its own.</summary>
    public class SplitContainerControl : GroupControl, ISupportInitialize
    {
        int splitterPosition = 100;
        bool horizontal = true;
        SplitFixedPanel fixedPanel;

        public SplitContainerControl()
        {
            base.ShowCaption = false;
            base.BorderStyle = BorderStyles.NoBorder;
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; PerformLayout(); } }
        public bool AllowTouchScroll { get; set; }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); } }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; PerformLayout(); } }
        public new bool ShowCaption { get; set; }

        // While the designer fills and places the panels' children, the panels' layout waits, so that
        // anchored children are measured against the panels as sized from the container's final size.
        void ISupportInitialize.BeginInit() { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }
        void ISupportInitialize.EndInit() { LayoutPanels(); Panel1.ResumeLayout(false); Panel2.ResumeLayout(false); }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutPanels(); }

        void LayoutPanels()
        {
            var r = DisplayRectangle;
            const int gap = 4;
            if (!Panel2.Shown) { Panel1.Bounds = r; return; }
            if (!Panel1.Shown) { Panel2.Bounds = r; return; }
            int total = horizontal ? r.Width : r.Height;
            // Too small for the fixed panel: the panels keep their sizes (a panel squeezed to nothing would
            // have Mono measure its anchored children's distances anew against nothing).
            if (total < splitterPosition + gap) return;
            int first = fixedPanel == SplitFixedPanel.Panel2 ? total - gap - splitterPosition : splitterPosition;
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, first, r.Height);
                Panel2.Bounds = new Rectangle(r.X + first + gap, r.Y, Math.Max(0, r.Width - first - gap), r.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(r.X, r.Y, r.Width, first);
                Panel2.Bounds = new Rectangle(r.X, r.Y + first + gap, r.Width, Math.Max(0, r.Height - first - gap));
            }
        }
    }

    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    // Lists the lookup's rows; a click picks the row's ValueMember value.
    internal class PopupLookUpEditForm : PopupBaseForm
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public PopupLookUpEditForm(LookUpEdit owner) : base(owner)
        {
            var p = owner.Properties;
            foreach (var row in p.Rows()) list.Items.Add(new LookUpRow(row, p));
            Controls.Add(list);
            Size = new Size(Math.Max(owner.Width, 120), Math.Min(300, Math.Max(list.ItemHeight * (list.Items.Count + 1) + 4, 40)));
            list.Click += (s, e) =>
            {
                var picked = list.SelectedItem as LookUpRow;
                if (picked == null) return;
                owner.EditValue = RepositoryItemLookUpEditBase.Member(picked.Row, p.ValueMember);
                owner.ClosePopup();
            };
        }

        class LookUpRow
        {
            internal readonly object Row; readonly RepositoryItemLookUpEditBase item;
            public LookUpRow(object row, RepositoryItemLookUpEditBase item) { Row = row; this.item = item; }
            public override string ToString() { return Convert.ToString(RepositoryItemLookUpEditBase.Member(Row, item.DisplayMember)); }
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupBaseForm : Form
    {
        internal PopupBaseForm(PopupBaseEdit owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) owner.ClosePopup(); };
        }
    }

    public class PopupDateEditForm : PopupBaseForm
    {
        public PopupDateEditForm(DateEdit ownerEdit) : base(ownerEdit)
        {
            OwnerEdit = ownerEdit;
            var calendar = CreateCalendar();
            calendar.Committed += value => { OwnerEdit.EditValue = value; OwnerEdit.ClosePopup(); };
            ClientSize = calendar.Size;
            Controls.Add(calendar);
        }

        public DateEdit OwnerEdit { get; }

        protected virtual DateEditCalendar CreateCalendar() { return new DateEditCalendar(OwnerEdit.Properties, OwnerEdit.EditValue); }
    }

    public class VistaPopupDateEditForm : PopupDateEditForm
    {
        public VistaPopupDateEditForm(DateEdit ownerEdit) : base(ownerEdit) { }
        protected override DateEditCalendar CreateCalendar() { return new VistaDateEditCalendar(OwnerEdit.Properties, OwnerEdit.EditValue); }
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    public class CalendarHitInfo
    {
        internal CalendarHitInfo(object hitObject) { HitObject = hitObject; }
        public object HitObject { get; }
    }

    public class DayNumberCellInfo
    {
        internal DayNumberCellInfo(DateTime date) { Date = date; }
        public DateTime Date { get; }
    }

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        internal CustomDrawDayNumberCellEventArgs(DateTime date) { Date = date; }
        public AppearanceObject Style { get; } = new AppearanceObject();
        public DateTime Date { get; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum ButtonPredefines { Glyph, Combo }
    public enum CheckStyles { Style15, Style16 }
    public enum DateEditCalendarViewType { MonthInfo, YearInfo }
    public enum ProgressViewStyle { Solid, Broken }
    public enum ShowDropDown { SingleClick, Never }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        internal ChangingEventArgs(object newValue) { NewValue = newValue; }
        public object NewValue { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class EditorButton
    {
        object tag; Image image; string toolTip; bool enabled = true; ButtonPredefines kind; bool isLeft;
        internal EditorButtonCollection Owner;
        internal string Caption;
        internal bool Visible = true;

        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        /// <summary>
        /// Width, imageLocation, shortcut, appearance, superTip and enableImageTransparency are
        /// ignored in this stub, whereas DevExpress applies them to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            this.kind = kind; Caption = caption; this.enabled = enabled; Visible = visible; this.isLeft = isLeft;
            this.image = image; this.toolTip = toolTip; this.tag = tag;
        }

        public object Tag { get { return tag; } set { tag = value; } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public ButtonPredefines Kind { get { return kind; } set { kind = value; Changed(); } }
        public bool IsLeft { get { return isLeft; } set { isLeft = value; Changed(); } }
        void Changed() { Owner?.Changed(); }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal RepositoryItem OwnerItem;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Owner = this; Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnClearComplete() { Changed(); }
        internal void Changed() { OwnerItem?.OnPropertiesChanged(); }
    }

    public class ComboBoxItemCollection : CollectionBase { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public int ImageIndex { get; set; }
        public object Value { get; set; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Both constructors discard their arguments in this stub, unlike DevExpress, which keeps
        /// the field name, caption, width, format and alignment in the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment) { }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    /// <summary>A month of day cells, or (YearInfo) the twelve months of a year; a click commits the date.</summary>
    public class DateEditCalendar : Control
    {
        internal event Action<object> Committed;
        readonly RepositoryItemDateEdit item;
        DateEditCalendarViewType view;

        internal DateEditCalendar(RepositoryItemDateEdit item, object editDate)
        {
            this.item = item;
            DateTime = editDate is System.DateTime ? (System.DateTime)editDate : System.DateTime.Today;
            Size = new Size(232, 186);
            BackColor = SystemColors.Window;
            Init();
        }

        public DateEditCalendarViewType View { get { return view; } set { view = value; Build(); } }
        public System.DateTime DateTime { get; set; }

        protected virtual void Init() { View = DateEditCalendarViewType.MonthInfo; }

        protected virtual void OnItemClick(CalendarHitInfo hitInfo)
        {
            var cell = (DayNumberCellInfo)hitInfo.HitObject;
            if (view == DateEditCalendarViewType.YearInfo) { DateTime = cell.Date; View = DateEditCalendarViewType.MonthInfo; }
            else OnDateTimeCommit(cell.Date, false);
        }

        protected virtual void OnDateTimeCommit(object value, bool clearTime) { Committed?.Invoke(value); }

        void Build()
        {
            Controls.Clear();
            bool year = view == DateEditCalendarViewType.YearInfo;
            var title = new Label { Text = DateTime.ToString(year ? "yyyy" : "yyyy-MM"), TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(28, 2, Width - 56, 22) };
            var prev = new Button { Text = "<", Bounds = new Rectangle(2, 2, 24, 22) };
            var next = new Button { Text = ">", Bounds = new Rectangle(Width - 26, 2, 24, 22) };
            prev.Click += (s, e) => { DateTime = year ? DateTime.AddYears(-1) : DateTime.AddMonths(-1); Build(); };
            next.Click += (s, e) => { DateTime = year ? DateTime.AddYears(1) : DateTime.AddMonths(1); Build(); };
            title.Click += (s, e) => View = DateEditCalendarViewType.YearInfo;
            Controls.AddRange(new Control[] { prev, title, next });
            var first = new System.DateTime(DateTime.Year, year ? 1 : DateTime.Month, 1);
            if (year)
            {
                for (int m = 0; m < 12; m++) AddCell(first.AddMonths(m), first.AddMonths(m).ToString("MMM"), m % 4 * 57 + 2, m / 4 * 52 + 28, 56, 50, true);
                return;
            }
            // Weeks always start on Sunday here, because DayOfWeek counts Sunday as 0, whereas
            // DevExpress follows the culture's first day of week. For example, a month starting on
            // a Wednesday (3) opens its grid three days earlier, on the Sunday before.
            var start = first.AddDays(-(int)first.DayOfWeek);
            for (int i = 0; i < 42; i++)
            {
                var day = start.AddDays(i);
                AddCell(day, day.Day.ToString(), i % 7 * 33 + 1, i / 7 * 26 + 28, 32, 25, day.Month == first.Month);
            }
        }

        void AddCell(System.DateTime date, string text, int x, int y, int w, int h, bool current)
        {
            var cell = new Button { Text = text, Bounds = new Rectangle(x, y, w, h), FlatStyle = FlatStyle.Flat, ForeColor = current ? SystemColors.ControlText : SystemColors.GrayText };
            cell.FlatAppearance.BorderSize = date.Date == System.DateTime.Today ? 1 : 0;
            var owner = item?.OwnerEdit as DateEdit;
            if (owner != null && view == DateEditCalendarViewType.MonthInfo)
            {
                var e = new CustomDrawDayNumberCellEventArgs(date);
                owner.RaiseDrawItem(e);
                if (e.Style.ForeColor != Color.Empty) cell.ForeColor = e.Style.ForeColor;
            }
            cell.Click += (s, e) => OnItemClick(new CalendarHitInfo(new DayNumberCellInfo(date)));
            Controls.Add(cell);
        }
    }

    public class VistaDateEditCalendar : DateEditCalendar
    {
        public VistaDateEditCalendar(RepositoryItemDateEdit item, object editDate) : base(item, editDate) { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx, Regular }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, shared by a stand-alone editor and by grid columns.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit OwnerEdit;

        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool AllowMouseWheel { get; set; }
        public event EventHandler Click;
        public event EventHandler EditValueChanged;

        public virtual RepositoryItem Clone()
        {
            // MemberwiseClone leaves the clone sharing the source's Appearance,
            // AppearanceReadOnly, LookAndFeel, DisplayFormat and EditFormat objects (and Mask in
            // text items), so changing one item's settings changes the other's, whereas DevExpress
            // copies the settings into the clone's own objects.
            var clone = (RepositoryItem)MemberwiseClone();
            clone.OwnerEdit = null;
            return clone;
        }

        internal void OnPropertiesChanged() { OwnerEdit?.OnPropertiesChanged(); }
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }

        public virtual string EditorTypeName { get { return GetType().Name; } }

        // Text shown for a value in a grid cell (lookups and image combos translate it).
        internal virtual string GetDisplayText(object value) { return null; }

        // A grid cell of a registered editor is drawn by its view info and painter; others by the grid itself.
        EditorClassInfo Registered { get { return EditorRegistrationInfo.Default.Editors.Find(EditorTypeName); } }
        internal virtual BaseEditViewInfo CreateViewInfo()
        {
            var info = Registered;
            return info == null ? new BaseEditViewInfo(this)
                : (BaseEditViewInfo)Activator.CreateInstance(info.ViewInfoType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }
        internal virtual BaseEditPainter CreatePainter() { return Registered?.Painter; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// A text edit in this stub shows a null value as empty text and never shows NullText or
        /// NullValuePrompt, as DevExpress does. Only LookUpEdit falls back to NullText, and only
        /// when no row matches.
        /// </summary>
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        /// <summary>
        /// Buttons starts empty in this stub, whereas a DevExpress button edit starts with one
        /// default button. Here only the buttons the code adds appear, apart from the drop button
        /// that PopupBaseEdit adds on its own.
        /// </summary>
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection { OwnerItem = this }; }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;

        protected internal virtual void RaiseButtonClick(ButtonPressedEventArgs e)
        {
            ButtonClick?.Invoke((object)OwnerEdit ?? this, e);
        }

        public override RepositoryItem Clone()
        {
            var clone = (RepositoryItemButtonEdit)base.Clone();
            clone.Buttons = new EditorButtonCollection { OwnerItem = clone };
            foreach (EditorButton b in Buttons)
            {
                var copy = new EditorButton(b.Kind) { Tag = b.Tag, Image = b.Image, ToolTip = b.ToolTip, Enabled = b.Enabled, IsLeft = b.IsLeft };
                copy.Caption = b.Caption;
                clone.Buttons.Add(copy);
            }
            return clone;
        }

        internal override BaseEditViewInfo CreateViewInfo() { return new ButtonEditViewInfo(this); }
        // A plain button edit shows its buttons in grid cells; its drop-down and link kinds show only their text.
        internal override BaseEditPainter CreatePainter() { return GetType() == typeof(RepositoryItemButtonEdit) ? new ButtonEditPainter() : null; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// The Vista settings, AllowNullInput, MaxValue and ShowToday are only stored in this stub.
        /// A set MaxValue does not limit the dates that can be picked or typed, and the calendar
        /// has no Today button, unlike DevExpress.
        /// </summary>
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowToday { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase { }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public HorzAlignment GlyphAlignment { get; set; }
        public object SmallImages { get; set; }

        internal override string GetDisplayText(object value) { return ItemOf(value)?.Description; }
        internal override BaseEditPainter CreatePainter() { return new ImageComboBoxEditPainter(); }

        internal ImageComboBoxItem ItemOf(object value)
        {
            foreach (ImageComboBoxItem i in Items)
                if (Equals(i.Value, value) || (i.Value != null && value != null && !(value is DBNull) && i.Value.ToString() == value.ToString()))
                    return i;
            return null;
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember, valueMember;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }

        internal IEnumerable Rows()
        {
            return dataSource == null ? new object[0] : (IEnumerable)ListBindingHelper.GetList(dataSource);
        }

        internal static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            return prop == null ? null : prop.GetValue(row);
        }

        internal override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (var row in Rows())
            {
                var v = Member(row, valueMember);
                if (Equals(v, value) || (v != null && v.ToString() == value.ToString())) return Convert.ToString(Member(row, displayMember));
            }
            return null;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        /// <summary>
        /// Columns are kept but never read in this stub: the drop-down lists one line per row with
        /// its DisplayMember text, whereas DevExpress shows these columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public CheckStyles CheckStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public int ImageIndexChecked { get; set; }
        public int ImageIndexUnchecked { get; set; }
        internal override BaseEditViewInfo CreateViewInfo() { return new CheckEditViewInfo(this); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100;
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public bool PercentView { get; set; }
        public bool ShowTitle { get; set; }
        public bool UseParentBackground { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        internal override BaseEditViewInfo CreateViewInfo() { return new ProgressBarViewInfo(this); }
        internal override BaseEditPainter CreatePainter() { return new ProgressBarEditPainter(); }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        internal ControlGraphicsInfoArgs(BaseEditViewInfo viewInfo, Graphics graphics) { ViewInfo = viewInfo; Graphics = graphics; Bounds = viewInfo.Bounds; }
        public BaseEditViewInfo ViewInfo { get; }
        public Graphics Graphics { get; }
    }

    public class BaseEditPainter : ObjectPainter
    {
        /// <summary>
        /// Draws the display text in the default font and system text colour, ignoring the item's
        /// Appearance and text options, which DevExpress painters apply.
        /// </summary>
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            using (var brush = new SolidBrush(SystemColors.ControlText))
                info.Graphics.DrawString(info.ViewInfo.DisplayText, Control.DefaultFont, brush, info.Bounds);
        }
    }

    // The editor's buttons at the cell's right edge, greyed while disabled.
    class ButtonEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            base.Draw(info);
            foreach (var b in ((ButtonEditViewInfo)info.ViewInfo).ButtonBounds())
            {
                ControlPaint.DrawButton(info.Graphics, b.Value, b.Key.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                TextRenderer.DrawText(info.Graphics, string.IsNullOrEmpty(b.Key.Caption) ? "..." : b.Key.Caption, Control.DefaultFont, b.Value, b.Key.Enabled ? SystemColors.ControlText : SystemColors.GrayText);
            }
        }
    }

    // The bar filled to ProgressInfo.Percent (0..1) in StartColor, with the cell's text over it when ShowTitle is set.
    class ProgressBarEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            var item = (RepositoryItemProgressBar)info.ViewInfo.Item;
            var r = Rectangle.Inflate(info.Bounds, -3, -4);
            float percent = Math.Max(0, Math.Min(1, ((ProgressBarViewInfo)info.ViewInfo).ProgressInfo.Percent));
            using (var brush = new SolidBrush(item.StartColor.IsEmpty ? SystemColors.Highlight : item.StartColor))
                info.Graphics.FillRectangle(brush, r.X, r.Y, r.Width * percent, r.Height);
            ControlPaint.DrawBorder(info.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (item.ShowTitle) TextRenderer.DrawText(info.Graphics, info.ViewInfo.DisplayText, Control.DefaultFont, r, SystemColors.ControlText);
        }
    }

    // The value's item: its image from SmallImages (centred, or at the left before the description).
    class ImageComboBoxEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            var item = (RepositoryItemImageComboBox)info.ViewInfo.Item;
            var value = item.ItemOf(info.ViewInfo.EditValue);
            var images = (item.SmallImages as ImageCollection)?.Images;
            var r = info.Bounds;
            if (value != null && images != null && value.ImageIndex >= 0 && value.ImageIndex < images.Count)
            {
                var image = images[value.ImageIndex];
                int x = item.GlyphAlignment == HorzAlignment.Center ? r.X + (r.Width - image.Width) / 2 : r.X + 2;
                info.Graphics.DrawImage(image, x, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
                r = new Rectangle(x + image.Width + 2, r.Y, Math.Max(0, r.Right - x - image.Width - 2), r.Height);
            }
            TextRenderer.DrawText(info.Graphics, value?.Description, Control.DefaultFont, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter);
        }
    }

    public class EditorButtonObjectInfoArgs : StyleObjectInfoArgs
    {
        internal EditorButtonObjectInfoArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class ProgressBarObjectInfoArgs : StyleObjectInfoArgs
    {
        public float Percent { get; set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public enum EditHitTest { None, Button }

    public interface IHeightAdaptable
    {
        int CalcHeight(GraphicsCache cache, int width);
    }

    public class EditHitInfo
    {
        internal EditHitInfo(EditHitTest hitTest, object hitObject = null) { HitTest = hitTest; HitObject = hitObject; }
        public EditHitTest HitTest { get; }
        public object HitObject { get; }
    }

    /// <summary>What a grid cell's editor shows; the grid fills Bounds, EditValue and DisplayText (the cell's text).</summary>
    public class BaseEditViewInfo
    {
        object editValue;
        string displayText;
        internal Rectangle Bounds;
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public virtual object EditValue { get { return editValue; } set { editValue = value; } }
        public virtual string DisplayText { get { return displayText ?? Item.GetDisplayText(editValue) ?? Convert.ToString(editValue); } set { displayText = value; } }
        public virtual EditHitInfo CalcHitInfo(Point point) { return new EditHitInfo(EditHitTest.None); }
        public virtual int CalcMinHeight(Graphics g) { return Control.DefaultFont.Height + 4; }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        internal TextEditViewInfo(RepositoryItem item) : base(item) { }
    }

    // The visible buttons of a grid cell sit at its right edge, each 18 pixels wide or as wide as its caption.
    public class ButtonEditViewInfo : TextEditViewInfo
    {
        internal ButtonEditViewInfo(RepositoryItem item) : base(item) { }

        internal List<KeyValuePair<EditorButton, Rectangle>> ButtonBounds()
        {
            var list = new List<KeyValuePair<EditorButton, Rectangle>>();
            int right = Bounds.Right - 1;
            foreach (EditorButton b in ((RepositoryItemButtonEdit)Item).Buttons.Cast<EditorButton>().Where(b => b.Visible).Reverse())
            {
                int width = string.IsNullOrEmpty(b.Caption) ? 18 : TextRenderer.MeasureText(b.Caption, Control.DefaultFont).Width + 8;
                right -= width;
                list.Insert(0, new KeyValuePair<EditorButton, Rectangle>(b, new Rectangle(right, Bounds.Y + 1, width, Bounds.Height - 3)));
            }
            return list;
        }

        // The button at a point of the grid.
        internal EditorButton ButtonAt(Point point) { return ButtonBounds().FirstOrDefault(b => b.Value.Contains(point)).Key; }

        // Like Bounds, the point is in the grid's coordinates.
        public override EditHitInfo CalcHitInfo(Point point)
        {
            var button = ButtonAt(point);
            return button != null ? new EditHitInfo(EditHitTest.Button, new EditorButtonObjectInfoArgs(button)) : new EditHitInfo(EditHitTest.None);
        }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        internal CheckEditViewInfo(RepositoryItem item) : base(item) { }
        public CheckObjectInfoArgs CheckInfo { get; } = new CheckObjectInfoArgs();
    }

    public class ProgressBarViewInfo : BaseEditViewInfo
    {
        internal ProgressBarViewInfo(RepositoryItem item) : base(item) { }
        public ProgressBarObjectInfoArgs ProgressInfo { get; } = new ProgressBarObjectInfoArgs();
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        /// <summary>
        /// editorType, repositoryType and designTimeVisible are dropped in this stub, whereas
        /// DevExpress keeps them in the registration.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
        {
            Name = name; ViewInfoType = viewInfoType; Painter = painter;
        }
        internal readonly string Name; internal readonly Type ViewInfoType; internal readonly BaseEditPainter Painter;
    }

    public class EditorClassInfoCollection : CollectionBase
    {
        public int Add(EditorClassInfo info) { return List.Add(info); }
        internal EditorClassInfo Find(string name) { return List.Cast<EditorClassInfo>().FirstOrDefault(i => i.Name == name); }
    }

    /// <summary>The editors whose grid cells are drawn by their own view info and painter.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { IsNotBlank }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ValidationRuleBase
    {
        /// <summary>
        /// Accepts every value in this stub, and DXValidationProvider here holds no rules and
        /// validates nothing, whereas DevExpress checks controls against their rules.
        /// </summary>
        public virtual bool Validate(Control control, object value) { return true; }
    }

    public class ValidationRule : ValidationRuleBase { }

    public class ValidationHelper
    {
        /// <summary>
        /// Only a not-blank test is made here, whatever op, value1, value2 and values hold, whereas
        /// DevExpress evaluates the given operator against them. For example, "  " gives false, and
        /// 0 gives true because "0" is not empty.
        /// </summary>
        public static bool Validate(object value, ConditionOperator op, object value1, object value2, ICollection values)
        {
            return value != null && !(value is DBNull) && value.ToString().Trim().Length > 0;
        }
    }
}
