namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseEditView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Obnorix.Controls.Buttons.ForeColors foreColors11 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors8 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors9 = new Obnorix.Controls.Buttons.ForeColors();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseEditView));
            Obnorix.Controls.Buttons.ForeColors foreColors14 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors15 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors16 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors39 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors10 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors54 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors50 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors63 = new Obnorix.Controls.Buttons.ForeColors();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            Obnorix.Controls.Buttons.ForeColors foreColors60 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors61 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors62 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors13 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors46 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors1 = new Obnorix.Controls.Buttons.ForeColors();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            Obnorix.Controls.Buttons.ForeColors foreColors2 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors3 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors12 = new Obnorix.Controls.Buttons.ForeColors();
            this.xtraTabPageApplyInfo = new System.Windows.Forms.TabPage();
            this.btnCreditPoint = new Obnorix.Controls.Buttons.EButton();
            this.btnSalesvolume = new Obnorix.Controls.Buttons.EButton();
            this.btnRemoveLesson = new Obnorix.Controls.Buttons.EButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listFormalStudent = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShowCourseDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemComboBoxCanRevoke = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colShowOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowCourseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowLessonTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowRoom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowPayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemImageComboBoxShowState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colShowStuAttendState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colShowCourseState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemComboBoxCourseState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colOutlaystaState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemImageComboBoxOutlaystaState = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCanRevoke = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnExportStuCourse = new Obnorix.Controls.Buttons.EButton();
            this.btnApplyLearn = new Obnorix.Controls.Buttons.EButton();
            this.btnTrialCourse = new Obnorix.Controls.Buttons.EButton();
            this.lblLessonCount = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshApplyData = new Obnorix.Controls.Buttons.EButton();
            this.lblStudentName = new DevExpress.XtraEditors.LabelControl();
            this.eLinkLabel2 = new Obnorix.Controls.Labels.ELinkLabel(this.components);
            this.xtraTabPageArrangeInfo = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.eLine7 = new Obnorix.Controls.Images.ELine();
            this.btnShift = new Obnorix.Controls.Buttons.EButton();
            this.btnBatchDelete = new Obnorix.Controls.Buttons.EButton();
            this.btnBatchUpdate = new Obnorix.Controls.Buttons.EButton();
            this.btnAddLesson = new Obnorix.Controls.Buttons.EButton();
            this.gridCourseArr = new DevExpress.XtraGrid.GridControl();
            this.gridViewCourseArr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLessonId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLessonTagId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemTextRemark = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOriginRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTrialCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemLinkShowApplyTrialDetail = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colStudentList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemCourseStudents = new Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems.CustomRepositoryItem();
            this.colAttendState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteStarttime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteEndtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNormalTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemEditAndDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.itemImageComboBoxWeek = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnSaveRemarks = new Obnorix.Controls.Buttons.EButton();
            this.btnArrangeView = new Obnorix.Controls.Buttons.EButton();
            this.btnRefreshCourseArr = new Obnorix.Controls.Buttons.EButton();
            this.xtraTabPageBaseInfo = new System.Windows.Forms.TabPage();
            this.btnCourseIssueHelp = new Obnorix.Controls.Buttons.EButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrevCourse = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.linkRelatedToPrevCourse = new System.Windows.Forms.LinkLabel();
            this.lblCurrentCourseIssue = new DevExpress.XtraEditors.LabelControl();
            this.linkSetIssue = new System.Windows.Forms.LinkLabel();
            this.groupGridCourseRelated = new DevExpress.XtraEditors.GroupControl();
            this.btnUp = new Obnorix.Controls.Buttons.EButton();
            this.btnDown = new Obnorix.Controls.Buttons.EButton();
            this.btnSaveEdit = new Obnorix.Controls.Buttons.EButton();
            this.gridCourseRelated = new DevExpress.XtraGrid.GridControl();
            this.gridViewCourseRelated = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseRelatedCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseRelatedCourseIssueName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseRelatedCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colCourseRelatedCompare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemComparePrevCourse = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.eLine2 = new Obnorix.Controls.Images.ELine();
            this.eLine1 = new Obnorix.Controls.Images.ELine();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCoursePremiumName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new Obnorix.Controls.Buttons.EButton();
            this.linkTeacherName = new System.Windows.Forms.LinkLabel();
            this.lblLessonProportion = new DevExpress.XtraEditors.LabelControl();
            this.progressBarState = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lblMaterial = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblShortName = new DevExpress.XtraEditors.LabelControl();
            this.lblSchoolName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.btnCourseSet = new Obnorix.Controls.Buttons.EButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TabControl = new Obnorix.Controls.TabControls.EFileTabControl();
            this.imageListIcon = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BuyLessonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemTrialCourse = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveLessonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.studentFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStudentCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleTeacher = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleFullName = new DevExpress.XtraEditors.LabelControl();
            this.pbHeadSculpture = new System.Windows.Forms.PictureBox();
            this.btnSMS = new Obnorix.Controls.Buttons.EButton();
            this.xtraTabPageApplyInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listFormalStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComboBoxCanRevoke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBoxShowState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComboBoxCourseState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBoxOutlaystaState)).BeginInit();
            this.xtraTabPageArrangeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCourseArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseArr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTextRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLinkShowApplyTrialDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCourseStudents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEditAndDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBoxWeek)).BeginInit();
            this.xtraTabPageBaseInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridCourseRelated)).BeginInit();
            this.groupGridCourseRelated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCourseRelated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseRelated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComparePrevCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarState.Properties)).BeginInit();
            this.TabControl.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeadSculpture)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPageApplyInfo
            // 
            this.xtraTabPageApplyInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.xtraTabPageApplyInfo.Controls.Add(this.btnSMS);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnCreditPoint);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnSalesvolume);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnRemoveLesson);
            this.xtraTabPageApplyInfo.Controls.Add(this.groupBox1);
            this.xtraTabPageApplyInfo.Controls.Add(this.gridMain);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnExportStuCourse);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnApplyLearn);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnTrialCourse);
            this.xtraTabPageApplyInfo.Controls.Add(this.lblLessonCount);
            this.xtraTabPageApplyInfo.Controls.Add(this.btnRefreshApplyData);
            this.xtraTabPageApplyInfo.Controls.Add(this.lblStudentName);
            this.xtraTabPageApplyInfo.Controls.Add(this.eLinkLabel2);
            this.xtraTabPageApplyInfo.ImageIndex = 3;
            this.xtraTabPageApplyInfo.Location = new System.Drawing.Point(4, 40);
            this.xtraTabPageApplyInfo.Name = "xtraTabPageApplyInfo";
            this.xtraTabPageApplyInfo.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPageApplyInfo.Size = new System.Drawing.Size(1139, 578);
            this.xtraTabPageApplyInfo.TabIndex = 2;
            this.xtraTabPageApplyInfo.Text = "学员报读";
            // 
            // btnCreditPoint
            // 
            this.btnCreditPoint.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors11.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors11.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors11.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors11.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnCreditPoint.ForeColors = foreColors11;
            this.btnCreditPoint.Icon = global::Obnorix.Properties.Resources.btn_topup_icon;
            this.btnCreditPoint.Location = new System.Drawing.Point(91, 39);
            this.btnCreditPoint.Name = "btnCreditPoint";
            this.btnCreditPoint.Size = new System.Drawing.Size(80, 25);
            this.btnCreditPoint.TabIndex = 71;
            this.btnCreditPoint.Text = "赠送积分";
            this.btnCreditPoint.Click += new System.EventHandler(this.btnCreditPoint_Click);
            // 
            // btnSalesvolume
            // 
            this.btnSalesvolume.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors8.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors8.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors8.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors8.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnSalesvolume.ForeColors = foreColors8;
            this.btnSalesvolume.Icon = global::Obnorix.Properties.Resources.btn_buy_icon;
            this.btnSalesvolume.Location = new System.Drawing.Point(171, 11);
            this.btnSalesvolume.Name = "btnSalesvolume";
            this.btnSalesvolume.Size = new System.Drawing.Size(80, 25);
            this.btnSalesvolume.TabIndex = 70;
            this.btnSalesvolume.Text = "教材销量";
            this.btnSalesvolume.Click += new System.EventHandler(this.btnSalesvolume_Click);
            // 
            // btnRemoveLesson
            // 
            this.btnRemoveLesson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveLesson.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors9.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors9.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors9.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors9.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnRemoveLesson.ForeColors = foreColors9;
            this.btnRemoveLesson.Icon = global::Obnorix.Properties.Resources.refund;
            this.btnRemoveLesson.Location = new System.Drawing.Point(942, 14);
            this.btnRemoveLesson.Name = "btnRemoveLesson";
            this.btnRemoveLesson.Size = new System.Drawing.Size(87, 25);
            this.btnRemoveLesson.TabIndex = 69;
            this.btnRemoveLesson.Text = "退读课程";
            this.btnRemoveLesson.Click += new System.EventHandler(this.btnRemoveLesson_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.listFormalStudent);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 493);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "正式学员";
            // 
            // listFormalStudent
            // 
            this.listFormalStudent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listFormalStudent.ColumnWidth = 130;
            this.listFormalStudent.HorizontalScrollbar = true;
            this.listFormalStudent.ImageIndexMember = "Sex";
            this.listFormalStudent.ImageList = this.imageCollection1;
            this.listFormalStudent.ItemHeight = 30;
            this.listFormalStudent.Location = new System.Drawing.Point(10, 20);
            this.listFormalStudent.MultiColumn = true;
            this.listFormalStudent.Name = "listFormalStudent";
            this.listFormalStudent.Size = new System.Drawing.Size(367, 463);
            this.listFormalStudent.TabIndex = 1;
            this.listFormalStudent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listFormalStudent_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "woman.png");
            this.imageCollection1.Images.SetKeyName(1, "man.png");
            // 
            // gridMain
            // 
            this.gridMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridMain.Location = new System.Drawing.Point(419, 53);
            this.gridMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridMain.MainView = this.gridViewMain;
            this.gridMain.Margin = new System.Windows.Forms.Padding(0);
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.itemImageComboBoxShowState,
            this.itemImageComboBoxOutlaystaState,
            this.itemComboBoxCanRevoke,
            this.itemComboBoxCourseState});
            this.gridMain.Size = new System.Drawing.Size(703, 510);
            this.gridMain.TabIndex = 66;
            this.gridMain.ToolTipController = this.toolTipController;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShowCourseDetailId,
            this.colShowOrder,
            this.colShowCourseDate,
            this.colShowLessonTime,
            this.colShowRoom,
            this.colShowPayablePrice,
            this.colShowRemark,
            this.colShowState,
            this.colShowStuAttendState,
            this.colShowCourseState,
            this.colOutlaystaState,
            this.colCanRevoke});
            this.gridViewMain.GridControl = this.gridMain;
            this.gridViewMain.IndicatorWidth = 15;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.Editable = false;
            this.gridViewMain.OptionsCustomization.AllowSort = false;
            this.gridViewMain.OptionsPrint.AutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowIndicator = false;
            this.gridViewMain.RowHeight = 30;
            this.gridViewMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewMain_CustomDrawCell);
            this.gridViewMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMain_RowCellStyle);
            this.gridViewMain.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewMain_PopupMenuShowing);
            this.gridViewMain.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMain_CustomColumnDisplayText);
            // 
            // colShowCourseDetailId
            // 
            this.colShowCourseDetailId.Caption = "课程ID";
            this.colShowCourseDetailId.ColumnEdit = this.itemComboBoxCanRevoke;
            this.colShowCourseDetailId.FieldName = "CourseDetailId";
            this.colShowCourseDetailId.Name = "colShowCourseDetailId";
            this.colShowCourseDetailId.Width = 67;
            // 
            // itemComboBoxCanRevoke
            // 
            this.itemComboBoxCanRevoke.AutoHeight = false;
            this.itemComboBoxCanRevoke.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemComboBoxCanRevoke.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("√", true, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("×", false, -1)});
            this.itemComboBoxCanRevoke.Name = "itemComboBoxCanRevoke";
            // 
            // colShowOrder
            // 
            this.colShowOrder.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colShowOrder.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colShowOrder.AppearanceCell.Options.UseBackColor = true;
            this.colShowOrder.AppearanceCell.Options.UseFont = true;
            this.colShowOrder.Caption = "次";
            this.colShowOrder.Name = "colShowOrder";
            this.colShowOrder.OptionsColumn.FixedWidth = true;
            this.colShowOrder.OptionsColumn.ReadOnly = true;
            this.colShowOrder.Visible = true;
            this.colShowOrder.VisibleIndex = 0;
            this.colShowOrder.Width = 32;
            // 
            // colShowCourseDate
            // 
            this.colShowCourseDate.Caption = "日期";
            this.colShowCourseDate.DisplayFormat.FormatString = "yyyy-MM-dd ddd";
            this.colShowCourseDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colShowCourseDate.FieldName = "CourseDate";
            this.colShowCourseDate.Name = "colShowCourseDate";
            this.colShowCourseDate.OptionsColumn.FixedWidth = true;
            this.colShowCourseDate.Visible = true;
            this.colShowCourseDate.VisibleIndex = 1;
            this.colShowCourseDate.Width = 103;
            // 
            // colShowLessonTime
            // 
            this.colShowLessonTime.Caption = "时间";
            this.colShowLessonTime.FieldName = "LessonTime";
            this.colShowLessonTime.Name = "colShowLessonTime";
            this.colShowLessonTime.OptionsColumn.FixedWidth = true;
            this.colShowLessonTime.Visible = true;
            this.colShowLessonTime.VisibleIndex = 2;
            this.colShowLessonTime.Width = 94;
            // 
            // colShowRoom
            // 
            this.colShowRoom.Caption = "课室";
            this.colShowRoom.FieldName = "RoomName";
            this.colShowRoom.Name = "colShowRoom";
            this.colShowRoom.Visible = true;
            this.colShowRoom.VisibleIndex = 3;
            this.colShowRoom.Width = 36;
            // 
            // colShowPayablePrice
            // 
            this.colShowPayablePrice.Caption = "购入价";
            this.colShowPayablePrice.DisplayFormat.FormatString = "c2";
            this.colShowPayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShowPayablePrice.FieldName = "Price";
            this.colShowPayablePrice.Name = "colShowPayablePrice";
            this.colShowPayablePrice.OptionsColumn.FixedWidth = true;
            this.colShowPayablePrice.Visible = true;
            this.colShowPayablePrice.VisibleIndex = 4;
            this.colShowPayablePrice.Width = 61;
            // 
            // colShowRemark
            // 
            this.colShowRemark.Caption = "备注";
            this.colShowRemark.FieldName = "Remark";
            this.colShowRemark.Name = "colShowRemark";
            this.colShowRemark.Visible = true;
            this.colShowRemark.VisibleIndex = 6;
            this.colShowRemark.Width = 67;
            // 
            // colShowState
            // 
            this.colShowState.Caption = "正式/试听";
            this.colShowState.ColumnEdit = this.itemImageComboBoxShowState;
            this.colShowState.FieldName = "State";
            this.colShowState.Name = "colShowState";
            this.colShowState.OptionsColumn.FixedWidth = true;
            this.colShowState.Visible = true;
            this.colShowState.VisibleIndex = 5;
            this.colShowState.Width = 62;
            // 
            // itemImageComboBoxShowState
            // 
            this.itemImageComboBoxShowState.AutoHeight = false;
            this.itemImageComboBoxShowState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemImageComboBoxShowState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正式", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("免费试听", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("优惠试听", 2, -1)});
            this.itemImageComboBoxShowState.Name = "itemImageComboBoxShowState";
            // 
            // colShowStuAttendState
            // 
            this.colShowStuAttendState.Caption = "考勤状态";
            this.colShowStuAttendState.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colShowStuAttendState.FieldName = "StuAttendState";
            this.colShowStuAttendState.Name = "colShowStuAttendState";
            this.colShowStuAttendState.OptionsColumn.FixedWidth = true;
            this.colShowStuAttendState.Visible = true;
            this.colShowStuAttendState.VisibleIndex = 8;
            this.colShowStuAttendState.Width = 64;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("待签", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已签", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("请假", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("缺席", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("补购", 4, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colShowCourseState
            // 
            this.colShowCourseState.Caption = "课堂状态";
            this.colShowCourseState.ColumnEdit = this.itemComboBoxCourseState;
            this.colShowCourseState.FieldName = "CourseAttendState";
            this.colShowCourseState.Name = "colShowCourseState";
            this.colShowCourseState.OptionsColumn.FixedWidth = true;
            this.colShowCourseState.Visible = true;
            this.colShowCourseState.VisibleIndex = 7;
            this.colShowCourseState.Width = 64;
            // 
            // itemComboBoxCourseState
            // 
            this.itemComboBoxCourseState.AutoHeight = false;
            this.itemComboBoxCourseState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemComboBoxCourseState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已确认", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已结算", 2, -1)});
            this.itemComboBoxCourseState.Name = "itemComboBoxCourseState";
            // 
            // colOutlaystaState
            // 
            this.colOutlaystaState.Caption = "费用状态";
            this.colOutlaystaState.ColumnEdit = this.itemImageComboBoxOutlaystaState;
            this.colOutlaystaState.FieldName = "OutlaystaState";
            this.colOutlaystaState.Name = "colOutlaystaState";
            this.colOutlaystaState.OptionsColumn.FixedWidth = true;
            this.colOutlaystaState.Visible = true;
            this.colOutlaystaState.VisibleIndex = 9;
            this.colOutlaystaState.Width = 58;
            // 
            // itemImageComboBoxOutlaystaState
            // 
            this.itemImageComboBoxOutlaystaState.AutoHeight = false;
            this.itemImageComboBoxOutlaystaState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemImageComboBoxOutlaystaState.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("欠费", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已付", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("   -", 2, -1)});
            this.itemImageComboBoxOutlaystaState.Name = "itemImageComboBoxOutlaystaState";
            // 
            // colCanRevoke
            // 
            this.colCanRevoke.Caption = "能否退读";
            this.colCanRevoke.ColumnEdit = this.itemComboBoxCanRevoke;
            this.colCanRevoke.FieldName = "CanRevoke";
            this.colCanRevoke.Name = "colCanRevoke";
            this.colCanRevoke.OptionsColumn.FixedWidth = true;
            this.colCanRevoke.Visible = true;
            this.colCanRevoke.VisibleIndex = 10;
            this.colCanRevoke.Width = 60;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // btnExportStuCourse
            // 
            this.btnExportStuCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportStuCourse.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors14.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors14.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors14.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors14.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnExportStuCourse.ForeColors = foreColors14;
            this.btnExportStuCourse.Icon = global::Obnorix.Properties.Resources.btn_exportexcel_icon;
            this.btnExportStuCourse.Location = new System.Drawing.Point(1035, 14);
            this.btnExportStuCourse.Name = "btnExportStuCourse";
            this.btnExportStuCourse.Size = new System.Drawing.Size(87, 25);
            this.btnExportStuCourse.TabIndex = 61;
            this.btnExportStuCourse.Text = "导出课表";
            this.btnExportStuCourse.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnApplyLearn
            // 
            this.btnApplyLearn.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors15.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors15.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors15.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors15.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnApplyLearn.ForeColors = foreColors15;
            this.btnApplyLearn.Icon = global::Obnorix.Properties.Resources.buy;
            this.btnApplyLearn.Location = new System.Drawing.Point(11, 11);
            this.btnApplyLearn.Name = "btnApplyLearn";
            this.btnApplyLearn.Size = new System.Drawing.Size(80, 25);
            this.btnApplyLearn.TabIndex = 58;
            this.btnApplyLearn.Text = "报名课程";
            this.btnApplyLearn.Click += new System.EventHandler(this.btnStudentSignUp_Click);
            // 
            // btnTrialCourse
            // 
            this.btnTrialCourse.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors16.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors16.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors16.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors16.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnTrialCourse.ForeColors = foreColors16;
            this.btnTrialCourse.Icon = global::Obnorix.Properties.Resources.trial;
            this.btnTrialCourse.Location = new System.Drawing.Point(91, 11);
            this.btnTrialCourse.Name = "btnTrialCourse";
            this.btnTrialCourse.Size = new System.Drawing.Size(80, 25);
            this.btnTrialCourse.TabIndex = 59;
            this.btnTrialCourse.Text = "试听课程";
            this.btnTrialCourse.Click += new System.EventHandler(this.btnTrialCourse_Click);
            // 
            // lblLessonCount
            // 
            this.lblLessonCount.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLessonCount.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblLessonCount.Location = new System.Drawing.Point(527, 15);
            this.lblLessonCount.Name = "lblLessonCount";
            this.lblLessonCount.Size = new System.Drawing.Size(0, 16);
            this.lblLessonCount.TabIndex = 63;
            // 
            // btnRefreshApplyData
            // 
            this.btnRefreshApplyData.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors39.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors39.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors39.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors39.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnRefreshApplyData.ForeColors = foreColors39;
            this.btnRefreshApplyData.Icon = global::Obnorix.Properties.Resources.btn_refresh_icon;
            this.btnRefreshApplyData.Location = new System.Drawing.Point(251, 11);
            this.btnRefreshApplyData.Name = "btnRefreshApplyData";
            this.btnRefreshApplyData.Size = new System.Drawing.Size(54, 25);
            this.btnRefreshApplyData.TabIndex = 60;
            this.btnRefreshApplyData.Text = "刷新";
            this.btnRefreshApplyData.Click += new System.EventHandler(this.btnRefreshApplyData_Click);
            // 
            // lblStudentName
            // 
            this.lblStudentName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblStudentName.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblStudentName.Location = new System.Drawing.Point(429, 15);
            this.lblStudentName.Name = "lblStudentName";
            this.lblStudentName.Size = new System.Drawing.Size(0, 16);
            this.lblStudentName.TabIndex = 62;
            // 
            // eLinkLabel2
            // 
            this.eLinkLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eLinkLabel2.Image = ((System.Drawing.Image)(resources.GetObject("eLinkLabel2.Image")));
            this.eLinkLabel2.Location = new System.Drawing.Point(580, 21);
            this.eLinkLabel2.Name = "eLinkLabel2";
            this.eLinkLabel2.Size = new System.Drawing.Size(368, 10);
            this.eLinkLabel2.TabIndex = 64;
            // 
            // xtraTabPageArrangeInfo
            // 
            this.xtraTabPageArrangeInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.xtraTabPageArrangeInfo.Controls.Add(this.label3);
            this.xtraTabPageArrangeInfo.Controls.Add(this.eLine7);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnShift);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnBatchDelete);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnBatchUpdate);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnAddLesson);
            this.xtraTabPageArrangeInfo.Controls.Add(this.gridCourseArr);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnSaveRemarks);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnArrangeView);
            this.xtraTabPageArrangeInfo.Controls.Add(this.btnRefreshCourseArr);
            this.xtraTabPageArrangeInfo.ImageIndex = 2;
            this.xtraTabPageArrangeInfo.Location = new System.Drawing.Point(4, 40);
            this.xtraTabPageArrangeInfo.Name = "xtraTabPageArrangeInfo";
            this.xtraTabPageArrangeInfo.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPageArrangeInfo.Size = new System.Drawing.Size(1139, 578);
            this.xtraTabPageArrangeInfo.TabIndex = 1;
            this.xtraTabPageArrangeInfo.Text = "课程安排";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(16, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "两种排课方式：";
            // 
            // eLine7
            // 
            this.eLine7.LineAlignment = Obnorix.Controls.Images.LineAlignment.Middle;
            this.eLine7.Location = new System.Drawing.Point(303, 21);
            this.eLine7.Name = "eLine7";
            this.eLine7.Size = new System.Drawing.Size(6, 16);
            // 
            // btnShift
            // 
            this.btnShift.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors10.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors10.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors10.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors10.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnShift.ForeColors = foreColors10;
            this.btnShift.Icon = global::Obnorix.Properties.Resources.btn_signout_icon;
            this.btnShift.Location = new System.Drawing.Point(628, 17);
            this.btnShift.Name = "btnShift";
            this.btnShift.Size = new System.Drawing.Size(83, 25);
            this.btnShift.TabIndex = 68;
            this.btnShift.Text = "转移教师";
            this.btnShift.Click += new System.EventHandler(this.btnShift_Click);
            // 
            // btnBatchDelete
            // 
            this.btnBatchDelete.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors54.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors54.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors54.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors54.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnBatchDelete.ForeColors = foreColors54;
            this.btnBatchDelete.Icon = global::Obnorix.Properties.Resources.btn_delete_icon;
            this.btnBatchDelete.Location = new System.Drawing.Point(545, 17);
            this.btnBatchDelete.Name = "btnBatchDelete";
            this.btnBatchDelete.Size = new System.Drawing.Size(83, 25);
            this.btnBatchDelete.TabIndex = 67;
            this.btnBatchDelete.Text = "批量删除";
            this.btnBatchDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
            // 
            // btnBatchUpdate
            // 
            this.btnBatchUpdate.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors50.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors50.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors50.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors50.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnBatchUpdate.ForeColors = foreColors50;
            this.btnBatchUpdate.Icon = global::Obnorix.Properties.Resources.btn_edit_icon;
            this.btnBatchUpdate.Location = new System.Drawing.Point(462, 18);
            this.btnBatchUpdate.Name = "btnBatchUpdate";
            this.btnBatchUpdate.Size = new System.Drawing.Size(83, 25);
            this.btnBatchUpdate.TabIndex = 66;
            this.btnBatchUpdate.Text = "批量调课";
            this.btnBatchUpdate.Click += new System.EventHandler(this.btnBatchUpdate_Click);
            // 
            // btnAddLesson
            // 
            this.btnAddLesson.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors63.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors63.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors63.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors63.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnAddLesson.ForeColors = foreColors63;
            this.btnAddLesson.Icon = global::Obnorix.Properties.Resources.btn_add_icon;
            this.btnAddLesson.Location = new System.Drawing.Point(202, 18);
            this.btnAddLesson.Name = "btnAddLesson";
            this.btnAddLesson.Size = new System.Drawing.Size(98, 25);
            this.btnAddLesson.TabIndex = 65;
            this.btnAddLesson.Text = "填表单排课";
            this.btnAddLesson.Click += new System.EventHandler(this.btnAddLesson_Click);
            // 
            // gridCourseArr
            // 
            this.gridCourseArr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCourseArr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridCourseArr.Location = new System.Drawing.Point(16, 51);
            this.gridCourseArr.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCourseArr.MainView = this.gridViewCourseArr;
            this.gridCourseArr.Margin = new System.Windows.Forms.Padding(0);
            this.gridCourseArr.Name = "gridCourseArr";
            this.gridCourseArr.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemLinkShowApplyTrialDetail,
            this.itemEditAndDelete,
            this.itemTextRemark,
            this.itemImageComboBoxWeek,
            this.repositoryItemCheckEdit1,
            this.itemCourseStudents});
            this.gridCourseArr.Size = new System.Drawing.Size(1108, 510);
            this.gridCourseArr.TabIndex = 64;
            this.gridCourseArr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCourseArr});
            // 
            // gridViewCourseArr
            // 
            this.gridViewCourseArr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colId,
            this.colCourseId,
            this.colCourseOrder,
            this.colCourseDate,
            this.colLessonId,
            this.colLessonTagId,
            this.colStartEndTime,
            this.colRoomId,
            this.colRoomName,
            this.colRemark,
            this.colOriginRemark,
            this.colApplyTrialCount,
            this.colStudentList,
            this.colAttendState,
            this.colNoteStarttime,
            this.colNoteEndtime,
            this.colIsNormalTime,
            this.colUpdatedAt,
            this.colOperate});
            this.gridViewCourseArr.GridControl = this.gridCourseArr;
            this.gridViewCourseArr.IndicatorWidth = 15;
            this.gridViewCourseArr.Name = "gridViewCourseArr";
            this.gridViewCourseArr.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewCourseArr.OptionsSelection.MultiSelect = true;
            this.gridViewCourseArr.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewCourseArr.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCourseArr.OptionsView.ShowGroupPanel = false;
            this.gridViewCourseArr.RowHeight = 30;
            this.gridViewCourseArr.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewCourseArr_CustomDrawColumnHeader);
            this.gridViewCourseArr.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCourseArr_CustomDrawCell);
            this.gridViewCourseArr.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCourseArr_RowCellStyle);
            this.gridViewCourseArr.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridCourseArr_CustomRowCellEdit);
            this.gridViewCourseArr.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewCourses_PopupMenuShowing);
            this.gridViewCourseArr.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewCourseArr_CalcRowHeight);
            this.gridViewCourseArr.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewCourseArr_CustomDrawEmptyForeground);
            this.gridViewCourseArr.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewCourseArr_FocusedColumnChanged);
            this.gridViewCourseArr.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewCourseArr_CellValueChanging);
            this.gridViewCourseArr.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCourseArr_CustomColumnDisplayText);
            this.gridViewCourseArr.Click += new System.EventHandler(this.gridViewCourseArr_Click);
            this.gridViewCourseArr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewAttend_MouseDown);
            this.gridViewCourseArr.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gridViewAttend_MouseWheel);
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "  ";
            this.colIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 31;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = global::Obnorix.Properties.Resources.check_gridview;
            this.repositoryItemCheckEdit1.PictureGrayed = global::Obnorix.Properties.Resources.uncheck_gridview_disable;
            this.repositoryItemCheckEdit1.PictureUnchecked = global::Obnorix.Properties.Resources.uncheck_gridview;
            // 
            // colId
            // 
            this.colId.Caption = "编号";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCourseId
            // 
            this.colCourseId.Caption = "课程编号";
            this.colCourseId.FieldName = "CourseId";
            this.colCourseId.Name = "colCourseId";
            // 
            // colCourseOrder
            // 
            this.colCourseOrder.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colCourseOrder.AppearanceCell.Options.UseFont = true;
            this.colCourseOrder.Caption = "次";
            this.colCourseOrder.Name = "colCourseOrder";
            this.colCourseOrder.OptionsColumn.FixedWidth = true;
            this.colCourseOrder.OptionsColumn.ReadOnly = true;
            this.colCourseOrder.Visible = true;
            this.colCourseOrder.VisibleIndex = 1;
            this.colCourseOrder.Width = 40;
            // 
            // colCourseDate
            // 
            this.colCourseDate.Caption = "日期";
            this.colCourseDate.DisplayFormat.FormatString = "yyyy-MM-dd ddd";
            this.colCourseDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCourseDate.FieldName = "CourseDate";
            this.colCourseDate.Name = "colCourseDate";
            this.colCourseDate.OptionsColumn.FixedWidth = true;
            this.colCourseDate.Visible = true;
            this.colCourseDate.VisibleIndex = 2;
            this.colCourseDate.Width = 115;
            // 
            // colLessonId
            // 
            this.colLessonId.Caption = "课节编号";
            this.colLessonId.FieldName = "LessonId";
            this.colLessonId.Name = "colLessonId";
            // 
            // colLessonTagId
            // 
            this.colLessonTagId.Caption = "课表编号";
            this.colLessonTagId.FieldName = "LessonTagId";
            this.colLessonTagId.Name = "colLessonTagId";
            // 
            // colStartEndTime
            // 
            this.colStartEndTime.Caption = "上课时间";
            this.colStartEndTime.FieldName = "StartEndTime";
            this.colStartEndTime.Name = "colStartEndTime";
            this.colStartEndTime.OptionsColumn.FixedWidth = true;
            this.colStartEndTime.Visible = true;
            this.colStartEndTime.VisibleIndex = 3;
            this.colStartEndTime.Width = 95;
            // 
            // colRoomId
            // 
            this.colRoomId.Caption = "课室编号";
            this.colRoomId.FieldName = "RoomId";
            this.colRoomId.Name = "colRoomId";
            // 
            // colRoomName
            // 
            this.colRoomName.Caption = "课室";
            this.colRoomName.FieldName = "RoomName";
            this.colRoomName.Name = "colRoomName";
            this.colRoomName.OptionsColumn.FixedWidth = true;
            this.colRoomName.Visible = true;
            this.colRoomName.VisibleIndex = 4;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.ColumnEdit = this.itemTextRemark;
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.FixedWidth = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 5;
            this.colRemark.Width = 140;
            // 
            // itemTextRemark
            // 
            this.itemTextRemark.AutoHeight = false;
            this.itemTextRemark.MaxLength = 10;
            this.itemTextRemark.Name = "itemTextRemark";
            // 
            // colOriginRemark
            // 
            this.colOriginRemark.Caption = "gridColumn1";
            this.colOriginRemark.FieldName = "OriginRemark";
            this.colOriginRemark.Name = "colOriginRemark";
            // 
            // colApplyTrialCount
            // 
            this.colApplyTrialCount.Caption = "正式/试听学员";
            this.colApplyTrialCount.ColumnEdit = this.ItemLinkShowApplyTrialDetail;
            this.colApplyTrialCount.FieldName = "ApplyTrialCount";
            this.colApplyTrialCount.Name = "colApplyTrialCount";
            this.colApplyTrialCount.OptionsColumn.FixedWidth = true;
            this.colApplyTrialCount.Visible = true;
            this.colApplyTrialCount.VisibleIndex = 6;
            this.colApplyTrialCount.Width = 87;
            // 
            // ItemLinkShowApplyTrialDetail
            // 
            this.ItemLinkShowApplyTrialDetail.AutoHeight = false;
            this.ItemLinkShowApplyTrialDetail.Name = "ItemLinkShowApplyTrialDetail";
            this.ItemLinkShowApplyTrialDetail.Click += new System.EventHandler(this.ItemLinkShowApplyTrialDetail_Click);
            // 
            // colStudentList
            // 
            this.colStudentList.Caption = "学员";
            this.colStudentList.ColumnEdit = this.itemCourseStudents;
            this.colStudentList.FieldName = "StudentAttendList";
            this.colStudentList.Name = "colStudentList";
            this.colStudentList.Visible = true;
            this.colStudentList.VisibleIndex = 7;
            this.colStudentList.Width = 384;
            // 
            // itemCourseStudents
            // 
            this.itemCourseStudents.AutoHeight = false;
            this.itemCourseStudents.Name = "itemCourseStudents";
            this.itemCourseStudents.EditValueChanged += new System.EventHandler(this.itemCourseStudents_EditValueChanged);
            // 
            // colAttendState
            // 
            this.colAttendState.Caption = "课程状态";
            this.colAttendState.FieldName = "AttendState";
            this.colAttendState.Name = "colAttendState";
            this.colAttendState.OptionsColumn.AllowEdit = false;
            this.colAttendState.OptionsColumn.ReadOnly = true;
            this.colAttendState.Width = 60;
            // 
            // colNoteStarttime
            // 
            this.colNoteStarttime.Caption = "gridColumn3";
            this.colNoteStarttime.FieldName = "NoteStarttime";
            this.colNoteStarttime.Name = "colNoteStarttime";
            // 
            // colNoteEndtime
            // 
            this.colNoteEndtime.Caption = "gridColumn2";
            this.colNoteEndtime.FieldName = "NoteEndtime";
            this.colNoteEndtime.Name = "colNoteEndtime";
            // 
            // colIsNormalTime
            // 
            this.colIsNormalTime.Caption = "gridColumn1";
            this.colIsNormalTime.FieldName = "IsNormalTime";
            this.colIsNormalTime.Name = "colIsNormalTime";
            // 
            // colUpdatedAt
            // 
            this.colUpdatedAt.Caption = "更新时间";
            this.colUpdatedAt.FieldName = "UpdatedAt";
            this.colUpdatedAt.Name = "colUpdatedAt";
            // 
            // colOperate
            // 
            this.colOperate.AppearanceCell.Options.UseTextOptions = true;
            this.colOperate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperate.AppearanceHeader.Options.UseTextOptions = true;
            this.colOperate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.itemEditAndDelete;
            this.colOperate.FieldName = "Operate";
            this.colOperate.Name = "colOperate";
            this.colOperate.OptionsColumn.FixedWidth = true;
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 8;
            this.colOperate.Width = 108;
            // 
            // itemEditAndDelete
            // 
            this.itemEditAndDelete.AutoHeight = false;
            this.itemEditAndDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "调整", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Obnorix.Properties.Resources.btn_edit_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "调整时间", "Edit", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::Obnorix.Properties.Resources.btn_delete_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "删除课节", "Delete", null, true)});
            this.itemEditAndDelete.Name = "itemEditAndDelete";
            this.itemEditAndDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.itemEditAndDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.itemEditAndDelete_ButtonClick);
            // 
            // itemImageComboBoxWeek
            // 
            this.itemImageComboBoxWeek.AutoHeight = false;
            this.itemImageComboBoxWeek.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemImageComboBoxWeek.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周一", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周二", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周三", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周四", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周五", 4, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周六", 5, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("周日", 6, -1)});
            this.itemImageComboBoxWeek.Name = "itemImageComboBoxWeek";
            // 
            // btnSaveRemarks
            // 
            this.btnSaveRemarks.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors60.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors60.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors60.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors60.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnSaveRemarks.ForeColors = foreColors60;
            this.btnSaveRemarks.Icon = global::Obnorix.Properties.Resources.btn_save_icon;
            this.btnSaveRemarks.Location = new System.Drawing.Point(374, 18);
            this.btnSaveRemarks.Name = "btnSaveRemarks";
            this.btnSaveRemarks.Size = new System.Drawing.Size(88, 25);
            this.btnSaveRemarks.TabIndex = 62;
            this.btnSaveRemarks.Text = "保存备注";
            this.btnSaveRemarks.Click += new System.EventHandler(this.btnSaveRemarks_Click);
            // 
            // btnArrangeView
            // 
            this.btnArrangeView.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors61.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors61.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors61.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors61.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnArrangeView.ForeColors = foreColors61;
            this.btnArrangeView.Icon = global::Obnorix.Properties.Resources.timePlan;
            this.btnArrangeView.Location = new System.Drawing.Point(109, 18);
            this.btnArrangeView.Name = "btnArrangeView";
            this.btnArrangeView.Size = new System.Drawing.Size(93, 25);
            this.btnArrangeView.TabIndex = 60;
            this.btnArrangeView.Text = "在课表排课";
            this.btnArrangeView.Click += new System.EventHandler(this.btnArrangeView_Click);
            // 
            // btnRefreshCourseArr
            // 
            this.btnRefreshCourseArr.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors62.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors62.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors62.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors62.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnRefreshCourseArr.ForeColors = foreColors62;
            this.btnRefreshCourseArr.Icon = global::Obnorix.Properties.Resources.btn_refresh_icon;
            this.btnRefreshCourseArr.Location = new System.Drawing.Point(312, 18);
            this.btnRefreshCourseArr.Name = "btnRefreshCourseArr";
            this.btnRefreshCourseArr.Size = new System.Drawing.Size(62, 25);
            this.btnRefreshCourseArr.TabIndex = 61;
            this.btnRefreshCourseArr.Text = "刷新";
            this.btnRefreshCourseArr.Click += new System.EventHandler(this.btnRefreshCourseArr_Click);
            // 
            // xtraTabPageBaseInfo
            // 
            this.xtraTabPageBaseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.xtraTabPageBaseInfo.Controls.Add(this.btnCourseIssueHelp);
            this.xtraTabPageBaseInfo.Controls.Add(this.groupBox2);
            this.xtraTabPageBaseInfo.Controls.Add(this.groupGridCourseRelated);
            this.xtraTabPageBaseInfo.Controls.Add(this.eLine2);
            this.xtraTabPageBaseInfo.Controls.Add(this.eLine1);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl2);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblCoursePremiumName);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl1);
            this.xtraTabPageBaseInfo.Controls.Add(this.btnDelete);
            this.xtraTabPageBaseInfo.Controls.Add(this.linkTeacherName);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblLessonProportion);
            this.xtraTabPageBaseInfo.Controls.Add(this.progressBarState);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl8);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblRemarks);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl18);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblMaterial);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblPrice);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblShortName);
            this.xtraTabPageBaseInfo.Controls.Add(this.lblSchoolName);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl20);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl21);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl23);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl25);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl26);
            this.xtraTabPageBaseInfo.Controls.Add(this.btnCourseSet);
            this.xtraTabPageBaseInfo.Controls.Add(this.labelControl9);
            this.xtraTabPageBaseInfo.ImageIndex = 1;
            this.xtraTabPageBaseInfo.Location = new System.Drawing.Point(4, 40);
            this.xtraTabPageBaseInfo.Name = "xtraTabPageBaseInfo";
            this.xtraTabPageBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.xtraTabPageBaseInfo.Size = new System.Drawing.Size(1139, 578);
            this.xtraTabPageBaseInfo.TabIndex = 0;
            this.xtraTabPageBaseInfo.Text = "基本信息";
            // 
            // btnCourseIssueHelp
            // 
            this.btnCourseIssueHelp.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors13.FocusColor = System.Drawing.Color.DimGray;
            foreColors13.MouseDownColor = System.Drawing.Color.DimGray;
            foreColors13.MouseOverColor = System.Drawing.Color.DimGray;
            foreColors13.NormalColor = System.Drawing.Color.DimGray;
            this.btnCourseIssueHelp.ForeColors = foreColors13;
            this.btnCourseIssueHelp.Icon = global::Obnorix.Properties.Resources.btn_grid_eye;
            this.btnCourseIssueHelp.Location = new System.Drawing.Point(963, 19);
            this.btnCourseIssueHelp.Name = "btnCourseIssueHelp";
            this.btnCourseIssueHelp.Size = new System.Drawing.Size(83, 25);
            this.btnCourseIssueHelp.TabIndex = 313;
            this.btnCourseIssueHelp.Text = "详细教程";
            this.btnCourseIssueHelp.Click += new System.EventHandler(this.btnCourseIssueHelp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblPrevCourse);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.linkRelatedToPrevCourse);
            this.groupBox2.Controls.Add(this.lblCurrentCourseIssue);
            this.groupBox2.Controls.Add(this.linkSetIssue);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.groupBox2.Location = new System.Drawing.Point(556, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(491, 125);
            this.groupBox2.TabIndex = 310;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "当期/上期课程";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(467, 12);
            this.label1.TabIndex = 304;
            this.label1.Text = "操作流程： ①设置当前期号  →  ②关联上一期课程 → ③完成（可以统计续报率了）";
            // 
            // lblPrevCourse
            // 
            this.lblPrevCourse.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblPrevCourse.Location = new System.Drawing.Point(163, 91);
            this.lblPrevCourse.Name = "lblPrevCourse";
            this.lblPrevCourse.Size = new System.Drawing.Size(4, 14);
            this.lblPrevCourse.TabIndex = 307;
            this.lblPrevCourse.Text = "-";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl3.Location = new System.Drawing.Point(49, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 12);
            this.labelControl3.TabIndex = 295;
            this.labelControl3.Text = "当前课程期号：";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl4.Location = new System.Drawing.Point(27, 92);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 12);
            this.labelControl4.TabIndex = 296;
            this.labelControl4.Text = "关联的上一期课程：";
            // 
            // linkRelatedToPrevCourse
            // 
            this.linkRelatedToPrevCourse.AutoSize = true;
            this.linkRelatedToPrevCourse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkRelatedToPrevCourse.Location = new System.Drawing.Point(360, 92);
            this.linkRelatedToPrevCourse.Name = "linkRelatedToPrevCourse";
            this.linkRelatedToPrevCourse.Size = new System.Drawing.Size(101, 12);
            this.linkRelatedToPrevCourse.TabIndex = 301;
            this.linkRelatedToPrevCourse.TabStop = true;
            this.linkRelatedToPrevCourse.Text = "②绑定上一期课程";
            this.linkRelatedToPrevCourse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRelatedToPrevCourse_LinkClicked);
            // 
            // lblCurrentCourseIssue
            // 
            this.lblCurrentCourseIssue.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentCourseIssue.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblCurrentCourseIssue.Location = new System.Drawing.Point(163, 63);
            this.lblCurrentCourseIssue.Name = "lblCurrentCourseIssue";
            this.lblCurrentCourseIssue.Size = new System.Drawing.Size(5, 14);
            this.lblCurrentCourseIssue.TabIndex = 298;
            this.lblCurrentCourseIssue.Text = "-";
            // 
            // linkSetIssue
            // 
            this.linkSetIssue.AutoSize = true;
            this.linkSetIssue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkSetIssue.Location = new System.Drawing.Point(360, 63);
            this.linkSetIssue.Name = "linkSetIssue";
            this.linkSetIssue.Size = new System.Drawing.Size(89, 12);
            this.linkSetIssue.TabIndex = 300;
            this.linkSetIssue.TabStop = true;
            this.linkSetIssue.Text = "①设置当前期号";
            this.linkSetIssue.Click += new System.EventHandler(this.btnCourseSet_Click);
            // 
            // groupGridCourseRelated
            // 
            this.groupGridCourseRelated.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGridCourseRelated.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.groupGridCourseRelated.AppearanceCaption.Options.UseFont = true;
            this.groupGridCourseRelated.AppearanceCaption.Options.UseForeColor = true;
            this.groupGridCourseRelated.Controls.Add(this.btnUp);
            this.groupGridCourseRelated.Controls.Add(this.btnDown);
            this.groupGridCourseRelated.Controls.Add(this.btnSaveEdit);
            this.groupGridCourseRelated.Controls.Add(this.gridCourseRelated);
            this.groupGridCourseRelated.Location = new System.Drawing.Point(556, 197);
            this.groupGridCourseRelated.Name = "groupGridCourseRelated";
            this.groupGridCourseRelated.Size = new System.Drawing.Size(491, 356);
            this.groupGridCourseRelated.TabIndex = 297;
            this.groupGridCourseRelated.Text = "全部期数";
            // 
            // btnUp
            // 
            this.btnUp.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors46.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors46.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors46.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors46.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnUp.ForeColors = foreColors46;
            this.btnUp.Icon = global::Obnorix.Properties.Resources.btn_up_icon;
            this.btnUp.Location = new System.Drawing.Point(12, 25);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 25);
            this.btnUp.TabIndex = 276;
            this.btnUp.Text = "上移";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors1.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors1.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnDown.ForeColors = foreColors1;
            this.btnDown.Icon = global::Obnorix.Properties.Resources.btn_down_icon;
            this.btnDown.Location = new System.Drawing.Point(70, 25);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 25);
            this.btnDown.TabIndex = 277;
            this.btnDown.Text = "下移";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveEdit.BackBitmapType = Obnorix.Controls.Buttons.BackBitmapType.Dialog_Both;
            this.btnSaveEdit.BackImage = global::Obnorix.Properties.Resources.btn_dialogSave;
            this.btnSaveEdit.Location = new System.Drawing.Point(422, 26);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(53, 24);
            this.btnSaveEdit.TabIndex = 289;
            this.btnSaveEdit.Text = "保存";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
            // 
            // gridCourseRelated
            // 
            this.gridCourseRelated.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridCourseRelated.Location = new System.Drawing.Point(10, 53);
            this.gridCourseRelated.MainView = this.gridViewCourseRelated;
            this.gridCourseRelated.Name = "gridCourseRelated";
            this.gridCourseRelated.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemHyperLinkEdit,
            this.itemComparePrevCourse});
            this.gridCourseRelated.Size = new System.Drawing.Size(469, 288);
            this.gridCourseRelated.TabIndex = 281;
            this.gridCourseRelated.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCourseRelated});
            // 
            // gridViewCourseRelated
            // 
            this.gridViewCourseRelated.ColumnPanelRowHeight = 25;
            this.gridViewCourseRelated.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseRelatedCourseId,
            this.colCourseBeginDate,
            this.colCourseRelatedCourseIssueName,
            this.colCourseRelatedCourseName,
            this.colCourseRelatedCompare});
            this.gridViewCourseRelated.GridControl = this.gridCourseRelated;
            this.gridViewCourseRelated.IndicatorWidth = 55;
            this.gridViewCourseRelated.Name = "gridViewCourseRelated";
            this.gridViewCourseRelated.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewCourseRelated.OptionsView.ShowGroupPanel = false;
            this.gridViewCourseRelated.RowHeight = 28;
            this.gridViewCourseRelated.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewCourseRelated_CustomDrawRowIndicator);
            this.gridViewCourseRelated.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCourseRelated_CustomDrawCell);
            this.gridViewCourseRelated.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewCourseRelated_ShowingEditor);
            // 
            // colCourseRelatedCourseId
            // 
            this.colCourseRelatedCourseId.Caption = " ";
            this.colCourseRelatedCourseId.FieldName = "CourseId";
            this.colCourseRelatedCourseId.Name = "colCourseRelatedCourseId";
            this.colCourseRelatedCourseId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colCourseBeginDate
            // 
            this.colCourseBeginDate.Caption = "开始日期";
            this.colCourseBeginDate.FieldName = "CourseBeginDate";
            this.colCourseBeginDate.Name = "colCourseBeginDate";
            this.colCourseBeginDate.Visible = true;
            this.colCourseBeginDate.VisibleIndex = 1;
            this.colCourseBeginDate.Width = 123;
            // 
            // colCourseRelatedCourseIssueName
            // 
            this.colCourseRelatedCourseIssueName.Caption = "课程期号";
            this.colCourseRelatedCourseIssueName.FieldName = "CourseIssueName";
            this.colCourseRelatedCourseIssueName.Name = "colCourseRelatedCourseIssueName";
            this.colCourseRelatedCourseIssueName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCourseRelatedCourseIssueName.Visible = true;
            this.colCourseRelatedCourseIssueName.VisibleIndex = 0;
            this.colCourseRelatedCourseIssueName.Width = 92;
            // 
            // colCourseRelatedCourseName
            // 
            this.colCourseRelatedCourseName.Caption = "课程名称";
            this.colCourseRelatedCourseName.ColumnEdit = this.ItemHyperLinkEdit;
            this.colCourseRelatedCourseName.FieldName = "CourseName";
            this.colCourseRelatedCourseName.Name = "colCourseRelatedCourseName";
            this.colCourseRelatedCourseName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCourseRelatedCourseName.Visible = true;
            this.colCourseRelatedCourseName.VisibleIndex = 2;
            this.colCourseRelatedCourseName.Width = 146;
            // 
            // ItemHyperLinkEdit
            // 
            this.ItemHyperLinkEdit.AutoHeight = false;
            this.ItemHyperLinkEdit.Name = "ItemHyperLinkEdit";
            this.ItemHyperLinkEdit.Click += new System.EventHandler(this.ItemHyperLinkEdit_Click);
            // 
            // colCourseRelatedCompare
            // 
            this.colCourseRelatedCompare.Caption = "对比上期";
            this.colCourseRelatedCompare.ColumnEdit = this.itemComparePrevCourse;
            this.colCourseRelatedCompare.Name = "colCourseRelatedCompare";
            this.colCourseRelatedCompare.Visible = true;
            this.colCourseRelatedCompare.VisibleIndex = 3;
            this.colCourseRelatedCompare.Width = 59;
            // 
            // itemComparePrevCourse
            // 
            this.itemComparePrevCourse.AutoHeight = false;
            this.itemComparePrevCourse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, global::Obnorix.Properties.Resources.btn_compare_icon, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.itemComparePrevCourse.Name = "itemComparePrevCourse";
            this.itemComparePrevCourse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.itemComparePrevCourse.Click += new System.EventHandler(this.itemComparePrevCourse_Click);
            // 
            // eLine2
            // 
            this.eLine2.Location = new System.Drawing.Point(722, 27);
            this.eLine2.Name = "eLine2";
            this.eLine2.Size = new System.Drawing.Size(235, 8);
            // 
            // eLine1
            // 
            this.eLine1.Location = new System.Drawing.Point(89, 29);
            this.eLine1.Name = "eLine1";
            this.eLine1.Size = new System.Drawing.Size(234, 8);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("黑体", 11F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.labelControl2.Location = new System.Drawing.Point(556, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(160, 15);
            this.labelControl2.TabIndex = 262;
            this.labelControl2.Text = "课程关联的上下期课程";
            // 
            // lblCoursePremiumName
            // 
            this.lblCoursePremiumName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblCoursePremiumName.Location = new System.Drawing.Point(101, 242);
            this.lblCoursePremiumName.Name = "lblCoursePremiumName";
            this.lblCoursePremiumName.Size = new System.Drawing.Size(4, 14);
            this.lblCoursePremiumName.TabIndex = 260;
            this.lblCoursePremiumName.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Location = new System.Drawing.Point(17, 243);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 12);
            this.labelControl1.TabIndex = 259;
            this.labelControl1.Text = "提成方案：";
            // 
            // btnDelete
            // 
            this.btnDelete.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors2.FocusColor = System.Drawing.Color.DimGray;
            foreColors2.MouseDownColor = System.Drawing.Color.DimGray;
            foreColors2.MouseOverColor = System.Drawing.Color.DimGray;
            foreColors2.NormalColor = System.Drawing.Color.DimGray;
            this.btnDelete.ForeColors = foreColors2;
            this.btnDelete.Icon = global::Obnorix.Properties.Resources.btn_delete_icon;
            this.btnDelete.Location = new System.Drawing.Point(399, 22);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(57, 25);
            this.btnDelete.TabIndex = 256;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // linkTeacherName
            // 
            this.linkTeacherName.AutoSize = true;
            this.linkTeacherName.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkTeacherName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.linkTeacherName.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkTeacherName.Location = new System.Drawing.Point(101, 115);
            this.linkTeacherName.Name = "linkTeacherName";
            this.linkTeacherName.Size = new System.Drawing.Size(11, 12);
            this.linkTeacherName.TabIndex = 255;
            this.linkTeacherName.TabStop = true;
            this.linkTeacherName.Text = "-";
            this.linkTeacherName.Click += new System.EventHandler(this.linkTeacherName_Click);
            // 
            // lblLessonProportion
            // 
            this.lblLessonProportion.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblLessonProportion.Location = new System.Drawing.Point(249, 206);
            this.lblLessonProportion.Name = "lblLessonProportion";
            this.lblLessonProportion.Size = new System.Drawing.Size(0, 14);
            this.lblLessonProportion.TabIndex = 254;
            // 
            // progressBarState
            // 
            this.progressBarState.Location = new System.Drawing.Point(101, 204);
            this.progressBarState.Name = "progressBarState";
            this.progressBarState.Properties.LookAndFeel.SkinName = "VS2010";
            this.progressBarState.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarState.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarState.Size = new System.Drawing.Size(133, 18);
            this.progressBarState.TabIndex = 252;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl8.Location = new System.Drawing.Point(17, 208);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 12);
            this.labelControl8.TabIndex = 253;
            this.labelControl8.Text = "课程进度：";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblRemarks.Location = new System.Drawing.Point(101, 271);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(4, 14);
            this.lblRemarks.TabIndex = 251;
            this.lblRemarks.Text = "-";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl18.Location = new System.Drawing.Point(41, 176);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 12);
            this.labelControl18.TabIndex = 250;
            this.labelControl18.Text = "教材：";
            // 
            // lblMaterial
            // 
            this.lblMaterial.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblMaterial.Location = new System.Drawing.Point(101, 174);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(4, 14);
            this.lblMaterial.TabIndex = 248;
            this.lblMaterial.Text = "-";
            // 
            // lblPrice
            // 
            this.lblPrice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblPrice.Location = new System.Drawing.Point(101, 143);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(4, 14);
            this.lblPrice.TabIndex = 247;
            this.lblPrice.Text = "-";
            // 
            // lblShortName
            // 
            this.lblShortName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblShortName.Location = new System.Drawing.Point(101, 85);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(4, 14);
            this.lblShortName.TabIndex = 246;
            this.lblShortName.Text = "-";
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblSchoolName.Location = new System.Drawing.Point(101, 58);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(4, 14);
            this.lblSchoolName.TabIndex = 244;
            this.lblSchoolName.Text = "-";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl20.Location = new System.Drawing.Point(17, 87);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 12);
            this.labelControl20.TabIndex = 243;
            this.labelControl20.Text = "课程名称：";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl21.Location = new System.Drawing.Point(41, 115);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 12);
            this.labelControl21.TabIndex = 242;
            this.labelControl21.Text = "教师：";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl23.Location = new System.Drawing.Point(17, 60);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 12);
            this.labelControl23.TabIndex = 241;
            this.labelControl23.Text = "上课校区：";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl25.Location = new System.Drawing.Point(17, 145);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 12);
            this.labelControl25.TabIndex = 240;
            this.labelControl25.Text = "参考单价：";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl26.Location = new System.Drawing.Point(41, 273);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(36, 12);
            this.labelControl26.TabIndex = 239;
            this.labelControl26.Text = "备注：";
            // 
            // btnCourseSet
            // 
            this.btnCourseSet.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors3.FocusColor = System.Drawing.Color.DimGray;
            foreColors3.MouseDownColor = System.Drawing.Color.DimGray;
            foreColors3.MouseOverColor = System.Drawing.Color.DimGray;
            foreColors3.NormalColor = System.Drawing.Color.DimGray;
            this.btnCourseSet.ForeColors = foreColors3;
            this.btnCourseSet.Icon = global::Obnorix.Properties.Resources.btn_edit_icon;
            this.btnCourseSet.Location = new System.Drawing.Point(334, 22);
            this.btnCourseSet.Name = "btnCourseSet";
            this.btnCourseSet.Size = new System.Drawing.Size(57, 25);
            this.btnCourseSet.TabIndex = 238;
            this.btnCourseSet.Text = "编辑";
            this.btnCourseSet.Click += new System.EventHandler(this.btnCourseSet_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("黑体", 11F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.labelControl9.Location = new System.Drawing.Point(19, 24);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 15);
            this.labelControl9.TabIndex = 237;
            this.labelControl9.Text = "课程资料";
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.TabControl.BorderWidth = 1;
            this.TabControl.Controls.Add(this.xtraTabPageBaseInfo);
            this.TabControl.Controls.Add(this.xtraTabPageArrangeInfo);
            this.TabControl.Controls.Add(this.xtraTabPageApplyInfo);
            this.TabControl.Font = new System.Drawing.Font("黑体", 11F);
            this.TabControl.ImageList = this.imageListIcon;
            this.TabControl.ItemSize = new System.Drawing.Size(130, 36);
            this.TabControl.Location = new System.Drawing.Point(8, 69);
            this.TabControl.myBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(1147, 622);
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl.TabFont = new System.Drawing.Font("Arial", 12F);
            this.TabControl.TabIndex = 0;
            this.TabControl.TabpageheadHeight = 16;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // imageListIcon
            // 
            this.imageListIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcon.ImageStream")));
            this.imageListIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcon.Images.SetKeyName(0, "attendRecord.png");
            this.imageListIcon.Images.SetKeyName(1, "courseFile.png");
            this.imageListIcon.Images.SetKeyName(2, "coursePlan.png");
            this.imageListIcon.Images.SetKeyName(3, "studentApply.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BuyLessonMenuItem,
            this.menuItemTrialCourse,
            this.RemoveLessonMenuItem,
            this.toolStripSeparator1,
            this.studentFileMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 98);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // BuyLessonMenuItem
            // 
            this.BuyLessonMenuItem.Image = global::Obnorix.Properties.Resources.buy;
            this.BuyLessonMenuItem.Name = "BuyLessonMenuItem";
            this.BuyLessonMenuItem.Size = new System.Drawing.Size(124, 22);
            this.BuyLessonMenuItem.Text = "选购课程";
            // 
            // menuItemTrialCourse
            // 
            this.menuItemTrialCourse.Image = global::Obnorix.Properties.Resources.trial;
            this.menuItemTrialCourse.Name = "menuItemTrialCourse";
            this.menuItemTrialCourse.Size = new System.Drawing.Size(124, 22);
            this.menuItemTrialCourse.Text = "试听课程";
            // 
            // RemoveLessonMenuItem
            // 
            this.RemoveLessonMenuItem.Image = global::Obnorix.Properties.Resources.refund;
            this.RemoveLessonMenuItem.Name = "RemoveLessonMenuItem";
            this.RemoveLessonMenuItem.Size = new System.Drawing.Size(124, 22);
            this.RemoveLessonMenuItem.Text = "办理退读";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // studentFileMenuItem
            // 
            this.studentFileMenuItem.Image = global::Obnorix.Properties.Resources.file_id;
            this.studentFileMenuItem.Name = "studentFileMenuItem";
            this.studentFileMenuItem.Size = new System.Drawing.Size(124, 22);
            this.studentFileMenuItem.Text = "学员档案";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.label2.Location = new System.Drawing.Point(148, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 12);
            this.label2.TabIndex = 73;
            this.label2.Text = "|";
            // 
            // lblStudentCount
            // 
            this.lblStudentCount.Location = new System.Drawing.Point(88, 41);
            this.lblStudentCount.Name = "lblStudentCount";
            this.lblStudentCount.Size = new System.Drawing.Size(35, 14);
            this.lblStudentCount.TabIndex = 72;
            this.lblStudentCount.Text = "0 学员";
            // 
            // lblTitleTeacher
            // 
            this.lblTitleTeacher.Location = new System.Drawing.Point(181, 41);
            this.lblTitleTeacher.Name = "lblTitleTeacher";
            this.lblTitleTeacher.Size = new System.Drawing.Size(36, 14);
            this.lblTitleTeacher.TabIndex = 71;
            this.lblTitleTeacher.Text = "教师名";
            // 
            // lblTitleFullName
            // 
            this.lblTitleFullName.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTitleFullName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.lblTitleFullName.Location = new System.Drawing.Point(29, 9);
            this.lblTitleFullName.Name = "lblTitleFullName";
            this.lblTitleFullName.Size = new System.Drawing.Size(60, 23);
            this.lblTitleFullName.TabIndex = 70;
            this.lblTitleFullName.Text = "课程名";
            // 
            // pbHeadSculpture
            // 
            this.pbHeadSculpture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbHeadSculpture.Location = new System.Drawing.Point(46, 42);
            this.pbHeadSculpture.Name = "pbHeadSculpture";
            this.pbHeadSculpture.Size = new System.Drawing.Size(16, 16);
            this.pbHeadSculpture.TabIndex = 69;
            this.pbHeadSculpture.TabStop = false;
            // 
            // btnSMS
            // 
            this.btnSMS.BackImage = global::Obnorix.Properties.Resources.btn_toolbar_bg;
            foreColors12.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors12.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors12.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors12.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnSMS.ForeColors = foreColors12;
            this.btnSMS.Icon = global::Obnorix.Properties.Resources.sms;
            this.btnSMS.Location = new System.Drawing.Point(11, 39);
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new System.Drawing.Size(80, 25);
            this.btnSMS.TabIndex = 72;
            this.btnSMS.Text = "发送短信";
            this.btnSMS.Click += new System.EventHandler(this.btnSMS_Click);
            // 
            // CourseEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStudentCount);
            this.Controls.Add(this.lblTitleTeacher);
            this.Controls.Add(this.lblTitleFullName);
            this.Controls.Add(this.pbHeadSculpture);
            this.Controls.Add(this.TabControl);
            this.Name = "CourseEditView";
            this.Size = new System.Drawing.Size(1163, 702);
            this.xtraTabPageApplyInfo.ResumeLayout(false);
            this.xtraTabPageApplyInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listFormalStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComboBoxCanRevoke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBoxShowState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComboBoxCourseState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBoxOutlaystaState)).EndInit();
            this.xtraTabPageArrangeInfo.ResumeLayout(false);
            this.xtraTabPageArrangeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCourseArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseArr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTextRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLinkShowApplyTrialDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCourseStudents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEditAndDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImageComboBoxWeek)).EndInit();
            this.xtraTabPageBaseInfo.ResumeLayout(false);
            this.xtraTabPageBaseInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridCourseRelated)).EndInit();
            this.groupGridCourseRelated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCourseRelated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseRelated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComparePrevCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarState.Properties)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHeadSculpture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obnorix.Controls.Buttons.EButton btnExportStuCourse;
        private System.Windows.Forms.TabPage xtraTabPageArrangeInfo;
        private System.Windows.Forms.TabPage xtraTabPageBaseInfo;
        private Obnorix.Controls.Buttons.EButton btnTrialCourse;
        private Obnorix.Controls.Buttons.EButton btnApplyLearn;
        private DevExpress.XtraEditors.LabelControl lblLessonCount;
        private Obnorix.Controls.Buttons.EButton btnRefreshApplyData;
        private DevExpress.XtraEditors.LabelControl lblStudentName;
        private System.Windows.Forms.TabPage xtraTabPageApplyInfo;
        private DevExpress.XtraGrid.GridControl gridCourseArr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCourseArr;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLessonId;
        private DevExpress.XtraGrid.Columns.GridColumn colLessonTagId;
        private DevExpress.XtraGrid.Columns.GridColumn colStartEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomId;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit itemTextRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTrialCount;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentList;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendState;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteStarttime;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteEndtime;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNormalTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit itemEditAndDelete;
        private Obnorix.Controls.Buttons.EButton btnSaveRemarks;
        private Obnorix.Controls.Buttons.EButton btnArrangeView;
        private Obnorix.Controls.Buttons.EButton btnRefreshCourseArr;
        private Obnorix.Controls.Buttons.EButton btnAddLesson;
        private Obnorix.Controls.Buttons.EButton btnBatchUpdate;
        private Obnorix.Controls.Buttons.EButton btnCourseSet;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.LabelControl lblShortName;
        private DevExpress.XtraEditors.LabelControl lblSchoolName;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lblMaterial;
        private DevExpress.XtraEditors.ProgressBarControl progressBarState;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblLessonProportion;
        private System.Windows.Forms.LinkLabel linkTeacherName;
        private Obnorix.Controls.Buttons.EButton btnDelete;
        private DevExpress.XtraEditors.LabelControl lblCoursePremiumName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colShowCourseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShowLessonTime;
        private DevExpress.XtraGrid.Columns.GridColumn colShowRoom;
        private DevExpress.XtraGrid.Columns.GridColumn colShowPayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colShowRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colShowState;
        private DevExpress.XtraGrid.Columns.GridColumn colShowStuAttendState;
        private DevExpress.XtraGrid.Columns.GridColumn colShowCourseState;
        private DevExpress.XtraGrid.Columns.GridColumn colOutlaystaState;
        private DevExpress.XtraGrid.Columns.GridColumn colShowCourseDetailId;
        private Obnorix.Controls.Images.ELine eLine2;
        private Obnorix.Controls.Images.ELine eLine1;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseRelatedCompare;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit itemComparePrevCourse;
        private DevExpress.XtraGrid.Columns.GridColumn colCanRevoke;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemComboBoxCanRevoke;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseRelatedCourseIssueName;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseRelatedCourseName;
        private DevExpress.XtraEditors.ImageListBoxControl listFormalStudent;
        private Obnorix.FrontBase.Controls.GridControls.CustomRepositoryItems.CustomRepositoryItem itemCourseStudents;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridCourseRelated;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCourseRelated;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseRelatedCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseBeginDate;
        private DevExpress.XtraEditors.GroupControl groupGridCourseRelated;
        private Obnorix.Controls.Buttons.EButton btnDown;
        private Obnorix.Controls.Buttons.EButton btnUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemComboBoxCourseState;
        private Obnorix.Controls.Buttons.EButton btnSaveEdit;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private Obnorix.Controls.Buttons.EButton btnRemoveLesson;
        private Obnorix.Controls.Buttons.EButton btnBatchDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImageComboBoxOutlaystaState;
        private Obnorix.Controls.Buttons.EButton btnShift;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImageComboBoxWeek;
        private Obnorix.Controls.Buttons.EButton btnSalesvolume;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LabelControl lblStudentCount;
        private DevExpress.XtraEditors.LabelControl lblTitleTeacher;
        private DevExpress.XtraEditors.LabelControl lblTitleFullName;
        private System.Windows.Forms.PictureBox pbHeadSculpture;
        private Obnorix.Controls.Buttons.EButton btnCreditPoint;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImageComboBoxShowState;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemLinkShowApplyTrialDetail;
        private System.Windows.Forms.ImageList imageListIcon;
        private Obnorix.Controls.TabControls.EFileTabControl TabControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem BuyLessonMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveLessonMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem studentFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemTrialCourse;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ItemHyperLinkEdit;
        private Obnorix.Controls.Buttons.EButton btnCourseIssueHelp;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.LinkLabel linkSetIssue;
        private DevExpress.XtraEditors.LabelControl lblCurrentCourseIssue;
        private System.Windows.Forms.LinkLabel linkRelatedToPrevCourse;
        private DevExpress.XtraEditors.LabelControl lblPrevCourse;
        private DevExpress.XtraEditors.LabelControl lblPrevCoursePercent;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Obnorix.Controls.Images.ELine eLine7;
        private System.Windows.Forms.Label label3;
        private Obnorix.Controls.Labels.ELinkLabel eLinkLabel2;
        internal Obnorix.Controls.Buttons.EButton btnSMS;
    }
}
