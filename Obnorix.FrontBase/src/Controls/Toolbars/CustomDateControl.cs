/*
 * Renders a one-row date-range picker made of clickable preset labels, each identified by a
 * numeric Tag (-1, 0, 1, 2 or 3). A hidden panel holds start and end date editors and a search
 * button for custom ranges. A label click first lets ChosingDateTimeEvent cancel it, then restyles
 * the labels, stores the Tag as the selection, asks DateSearchHelper.getCustomDateModel for a
 * period model and raises ChoseDateTimeEvent; the Tag 3 label opens the panel instead, and its
 * button raises CustomPeriodSearchEvent. ShowUnlimit and ShowLabelForeColor both rewrite the
 * shared selection and model, so setters that call them overwrite earlier selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Obnorix.Events;
using Obnorix.Helpers;
using Obnorix.Commons.Models;
using Obnorix.Controls.Dialog;

namespace Obnorix.Controls.Toolbars
{
    public class CustomDateControl : UserControl
    {
        /// <summary>
        /// Timestamp pattern: a two- or four-digit year, a month of 1 to 12 with an optional
        /// leading zero, a day, then hours 0 to 23 and two-digit minutes and seconds.
        /// </summary>
        protected const String TIMESTAMP_MASK = @"([123][0-9])?[0-9][0-9]-(0?[1-9]|1[012])-([012]?[1-9]|[123]0|31) (0?\d|1\d|2[0-3]):[0-5]\d:[0-5]\d";
        protected const String DATE_MASK = @"([123][0-9])?[0-9][0-9]-(0?[1-9]|1[012])-([012]?[1-9]|[123]0|31)";
        /// <summary>
        /// .NET format strings matching the masks above; DATE_STRING is used when the constructor
        /// and ShowLabelForeColor write today's date into the end editor as text.
        /// </summary>
        protected const String TIMESTAMP_STRING = "yyyy-MM-dd HH:mm:ss";
        protected const String DATE_STRING = "yyyy-MM-dd";

        /// <summary>
        /// Cast to int and passed to DateSearchHelper.getCustomDateModel as its date-type argument;
        /// Date is the default.
        /// </summary>
        public enum CustomDateType { Timestamp, Date, PastDate } 

        /// <summary>
        /// Tag value of the highlighted label, -1 to 3 as set in InitializeComponent; also selects
        /// the period kind requested from DateSearchHelper.
        /// </summary>
        private int _selectvalue;
        private string _selectdisplay;

        private Font _selectfont, _normalfont;
        private Color _selectforecolor, _normalforecolor;

        /// <summary>
        /// Selection before the latest click, kept only so AllLabel_Click can tell whether the same
        /// label was clicked twice.
        /// </summary>
        private int oldvalue;

        private bool _isSelectChange;
        private bool _isShowUnlimit;
        private bool _isLoadAfterToday = true;
        private bool _isDefaultValue;
        private bool _isShowCurrentCourse;

        /// <summary>
        /// Written only by the SelectDateModel setter and, for the start, by the constructor; label
        /// clicks and the search button do not update them.
        /// </summary>
        private DateTime customStartDate, customEndDate;

        private CustomDateModel _selectDateModel;

        public DateTime CustomStartDate
        {
            get { return customStartDate; }
        }
        public DateTime CustomEndDate
        {
            get { return customEndDate; }
        }

        /// <summary>
        /// CustomPeriodSearchEvent comes from the search button, ChoseDateTimeEvent from preset
        /// label clicks, and ChosingDateTimeEvent before either, with a Cancel flag that aborts the
        /// click.
        /// </summary>
        public event CustomPeriodSearchEvent CustomPeriodSearchEvent;
        public event ChoseDateTimeEvent ChoseDateTimeEvent;
        public event ChosingDateTimeEvent ChosingDateTimeEvent;
        public delegate void CustomPeriodSearchShow(Object sender);
        /// <summary>
        /// Raised when the Tag 3 label is clicked, and only while IsShowCurrentCourse is true.
        /// </summary>
        public event CustomPeriodSearchShow CustomPeriodShowEvent;

        public bool IsShowCurrentCourse
        {
            get { return _isShowCurrentCourse; }
            set { _isShowCurrentCourse = value; }
        }

        public bool IsDefaultValue
        {
            get
            {
                return _isDefaultValue;
            }
            set
            {
                _isDefaultValue = value;
            }
        }

        /// <summary>
        /// Setting this re-runs ShowUnlimit, which resets SelectValue to -1 when shown or 0 when
        /// hidden, so set SelectValue after this property.
        /// </summary>
        public bool IsShowUnlimit
        {
            get { return _isShowUnlimit; }
            set
            {
                _isShowUnlimit = value;
                ShowUnlimit();
            }
        }

        public string UnlimitDispayText
        {
            // Trims every trailing '|' and space, so a stored "All  |  " reads back as "All"; a
            // value that itself ends in spaces or '|' loses them too.
            get { return lblUnlimit.Text.TrimEnd('|', ' '); }
            set
            {
                lblUnlimit.Text = value + "  |  ";
                if (_isShowUnlimit)
                {
                    // Re-lays out the labels because the text width changed, which also resets the
                    // selection to -1.
                    ShowUnlimit();
                }
            }
        }

        /// <summary>
        /// The setter fills both editors from the model; when IsLoadAfterToday is false an end
        /// later than today's midnight is pulled back to today at 00:00. A null model changes
        /// nothing.
        /// </summary>
        public CustomDateModel SelectDateModel
        {
            get { return _selectDateModel; }
            set
            {
                _selectDateModel = value;
                if (_selectDateModel != null)
                {
                    customStartDate = Convert.ToDateTime(_selectDateModel.StartDateTime);
                    dateStart.EditValue = customStartDate;
                    customEndDate = Convert.ToDateTime(_selectDateModel.EndDateTime);
                    if (!_isLoadAfterToday)
                    {
                        if (customEndDate > Commons.Utilities.DateUtility.SysDateTime.Date)
                        {
                            customEndDate = Commons.Utilities.DateUtility.SysDateTime.Date;
                        }
                    }
                    dateEnd.EditValue = customEndDate;
                }
            }
        }

        /// <summary>
        /// False caps the end editor's MaxValue at today's date; either value resets the end editor
        /// to the current time.
        /// </summary>
        public bool IsLoadAfterToday
        {
            get { return _isLoadAfterToday; }
            set
            {
                _isLoadAfterToday = value;
                if (!_isLoadAfterToday)
                {
                    this.dateEnd.Properties.MaxValue = Commons.Utilities.DateUtility.SysDateTime.Date;

                    this.dateEnd.EditValue = Commons.Utilities.DateUtility.SysDateTime;
                }
                else
                {
                    this.dateEnd.EditValue = Commons.Utilities.DateUtility.SysDateTime;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Setting restyles the labels and recomputes the model through ShowLabelForeColor without
        /// raising any event; for example 3 shows the custom panel and builds the model from the
        /// editor texts.
        /// </summary>
        public int SelectValue
        {
            get { return _selectvalue; }
            set
            {
                _selectvalue = value;
                ShowLabelForeColor();
            }
        }

        public string SelectDisplay
        {
            get { return _selectdisplay; }
            set { _selectdisplay = value; }
        }

        public Font SelectFont
        {
            get { return _selectfont; }
            set { }
        }

        public Color SelectForeColor
        {
            get { return _selectforecolor; }
            set { }
        }

        public Font NormalFont
        {
            get { return _normalfont; }
            set { }
        }

        public Color NormalForeColor
        {
            get { return _normalforecolor; }
            set { }
        }

        public bool IsSelectChange
        {
            get { return _isSelectChange; }
            set
            {
                _isSelectChange = value;
                this.Invalidate();
            }
        }

        private bool _isUseCustom = true;
        /// <summary>
        /// Only toggles the Tag 3 label; the other labels and the panel keep their positions.
        /// </summary>
        public bool IsUseCustom
        {
            get { return _isUseCustom; }
            set
            {
                _isUseCustom = value;
                if (_isUseCustom)
                {
                    this.lblCustomDay.Visible = true;
                }
                else
                {
                    this.lblCustomDay.Visible = false;
                }
                this.Invalidate();
            }
        }

        private CustomDateType _dateType = CustomDateType.Date;
        public CustomDateType DateType
        {
            get { return _dateType; }
            set
            {
                _dateType = value;
                SetDateType();
                this.Invalidate();
            }
        }

        /// <summary>
        /// The fonts and colors must be set before ShowUnlimit, since ShowLabelForeColor applies
        /// them; with the unlimited label hidden this selects Tag 0 and builds its model before the
        /// editors get their dates: start seven days back, end today as text.
        /// </summary>
        public CustomDateControl()
        {
            InitializeComponent();
            this.Size = new Size(614, 24);
            this.DoubleBuffered = true;
            _selectfont = new Font("Arial", 8.2f);
            _selectforecolor = Color.Blue;
            _normalfont = new Font("Arial", 8.2f);
            _normalforecolor = Color.FromArgb(119, 119, 119);
            ShowUnlimit();
            ShowLabelForeColor();
            SetDateType();
            _isLoadAfterToday = true;
            dateStart.EditValue = Commons.Utilities.DateUtility.SysDateTime.AddDays(-7);
            this.customStartDate = Commons.Utilities.DateUtility.SysDateTime.AddDays(-7);
            dateEnd.EditValue = Commons.Utilities.DateUtility.SysDateTime.ToString(DATE_STRING);
        }

        /// <summary>
        /// Handles every preset label; the sender must be a LabelControl whose Tag parses as an
        /// int.
        /// </summary>
        private void AllLabel_Click(object sender, EventArgs e)
        {
            if (ChosingDateTimeEvent != null)
            {
                Obnorix.FrontBase.Events.Args.Toolbars.ChoseDateCancelEventArgs cancelArgs
                    = new FrontBase.Events.Args.Toolbars.ChoseDateCancelEventArgs();
                cancelArgs.SelectValue = Convert.ToInt32(((DevExpress.XtraEditors.LabelControl)sender).Tag);
                cancelArgs.Cancel = false;
                ChosingDateTimeEvent.Invoke(sender, cancelArgs);
                if (cancelArgs.Cancel)
                {
                    return;
                }
            }
            // Saved before the selection changes so the comparison below can set IsSelectChange.
            oldvalue = _selectvalue;
            // Hidden for every label and shown again below only for Tag 3.
            panelCustom.Visible = false;
            foreach (Control ctl in this.Controls)
            {
                if (ctl is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl label = (DevExpress.XtraEditors.LabelControl)ctl;
                    label.Font = NormalFont;
                    label.ForeColor = NormalForeColor;
                }
            }
            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;
            // Custom range: the editors are preset to one month back through now, and no
            // ChoseDateTimeEvent is raised; results come later from the search button.
            if (lbl.Tag.ToString() == "3")//自定义日期
            {
                dateStart.EditValue = Commons.Utilities.DateUtility.SysDateTime.AddMonths(-1);
                dateEnd.EditValue = Commons.Utilities.DateUtility.SysDateTime;
                dateStart.Focus();
                panelCustom.Visible = true;
            }
            lbl.Font = SelectFont;
            lbl.ForeColor = SelectForeColor;
            _selectvalue = Int32.Parse(lbl.Tag.ToString());
            _selectdisplay = lbl.Text;
            if (_selectvalue == oldvalue)
            {
                _isSelectChange = false;
            }
            else
            {
                _isSelectChange = true;
            }
            Obnorix.Events.Args.Toolbars.CustomDateSearchEventArgs e1 = new Obnorix.Events.Args.Toolbars.CustomDateSearchEventArgs();
            if (lbl.Tag.ToString() != "3")
            {
                // Unlike ShowLabelForeColor, which passes null for presets, this passes the editor
                // texts for every preset label.
                _selectDateModel = DateSearchHelper.getCustomDateModel(_selectvalue, (int)_dateType, _isLoadAfterToday,
                    dateStart.Text, dateEnd.Text);
                e1.DatePeriodModel = _selectDateModel;
                ChoseDateTimeEvent(sender, e1);
            }
            else
            {
                if (_isShowCurrentCourse)
                {
                    CustomPeriodShowEvent(sender);
                }
            }
            // The unlimited label still raised ChoseDateTimeEvent with the helper's model above;
            // only afterwards is the stored model cleared, so SelectDateModel then reads null.
            if (lbl.Tag.ToString() == "-1")//不限
            {
                _selectDateModel = null;
            }
        }

        /// <summary>
        /// Requires both editor texts non-empty and start not later than end; equal dates pass.
        /// Otherwise it shows an information box saying neither date may be empty or that the start
        /// may not be later than the end.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (dateStart.Text != "" && dateEnd.Text != "")
            {
                if (Convert.ToDateTime(dateStart.Text) <= Convert.ToDateTime(dateEnd.Text))
                {
                    Obnorix.Events.Args.Toolbars.CustomDateSearchEventArgs e1 = new Obnorix.Events.Args.Toolbars.CustomDateSearchEventArgs();
                    _selectDateModel = DateSearchHelper.getCustomDateModel(_selectvalue, (int)_dateType, _isLoadAfterToday,
                        dateStart.Text, dateEnd.Text);
                    e1.DatePeriodModel = _selectDateModel;
                    this.CustomPeriodSearchEvent(sender, e1);
                }
                else
                {
                    ObnorixMessageBox.Show("搜索的日期初不能大于日期末！", ObnorixDialogIcon.Information);
                }
            }
            else
            {
                ObnorixMessageBox.Show("搜索日期初和日期末都不能为空！", ObnorixDialogIcon.Information);
            }
        }

        /// <summary>
        /// Fonts are compared by reference: SelectFont and NormalFont are separate instances with
        /// equal settings, so only the label holding the SelectFont instance skips the red hover
        /// color.
        /// </summary>
        private void AllLabel_MouseEnter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;
            if (lbl.Font != SelectFont)
            {
                lbl.ForeColor = Color.Red;
            }
        }

        private void AllLabel_MouseLeave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)sender;
            if (lbl.Font != SelectFont)
            {
                lbl.ForeColor = NormalForeColor;
            }
        }

        /// <summary>
        /// Walks only the direct children, so lblTo inside panelCustom is skipped; every
        /// LabelControl added directly to this control needs a numeric Tag or Int32.Parse throws.
        /// </summary>
        private void ShowLabelForeColor()
        {
            foreach (Control ctl in this.Controls)
            {
                if (ctl is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl label = (DevExpress.XtraEditors.LabelControl)ctl;
                    if (Int32.Parse(label.Tag.ToString()) == _selectvalue)
                    {
                        label.Font = SelectFont;
                        label.ForeColor = SelectForeColor;
                        // With IsDefaultValue, the editors are preset to one month back through
                        // today and the panel is shown; for Tags 0 to 2 the branch below hides the
                        // panel again, so it stays open only for Tag 3.
                        if (_isDefaultValue)
                        {
                            dateStart.EditValue = Commons.Utilities.DateUtility.SysDateTime.AddMonths(-1);
                            dateEnd.EditValue = Commons.Utilities.DateUtility.SysDateTime.ToString(DATE_STRING);
                            panelCustom.Visible = true;
                            this.lblToday.Font = NormalFont;
                            this.lblToday.ForeColor = NormalForeColor;
                        }
                        if (_selectvalue >= 0)
                        {
                            if (_selectvalue == 3)//如果为自定义日期
                            {
                                panelCustom.Visible = true;
                                dateEnd.Focus();
                                _selectDateModel = DateSearchHelper.getCustomDateModel(_selectvalue, (int)_dateType, _isLoadAfterToday,
                                    dateStart.Text, dateEnd.Text);
                            }
                            else
                            {
                                panelCustom.Visible = false;
                                _selectDateModel = DateSearchHelper.getCustomDateModel(_selectvalue, (int)_dateType, _isLoadAfterToday,
                                        null, null);
                            }
                        }
                        else
                        {
                            // Negative selections, such as -1 for the unlimited label, leave no
                            // model.
                            _selectDateModel = null;
                        }
                    }
                    else
                    {
                        label.Font = NormalFont;
                        label.ForeColor = NormalForeColor;
                    }
                    // Hover handlers are attached here, so the red hover highlight works only
                    // after this method has run.
                    label.Cursor = Cursors.Hand;
                    label.MouseEnter += new EventHandler(AllLabel_MouseEnter);
                    label.MouseLeave += new EventHandler(AllLabel_MouseLeave);
                }
            }
        }

        private void SetDateType()
        {
        }

        /// <summary>
        /// Chains the labels left to right, each starting at the previous one's X plus its width.
        /// With the unlimited label hidden and the designer widths, Today sits at 2, This Week at
        /// 47, This Month at 92, Custom at 141 and the panel at 185.
        /// </summary>
        private void ShowUnlimit()
        {
            if (_isShowUnlimit)
            {
                _selectvalue = -1;
                lblUnlimit.Location = new Point(2, 5);
                lblUnlimit.Visible = true;
                lblToday.Location = new Point(lblUnlimit.Location.X + lblUnlimit.Size.Width, lblToday.Location.Y);
                lblThisWeek.Location = new Point(lblToday.Location.X + lblToday.Size.Width, lblThisWeek.Location.Y);
                lblThisMonth.Location = new Point(lblThisWeek.Location.X + lblThisWeek.Size.Width, lblThisMonth.Location.Y);
                lblCustomDay.Location = new Point(lblThisMonth.Location.X + lblThisMonth.Size.Width, lblCustomDay.Location.Y);
                panelCustom.Location = new Point(lblCustomDay.Location.X + lblCustomDay.Size.Width, panelCustom.Location.Y);
            }
            else
            {
                _selectvalue = 0;
                lblUnlimit.Visible = false;
                lblToday.Location = new Point(2, 5);
                lblThisWeek.Location = new Point(lblToday.Location.X + lblToday.Size.Width, lblThisWeek.Location.Y);
                lblThisMonth.Location = new Point(lblThisWeek.Location.X + lblThisWeek.Size.Width, lblThisMonth.Location.Y);
                lblCustomDay.Location = new Point(lblThisMonth.Location.X + lblThisMonth.Size.Width, lblCustomDay.Location.Y);
                panelCustom.Location = new Point(lblCustomDay.Location.X + lblCustomDay.Size.Width, panelCustom.Location.Y);
            }
            // Restyles the labels for the selection just reset above.
            ShowLabelForeColor();
        }

        /// <summary>
        /// Text that does not parse as a date, including empty text, is replaced with a date seven
        /// days back, matching the constructor's default start.
        /// </summary>
        private void dateStart_Leave(object sender, EventArgs e)
        {
            DateTime dt = DateTime.MinValue;
            if (!DateTime.TryParse(dateStart.Text, out dt))
            {
                dateStart.EditValue = Commons.Utilities.DateUtility.SysDateTime.AddDays(-7);
            }
        }

        /// <summary>
        /// Unparsable or empty end text is replaced with the current time.
        /// </summary>
        private void dateEnd_Leave(object sender, EventArgs e)
        {
            DateTime dt = DateTime.MinValue;
            if (!DateTime.TryParse(dateEnd.Text, out dt))
            {
                dateEnd.EditValue = Commons.Utilities.DateUtility.SysDateTime;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label row and the custom panel; the Tag strings set here are the selection
        /// values read by AllLabel_Click and ShowLabelForeColor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelCustom = new System.Windows.Forms.Panel();
            this.btnSearch = new Obnorix.Controls.Buttons.EButton();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblToday = new DevExpress.XtraEditors.LabelControl();
            this.lblThisWeek = new DevExpress.XtraEditors.LabelControl();
            this.lblThisMonth = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomDay = new DevExpress.XtraEditors.LabelControl();
            this.lblUnlimit = new DevExpress.XtraEditors.LabelControl();
            this.panelCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCustom
            // 
            this.panelCustom.Controls.Add(this.btnSearch);
            this.panelCustom.Controls.Add(this.dateStart);
            this.panelCustom.Controls.Add(this.lblTo);
            this.panelCustom.Controls.Add(this.dateEnd);
            this.panelCustom.Location = new System.Drawing.Point(207, 0);
            this.panelCustom.Name = "panelCustom";
            this.panelCustom.Size = new System.Drawing.Size(308, 24);
            this.panelCustom.TabIndex = 35;
            this.panelCustom.Tag = "";
            this.panelCustom.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(268, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(3, 1);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Obnorix.FrontBase.Properties.Resources.date_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(117, 21);
            this.dateStart.TabIndex = 18;
            this.dateStart.Leave += new System.EventHandler(this.dateStart_Leave);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(126, 4);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(12, 14);
            this.lblTo.TabIndex = 21;
            this.lblTo.Text = "至";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(144, 1);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Obnorix.FrontBase.Properties.Resources.date_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(117, 21);
            this.dateEnd.TabIndex = 19;
            this.dateEnd.Leave += new System.EventHandler(this.dateEnd_Leave);
            // 
            // lblToday
            // 
            this.lblToday.Location = new System.Drawing.Point(2, 5);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(45, 14);
            this.lblToday.TabIndex = 36;
            this.lblToday.Tag = "0";
            this.lblToday.Text = "今天   | ";
            this.lblToday.Click += new System.EventHandler(this.AllLabel_Click);
            // 
            // lblThisWeek
            // 
            this.lblThisWeek.Location = new System.Drawing.Point(53, 5);
            this.lblThisWeek.Name = "lblThisWeek";
            this.lblThisWeek.Size = new System.Drawing.Size(45, 14);
            this.lblThisWeek.TabIndex = 37;
            this.lblThisWeek.Tag = "1";
            this.lblThisWeek.Text = " 本周   |";
            this.lblThisWeek.Click += new System.EventHandler(this.AllLabel_Click);
            // 
            // lblThisMonth
            // 
            this.lblThisMonth.Location = new System.Drawing.Point(104, 5);
            this.lblThisMonth.Name = "lblThisMonth";
            this.lblThisMonth.Size = new System.Drawing.Size(49, 14);
            this.lblThisMonth.TabIndex = 38;
            this.lblThisMonth.Tag = "2";
            this.lblThisMonth.Text = "  本月   |";
            this.lblThisMonth.Click += new System.EventHandler(this.AllLabel_Click);
            // 
            // lblCustomDay
            // 
            this.lblCustomDay.Location = new System.Drawing.Point(153, 5);
            this.lblCustomDay.Name = "lblCustomDay";
            this.lblCustomDay.Size = new System.Drawing.Size(44, 14);
            this.lblCustomDay.TabIndex = 39;
            this.lblCustomDay.Tag = "3";
            this.lblCustomDay.Text = "  自定义";
            this.lblCustomDay.Click += new System.EventHandler(this.AllLabel_Click);
            // 
            // lblUnlimit
            // 
            this.lblUnlimit.Location = new System.Drawing.Point(521, 4);
            this.lblUnlimit.Name = "lblUnlimit";
            this.lblUnlimit.Size = new System.Drawing.Size(49, 14);
            this.lblUnlimit.TabIndex = 41;
            this.lblUnlimit.Tag = "-1";
            this.lblUnlimit.Text = "不限   |  ";
            this.lblUnlimit.Visible = false;
            this.lblUnlimit.Click += new System.EventHandler(this.AllLabel_Click);
            // 
            // CustomDateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblUnlimit);
            this.Controls.Add(this.lblThisMonth);
            this.Controls.Add(this.lblThisWeek);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.lblCustomDay);
            this.Controls.Add(this.panelCustom);
            this.Name = "CustomDateControl";
            this.Size = new System.Drawing.Size(614, 24);
            this.panelCustom.ResumeLayout(false);
            this.panelCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The panel is hidden until a Tag 3 selection shows it, and its children, including lblTo,
        /// stay out of the label loops.
        /// </summary>
        private System.Windows.Forms.Panel panelCustom;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblToday;
        private DevExpress.XtraEditors.LabelControl lblThisWeek;
        private DevExpress.XtraEditors.LabelControl lblThisMonth;
        private DevExpress.XtraEditors.LabelControl lblCustomDay;
        private DevExpress.XtraEditors.LabelControl lblUnlimit;
        private Obnorix.Controls.Buttons.EButton btnSearch;
    }
}
