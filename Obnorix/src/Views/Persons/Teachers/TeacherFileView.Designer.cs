using Obnorix.Controls.Buttons;
using Obnorix.Controls.TabControls;
namespace Obnorix.Views.Persons.Teachers
{
    partial class TeacherFileView
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeacherFileView));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            Obnorix.Controls.Buttons.ForeColors foreColors1 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors2 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors3 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors4 = new Obnorix.Controls.Buttons.ForeColors();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            Obnorix.Controls.Buttons.ForeColors foreColors5 = new Obnorix.Controls.Buttons.ForeColors();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            Obnorix.Commons.Models.CustomDateModel customDateModel1 = new Obnorix.Commons.Models.CustomDateModel();
            Obnorix.Commons.Models.CustomDateModel customDateModel2 = new Obnorix.Commons.Models.CustomDateModel();
            this.linkCourse = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.linkCourseName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.LinkEditNum = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkTeacher = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ImgSettlementState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.TabControl = new Obnorix.Controls.TabControls.EFileTabControl();
            this.tabPageDatum = new System.Windows.Forms.TabPage();
            this.gridCustomerPhone = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomerPhone = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPhoneNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelativeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemButtonOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoCustomerRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.eLine1 = new Obnorix.Controls.Images.ELine();
            this.btnUpdateCustomer = new Obnorix.Controls.Buttons.EButton();
            this.eLine3 = new Obnorix.Controls.Images.ELine();
            this.lblBornDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.eLine2 = new Obnorix.Controls.Images.ELine();
            this.btnSetSubject = new Obnorix.Controls.Buttons.EButton();
            this.btnSet = new Obnorix.Controls.Buttons.EButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbTeacherSubject = new DevExpress.XtraEditors.ListBoxControl();
            this.lblPosition = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblEntryDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageCome = new System.Windows.Forms.TabPage();
            this.paginationToolbar = new Obnorix.Controls.Toolbars.PaginateToolbar();
            this.gridCustomerAccess = new DevExpress.XtraGrid.GridControl();
            this.gridViewCustomerAccess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPhoneState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemImagePhoneState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDialingAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colHasScheduled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemImageScheduleState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerAccessId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScheduleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageCourse = new System.Windows.Forms.TabPage();
            this.btnTeacherWeekCourse = new Obnorix.Controls.Buttons.EButton();
            this.gridCourseQuery = new DevExpress.XtraGrid.GridControl();
            this.gridViewCourseQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseDateScope = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemProgressBarCourseDateScope = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colCourseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseIssueName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colApplyLearnCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStudentPercetage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishLessonCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLessonCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLessonProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemProgressBarState = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colCourseRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemButtonBuy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCourseSchoolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.linkCourseState = new Obnorix.Controls.Toolbars.LinkGroupToolbar();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddCourse = new Obnorix.Controls.Buttons.EButton();
            this.paginateToolbarQuery = new Obnorix.Controls.Toolbars.PaginateToolbar();
            this.tabPageAttendance = new System.Windows.Forms.TabPage();
            this.teacherHistoryPaginateToolbar = new Obnorix.Controls.Toolbars.SimplePaginateToolbar();
            this.btnAttendExport = new Obnorix.Controls.Buttons.ExportButton();
            this.label2 = new System.Windows.Forms.Label();
            this.paginateToolbarAttend = new Obnorix.Controls.Toolbars.PaginateToolbar();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.gridTeacherHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewTeacherHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTeacherAttendDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTeacherAttendType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpAttendState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTeacherDeductMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchoolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAttend = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttend = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAttendCourseDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendCourseDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendWeekday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAttendWeekday = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAttendSchoolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendanceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAttendStudents = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkAttendCourse = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.customDateControlAttend = new Obnorix.Controls.Toolbars.CustomDateControl();
            this.attendCustomDate = new Obnorix.Controls.Toolbars.CustomDateControl();
            this.tabPagePercentage = new System.Windows.Forms.TabPage();
            this.tabPageSMSRecord = new System.Windows.Forms.TabPage();
            this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
            this.lblNum = new DevExpress.XtraEditors.LabelControl();
            this.lblHeadName = new DevExpress.XtraEditors.LabelControl();
            this.pbHeadSculpture = new System.Windows.Forms.PictureBox();
            this.imgCollectionAttandance = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureBoxNum = new System.Windows.Forms.PictureBox();
            this.lblAddToStaffTip = new System.Windows.Forms.Label();
            this.linkAddToStaffFile = new System.Windows.Forms.LinkLabel();
            this.lblSchoolName = new DevExpress.XtraEditors.LabelControl();
            this.linkSwitchToStaffFile = new System.Windows.Forms.LinkLabel();
            this.lblSwitchToStaffFileTip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.baseImgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCourseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkEditNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSettlementState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabPageDatum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCustomerRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTeacherSubject)).BeginInit();
            this.tabPageCome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImagePhoneState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageScheduleState)).BeginInit();
            this.tabPageCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCourseQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProgressBarCourseDateScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProgressBarState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabPageAttendance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTeacherHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeacherHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpAttendState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAttendWeekday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAttendStudents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAttendCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeadSculpture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionAttandance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNum)).BeginInit();
            this.SuspendLayout();
            // 
            // baseImgCollection
            // 
            this.baseImgCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("baseImgCollection.ImageStream")));
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.disabled, "disabled", typeof(global::Obnorix.Properties.Resources), 0);
            this.baseImgCollection.Images.SetKeyName(0, "disabled");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.enabled, "enabled", typeof(global::Obnorix.Properties.Resources), 1);
            this.baseImgCollection.Images.SetKeyName(1, "enabled");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.btn_edit_icon, "btn_edit_icon", typeof(global::Obnorix.Properties.Resources), 2);
            this.baseImgCollection.Images.SetKeyName(2, "btn_edit_icon");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.btn_save_icon, "btn_save_icon", typeof(global::Obnorix.Properties.Resources), 3);
            this.baseImgCollection.Images.SetKeyName(3, "btn_save_icon");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.btn_dialing_out_icon, "btn_dialing_out_icon", typeof(global::Obnorix.Properties.Resources), 4);
            this.baseImgCollection.Images.SetKeyName(4, "btn_dialing_out_icon");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.btn_dialing_in_icon, "btn_dialing_in_icon", typeof(global::Obnorix.Properties.Resources), 5);
            this.baseImgCollection.Images.SetKeyName(5, "btn_dialing_in_icon");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.crm_un_schedule, "crm_un_schedule", typeof(global::Obnorix.Properties.Resources), 6);
            this.baseImgCollection.Images.SetKeyName(6, "crm_un_schedule");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.crm_has_schedule, "crm_has_schedule", typeof(global::Obnorix.Properties.Resources), 7);
            this.baseImgCollection.Images.SetKeyName(7, "crm_has_schedule");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.not_accept_dialing_out, "not_accept_dialing_out", typeof(global::Obnorix.Properties.Resources), 8);
            this.baseImgCollection.Images.SetKeyName(8, "not_accept_dialing_out");
            this.baseImgCollection.InsertImage(global::Obnorix.Properties.Resources.not_accept_dialing_in, "not_accept_dialing_in", typeof(global::Obnorix.Properties.Resources), 9);
            this.baseImgCollection.Images.SetKeyName(9, "not_accept_dialing_in");
            // 
            // linkCourse
            // 
            this.linkCourse.AutoHeight = false;
            this.linkCourse.Name = "linkCourse";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // linkCourseName
            // 
            this.linkCourseName.AutoHeight = false;
            this.linkCourseName.Name = "linkCourseName";
            // 
            // LinkEditNum
            // 
            this.LinkEditNum.AutoHeight = false;
            this.LinkEditNum.Name = "LinkEditNum";
            this.LinkEditNum.NullText = "自动生成";
            // 
            // linkTeacher
            // 
            this.linkTeacher.AutoHeight = false;
            this.linkTeacher.Name = "linkTeacher";
            // 
            // ImgSettlementState
            // 
            this.ImgSettlementState.AutoHeight = false;
            this.ImgSettlementState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待结算", 0, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已结算", 1, 3)});
            this.ImgSettlementState.Name = "ImgSettlementState";
            this.ImgSettlementState.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // imgCollection
            // 
            this.imgCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollection.ImageStream")));
            this.imgCollection.Images.SetKeyName(0, "save.ico");
            this.imgCollection.Images.SetKeyName(1, "edit.ico");
            this.imgCollection.Images.SetKeyName(2, "enabled.png");
            this.imgCollection.Images.SetKeyName(3, "disabled.png");
            this.imgCollection.Images.SetKeyName(4, "woman.ico");
            this.imgCollection.Images.SetKeyName(5, "man.ico");
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.TabControl.BorderWidth = 1;
            this.TabControl.Controls.Add(this.tabPageDatum);
            this.TabControl.Controls.Add(this.tabPageCome);
            this.TabControl.Controls.Add(this.tabPageCourse);
            this.TabControl.Controls.Add(this.tabPageAttendance);
            this.TabControl.Controls.Add(this.tabPagePercentage);
            this.TabControl.Controls.Add(this.tabPageSMSRecord);
            this.TabControl.Font = new System.Drawing.Font("黑体", 11F);
            this.TabControl.ImageList = this.imageListIcon;
            this.TabControl.ItemSize = new System.Drawing.Size(120, 36);
            this.TabControl.Location = new System.Drawing.Point(7, 92);
            this.TabControl.myBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(1227, 595);
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl.TabFont = new System.Drawing.Font("Arial", 12F);
            this.TabControl.TabIndex = 67;
            this.TabControl.TabpageheadHeight = 33;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            this.TabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControl_Selecting);
            // 
            // tabPageDatum
            // 
            this.tabPageDatum.AutoScroll = true;
            this.tabPageDatum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.tabPageDatum.Controls.Add(this.gridCustomerPhone);
            this.tabPageDatum.Controls.Add(this.labelControl3);
            this.tabPageDatum.Controls.Add(this.memoCustomerRemark);
            this.tabPageDatum.Controls.Add(this.labelControl4);
            this.tabPageDatum.Controls.Add(this.lblAddress);
            this.tabPageDatum.Controls.Add(this.labelControl8);
            this.tabPageDatum.Controls.Add(this.labelControl9);
            this.tabPageDatum.Controls.Add(this.eLine1);
            this.tabPageDatum.Controls.Add(this.btnUpdateCustomer);
            this.tabPageDatum.Controls.Add(this.eLine3);
            this.tabPageDatum.Controls.Add(this.lblBornDate);
            this.tabPageDatum.Controls.Add(this.labelControl14);
            this.tabPageDatum.Controls.Add(this.eLine2);
            this.tabPageDatum.Controls.Add(this.btnSetSubject);
            this.tabPageDatum.Controls.Add(this.btnSet);
            this.tabPageDatum.Controls.Add(this.labelControl5);
            this.tabPageDatum.Controls.Add(this.lbTeacherSubject);
            this.tabPageDatum.Controls.Add(this.lblPosition);
            this.tabPageDatum.Controls.Add(this.labelControl12);
            this.tabPageDatum.Controls.Add(this.lblEntryDate);
            this.tabPageDatum.Controls.Add(this.labelControl6);
            this.tabPageDatum.Controls.Add(this.labelControl17);
            this.tabPageDatum.ImageIndex = 3;
            this.tabPageDatum.Location = new System.Drawing.Point(4, 40);
            this.tabPageDatum.Name = "tabPageDatum";
            this.tabPageDatum.Size = new System.Drawing.Size(1219, 551);
            this.tabPageDatum.TabIndex = 0;
            this.tabPageDatum.Text = "个人资料";
            // 
            // gridCustomerPhone
            // 
            this.gridCustomerPhone.Location = new System.Drawing.Point(107, 264);
            this.gridCustomerPhone.MainView = this.gridViewCustomerPhone;
            this.gridCustomerPhone.Name = "gridCustomerPhone";
            this.gridCustomerPhone.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemButtonOperation});
            this.gridCustomerPhone.Size = new System.Drawing.Size(456, 140);
            this.gridCustomerPhone.TabIndex = 273;
            this.gridCustomerPhone.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomerPhone});
            // 
            // gridViewCustomerPhone
            // 
            this.gridViewCustomerPhone.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridViewCustomerPhone.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewCustomerPhone.Appearance.FocusedCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridViewCustomerPhone.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCustomerPhone.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridViewCustomerPhone.Appearance.Row.Options.UseBackColor = true;
            this.gridViewCustomerPhone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPhoneNum,
            this.colRelation,
            this.colRelativeName,
            this.colVocation});
            this.gridViewCustomerPhone.GridControl = this.gridCustomerPhone;
            this.gridViewCustomerPhone.GroupRowHeight = 28;
            this.gridViewCustomerPhone.Name = "gridViewCustomerPhone";
            this.gridViewCustomerPhone.OptionsBehavior.Editable = false;
            this.gridViewCustomerPhone.OptionsBehavior.ReadOnly = true;
            this.gridViewCustomerPhone.OptionsCustomization.AllowSort = false;
            this.gridViewCustomerPhone.OptionsView.ShowGroupPanel = false;
            this.gridViewCustomerPhone.OptionsView.ShowIndicator = false;
            this.gridViewCustomerPhone.RowHeight = 28;
            this.gridViewCustomerPhone.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCustomerPhone_PopupMenuShowing);
            // 
            // colPhoneNum
            // 
            this.colPhoneNum.Caption = "电话号码";
            this.colPhoneNum.FieldName = "PhoneNum";
            this.colPhoneNum.Name = "colPhoneNum";
            this.colPhoneNum.Visible = true;
            this.colPhoneNum.VisibleIndex = 0;
            this.colPhoneNum.Width = 94;
            // 
            // colRelation
            // 
            this.colRelation.Caption = "称呼";
            this.colRelation.FieldName = "Relation";
            this.colRelation.Name = "colRelation";
            this.colRelation.Visible = true;
            this.colRelation.VisibleIndex = 1;
            // 
            // colRelativeName
            // 
            this.colRelativeName.Caption = "联系人姓名";
            this.colRelativeName.FieldName = "RelativeName";
            this.colRelativeName.Name = "colRelativeName";
            this.colRelativeName.Visible = true;
            this.colRelativeName.VisibleIndex = 2;
            this.colRelativeName.Width = 83;
            // 
            // colVocation
            // 
            this.colVocation.Caption = "职业";
            this.colVocation.FieldName = "Vocation";
            this.colVocation.Name = "colVocation";
            this.colVocation.Visible = true;
            this.colVocation.VisibleIndex = 3;
            this.colVocation.Width = 93;
            // 
            // itemButtonOperation
            // 
            this.itemButtonOperation.AutoHeight = false;
            this.itemButtonOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Obnorix.Properties.Resources.btn_edit_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "EDIT", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Obnorix.Properties.Resources.btn_delete_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "DELETE", null, true)});
            this.itemButtonOperation.Name = "itemButtonOperation";
            this.itemButtonOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl3.Location = new System.Drawing.Point(34, 264);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 12);
            this.labelControl3.TabIndex = 272;
            this.labelControl3.Text = "电话：";
            // 
            // memoCustomerRemark
            // 
            this.memoCustomerRemark.EditValue = "-";
            this.memoCustomerRemark.Location = new System.Drawing.Point(104, 452);
            this.memoCustomerRemark.Name = "memoCustomerRemark";
            this.memoCustomerRemark.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.memoCustomerRemark.Properties.Appearance.Options.UseForeColor = true;
            this.memoCustomerRemark.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.memoCustomerRemark.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoCustomerRemark.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoCustomerRemark.Properties.ReadOnly = true;
            this.memoCustomerRemark.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoCustomerRemark.Size = new System.Drawing.Size(444, 48);
            this.memoCustomerRemark.TabIndex = 271;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl4.Location = new System.Drawing.Point(34, 452);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 12);
            this.labelControl4.TabIndex = 270;
            this.labelControl4.Text = "备注：";
            // 
            // lblAddress
            // 
            this.lblAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblAddress.Location = new System.Drawing.Point(107, 423);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(4, 14);
            this.lblAddress.TabIndex = 269;
            this.lblAddress.Text = "-";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl8.Location = new System.Drawing.Point(34, 424);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 12);
            this.labelControl8.TabIndex = 268;
            this.labelControl8.Text = "地址：";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.labelControl9.Location = new System.Drawing.Point(21, 231);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 15);
            this.labelControl9.TabIndex = 266;
            this.labelControl9.Text = "联系信息";
            // 
            // eLine1
            // 
            this.eLine1.Location = new System.Drawing.Point(107, 234);
            this.eLine1.Name = "eLine1";
            this.eLine1.Size = new System.Drawing.Size(409, 8);
            // 
            // btnUpdateCustomer
            // 
            this.btnUpdateCustomer.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors1.FocusColor = System.Drawing.Color.DimGray;
            foreColors1.MouseDownColor = System.Drawing.Color.DimGray;
            foreColors1.MouseOverColor = System.Drawing.Color.DimGray;
            foreColors1.NormalColor = System.Drawing.Color.DimGray;
            this.btnUpdateCustomer.ForeColors = foreColors1;
            this.btnUpdateCustomer.Icon = global::Obnorix.Properties.Resources.btn_edit_icon;
            this.btnUpdateCustomer.Location = new System.Drawing.Point(522, 226);
            this.btnUpdateCustomer.Name = "btnUpdateCustomer";
            this.btnUpdateCustomer.ShowToolTip = true;
            this.btnUpdateCustomer.Size = new System.Drawing.Size(59, 25);
            this.btnUpdateCustomer.TabIndex = 267;
            this.btnUpdateCustomer.Text = "编辑";
            this.btnUpdateCustomer.ToolTipMessage = "编辑";
            this.btnUpdateCustomer.Click += new System.EventHandler(this.btnUpdateCustomer_Click);
            // 
            // eLine3
            // 
            this.eLine3.Location = new System.Drawing.Point(774, 22);
            this.eLine3.Name = "eLine3";
            this.eLine3.Size = new System.Drawing.Size(241, 8);
            // 
            // lblBornDate
            // 
            this.lblBornDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblBornDate.Location = new System.Drawing.Point(114, 106);
            this.lblBornDate.Name = "lblBornDate";
            this.lblBornDate.Size = new System.Drawing.Size(4, 14);
            this.lblBornDate.TabIndex = 167;
            this.lblBornDate.Text = "-";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl14.Location = new System.Drawing.Point(34, 106);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 166;
            this.labelControl14.Text = "出生日期：";
            // 
            // eLine2
            // 
            this.eLine2.Location = new System.Drawing.Point(107, 18);
            this.eLine2.Name = "eLine2";
            this.eLine2.Size = new System.Drawing.Size(424, 8);
            // 
            // btnSetSubject
            // 
            this.btnSetSubject.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors2.FocusColor = System.Drawing.Color.DimGray;
            foreColors2.MouseDownColor = System.Drawing.Color.DimGray;
            foreColors2.MouseOverColor = System.Drawing.Color.DimGray;
            foreColors2.NormalColor = System.Drawing.Color.DimGray;
            this.btnSetSubject.ForeColors = foreColors2;
            this.btnSetSubject.Icon = global::Obnorix.Properties.Resources.btn_edit_icon;
            this.btnSetSubject.Location = new System.Drawing.Point(1024, 14);
            this.btnSetSubject.Name = "btnSetSubject";
            this.btnSetSubject.ShowToolTip = true;
            this.btnSetSubject.Size = new System.Drawing.Size(59, 25);
            this.btnSetSubject.TabIndex = 157;
            this.btnSetSubject.Text = "编辑";
            this.btnSetSubject.ToolTipMessage = "编辑";
            this.btnSetSubject.Click += new System.EventHandler(this.btnAddSubject_Click);
            // 
            // btnSet
            // 
            this.btnSet.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors3.FocusColor = System.Drawing.Color.DimGray;
            foreColors3.MouseDownColor = System.Drawing.Color.DimGray;
            foreColors3.MouseOverColor = System.Drawing.Color.DimGray;
            foreColors3.NormalColor = System.Drawing.Color.DimGray;
            this.btnSet.ForeColors = foreColors3;
            this.btnSet.Icon = global::Obnorix.Properties.Resources.btn_edit_icon;
            this.btnSet.Location = new System.Drawing.Point(534, 10);
            this.btnSet.Name = "btnSet";
            this.btnSet.ShowToolTip = true;
            this.btnSet.Size = new System.Drawing.Size(58, 25);
            this.btnSet.TabIndex = 156;
            this.btnSet.Text = "编辑";
            this.btnSet.ToolTipMessage = "编辑";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.labelControl5.Location = new System.Drawing.Point(644, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(121, 15);
            this.labelControl5.TabIndex = 148;
            this.labelControl5.Text = "可辅导年级+科目";
            // 
            // lbTeacherSubject
            // 
            this.lbTeacherSubject.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTeacherSubject.Appearance.Options.UseBackColor = true;
            this.lbTeacherSubject.ColumnWidth = 500;
            this.lbTeacherSubject.ItemHeight = 28;
            this.lbTeacherSubject.Location = new System.Drawing.Point(674, 46);
            this.lbTeacherSubject.MultiColumn = true;
            this.lbTeacherSubject.Name = "lbTeacherSubject";
            this.lbTeacherSubject.Size = new System.Drawing.Size(381, 163);
            this.lbTeacherSubject.TabIndex = 23;
            // 
            // lblPosition
            // 
            this.lblPosition.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblPosition.Location = new System.Drawing.Point(114, 46);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(4, 14);
            this.lblPosition.TabIndex = 146;
            this.lblPosition.Text = "-";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl12.Location = new System.Drawing.Point(49, 46);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 14);
            this.labelControl12.TabIndex = 145;
            this.labelControl12.Text = "职位：";
            // 
            // lblEntryDate
            // 
            this.lblEntryDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblEntryDate.Location = new System.Drawing.Point(114, 76);
            this.lblEntryDate.Name = "lblEntryDate";
            this.lblEntryDate.Size = new System.Drawing.Size(4, 14);
            this.lblEntryDate.TabIndex = 136;
            this.lblEntryDate.Text = "-";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl6.Location = new System.Drawing.Point(34, 76);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 135;
            this.labelControl6.Text = "入职日期：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.labelControl17.Location = new System.Drawing.Point(24, 14);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 15);
            this.labelControl17.TabIndex = 129;
            this.labelControl17.Text = "基本信息";
            // 
            // tabPageCome
            // 
            this.tabPageCome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.tabPageCome.Controls.Add(this.paginationToolbar);
            this.tabPageCome.Controls.Add(this.gridCustomerAccess);
            this.tabPageCome.Location = new System.Drawing.Point(4, 40);
            this.tabPageCome.Name = "tabPageCome";
            this.tabPageCome.Size = new System.Drawing.Size(459, 288);
            this.tabPageCome.TabIndex = 5;
            this.tabPageCome.Text = "咨询记录";
            // 
            // paginationToolbar
            // 
            this.paginationToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paginationToolbar.BackColor = System.Drawing.Color.Transparent;
            this.paginationToolbar.Location = new System.Drawing.Point(18, 252);
            this.paginationToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.paginationToolbar.Name = "paginationToolbar";
            this.paginationToolbar.SelectedPageMaxRowCount = 0;
            this.paginationToolbar.Size = new System.Drawing.Size(425, 25);
            this.paginationToolbar.TabIndex = 33;
            this.paginationToolbar.TurnedPageEventHandler += new Obnorix.Events.TurnedPageEvenHandler(this.paginationToolbar_TurnedPageEventHandler);
            // 
            // gridCustomerAccess
            // 
            this.gridCustomerAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCustomerAccess.Location = new System.Drawing.Point(18, 17);
            this.gridCustomerAccess.MainView = this.gridViewCustomerAccess;
            this.gridCustomerAccess.Name = "gridCustomerAccess";
            this.gridCustomerAccess.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemImageComboBox,
            this.itemImageScheduleState,
            this.itemImagePhoneState});
            this.gridCustomerAccess.Size = new System.Drawing.Size(425, 230);
            this.gridCustomerAccess.TabIndex = 32;
            this.gridCustomerAccess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCustomerAccess});
            // 
            // gridViewCustomerAccess
            // 
            this.gridViewCustomerAccess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPhoneState,
            this.colDialingAt,
            this.colDuration,
            this.colPhone,
            this.colSchool,
            this.colFollowName,
            this.colAccessGroup,
            this.gridColumn1,
            this.colState,
            this.colHasScheduled,
            this.colCustomerName,
            this.colCustomerAccessId,
            this.colScheduleId});
            this.gridViewCustomerAccess.GridControl = this.gridCustomerAccess;
            this.gridViewCustomerAccess.Name = "gridViewCustomerAccess";
            this.gridViewCustomerAccess.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCustomerAccess.OptionsView.ShowGroupPanel = false;
            this.gridViewCustomerAccess.RowHeight = 30;
            this.gridViewCustomerAccess.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewMain_CustomDrawCell);
            this.gridViewCustomerAccess.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewMain_ShowingEditor);
            // 
            // colPhoneState
            // 
            this.colPhoneState.Caption = " ";
            this.colPhoneState.ColumnEdit = this.itemImagePhoneState;
            this.colPhoneState.FieldName = "PhoneState";
            this.colPhoneState.Name = "colPhoneState";
            this.colPhoneState.OptionsColumn.FixedWidth = true;
            this.colPhoneState.Visible = true;
            this.colPhoneState.VisibleIndex = 0;
            this.colPhoneState.Width = 27;
            // 
            // itemImagePhoneState
            // 
            this.itemImagePhoneState.AutoHeight = false;
            this.itemImagePhoneState.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemImagePhoneState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("拨出", 0, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("拨入", 1, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未接拨出", 2, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未接拨入", 3, 9)});
            this.itemImagePhoneState.Name = "itemImagePhoneState";
            this.itemImagePhoneState.SmallImages = this.baseImgCollection;
            // 
            // colDialingAt
            // 
            this.colDialingAt.Caption = "咨询时间";
            this.colDialingAt.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.colDialingAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDialingAt.FieldName = "DialingAt";
            this.colDialingAt.Name = "colDialingAt";
            this.colDialingAt.OptionsColumn.FixedWidth = true;
            this.colDialingAt.Visible = true;
            this.colDialingAt.VisibleIndex = 4;
            this.colDialingAt.Width = 135;
            // 
            // colDuration
            // 
            this.colDuration.Caption = "时长";
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.FixedWidth = true;
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 5;
            this.colDuration.Width = 64;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "电话";
            this.colPhone.FieldName = "FullPhoneNum";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.FixedWidth = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 118;
            // 
            // colSchool
            // 
            this.colSchool.Caption = "访问校区";
            this.colSchool.FieldName = "SchoolName";
            this.colSchool.Name = "colSchool";
            this.colSchool.OptionsColumn.FixedWidth = true;
            this.colSchool.Visible = true;
            this.colSchool.VisibleIndex = 1;
            this.colSchool.Width = 108;
            // 
            // colFollowName
            // 
            this.colFollowName.Caption = "经办人";
            this.colFollowName.FieldName = "FollowName";
            this.colFollowName.Name = "colFollowName";
            this.colFollowName.OptionsColumn.FixedWidth = true;
            this.colFollowName.Visible = true;
            this.colFollowName.VisibleIndex = 6;
            this.colFollowName.Width = 73;
            // 
            // colAccessGroup
            // 
            this.colAccessGroup.Caption = "咨询事项";
            this.colAccessGroup.FieldName = "AccessGroup";
            this.colAccessGroup.Name = "colAccessGroup";
            this.colAccessGroup.Visible = true;
            this.colAccessGroup.VisibleIndex = 7;
            this.colAccessGroup.Width = 174;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "咨询备注";
            this.gridColumn1.FieldName = "Remark";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            this.gridColumn1.Width = 225;
            // 
            // colState
            // 
            this.colState.Caption = "状态";
            this.colState.ColumnEdit = this.itemImageComboBox;
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.FixedWidth = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 9;
            this.colState.Width = 91;
            // 
            // itemImageComboBox
            // 
            this.itemImageComboBox.AutoHeight = false;
            this.itemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("需跟进", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已解决", 1, -1)});
            this.itemImageComboBox.Name = "itemImageComboBox";
            // 
            // colHasScheduled
            // 
            this.colHasScheduled.Caption = " ";
            this.colHasScheduled.ColumnEdit = this.itemImageScheduleState;
            this.colHasScheduled.FieldName = "HasScheduled";
            this.colHasScheduled.Name = "colHasScheduled";
            this.colHasScheduled.Visible = true;
            this.colHasScheduled.VisibleIndex = 10;
            this.colHasScheduled.Width = 30;
            // 
            // itemImageScheduleState
            // 
            this.itemImageScheduleState.AutoHeight = false;
            this.itemImageScheduleState.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemImageScheduleState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 7),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, 6)});
            this.itemImageScheduleState.Name = "itemImageScheduleState";
            this.itemImageScheduleState.ReadOnly = true;
            this.itemImageScheduleState.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.itemImageScheduleState.SmallImages = this.baseImgCollection;
            this.itemImageScheduleState.Click += new System.EventHandler(this.itemImageScheduleState_Click);
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "姓名";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.FixedWidth = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 122;
            // 
            // colCustomerAccessId
            // 
            this.colCustomerAccessId.Caption = " ";
            this.colCustomerAccessId.FieldName = "CustomerAccessId";
            this.colCustomerAccessId.Name = "colCustomerAccessId";
            // 
            // colScheduleId
            // 
            this.colScheduleId.Caption = " ";
            this.colScheduleId.FieldName = "ScheduleId";
            this.colScheduleId.Name = "colScheduleId";
            // 
            // tabPageCourse
            // 
            this.tabPageCourse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.tabPageCourse.Controls.Add(this.btnTeacherWeekCourse);
            this.tabPageCourse.Controls.Add(this.gridCourseQuery);
            this.tabPageCourse.Controls.Add(this.linkCourseState);
            this.tabPageCourse.Controls.Add(this.labelControl1);
            this.tabPageCourse.Controls.Add(this.btnAddCourse);
            this.tabPageCourse.Controls.Add(this.paginateToolbarQuery);
            this.tabPageCourse.ImageIndex = 0;
            this.tabPageCourse.Location = new System.Drawing.Point(4, 40);
            this.tabPageCourse.Name = TEACHER_COURSE_TABPAGE;
            this.tabPageCourse.Size = new System.Drawing.Size(1219, 551);
            this.tabPageCourse.TabIndex = 1;
            this.tabPageCourse.Text = "课程查询";
            // 
            // btnTeacherWeekCourse
            // 
            this.btnTeacherWeekCourse.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors4.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors4.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors4.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors4.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnTeacherWeekCourse.ForeColors = foreColors4;
            this.btnTeacherWeekCourse.Icon = global::Obnorix.Properties.Resources.btn_search_icon;
            this.btnTeacherWeekCourse.Location = new System.Drawing.Point(103, 43);
            this.btnTeacherWeekCourse.Name = "btnTeacherWeekCourse";
            this.btnTeacherWeekCourse.Size = new System.Drawing.Size(81, 25);
            this.btnTeacherWeekCourse.TabIndex = 167;
            this.btnTeacherWeekCourse.Text = "周课程表";
            this.btnTeacherWeekCourse.Click += new System.EventHandler(this.btnTeacherWeekCourse_Click);
            // 
            // gridCourseQuery
            // 
            this.gridCourseQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCourseQuery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridCourseQuery.Location = new System.Drawing.Point(14, 75);
            this.gridCourseQuery.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCourseQuery.MainView = this.gridViewCourseQuery;
            this.gridCourseQuery.Margin = new System.Windows.Forms.Padding(0);
            this.gridCourseQuery.Name = "gridCourseQuery";
            this.gridCourseQuery.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemButtonBuy,
            this.itemProgressBarState,
            this.itemHyperLinkEdit,
            this.itemProgressBarCourseDateScope});
            this.gridCourseQuery.Size = new System.Drawing.Size(1196, 440);
            this.gridCourseQuery.TabIndex = 166;
            this.gridCourseQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCourseQuery,
            this.gridView1});
            // 
            // gridViewCourseQuery
            // 
            this.gridViewCourseQuery.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewCourseQuery.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewCourseQuery.Appearance.VertLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.gridViewCourseQuery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseId,
            this.colCourseDateScope,
            this.colCourseTime,
            this.colCourseIssueName,
            this.colFullName,
            this.colApplyLearnCount,
            this.colMaxMember,
            this.colStudentPercetage,
            this.colFinishLessonCount,
            this.colLessonCount,
            this.colLessonProgress,
            this.colCourseRemark,
            this.colOperate,
            this.colCourseSchoolName});
            this.gridViewCourseQuery.GridControl = this.gridCourseQuery;
            this.gridViewCourseQuery.GroupRowHeight = 30;
            this.gridViewCourseQuery.IndicatorWidth = 15;
            this.gridViewCourseQuery.Name = "gridViewCourseQuery";
            this.gridViewCourseQuery.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewCourseQuery.OptionsView.ColumnAutoWidth = false;
            this.gridViewCourseQuery.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCourseQuery.OptionsView.ShowGroupPanel = false;
            this.gridViewCourseQuery.RowHeight = 30;
            this.gridViewCourseQuery.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCourseQuery_CustomDrawCell);
            this.gridViewCourseQuery.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCourseQuery_PopupMenuShowing);
            this.gridViewCourseQuery.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewCourseQuery_ShowingEditor);
            this.gridViewCourseQuery.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewCourseQuery_FocusedColumnChanged);
            this.gridViewCourseQuery.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCourseQuery_CustomColumnDisplayText);
            this.gridViewCourseQuery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewCourseQuery_MouseUp);
            // 
            // colCourseId
            // 
            this.colCourseId.Caption = "编号";
            this.colCourseId.FieldName = "Id";
            this.colCourseId.Name = "colCourseId";
            this.colCourseId.OptionsColumn.ReadOnly = true;
            // 
            // colCourseDateScope
            // 
            this.colCourseDateScope.Caption = "上课日期";
            this.colCourseDateScope.ColumnEdit = this.itemProgressBarCourseDateScope;
            this.colCourseDateScope.FieldName = "CourseDateScope";
            this.colCourseDateScope.Name = "colCourseDateScope";
            this.colCourseDateScope.Visible = true;
            this.colCourseDateScope.VisibleIndex = 1;
            this.colCourseDateScope.Width = 178;
            // 
            // itemProgressBarCourseDateScope
            // 
            this.itemProgressBarCourseDateScope.Name = "itemProgressBarCourseDateScope";
            this.itemProgressBarCourseDateScope.PercentView = false;
            this.itemProgressBarCourseDateScope.ShowTitle = true;
            this.itemProgressBarCourseDateScope.UseParentBackground = true;
            // 
            // colCourseTime
            // 
            this.colCourseTime.Caption = "上课时间";
            this.colCourseTime.FieldName = "CourseTime";
            this.colCourseTime.Name = "colCourseTime";
            this.colCourseTime.OptionsColumn.ReadOnly = true;
            this.colCourseTime.Visible = true;
            this.colCourseTime.VisibleIndex = 2;
            this.colCourseTime.Width = 254;
            // 
            // colCourseIssueName
            // 
            this.colCourseIssueName.Caption = "课程期号";
            this.colCourseIssueName.FieldName = "CourseIssueName";
            this.colCourseIssueName.Name = "colCourseIssueName";
            this.colCourseIssueName.Visible = true;
            this.colCourseIssueName.VisibleIndex = 3;
            this.colCourseIssueName.Width = 115;
            // 
            // colFullName
            // 
            this.colFullName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colFullName.AppearanceCell.Options.UseFont = true;
            this.colFullName.Caption = "课程";
            this.colFullName.ColumnEdit = this.itemHyperLinkEdit;
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.ReadOnly = true;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 4;
            this.colFullName.Width = 250;
            // 
            // itemHyperLinkEdit
            // 
            this.itemHyperLinkEdit.AutoHeight = false;
            this.itemHyperLinkEdit.Name = "itemHyperLinkEdit";
            // 
            // colApplyLearnCount
            // 
            this.colApplyLearnCount.Caption = "已报名人数";
            this.colApplyLearnCount.FieldName = "ApplyLearnCount";
            this.colApplyLearnCount.Name = "colApplyLearnCount";
            this.colApplyLearnCount.OptionsColumn.ReadOnly = true;
            // 
            // colMaxMember
            // 
            this.colMaxMember.Caption = "最大报名人数";
            this.colMaxMember.FieldName = "MaxMember";
            this.colMaxMember.Name = "colMaxMember";
            this.colMaxMember.OptionsColumn.ReadOnly = true;
            // 
            // colStudentPercetage
            // 
            this.colStudentPercetage.AppearanceCell.BorderColor = System.Drawing.Color.Transparent;
            this.colStudentPercetage.AppearanceCell.Options.UseBorderColor = true;
            this.colStudentPercetage.Caption = "报名人数";
            this.colStudentPercetage.Name = "colStudentPercetage";
            this.colStudentPercetage.OptionsColumn.ReadOnly = true;
            this.colStudentPercetage.Visible = true;
            this.colStudentPercetage.VisibleIndex = 5;
            this.colStudentPercetage.Width = 94;
            // 
            // colFinishLessonCount
            // 
            this.colFinishLessonCount.Caption = "完成的课堂数";
            this.colFinishLessonCount.FieldName = "FinishLessonCount";
            this.colFinishLessonCount.Name = "colFinishLessonCount";
            this.colFinishLessonCount.OptionsColumn.ReadOnly = true;
            // 
            // colLessonCount
            // 
            this.colLessonCount.Caption = "总课堂数";
            this.colLessonCount.FieldName = "LessonCount";
            this.colLessonCount.Name = "colLessonCount";
            this.colLessonCount.OptionsColumn.ReadOnly = true;
            // 
            // colLessonProgress
            // 
            this.colLessonProgress.Caption = "课程进度 (结束/总课节)";
            this.colLessonProgress.ColumnEdit = this.itemProgressBarState;
            this.colLessonProgress.Name = "colLessonProgress";
            this.colLessonProgress.OptionsColumn.ReadOnly = true;
            this.colLessonProgress.Visible = true;
            this.colLessonProgress.VisibleIndex = 6;
            this.colLessonProgress.Width = 149;
            // 
            // itemProgressBarState
            // 
            this.itemProgressBarState.EndColor = System.Drawing.Color.DodgerBlue;
            this.itemProgressBarState.LookAndFeel.SkinName = "Metropolis";
            this.itemProgressBarState.LookAndFeel.UseDefaultLookAndFeel = false;
            this.itemProgressBarState.Name = "itemProgressBarState";
            this.itemProgressBarState.PercentView = false;
            this.itemProgressBarState.ShowTitle = true;
            this.itemProgressBarState.StartColor = System.Drawing.Color.DodgerBlue;
            this.itemProgressBarState.UseParentBackground = true;
            // 
            // colCourseRemark
            // 
            this.colCourseRemark.Caption = "备注";
            this.colCourseRemark.FieldName = "Remark";
            this.colCourseRemark.Name = "colCourseRemark";
            this.colCourseRemark.OptionsColumn.ReadOnly = true;
            this.colCourseRemark.Visible = true;
            this.colCourseRemark.VisibleIndex = 7;
            this.colCourseRemark.Width = 150;
            // 
            // colOperate
            // 
            this.colOperate.Caption = "报名";
            this.colOperate.ColumnEdit = this.itemButtonBuy;
            this.colOperate.Name = "colOperate";
            this.colOperate.OptionsColumn.ReadOnly = true;
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 8;
            this.colOperate.Width = 54;
            // 
            // itemButtonBuy
            // 
            this.itemButtonBuy.AutoHeight = false;
            this.itemButtonBuy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Obnorix.Properties.Resources.buy, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.itemButtonBuy.Name = "itemButtonBuy";
            this.itemButtonBuy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.itemButtonBuy.Click += new System.EventHandler(this.itemButtonBuy_Click);
            // 
            // colCourseSchoolName
            // 
            this.colCourseSchoolName.Caption = "校区";
            this.colCourseSchoolName.FieldName = "SchoolName";
            this.colCourseSchoolName.Name = "colCourseSchoolName";
            this.colCourseSchoolName.OptionsColumn.ReadOnly = true;
            this.colCourseSchoolName.Visible = true;
            this.colCourseSchoolName.VisibleIndex = 0;
            this.colCourseSchoolName.Width = 114;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridCourseQuery;
            this.gridView1.Name = "gridView1";
            // 
            // linkCourseState
            // 
            this.linkCourseState.IsShowUnlimit = true;
            this.linkCourseState.LinkItems = null;
            this.linkCourseState.Location = new System.Drawing.Point(99, 12);
            this.linkCourseState.Margin = new System.Windows.Forms.Padding(0);
            this.linkCourseState.Name = "linkCourseState";
            this.linkCourseState.NormalFont = new System.Drawing.Font("Arial", 8.2F);
            this.linkCourseState.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.linkCourseState.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.linkCourseState.SelectFont = new System.Drawing.Font("Arial", 8.2F);
            this.linkCourseState.SelectForeColor = System.Drawing.Color.Blue;
            this.linkCourseState.SelectValue = -1;
            this.linkCourseState.Size = new System.Drawing.Size(384, 23);
            this.linkCourseState.TabIndex = 164;
            this.linkCourseState.UnlimitText = "不限";
            this.linkCourseState.UnlimitValue = -1;
            this.linkCourseState.LinkClickEventHandler += new Obnorix.Events.Args.Toolbars.LinkClickEventHandler(this.linkCourseState_LinkClickEventHandler);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.labelControl1.Location = new System.Drawing.Point(14, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 165;
            this.labelControl1.Text = "课程状态：";
            // 
            // btnAddCourse
            // 
            this.btnAddCourse.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors5.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors5.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors5.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors5.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnAddCourse.ForeColors = foreColors5;
            this.btnAddCourse.Icon = global::Obnorix.Properties.Resources.btn_add_icon;
            this.btnAddCourse.Location = new System.Drawing.Point(14, 43);
            this.btnAddCourse.Name = "btnAddCourse";
            this.btnAddCourse.Size = new System.Drawing.Size(81, 25);
            this.btnAddCourse.TabIndex = 163;
            this.btnAddCourse.Text = "开设课程";
            this.btnAddCourse.Click += new System.EventHandler(this.btnAddCourse_Click);
            // 
            // paginateToolbarQuery
            // 
            this.paginateToolbarQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.paginateToolbarQuery.BackColor = System.Drawing.Color.Transparent;
            this.paginateToolbarQuery.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.paginateToolbarQuery.Location = new System.Drawing.Point(14, 522);
            this.paginateToolbarQuery.Margin = new System.Windows.Forms.Padding(4);
            this.paginateToolbarQuery.Name = "paginateToolbarQuery";
            this.paginateToolbarQuery.SelectedPageMaxRowCount = 0;
            this.paginateToolbarQuery.Size = new System.Drawing.Size(1196, 22);
            this.paginateToolbarQuery.TabIndex = 133;
            this.paginateToolbarQuery.TurnedPageEventHandler += new Obnorix.Events.TurnedPageEvenHandler(this.paginateToolbarQuery_TurnedPageEventHandler);
            // 
            // tabPageAttendance
            // 
            this.tabPageAttendance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.tabPageAttendance.Controls.Add(this.teacherHistoryPaginateToolbar);
            this.tabPageAttendance.Controls.Add(this.btnAttendExport);
            this.tabPageAttendance.Controls.Add(this.label2);
            this.tabPageAttendance.Controls.Add(this.paginateToolbarAttend);
            this.tabPageAttendance.Controls.Add(this.labelControl2);
            this.tabPageAttendance.Controls.Add(this.labelControl15);
            this.tabPageAttendance.Controls.Add(this.gridTeacherHistory);
            this.tabPageAttendance.Controls.Add(this.gridAttend);
            this.tabPageAttendance.Controls.Add(this.panelControl6);
            this.tabPageAttendance.Controls.Add(this.attendCustomDate);
            this.tabPageAttendance.ImageIndex = 2;
            this.tabPageAttendance.Location = new System.Drawing.Point(4, 40);
            this.tabPageAttendance.Name = "tabPageAttendance";
            this.tabPageAttendance.Size = new System.Drawing.Size(459, 288);
            this.tabPageAttendance.TabIndex = 2;
            this.tabPageAttendance.Text = "考勤历史";
            // 
            // teacherHistoryPaginateToolbar
            // 
            this.teacherHistoryPaginateToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.teacherHistoryPaginateToolbar.BackColor = System.Drawing.Color.Transparent;
            this.teacherHistoryPaginateToolbar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.teacherHistoryPaginateToolbar.Location = new System.Drawing.Point(1012, 252);
            this.teacherHistoryPaginateToolbar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.teacherHistoryPaginateToolbar.MaximumSize = new System.Drawing.Size(220, 29);
            this.teacherHistoryPaginateToolbar.Name = "teacherHistoryPaginateToolbar";
            this.teacherHistoryPaginateToolbar.Size = new System.Drawing.Size(195, 23);
            this.teacherHistoryPaginateToolbar.TabIndex = 168;
            this.teacherHistoryPaginateToolbar.TurnedPageEventHandler += new Obnorix.Events.TurnedPageEvenHandler(this.teacherHistoryPaginateToolbar_TurnedPageEventHandler);
            // 
            // btnAttendExport
            // 
            this.btnAttendExport.Authority = 0;
            this.btnAttendExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.btnAttendExport.ExcelName = null;
            this.btnAttendExport.ExportText = "导出";
            this.btnAttendExport.IsExportFinsh = false;
            this.btnAttendExport.Location = new System.Drawing.Point(18, 42);
            this.btnAttendExport.Margin = new System.Windows.Forms.Padding(5);
            this.btnAttendExport.Name = "btnAttendExport";
            this.btnAttendExport.OperationSchoolId = 0;
            this.btnAttendExport.PerPageMaxCount = 50;
            this.btnAttendExport.Size = new System.Drawing.Size(62, 25);
            this.btnAttendExport.TabIndex = 167;
            this.btnAttendExport.TablePagination = null;
            this.btnAttendExport.ButtonExportExcel += new Obnorix.Controls.Buttons.ExportButton.ExportExcel(this.btnAttendExport_ButtonExportExcel);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.label2.Location = new System.Drawing.Point(17, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 162;
            this.label2.Text = "考勤日期：";
            // 
            // paginateToolbarAttend
            // 
            this.paginateToolbarAttend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.paginateToolbarAttend.BackColor = System.Drawing.Color.Transparent;
            this.paginateToolbarAttend.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.paginateToolbarAttend.Location = new System.Drawing.Point(15, 253);
            this.paginateToolbarAttend.Margin = new System.Windows.Forms.Padding(4);
            this.paginateToolbarAttend.Name = "paginateToolbarAttend";
            this.paginateToolbarAttend.SelectedPageMaxRowCount = 0;
            this.paginateToolbarAttend.Size = new System.Drawing.Size(791, 27);
            this.paginateToolbarAttend.TabIndex = 158;
            this.paginateToolbarAttend.TurnedPageEventHandler += new Obnorix.Events.TurnedPageEvenHandler(this.paginateToolbarAttend_TurnedPageEventHandler);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("黑体", 11F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.labelControl2.Location = new System.Drawing.Point(817, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 15);
            this.labelControl2.TabIndex = 134;
            this.labelControl2.Text = "教师缺勤历史";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelControl15.Location = new System.Drawing.Point(817, 48);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(180, 14);
            this.labelControl15.TabIndex = 62;
            this.labelControl15.Text = "每月工资统计会自动扣除缺勤扣费";
            // 
            // gridTeacherHistory
            // 
            this.gridTeacherHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridTeacherHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridTeacherHistory.Location = new System.Drawing.Point(809, 79);
            this.gridTeacherHistory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridTeacherHistory.MainView = this.gridViewTeacherHistory;
            this.gridTeacherHistory.Margin = new System.Windows.Forms.Padding(0);
            this.gridTeacherHistory.Name = "gridTeacherHistory";
            this.gridTeacherHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpAttendState});
            this.gridTeacherHistory.Size = new System.Drawing.Size(394, 162);
            this.gridTeacherHistory.TabIndex = 58;
            this.gridTeacherHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTeacherHistory});
            // 
            // gridViewTeacherHistory
            // 
            this.gridViewTeacherHistory.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewTeacherHistory.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewTeacherHistory.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewTeacherHistory.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewTeacherHistory.ChildGridLevelName = "TimeType";
            this.gridViewTeacherHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTeacherAttendDate,
            this.colTeacherAttendType,
            this.colTeacherDeductMoney,
            this.colRemark,
            this.colId,
            this.colSchoolName});
            this.gridViewTeacherHistory.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewTeacherHistory.GridControl = this.gridTeacherHistory;
            this.gridViewTeacherHistory.IndicatorWidth = 15;
            this.gridViewTeacherHistory.Name = "gridViewTeacherHistory";
            this.gridViewTeacherHistory.OptionsBehavior.Editable = false;
            this.gridViewTeacherHistory.OptionsCustomization.AllowSort = false;
            this.gridViewTeacherHistory.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewTeacherHistory.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTeacherHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewTeacherHistory.RowHeight = 30;
            this.gridViewTeacherHistory.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTeacherHistory_PopupMenuShowing);
            // 
            // colTeacherAttendDate
            // 
            this.colTeacherAttendDate.Caption = "日期";
            this.colTeacherAttendDate.FieldName = "AttendDate";
            this.colTeacherAttendDate.Name = "colTeacherAttendDate";
            this.colTeacherAttendDate.OptionsColumn.ReadOnly = true;
            this.colTeacherAttendDate.Visible = true;
            this.colTeacherAttendDate.VisibleIndex = 0;
            this.colTeacherAttendDate.Width = 79;
            // 
            // colTeacherAttendType
            // 
            this.colTeacherAttendType.Caption = "考勤";
            this.colTeacherAttendType.ColumnEdit = this.lookUpAttendState;
            this.colTeacherAttendType.FieldName = "State";
            this.colTeacherAttendType.Name = "colTeacherAttendType";
            this.colTeacherAttendType.OptionsColumn.AllowEdit = false;
            this.colTeacherAttendType.OptionsColumn.ReadOnly = true;
            this.colTeacherAttendType.Visible = true;
            this.colTeacherAttendType.VisibleIndex = 2;
            this.colTeacherAttendType.Width = 61;
            // 
            // lookUpAttendState
            // 
            this.lookUpAttendState.AutoHeight = false;
            this.lookUpAttendState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpAttendState.Name = "lookUpAttendState";
            this.lookUpAttendState.NullText = "";
            // 
            // colTeacherDeductMoney
            // 
            this.colTeacherDeductMoney.Caption = "扣钱";
            this.colTeacherDeductMoney.DisplayFormat.FormatString = "c2";
            this.colTeacherDeductMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTeacherDeductMoney.FieldName = "Penalty";
            this.colTeacherDeductMoney.Name = "colTeacherDeductMoney";
            this.colTeacherDeductMoney.OptionsColumn.ReadOnly = true;
            this.colTeacherDeductMoney.Visible = true;
            this.colTeacherDeductMoney.VisibleIndex = 3;
            this.colTeacherDeductMoney.Width = 54;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 4;
            this.colRemark.Width = 80;
            // 
            // colId
            // 
            this.colId.Caption = "TeacherId";
            this.colId.FieldName = "TeacherId";
            this.colId.Name = "colId";
            // 
            // colSchoolName
            // 
            this.colSchoolName.Caption = "考勤校区";
            this.colSchoolName.FieldName = "SchoolName";
            this.colSchoolName.Name = "colSchoolName";
            this.colSchoolName.Visible = true;
            this.colSchoolName.VisibleIndex = 1;
            this.colSchoolName.Width = 102;
            // 
            // gridAttend
            // 
            this.gridAttend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridAttend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridAttend.Location = new System.Drawing.Point(15, 79);
            this.gridAttend.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridAttend.MainView = this.gridViewAttend;
            this.gridAttend.Margin = new System.Windows.Forms.Padding(0);
            this.gridAttend.Name = "gridAttend";
            this.gridAttend.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkAttendCourse,
            this.linkAttendWeekday,
            this.linkAttendStudents});
            this.gridAttend.Size = new System.Drawing.Size(780, 164);
            this.gridAttend.TabIndex = 54;
            this.gridAttend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttend});
            // 
            // gridViewAttend
            // 
            this.gridViewAttend.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewAttend.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewAttend.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewAttend.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewAttend.ChildGridLevelName = "TimeType";
            this.gridViewAttend.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAttendCourseDetailId,
            this.colAttendCourseDateTime,
            this.colAttendWeekday,
            this.colAttendSchoolName,
            this.colAttendCourseId,
            this.colAttendCourseName,
            this.colAttendanceCount,
            this.colStartTime});
            this.gridViewAttend.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.gridViewAttend.GridControl = this.gridAttend;
            this.gridViewAttend.IndicatorWidth = 15;
            this.gridViewAttend.Name = "gridViewAttend";
            this.gridViewAttend.OptionsBehavior.ReadOnly = true;
            this.gridViewAttend.OptionsCustomization.AllowSort = false;
            this.gridViewAttend.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewAttend.OptionsView.ColumnAutoWidth = false;
            this.gridViewAttend.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewAttend.OptionsView.ShowGroupPanel = false;
            this.gridViewAttend.RowHeight = 30;
            this.gridViewAttend.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewAttend_RowCellStyle);
            this.gridViewAttend.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewAttend_PopupMenuShowing);
            this.gridViewAttend.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewAttend_FocusedColumnChanged);
            this.gridViewAttend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewAttend_MouseUp);
            // 
            // colAttendCourseDetailId
            // 
            this.colAttendCourseDetailId.Caption = "编号";
            this.colAttendCourseDetailId.FieldName = "Id";
            this.colAttendCourseDetailId.Name = "colAttendCourseDetailId";
            // 
            // colAttendCourseDateTime
            // 
            this.colAttendCourseDateTime.Caption = "上课时间";
            this.colAttendCourseDateTime.FieldName = "CourseDateTime";
            this.colAttendCourseDateTime.Name = "colAttendCourseDateTime";
            this.colAttendCourseDateTime.OptionsColumn.AllowEdit = false;
            this.colAttendCourseDateTime.OptionsColumn.ReadOnly = true;
            this.colAttendCourseDateTime.Visible = true;
            this.colAttendCourseDateTime.VisibleIndex = 0;
            this.colAttendCourseDateTime.Width = 150;
            // 
            // colAttendWeekday
            // 
            this.colAttendWeekday.Caption = "星期";
            this.colAttendWeekday.ColumnEdit = this.linkAttendWeekday;
            this.colAttendWeekday.FieldName = "WeekDay";
            this.colAttendWeekday.Name = "colAttendWeekday";
            this.colAttendWeekday.OptionsColumn.AllowEdit = false;
            this.colAttendWeekday.OptionsColumn.ReadOnly = true;
            this.colAttendWeekday.Visible = true;
            this.colAttendWeekday.VisibleIndex = 1;
            // 
            // linkAttendWeekday
            // 
            this.linkAttendWeekday.AutoHeight = false;
            this.linkAttendWeekday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.linkAttendWeekday.Name = "linkAttendWeekday";
            this.linkAttendWeekday.NullText = "";
            // 
            // colAttendSchoolName
            // 
            this.colAttendSchoolName.Caption = "上课校区";
            this.colAttendSchoolName.FieldName = "SchoolName";
            this.colAttendSchoolName.Name = "colAttendSchoolName";
            this.colAttendSchoolName.OptionsColumn.AllowEdit = false;
            this.colAttendSchoolName.OptionsColumn.ReadOnly = true;
            this.colAttendSchoolName.Visible = true;
            this.colAttendSchoolName.VisibleIndex = 2;
            // 
            // colAttendCourseId
            // 
            this.colAttendCourseId.Caption = "课程id";
            this.colAttendCourseId.FieldName = "CourseId";
            this.colAttendCourseId.Name = "colAttendCourseId";
            this.colAttendCourseId.OptionsColumn.AllowEdit = false;
            // 
            // colAttendCourseName
            // 
            this.colAttendCourseName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.colAttendCourseName.AppearanceCell.Options.UseFont = true;
            this.colAttendCourseName.Caption = "课程";
            this.colAttendCourseName.FieldName = "CourseName";
            this.colAttendCourseName.Name = "colAttendCourseName";
            this.colAttendCourseName.Visible = true;
            this.colAttendCourseName.VisibleIndex = 3;
            this.colAttendCourseName.Width = 200;
            // 
            // colAttendanceCount
            // 
            this.colAttendanceCount.Caption = "签到/请假/缺席";
            this.colAttendanceCount.ColumnEdit = this.linkAttendStudents;
            this.colAttendanceCount.FieldName = "AttendanceCount";
            this.colAttendanceCount.Name = "colAttendanceCount";
            this.colAttendanceCount.OptionsColumn.ReadOnly = true;
            this.colAttendanceCount.Visible = true;
            this.colAttendanceCount.VisibleIndex = 4;
            this.colAttendanceCount.Width = 100;
            // 
            // linkAttendStudents
            // 
            this.linkAttendStudents.AutoHeight = false;
            this.linkAttendStudents.Name = "linkAttendStudents";
            this.linkAttendStudents.Click += new System.EventHandler(this.linkAttendStudents_Click);
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "StartTime";
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            // 
            // linkAttendCourse
            // 
            this.linkAttendCourse.AutoHeight = false;
            this.linkAttendCourse.Name = "linkAttendCourse";
            this.linkAttendCourse.NullText = "自动生成";
            this.linkAttendCourse.Click += new System.EventHandler(this.linkAttendCourse_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.panelControl6.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(208)))), ((int)(((byte)(214)))));
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Appearance.Options.UseBorderColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl6.Controls.Add(this.label1);
            this.panelControl6.Controls.Add(this.customDateControlAttend);
            this.panelControl6.Location = new System.Drawing.Point(-57, -45);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl6.Size = new System.Drawing.Size(686, 42);
            this.panelControl6.TabIndex = 53;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 15);
            this.label1.TabIndex = 37;
            this.label1.Text = "上课日期：";
            // 
            // customDateControlAttend
            // 
            this.customDateControlAttend.DateType = Obnorix.Controls.Toolbars.CustomDateControl.CustomDateType.PastDate;
            this.customDateControlAttend.IsDefaultValue = false;
            this.customDateControlAttend.IsLoadAfterToday = false;
            this.customDateControlAttend.IsSelectChange = false;
            this.customDateControlAttend.IsShowCurrentCourse = false;
            this.customDateControlAttend.IsShowUnlimit = false;
            this.customDateControlAttend.IsUseCustom = true;
            this.customDateControlAttend.Location = new System.Drawing.Point(83, 8);
            this.customDateControlAttend.Name = "customDateControlAttend";
            this.customDateControlAttend.NormalFont = new System.Drawing.Font("Arial", 8.2F);
            this.customDateControlAttend.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            customDateModel1.EndDateTime = "2015-04-05";
            customDateModel1.IsSingle = true;
            customDateModel1.IsTodayDate = false;
            customDateModel1.StartDateTime = "2015-04-05";
            this.customDateControlAttend.SelectDateModel = customDateModel1;
            this.customDateControlAttend.SelectDisplay = "今天";
            this.customDateControlAttend.SelectFont = new System.Drawing.Font("Arial", 8.2F);
            this.customDateControlAttend.SelectForeColor = System.Drawing.Color.Blue;
            this.customDateControlAttend.SelectValue = 0;
            this.customDateControlAttend.Size = new System.Drawing.Size(525, 23);
            this.customDateControlAttend.TabIndex = 38;
            this.customDateControlAttend.UnlimitDispayText = "不限";
            this.customDateControlAttend.CustomPeriodSearchEvent += new Obnorix.Events.CustomPeriodSearchEvent(this.customDateControlAttend_CustomPeriodSearchEvent);
            this.customDateControlAttend.ChoseDateTimeEvent += new Obnorix.Events.ChoseDateTimeEvent(this.customDateControlAttend_ChoseDateTimeEvent);
            // 
            // attendCustomDate
            // 
            this.attendCustomDate.DateType = Obnorix.Controls.Toolbars.CustomDateControl.CustomDateType.PastDate;
            this.attendCustomDate.Font = new System.Drawing.Font("黑体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.attendCustomDate.IsDefaultValue = false;
            this.attendCustomDate.IsLoadAfterToday = false;
            this.attendCustomDate.IsSelectChange = false;
            this.attendCustomDate.IsShowCurrentCourse = false;
            this.attendCustomDate.IsShowUnlimit = false;
            this.attendCustomDate.IsUseCustom = true;
            this.attendCustomDate.Location = new System.Drawing.Point(110, 9);
            this.attendCustomDate.Margin = new System.Windows.Forms.Padding(4);
            this.attendCustomDate.Name = "attendCustomDate";
            this.attendCustomDate.NormalFont = new System.Drawing.Font("Arial", 8.2F);
            this.attendCustomDate.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            customDateModel2.EndDateTime = "2015-04-05";
            customDateModel2.IsSingle = true;
            customDateModel2.IsTodayDate = false;
            customDateModel2.StartDateTime = "2015-04-05";
            this.attendCustomDate.SelectDateModel = customDateModel2;
            this.attendCustomDate.SelectDisplay = "今天";
            this.attendCustomDate.SelectFont = new System.Drawing.Font("Arial", 8.2F);
            this.attendCustomDate.SelectForeColor = System.Drawing.Color.Blue;
            this.attendCustomDate.SelectValue = 0;
            this.attendCustomDate.Size = new System.Drawing.Size(622, 29);
            this.attendCustomDate.TabIndex = 163;
            this.attendCustomDate.UnlimitDispayText = "不限";
            this.attendCustomDate.CustomPeriodSearchEvent += new Obnorix.Events.CustomPeriodSearchEvent(this.attendCustomDate_CustomPeriodSearchEvent);
            this.attendCustomDate.ChoseDateTimeEvent += new Obnorix.Events.ChoseDateTimeEvent(this.attendCustomDate_ChoseDateTimeEvent);
            // 
            // tabPagePercentage
            // 
            this.tabPagePercentage.AutoScroll = true;
            this.tabPagePercentage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.tabPagePercentage.ImageIndex = 1;
            this.tabPagePercentage.Location = new System.Drawing.Point(4, 40);
            this.tabPagePercentage.Name = TEACHER_PERMIUM_TABPAGE;
            this.tabPagePercentage.Size = new System.Drawing.Size(459, 288);
            this.tabPagePercentage.TabIndex = 3;
            this.tabPagePercentage.Text = "财务收支";
            // 
            // tabPageSMSRecord
            // 
            this.tabPageSMSRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.tabPageSMSRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageSMSRecord.Location = new System.Drawing.Point(4, 40);
            this.tabPageSMSRecord.Name = "tabPageSMSRecord";
            this.tabPageSMSRecord.Size = new System.Drawing.Size(459, 288);
            this.tabPageSMSRecord.TabIndex = 4;
            this.tabPageSMSRecord.Text = "短信通知记录";
            // 
            // imageListIcon
            // 
            this.imageListIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcon.ImageStream")));
            this.imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcon.Images.SetKeyName(0, "courseSelect.png");
            this.imageListIcon.Images.SetKeyName(1, "salaryPercentage.png");
            this.imageListIcon.Images.SetKeyName(2, "teacherAttend.png");
            this.imageListIcon.Images.SetKeyName(3, "teacherFile.png");
            // 
            // lblNum
            // 
            this.lblNum.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblNum.Location = new System.Drawing.Point(196, 19);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(4, 14);
            this.lblNum.TabIndex = 70;
            this.lblNum.Text = "-";
            // 
            // lblHeadName
            // 
            this.lblHeadName.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblHeadName.Location = new System.Drawing.Point(53, 15);
            this.lblHeadName.Name = "lblHeadName";
            this.lblHeadName.Size = new System.Drawing.Size(8, 23);
            this.lblHeadName.TabIndex = 69;
            this.lblHeadName.Text = "-";
            // 
            // pbHeadSculpture
            // 
            this.pbHeadSculpture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbHeadSculpture.Location = new System.Drawing.Point(11, 11);
            this.pbHeadSculpture.Name = "pbHeadSculpture";
            this.pbHeadSculpture.Size = new System.Drawing.Size(30, 30);
            this.pbHeadSculpture.TabIndex = 68;
            this.pbHeadSculpture.TabStop = false;
            // 
            // imgCollectionAttandance
            // 
            this.imgCollectionAttandance.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionAttandance.ImageStream")));
            this.imgCollectionAttandance.Images.SetKeyName(0, "waiting_sign .png");
            this.imgCollectionAttandance.Images.SetKeyName(1, "signed.png");
            this.imgCollectionAttandance.Images.SetKeyName(2, "ask_for_leave.png");
            this.imgCollectionAttandance.Images.SetKeyName(3, "absence.png");
            // 
            // pictureBoxNum
            // 
            this.pictureBoxNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxNum.Image = global::Obnorix.Properties.Resources.file_id;
            this.pictureBoxNum.Location = new System.Drawing.Point(167, 19);
            this.pictureBoxNum.Name = "pictureBoxNum";
            this.pictureBoxNum.Size = new System.Drawing.Size(23, 14);
            this.pictureBoxNum.TabIndex = 73;
            this.pictureBoxNum.TabStop = false;
            // 
            // lblAddToStaffTip
            // 
            this.lblAddToStaffTip.AutoSize = true;
            this.lblAddToStaffTip.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblAddToStaffTip.Location = new System.Drawing.Point(577, 53);
            this.lblAddToStaffTip.Name = "lblAddToStaffTip";
            this.lblAddToStaffTip.Size = new System.Drawing.Size(257, 12);
            this.lblAddToStaffTip.TabIndex = 74;
            this.lblAddToStaffTip.Text = "他/她是老师，同时兼顾后勤/管理吗？可以点击";
            this.lblAddToStaffTip.Visible = false;
            // 
            // linkAddToStaffFile
            // 
            this.linkAddToStaffFile.AutoSize = true;
            this.linkAddToStaffFile.Location = new System.Drawing.Point(834, 53);
            this.linkAddToStaffFile.Name = "linkAddToStaffFile";
            this.linkAddToStaffFile.Size = new System.Drawing.Size(89, 12);
            this.linkAddToStaffFile.TabIndex = 75;
            this.linkAddToStaffFile.TabStop = true;
            this.linkAddToStaffFile.Text = "加入到员工档案";
            this.linkAddToStaffFile.Visible = false;
            this.linkAddToStaffFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAddToStaffFile_LinkClicked);
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblSchoolName.Location = new System.Drawing.Point(55, 49);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(4, 14);
            this.lblSchoolName.TabIndex = 71;
            this.lblSchoolName.Text = "-";
            // 
            // linkSwitchToStaffFile
            // 
            this.linkSwitchToStaffFile.AutoSize = true;
            this.linkSwitchToStaffFile.Location = new System.Drawing.Point(827, 25);
            this.linkSwitchToStaffFile.Name = "linkSwitchToStaffFile";
            this.linkSwitchToStaffFile.Size = new System.Drawing.Size(95, 12);
            this.linkSwitchToStaffFile.TabIndex = 76;
            this.linkSwitchToStaffFile.TabStop = true;
            this.linkSwitchToStaffFile.Text = "跳转到员工档案>";
            this.linkSwitchToStaffFile.Visible = false;
            this.linkSwitchToStaffFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSwitchToStaffFile_LinkClicked);
            // 
            // lblSwitchToStaffFileTip
            // 
            this.lblSwitchToStaffFileTip.AutoSize = true;
            this.lblSwitchToStaffFileTip.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblSwitchToStaffFileTip.Location = new System.Drawing.Point(577, 25);
            this.lblSwitchToStaffFileTip.Name = "lblSwitchToStaffFileTip";
            this.lblSwitchToStaffFileTip.Size = new System.Drawing.Size(245, 12);
            this.lblSwitchToStaffFileTip.TabIndex = 77;
            this.lblSwitchToStaffFileTip.Text = "他/她是老师，同时兼顾后勤/管理，可以点击";
            this.lblSwitchToStaffFileTip.Visible = false;
            // 
            // TeacherFileView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblSwitchToStaffFileTip);
            this.Controls.Add(this.linkSwitchToStaffFile);
            this.Controls.Add(this.linkAddToStaffFile);
            this.Controls.Add(this.lblAddToStaffTip);
            this.Controls.Add(this.pictureBoxNum);
            this.Controls.Add(this.lblSchoolName);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.lblHeadName);
            this.Controls.Add(this.pbHeadSculpture);
            this.Controls.Add(this.TabControl);
            this.Name = "TeacherFileView";
            this.Size = new System.Drawing.Size(1242, 687);
            ((System.ComponentModel.ISupportInitialize)(this.baseImgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCourseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkEditNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSettlementState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabPageDatum.ResumeLayout(false);
            this.tabPageDatum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCustomerRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTeacherSubject)).EndInit();
            this.tabPageCome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCustomerAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImagePhoneState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageScheduleState)).EndInit();
            this.tabPageCourse.ResumeLayout(false);
            this.tabPageCourse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCourseQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProgressBarCourseDateScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemProgressBarState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemButtonBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabPageAttendance.ResumeLayout(false);
            this.tabPageAttendance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTeacherHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeacherHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpAttendState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAttendWeekday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAttendStudents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkAttendCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeadSculpture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionAttandance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 变量

        private DevExpress.XtraGrid.GridControl gridCourseQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCourseQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseDateScope;
        private DevExpress.XtraGrid.Columns.GridColumn colLessonCount;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishLessonCount;
        private DevExpress.XtraGrid.Columns.GridColumn colLessonProgress;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyLearnCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxMember;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentPercetage;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Obnorix.Controls.Buttons.EButton btnAddCourse;
        public Obnorix.Controls.Toolbars.PaginateToolbar paginateToolbarQuery;
        public Obnorix.Controls.Toolbars.LinkGroupToolbar linkCourseState;

        private System.Windows.Forms.Label label2;

        private DevExpress.XtraEditors.LabelControl lblBornDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;

        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkCourse;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit LinkEditNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkCourseName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkTeacher;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ImgSettlementState;
        private DevExpress.Utils.ImageCollection imgCollection;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl labelControl17;

        private EButton btnUpdateCustomer;

        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;

        private DevExpress.Utils.ImageCollection imgCollectionAttandance;

        public Obnorix.Controls.TabControls.EFileTabControl TabControl;
        private System.Windows.Forms.TabPage tabPageDatum;
        public Obnorix.Controls.Buttons.EButton btnSetSubject;
        public Obnorix.Controls.Buttons.EButton btnSet;

        private DevExpress.XtraGrid.GridControl gridCustomerPhone;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRelation;
        private DevExpress.XtraGrid.Columns.GridColumn colRelativeName;
        private DevExpress.XtraGrid.Columns.GridColumn colVocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit itemButtonOperation;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memoCustomerRemark;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Obnorix.Controls.Images.ELine eLine1;
        private Obnorix.Controls.Images.ELine eLine3;
        private Obnorix.Controls.Images.ELine eLine2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ListBoxControl lbTeacherSubject;
        private DevExpress.XtraEditors.LabelControl lblPosition;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblEntryDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        private System.Windows.Forms.TabPage tabPageCome;
        private Obnorix.Controls.Toolbars.PaginateToolbar paginationToolbar;
        private DevExpress.XtraGrid.GridControl gridCustomerAccess;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCustomerAccess;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneState;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImagePhoneState;
        private DevExpress.XtraGrid.Columns.GridColumn colDialingAt;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colSchool;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImageComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colHasScheduled;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImageScheduleState;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerAccessId;
        private DevExpress.XtraGrid.Columns.GridColumn colScheduleId;

        private System.Windows.Forms.TabPage tabPageCourse;
        private Obnorix.Controls.Buttons.EButton btnTeacherWeekCourse;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar itemProgressBarCourseDateScope;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseIssueName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit itemHyperLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar itemProgressBarState;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit itemButtonBuy;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseSchoolName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private System.Windows.Forms.TabPage tabPageAttendance;
        private Obnorix.Controls.Toolbars.SimplePaginateToolbar teacherHistoryPaginateToolbar;
        private Obnorix.Controls.Buttons.ExportButton btnAttendExport;
        private Obnorix.Controls.Toolbars.PaginateToolbar paginateToolbarAttend;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.GridControl gridTeacherHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTeacherHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colTeacherAttendDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTeacherAttendType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpAttendState;
        private DevExpress.XtraGrid.Columns.GridColumn colTeacherDeductMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolName;
        private DevExpress.XtraGrid.GridControl gridAttend;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttend;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendCourseDetailId;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendCourseDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendWeekday;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit linkAttendWeekday;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendSchoolName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendCourseName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendanceCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAttendStudents;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkAttendCourse;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label label1;
        private Obnorix.Controls.Toolbars.CustomDateControl customDateControlAttend;
        private Obnorix.Controls.Toolbars.CustomDateControl attendCustomDate;

        private System.Windows.Forms.TabPage tabPagePercentage;
        private System.Windows.Forms.TabPage tabPageSMSRecord;
        private System.Windows.Forms.ImageList imageListIcon;
        private DevExpress.XtraEditors.LabelControl lblNum;
        private DevExpress.XtraEditors.LabelControl lblHeadName;
        private System.Windows.Forms.PictureBox pbHeadSculpture;
        private System.Windows.Forms.PictureBox pictureBoxNum;
        private System.Windows.Forms.Label lblAddToStaffTip;
        private System.Windows.Forms.LinkLabel linkAddToStaffFile;
        private DevExpress.XtraEditors.LabelControl lblSchoolName;
        private System.Windows.Forms.LinkLabel linkSwitchToStaffFile;
        private System.Windows.Forms.Label lblSwitchToStaffFileTip;

        #endregion
    }
}
