#region  Namespace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Obnorix.Commons;
using Obnorix.Models;
using Obnorix.Properties;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Courses;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

#endregion

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseDetailArrangeHomeView : BaseView, ITabPageContent
    {
        #region 控件初始化

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseDetailArrangeHomeView));
            Obnorix.Controls.Buttons.ForeColors foreColors1 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors2 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors3 = new Obnorix.Controls.Buttons.ForeColors();
            Obnorix.Controls.Buttons.ForeColors foreColors4 = new Obnorix.Controls.Buttons.ForeColors();
            this.itemCheckNewDetailIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.itemImgComboBoxIsNew = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgCollectionCourseArrDetail = new DevExpress.Utils.ImageCollection(this.components);
            this.gridTeacherCourse = new DevExpress.XtraGrid.GridControl();
            this.gridViewTeacherCourse = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandTeacherCourseTitle = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTeacherCourseId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTeacherCourseIcon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.itemPicCourseIcon = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colTeacherCourseName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTeacherCourseMaxMember = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTeacherCourseShortName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.treeTeacher = new DevExpress.XtraTreeList.TreeList();
            this.colTreeTeacherId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTreeTeacherName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTreeSchoolId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lookUpEditSchool = new DevExpress.XtraEditors.LookUpEdit();
            this.splitContainerCtrlCourse = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControlCourseDetail = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageMon = new DevExpress.XtraTab.XtraTabPage();
            this.gridMonday = new DevExpress.XtraGrid.GridControl();
            this.gridViewMonday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.TabPageTues = new DevExpress.XtraTab.XtraTabPage();
            this.gridTuesday = new DevExpress.XtraGrid.GridControl();
            this.gridViewTuesday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageWed = new DevExpress.XtraTab.XtraTabPage();
            this.gridWednesday = new DevExpress.XtraGrid.GridControl();
            this.gridViewWednesday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageThur = new DevExpress.XtraTab.XtraTabPage();
            this.gridThursday = new DevExpress.XtraGrid.GridControl();
            this.gridViewThursday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageFir = new DevExpress.XtraTab.XtraTabPage();
            this.gridFriday = new DevExpress.XtraGrid.GridControl();
            this.gridViewFriday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageSatu = new DevExpress.XtraTab.XtraTabPage();
            this.gridSaturday = new DevExpress.XtraGrid.GridControl();
            this.gridViewSaturday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageSun = new DevExpress.XtraTab.XtraTabPage();
            this.gridSunday = new DevExpress.XtraGrid.GridControl();
            this.gridViewSunday = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveEdit = new Obnorix.Controls.Buttons.EButton();
            this.btnCancelCloneNewDetail = new Obnorix.Controls.Buttons.EButton();
            this.btnCloneCourseDetail = new Obnorix.Controls.Buttons.EButton();
            this.gridCloneDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewCloneDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandCloneTitle = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCloneDetailCourseDetailId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailCourseDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailCourseId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailWeekdayId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailCourseName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailStarttime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailLessonId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailRoomId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailRoomName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailIsConflict = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.itemImgComboCloneDetailIsConflict = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colCloneDetailIsRoomConflict = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailIsLessonConflict = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneDetailLessonTagId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneIsNormalTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneNoteStarttime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCloneNoteEndtime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridNewCourseDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewNewCourseDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandWeekArrDetail = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNewDetailIsSelected = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailCourseDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailCourseId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailCourseName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailLessonStarttime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailLessonId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailRoomId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailRoomName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailCloneCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailIsNew = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailLessonTagId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewDetailValidDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewIsNormalTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewNoteStarttime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewNoteEndtime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.itemNewCourseConflict = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnExport = new Obnorix.Controls.Buttons.EButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.weekDateFocusWeek = new DevExpress.XtraEditors.DateEdit();
            this.imgCollectionCoursetypeIcon = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSearchPrevWeekCourseArr = new Obnorix.Controls.Buttons.EButton();
            this.btnSearchNextWeekCourseArr = new Obnorix.Controls.Buttons.EButton();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainerCtrlTeacher = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerCtrlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnRefreshCourseDetail = new Obnorix.Controls.Buttons.EButton();
            this.eLine1 = new Obnorix.Controls.Images.ELine();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckNewDetailIsSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImgComboBoxIsNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionCourseArrDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTeacherCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeacherCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPicCourseIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlCourse)).BeginInit();
            this.splitContainerCtrlCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCourseDetail)).BeginInit();
            this.tabControlCourseDetail.SuspendLayout();
            this.TabPageMon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMonday)).BeginInit();
            this.TabPageTues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTuesday)).BeginInit();
            this.TabPageWed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWednesday)).BeginInit();
            this.TabPageThur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewThursday)).BeginInit();
            this.TabPageFir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFriday)).BeginInit();
            this.TabPageSatu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaturday)).BeginInit();
            this.TabPageSun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCloneDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCloneDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImgComboCloneDetailIsConflict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNewCourseDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNewCourseDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNewCourseConflict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDateFocusWeek.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDateFocusWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionCoursetypeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlTeacher)).BeginInit();
            this.splitContainerCtrlTeacher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlMain)).BeginInit();
            this.splitContainerCtrlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemCheckNewDetailIsSelected
            // 
            this.itemCheckNewDetailIsSelected.AutoHeight = false;
            this.itemCheckNewDetailIsSelected.Name = "itemCheckNewDetailIsSelected";
            // 
            // itemImgComboBoxIsNew
            // 
            this.itemImgComboBoxIsNew.AutoHeight = false;
            this.itemImgComboBoxIsNew.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemImgComboBoxIsNew.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("New", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Modify", false, 1)});
            this.itemImgComboBoxIsNew.Name = "itemImgComboBoxIsNew";
            this.itemImgComboBoxIsNew.SmallImages = this.imgCollectionCourseArrDetail;
            // 
            // imgCollectionCourseArrDetail
            // 
            this.imgCollectionCourseArrDetail.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionCourseArrDetail.ImageStream")));
            this.imgCollectionCourseArrDetail.Images.SetKeyName(0, "new.png");
            this.imgCollectionCourseArrDetail.Images.SetKeyName(1, "modify.png");
            this.imgCollectionCourseArrDetail.Images.SetKeyName(2, "conflict.png");
            // 
            // gridTeacherCourse
            // 
            this.gridTeacherCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTeacherCourse.Location = new System.Drawing.Point(0, 0);
            this.gridTeacherCourse.MainView = this.gridViewTeacherCourse;
            this.gridTeacherCourse.Name = "gridTeacherCourse";
            this.gridTeacherCourse.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemPicCourseIcon});
            this.gridTeacherCourse.Size = new System.Drawing.Size(219, 477);
            this.gridTeacherCourse.TabIndex = 212;
            this.gridTeacherCourse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTeacherCourse});
            // 
            // gridViewTeacherCourse
            // 
            this.gridViewTeacherCourse.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewTeacherCourse.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.SteelBlue;
            this.gridViewTeacherCourse.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTeacherCourse.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewTeacherCourse.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.SteelBlue;
            this.gridViewTeacherCourse.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTeacherCourse.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandTeacherCourseTitle});
            this.gridViewTeacherCourse.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTeacherCourseId,
            this.colTeacherCourseName,
            this.colTeacherCourseShortName,
            this.colTeacherCourseIcon,
            this.colTeacherCourseMaxMember});
            this.gridViewTeacherCourse.GridControl = this.gridTeacherCourse;
            this.gridViewTeacherCourse.Name = "gridViewTeacherCourse";
            this.gridViewTeacherCourse.OptionsBehavior.Editable = false;
            this.gridViewTeacherCourse.OptionsView.AllowCellMerge = true;
            this.gridViewTeacherCourse.OptionsView.ShowColumnHeaders = false;
            this.gridViewTeacherCourse.OptionsView.ShowGroupPanel = false;
            this.gridViewTeacherCourse.OptionsView.ShowIndicator = false;
            this.gridViewTeacherCourse.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTeacherCourse.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTeacherCourse_PopupMenuShowing);
            this.gridViewTeacherCourse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewTeacherCourse_MouseDown);
            // 
            // bandTeacherCourseTitle
            // 
            this.bandTeacherCourseTitle.Caption = "教师当前课程";
            this.bandTeacherCourseTitle.Columns.Add(this.colTeacherCourseId);
            this.bandTeacherCourseTitle.Columns.Add(this.colTeacherCourseIcon);
            this.bandTeacherCourseTitle.Columns.Add(this.colTeacherCourseName);
            this.bandTeacherCourseTitle.Columns.Add(this.colTeacherCourseMaxMember);
            this.bandTeacherCourseTitle.Columns.Add(this.colTeacherCourseShortName);
            this.bandTeacherCourseTitle.Name = "bandTeacherCourseTitle";
            this.bandTeacherCourseTitle.Width = 149;
            // 
            // colTeacherCourseId
            // 
            this.colTeacherCourseId.Caption = "课程编号";
            this.colTeacherCourseId.FieldName = "CourseId";
            this.colTeacherCourseId.Name = "colTeacherCourseId";
            // 
            // colTeacherCourseIcon
            // 
            this.colTeacherCourseIcon.Caption = "课程图标";
            this.colTeacherCourseIcon.ColumnEdit = this.itemPicCourseIcon;
            this.colTeacherCourseIcon.FieldName = "colTeacherCourseIcon";
            this.colTeacherCourseIcon.Name = "colTeacherCourseIcon";
            this.colTeacherCourseIcon.OptionsColumn.AllowFocus = false;
            this.colTeacherCourseIcon.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colTeacherCourseIcon.Visible = true;
            this.colTeacherCourseIcon.Width = 21;
            // 
            // itemPicCourseIcon
            // 
            this.itemPicCourseIcon.Name = "itemPicCourseIcon";
            // 
            // colTeacherCourseName
            // 
            this.colTeacherCourseName.Caption = "教师当前课程";
            this.colTeacherCourseName.FieldName = "FullName";
            this.colTeacherCourseName.Name = "colTeacherCourseName";
            this.colTeacherCourseName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTeacherCourseName.Visible = true;
            this.colTeacherCourseName.Width = 128;
            // 
            // colTeacherCourseMaxMember
            // 
            this.colTeacherCourseMaxMember.Caption = "课程上限人数";
            this.colTeacherCourseMaxMember.FieldName = "MaxMember";
            this.colTeacherCourseMaxMember.Name = "colTeacherCourseMaxMember";
            // 
            // colTeacherCourseShortName
            // 
            this.colTeacherCourseShortName.Caption = "简称";
            this.colTeacherCourseShortName.FieldName = "ShortName";
            this.colTeacherCourseShortName.Name = "colTeacherCourseShortName";
            this.colTeacherCourseShortName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // treeTeacher
            // 
            this.treeTeacher.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.treeTeacher.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.SteelBlue;
            this.treeTeacher.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeTeacher.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTreeTeacherId,
            this.colTreeTeacherName,
            this.colTreeSchoolId});
            this.treeTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTeacher.Location = new System.Drawing.Point(0, 0);
            this.treeTeacher.Name = "treeTeacher";
            this.treeTeacher.OptionsBehavior.Editable = false;
            this.treeTeacher.OptionsPrint.UsePrintStyles = true;
            this.treeTeacher.OptionsSelection.InvertSelection = true;
            this.treeTeacher.OptionsView.ShowHorzLines = false;
            this.treeTeacher.OptionsView.ShowIndicator = false;
            this.treeTeacher.OptionsView.ShowVertLines = false;
            this.treeTeacher.Size = new System.Drawing.Size(219, 321);
            this.treeTeacher.TabIndex = 211;
            this.treeTeacher.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(this.treeTeacher_BeforeFocusNode);
            this.treeTeacher.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeTeacher_FocusedNodeChanged);
            this.treeTeacher.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.TreeList_AfterExpand);
            this.treeTeacher.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.TreeList_AfterCollapse);
            // 
            // colTreeTeacherId
            // 
            this.colTreeTeacherId.Caption = "教师ID";
            this.colTreeTeacherId.FieldName = "TeacherId";
            this.colTreeTeacherId.Name = "colTreeTeacherId";
            // 
            // colTreeTeacherName
            // 
            this.colTreeTeacherName.Caption = "可选教师";
            this.colTreeTeacherName.FieldName = "TeacherName";
            this.colTreeTeacherName.Name = "colTreeTeacherName";
            this.colTreeTeacherName.Visible = true;
            this.colTreeTeacherName.VisibleIndex = 0;
            this.colTreeTeacherName.Width = 149;
            // 
            // colTreeSchoolId
            // 
            this.colTreeSchoolId.Caption = "校区ID";
            this.colTreeSchoolId.FieldName = "SchoolId";
            this.colTreeSchoolId.Name = "colTreeSchoolId";
            // 
            // lookUpEditSchool
            // 
            this.lookUpEditSchool.Location = new System.Drawing.Point(380, 9);
            this.lookUpEditSchool.Name = "lookUpEditSchool";
            this.lookUpEditSchool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSchool.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1", 21, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "校区")});
            this.lookUpEditSchool.Properties.DisplayMember = "Display";
            this.lookUpEditSchool.Properties.ValueMember = "Value";
            this.lookUpEditSchool.Size = new System.Drawing.Size(153, 21);
            this.lookUpEditSchool.TabIndex = 14;
            this.lookUpEditSchool.TabStop = false;
            // 
            // splitContainerCtrlCourse
            // 
            this.splitContainerCtrlCourse.AllowTouchScroll = true;
            this.splitContainerCtrlCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCtrlCourse.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerCtrlCourse.Horizontal = false;
            this.splitContainerCtrlCourse.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCtrlCourse.Name = "splitContainerCtrlCourse";
            // 
            // splitContainerCtrlCourse.Panel1
            // 
            this.splitContainerCtrlCourse.Panel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.splitContainerCtrlCourse.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerCtrlCourse.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerCtrlCourse.Panel1.Controls.Add(this.tabControlCourseDetail);
            this.splitContainerCtrlCourse.Panel1.ShowCaption = true;
            this.splitContainerCtrlCourse.Panel1.Text = "教师周排课";
            // 
            // splitContainerCtrlCourse.Panel2
            // 
            this.splitContainerCtrlCourse.Panel2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(253)))));
            this.splitContainerCtrlCourse.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerCtrlCourse.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerCtrlCourse.Panel2.Controls.Add(this.btnSaveEdit);
            this.splitContainerCtrlCourse.Panel2.Controls.Add(this.btnCancelCloneNewDetail);
            this.splitContainerCtrlCourse.Panel2.Controls.Add(this.btnCloneCourseDetail);
            this.splitContainerCtrlCourse.Panel2.Controls.Add(this.gridCloneDetail);
            this.splitContainerCtrlCourse.Panel2.Controls.Add(this.gridNewCourseDetail);
            this.splitContainerCtrlCourse.Panel2.ShowCaption = true;
            this.splitContainerCtrlCourse.Panel2.Text = "本次排课详情";
            this.splitContainerCtrlCourse.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerCtrlCourse.ShowCaption = true;
            this.splitContainerCtrlCourse.Size = new System.Drawing.Size(929, 803);
            this.splitContainerCtrlCourse.SplitterPosition = 205;
            this.splitContainerCtrlCourse.TabIndex = 22;
            this.splitContainerCtrlCourse.Text = "splitContainerControl1";
            // 
            // tabControlCourseDetail
            // 
            this.tabControlCourseDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlCourseDetail.Location = new System.Drawing.Point(3, 5);
            this.tabControlCourseDetail.LookAndFeel.SkinName = "Metropolis";
            this.tabControlCourseDetail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControlCourseDetail.Name = "tabControlCourseDetail";
            this.tabControlCourseDetail.SelectedTabPage = this.TabPageMon;
            this.tabControlCourseDetail.Size = new System.Drawing.Size(916, 561);
            this.tabControlCourseDetail.TabIndex = 221;
            this.tabControlCourseDetail.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageMon,
            this.TabPageTues,
            this.TabPageWed,
            this.TabPageThur,
            this.TabPageFir,
            this.TabPageSatu,
            this.TabPageSun});
            this.tabControlCourseDetail.TabPageWidth = 60;
            this.tabControlCourseDetail.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlCourseDetail_SelectedPageChanged);
            this.tabControlCourseDetail.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabControlCourseDetail_SelectedPageChanging);
            // 
            // TabPageMon
            // 
            this.TabPageMon.Controls.Add(this.gridMonday);
            this.TabPageMon.Name = "TabPageMon";
            this.TabPageMon.Size = new System.Drawing.Size(914, 535);
            this.TabPageMon.Text = "星期一";
            // 
            // gridMonday
            // 
            this.gridMonday.AllowDrop = true;
            this.gridMonday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMonday.Location = new System.Drawing.Point(5, 7);
            this.gridMonday.MainView = this.gridViewMonday;
            this.gridMonday.Name = "gridMonday";
            this.gridMonday.Size = new System.Drawing.Size(900, 523);
            this.gridMonday.TabIndex = 22;
            this.gridMonday.ToolTipController = this.toolTipController;
            this.gridMonday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMonday});
            this.gridMonday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridMonday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewMonday
            // 
            this.gridViewMonday.GridControl = this.gridMonday;
            this.gridViewMonday.Name = "gridViewMonday";
            this.gridViewMonday.OptionsBehavior.Editable = false;
            this.gridViewMonday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMonday.OptionsCustomization.AllowSort = false;
            this.gridViewMonday.OptionsView.ColumnAutoWidth = false;
            this.gridViewMonday.OptionsView.ShowGroupPanel = false;
            this.gridViewMonday.OptionsView.ShowIndicator = false;
            this.gridViewMonday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewMonday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewMonday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // TabPageTues
            // 
            this.TabPageTues.Controls.Add(this.gridTuesday);
            this.TabPageTues.Name = "TabPageTues";
            this.TabPageTues.Size = new System.Drawing.Size(914, 535);
            this.TabPageTues.Text = "星期二";
            // 
            // gridTuesday
            // 
            this.gridTuesday.AllowDrop = true;
            this.gridTuesday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTuesday.Location = new System.Drawing.Point(5, 7);
            this.gridTuesday.MainView = this.gridViewTuesday;
            this.gridTuesday.Name = "gridTuesday";
            this.gridTuesday.Size = new System.Drawing.Size(900, 523);
            this.gridTuesday.TabIndex = 22;
            this.gridTuesday.ToolTipController = this.toolTipController;
            this.gridTuesday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTuesday});
            this.gridTuesday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridTuesday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewTuesday
            // 
            this.gridViewTuesday.GridControl = this.gridTuesday;
            this.gridViewTuesday.Name = "gridViewTuesday";
            this.gridViewTuesday.OptionsBehavior.Editable = false;
            this.gridViewTuesday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTuesday.OptionsCustomization.AllowSort = false;
            this.gridViewTuesday.OptionsView.ColumnAutoWidth = false;
            this.gridViewTuesday.OptionsView.ShowGroupPanel = false;
            this.gridViewTuesday.OptionsView.ShowIndicator = false;
            this.gridViewTuesday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewTuesday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewTuesday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // TabPageWed
            // 
            this.TabPageWed.Controls.Add(this.gridWednesday);
            this.TabPageWed.Name = "TabPageWed";
            this.TabPageWed.Size = new System.Drawing.Size(914, 535);
            this.TabPageWed.Text = "星期三";
            // 
            // gridWednesday
            // 
            this.gridWednesday.AllowDrop = true;
            this.gridWednesday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridWednesday.Location = new System.Drawing.Point(5, 7);
            this.gridWednesday.MainView = this.gridViewWednesday;
            this.gridWednesday.Name = "gridWednesday";
            this.gridWednesday.Size = new System.Drawing.Size(900, 523);
            this.gridWednesday.TabIndex = 22;
            this.gridWednesday.ToolTipController = this.toolTipController;
            this.gridWednesday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWednesday});
            this.gridWednesday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridWednesday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewWednesday
            // 
            this.gridViewWednesday.GridControl = this.gridWednesday;
            this.gridViewWednesday.Name = "gridViewWednesday";
            this.gridViewWednesday.OptionsBehavior.Editable = false;
            this.gridViewWednesday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewWednesday.OptionsCustomization.AllowSort = false;
            this.gridViewWednesday.OptionsView.ColumnAutoWidth = false;
            this.gridViewWednesday.OptionsView.ShowGroupPanel = false;
            this.gridViewWednesday.OptionsView.ShowIndicator = false;
            this.gridViewWednesday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewWednesday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewWednesday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // TabPageThur
            // 
            this.TabPageThur.Controls.Add(this.gridThursday);
            this.TabPageThur.Name = "TabPageThur";
            this.TabPageThur.Size = new System.Drawing.Size(914, 535);
            this.TabPageThur.Text = "星期四";
            // 
            // gridThursday
            // 
            this.gridThursday.AllowDrop = true;
            this.gridThursday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridThursday.Location = new System.Drawing.Point(5, 7);
            this.gridThursday.MainView = this.gridViewThursday;
            this.gridThursday.Name = "gridThursday";
            this.gridThursday.Size = new System.Drawing.Size(900, 523);
            this.gridThursday.TabIndex = 22;
            this.gridThursday.ToolTipController = this.toolTipController;
            this.gridThursday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewThursday});
            this.gridThursday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridThursday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewThursday
            // 
            this.gridViewThursday.GridControl = this.gridThursday;
            this.gridViewThursday.Name = "gridViewThursday";
            this.gridViewThursday.OptionsBehavior.Editable = false;
            this.gridViewThursday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewThursday.OptionsCustomization.AllowSort = false;
            this.gridViewThursday.OptionsView.ColumnAutoWidth = false;
            this.gridViewThursday.OptionsView.ShowGroupPanel = false;
            this.gridViewThursday.OptionsView.ShowIndicator = false;
            this.gridViewThursday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewThursday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewThursday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // TabPageFir
            // 
            this.TabPageFir.Controls.Add(this.gridFriday);
            this.TabPageFir.Name = "TabPageFir";
            this.TabPageFir.Size = new System.Drawing.Size(914, 535);
            this.TabPageFir.Text = "星期五";
            // 
            // gridFriday
            // 
            this.gridFriday.AllowDrop = true;
            this.gridFriday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFriday.Location = new System.Drawing.Point(5, 7);
            this.gridFriday.MainView = this.gridViewFriday;
            this.gridFriday.Name = "gridFriday";
            this.gridFriday.Size = new System.Drawing.Size(900, 523);
            this.gridFriday.TabIndex = 22;
            this.gridFriday.ToolTipController = this.toolTipController;
            this.gridFriday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFriday});
            this.gridFriday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridFriday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewFriday
            // 
            this.gridViewFriday.GridControl = this.gridFriday;
            this.gridViewFriday.Name = "gridViewFriday";
            this.gridViewFriday.OptionsBehavior.Editable = false;
            this.gridViewFriday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFriday.OptionsCustomization.AllowSort = false;
            this.gridViewFriday.OptionsView.ColumnAutoWidth = false;
            this.gridViewFriday.OptionsView.ShowGroupPanel = false;
            this.gridViewFriday.OptionsView.ShowIndicator = false;
            this.gridViewFriday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewFriday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewFriday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // TabPageSatu
            // 
            this.TabPageSatu.Controls.Add(this.gridSaturday);
            this.TabPageSatu.Name = "TabPageSatu";
            this.TabPageSatu.Size = new System.Drawing.Size(914, 535);
            this.TabPageSatu.Text = "星期六";
            // 
            // gridSaturday
            // 
            this.gridSaturday.AllowDrop = true;
            this.gridSaturday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSaturday.Location = new System.Drawing.Point(5, 7);
            this.gridSaturday.MainView = this.gridViewSaturday;
            this.gridSaturday.Name = "gridSaturday";
            this.gridSaturday.Size = new System.Drawing.Size(900, 523);
            this.gridSaturday.TabIndex = 22;
            this.gridSaturday.ToolTipController = this.toolTipController;
            this.gridSaturday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSaturday});
            this.gridSaturday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridSaturday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewSaturday
            // 
            this.gridViewSaturday.GridControl = this.gridSaturday;
            this.gridViewSaturday.Name = "gridViewSaturday";
            this.gridViewSaturday.OptionsBehavior.Editable = false;
            this.gridViewSaturday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSaturday.OptionsCustomization.AllowSort = false;
            this.gridViewSaturday.OptionsView.ColumnAutoWidth = false;
            this.gridViewSaturday.OptionsView.ShowGroupPanel = false;
            this.gridViewSaturday.OptionsView.ShowIndicator = false;
            this.gridViewSaturday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewSaturday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewSaturday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // TabPageSun
            // 
            this.TabPageSun.Controls.Add(this.gridSunday);
            this.TabPageSun.Name = "TabPageSun";
            this.TabPageSun.Size = new System.Drawing.Size(914, 535);
            this.TabPageSun.Text = "星期日";
            // 
            // gridSunday
            // 
            this.gridSunday.AllowDrop = true;
            this.gridSunday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSunday.Location = new System.Drawing.Point(5, 7);
            this.gridSunday.MainView = this.gridViewSunday;
            this.gridSunday.Name = "gridSunday";
            this.gridSunday.Size = new System.Drawing.Size(900, 523);
            this.gridSunday.TabIndex = 22;
            this.gridSunday.ToolTipController = this.toolTipController;
            this.gridSunday.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSunday});
            this.gridSunday.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridSunday.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl_DragEnter);
            // 
            // gridViewSunday
            // 
            this.gridViewSunday.GridControl = this.gridSunday;
            this.gridViewSunday.Name = "gridViewSunday";
            this.gridViewSunday.OptionsBehavior.Editable = false;
            this.gridViewSunday.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSunday.OptionsCustomization.AllowSort = false;
            this.gridViewSunday.OptionsView.ColumnAutoWidth = false;
            this.gridViewSunday.OptionsView.ShowGroupPanel = false;
            this.gridViewSunday.OptionsView.ShowIndicator = false;
            this.gridViewSunday.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWeekday_CustomDrawCell);
            this.gridViewSunday.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewMain_CustomDrawEmptyForeground);
            this.gridViewSunday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // btnSaveEdit
            // 
            this.btnSaveEdit.Enabled = false;
            foreColors1.DisableColor = System.Drawing.Color.DimGray;
            this.btnSaveEdit.ForeColors = foreColors1;
            this.btnSaveEdit.Icon = global::Obnorix.Properties.Resources.btn_save_icon;
            this.btnSaveEdit.Location = new System.Drawing.Point(445, 79);
            this.btnSaveEdit.Name = "btnSaveEdit";
            this.btnSaveEdit.Size = new System.Drawing.Size(84, 23);
            this.btnSaveEdit.TabIndex = 224;
            this.btnSaveEdit.Text = "提交排课";
            this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveCourseDetail_Click);
            // 
            // btnCancelCloneNewDetail
            // 
            this.btnCancelCloneNewDetail.Icon = global::Obnorix.Properties.Resources.btn_undo_icon;
            this.btnCancelCloneNewDetail.Location = new System.Drawing.Point(445, 79);
            this.btnCancelCloneNewDetail.Name = "btnCancelCloneNewDetail";
            this.btnCancelCloneNewDetail.Size = new System.Drawing.Size(84, 23);
            this.btnCancelCloneNewDetail.TabIndex = 59;
            this.btnCancelCloneNewDetail.Text = "清空克隆";
            this.btnCancelCloneNewDetail.Click += new System.EventHandler(this.btnCancelCloneNewDetail_Click);
            // 
            // btnCloneCourseDetail
            // 
            foreColors2.DisableColor = System.Drawing.Color.DimGray;
            this.btnCloneCourseDetail.ForeColors = foreColors2;
            this.btnCloneCourseDetail.Icon = global::Obnorix.Properties.Resources.copy;
            this.btnCloneCourseDetail.Location = new System.Drawing.Point(445, 50);
            this.btnCloneCourseDetail.Name = "btnCloneCourseDetail";
            this.btnCloneCourseDetail.Size = new System.Drawing.Size(84, 23);
            this.btnCloneCourseDetail.TabIndex = 223;
            this.btnCloneCourseDetail.Text = "克隆多周";
            this.btnCloneCourseDetail.Click += new System.EventHandler(this.btnStartCloneNewDetail_Click);
            // 
            // gridCloneDetail
            // 
            this.gridCloneDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCloneDetail.Location = new System.Drawing.Point(537, 7);
            this.gridCloneDetail.MainView = this.gridViewCloneDetail;
            this.gridCloneDetail.Name = "gridCloneDetail";
            this.gridCloneDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemImgComboCloneDetailIsConflict});
            this.gridCloneDetail.Size = new System.Drawing.Size(381, 168);
            this.gridCloneDetail.TabIndex = 225;
            this.gridCloneDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCloneDetail});
            // 
            // gridViewCloneDetail
            // 
            this.gridViewCloneDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandCloneTitle});
            this.gridViewCloneDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCloneDetailCourseDetailId,
            this.colCloneDetailCourseDate,
            this.colCloneDetailWeekdayId,
            this.colCloneDetailCourseId,
            this.colCloneDetailCourseName,
            this.colCloneDetailStarttime,
            this.colCloneDetailLessonId,
            this.colCloneDetailRoomId,
            this.colCloneDetailRoomName,
            this.colCloneDetailLessonTagId,
            this.colCloneIsNormalTime,
            this.colCloneNoteStarttime,
            this.colCloneNoteEndtime,
            this.colCloneDetailIsConflict,
            this.colCloneDetailIsRoomConflict,
            this.colCloneDetailIsLessonConflict});
            this.gridViewCloneDetail.GridControl = this.gridCloneDetail;
            this.gridViewCloneDetail.Name = "gridViewCloneDetail";
            this.gridViewCloneDetail.OptionsCustomization.AllowSort = false;
            this.gridViewCloneDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewCloneDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewCloneDetail.OptionsView.ShowIndicator = false;
            this.gridViewCloneDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCloneDetail_CustomDrawCell);
            this.gridViewCloneDetail.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewConflictDetail_PopupMenuShowing);
            this.gridViewCloneDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewCloneDetail_FocusedColumnChanged);
            this.gridViewCloneDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCloneDetail_CustomColumnDisplayText);
            this.gridViewCloneDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewCloneDetail_MouseDown);
            this.gridViewCloneDetail.Click += new System.EventHandler(this.gridViewCloneDetail_Click);
            this.gridViewCloneDetail.RowCountChanged += new System.EventHandler(this.gridViewCloneDetail_RowCountChanged);
            // 
            // bandCloneTitle
            // 
            this.bandCloneTitle.Caption = "克隆排课";
            this.bandCloneTitle.Columns.Add(this.colCloneDetailCourseDetailId);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailCourseDate);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailCourseId);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailWeekdayId);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailCourseName);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailStarttime);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailLessonId);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailRoomId);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailRoomName);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailIsConflict);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailIsRoomConflict);
            this.bandCloneTitle.Columns.Add(this.colCloneDetailIsLessonConflict);
            this.bandCloneTitle.Name = "bandCloneTitle";
            this.bandCloneTitle.Width = 465;
            // 
            // colCloneDetailCourseDetailId
            // 
            this.colCloneDetailCourseDetailId.Caption = "详细课程Id";
            this.colCloneDetailCourseDetailId.FieldName = G_NEW_COURSE_DETAIL_ID;
            this.colCloneDetailCourseDetailId.Name = "colCloneDetailCourseDetailId";
            this.colCloneDetailCourseDetailId.OptionsColumn.AllowEdit = false;
            this.colCloneDetailCourseDetailId.OptionsColumn.ReadOnly = true;
            // 
            // colCloneDetailCourseDate
            // 
            this.colCloneDetailCourseDate.Caption = "日期";
            this.colCloneDetailCourseDate.FieldName = "CourseDate";
            this.colCloneDetailCourseDate.Name = "colCloneDetailCourseDate";
            this.colCloneDetailCourseDate.OptionsColumn.AllowEdit = false;
            this.colCloneDetailCourseDate.OptionsColumn.ReadOnly = true;
            this.colCloneDetailCourseDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colCloneDetailCourseDate.Visible = true;
            this.colCloneDetailCourseDate.Width = 100;
            // 
            // colCloneDetailCourseId
            // 
            this.colCloneDetailCourseId.Caption = "课程ID";
            this.colCloneDetailCourseId.FieldName = "CourseId";
            this.colCloneDetailCourseId.Name = "colCloneDetailCourseId";
            this.colCloneDetailCourseId.OptionsColumn.AllowEdit = false;
            this.colCloneDetailCourseId.OptionsColumn.ReadOnly = true;
            // 
            // colCloneDetailWeekdayId
            // 
            this.colCloneDetailWeekdayId.Caption = "星期";
            this.colCloneDetailWeekdayId.FieldName = "CourseDate";
            this.colCloneDetailWeekdayId.Name = "colCloneDetailWeekdayId";
            this.colCloneDetailWeekdayId.OptionsColumn.AllowEdit = false;
            this.colCloneDetailWeekdayId.OptionsColumn.ReadOnly = true;
            this.colCloneDetailWeekdayId.Visible = true;
            this.colCloneDetailWeekdayId.Width = 45;
            // 
            // colCloneDetailCourseName
            // 
            this.colCloneDetailCourseName.Caption = "课程名称";
            this.colCloneDetailCourseName.FieldName = "ShortName";
            this.colCloneDetailCourseName.Name = "colCloneDetailCourseName";
            this.colCloneDetailCourseName.OptionsColumn.AllowEdit = false;
            this.colCloneDetailCourseName.OptionsColumn.ReadOnly = true;
            this.colCloneDetailCourseName.Visible = true;
            this.colCloneDetailCourseName.Width = 120;
            // 
            // colCloneDetailStarttime
            // 
            this.colCloneDetailStarttime.Caption = "上课时间";
            this.colCloneDetailStarttime.FieldName = "Starttime";
            this.colCloneDetailStarttime.Name = "colCloneDetailStarttime";
            this.colCloneDetailStarttime.OptionsColumn.AllowEdit = false;
            this.colCloneDetailStarttime.OptionsColumn.ReadOnly = true;
            this.colCloneDetailStarttime.Visible = true;
            this.colCloneDetailStarttime.Width = 110;
            // 
            // colCloneDetailLessonId
            // 
            this.colCloneDetailLessonId.Caption = "课时ID";
            this.colCloneDetailLessonId.FieldName = "LessonId";
            this.colCloneDetailLessonId.Name = "colCloneDetailLessonId";
            this.colCloneDetailLessonId.OptionsColumn.AllowEdit = false;
            this.colCloneDetailLessonId.OptionsColumn.ReadOnly = true;
            this.colCloneDetailLessonId.Width = 90;
            // 
            // colCloneDetailRoomId
            // 
            this.colCloneDetailRoomId.Caption = "教室编号";
            this.colCloneDetailRoomId.FieldName = "RoomId";
            this.colCloneDetailRoomId.Name = "colCloneDetailRoomId";
            this.colCloneDetailRoomId.OptionsColumn.AllowEdit = false;
            this.colCloneDetailRoomId.OptionsColumn.ReadOnly = true;
            this.colCloneDetailRoomId.Width = 90;
            // 
            // colCloneDetailRoomName
            // 
            this.colCloneDetailRoomName.Caption = "教室";
            this.colCloneDetailRoomName.FieldName = "RoomName";
            this.colCloneDetailRoomName.Name = "colCloneDetailRoomName";
            this.colCloneDetailRoomName.OptionsColumn.AllowEdit = false;
            this.colCloneDetailRoomName.OptionsColumn.ReadOnly = true;
            this.colCloneDetailRoomName.Visible = true;
            this.colCloneDetailRoomName.Width = 60;
            // 
            // colCloneDetailIsConflict
            // 
            this.colCloneDetailIsConflict.Caption = " ";
            this.colCloneDetailIsConflict.ColumnEdit = this.itemImgComboCloneDetailIsConflict;
            this.colCloneDetailIsConflict.FieldName = G_CLONE_IS_CONFLICT;
            this.colCloneDetailIsConflict.Name = "colCloneDetailIsConflict";
            this.colCloneDetailIsConflict.OptionsColumn.AllowEdit = false;
            this.colCloneDetailIsConflict.Visible = true;
            this.colCloneDetailIsConflict.Width = 30;
            // 
            // itemImgComboCloneDetailIsConflict
            // 
            this.itemImgComboCloneDetailIsConflict.AutoHeight = false;
            this.itemImgComboCloneDetailIsConflict.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemImgComboCloneDetailIsConflict.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("冲突", true, 2)});
            this.itemImgComboCloneDetailIsConflict.Name = "itemImgComboCloneDetailIsConflict";
            this.itemImgComboCloneDetailIsConflict.SmallImages = this.imgCollectionCourseArrDetail;
            // 
            // colCloneDetailIsRoomConflict
            // 
            this.colCloneDetailIsRoomConflict.Caption = "教室冲突";
            this.colCloneDetailIsRoomConflict.FieldName = G_CLONE_IS_ROOM_CONFLICT;
            this.colCloneDetailIsRoomConflict.Name = "colCloneDetailIsRoomConflict";
            this.colCloneDetailIsRoomConflict.OptionsColumn.AllowEdit = false;
            this.colCloneDetailIsRoomConflict.OptionsColumn.ReadOnly = true;
            // 
            // colCloneDetailIsLessonConflict
            // 
            this.colCloneDetailIsLessonConflict.Caption = "课时冲突";
            this.colCloneDetailIsLessonConflict.FieldName = G_CLONE_IS_LESSON_CONFLICT;
            this.colCloneDetailIsLessonConflict.Name = "colCloneDetailIsLessonConflict";
            this.colCloneDetailIsLessonConflict.OptionsColumn.AllowEdit = false;
            this.colCloneDetailIsLessonConflict.OptionsColumn.ReadOnly = true;
            // 
            // colCloneDetailLessonTagId
            // 
            this.colCloneDetailLessonTagId.Caption = "LessonTagId";
            this.colCloneDetailLessonTagId.Name = "colCloneDetailLessonTagId";
            // 
            // colCloneIsNormalTime
            // 
            this.colCloneIsNormalTime.Caption = "bandedGridColumn3";
            this.colCloneIsNormalTime.FieldName = "IsNormalTime";
            this.colCloneIsNormalTime.Name = "colCloneIsNormalTime";
            // 
            // colCloneNoteStarttime
            // 
            this.colCloneNoteStarttime.Caption = "bandedGridColumn2";
            this.colCloneNoteStarttime.FieldName = "NoteStarttime";
            this.colCloneNoteStarttime.Name = "colCloneNoteStarttime";
            // 
            // colCloneNoteEndtime
            // 
            this.colCloneNoteEndtime.Caption = "bandedGridColumn1";
            this.colCloneNoteEndtime.FieldName = "NoteEndtime";
            this.colCloneNoteEndtime.Name = "colCloneNoteEndtime";
            // 
            // gridNewCourseDetail
            // 
            this.gridNewCourseDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridNewCourseDetail.Location = new System.Drawing.Point(5, 7);
            this.gridNewCourseDetail.MainView = this.gridViewNewCourseDetail;
            this.gridNewCourseDetail.Name = "gridNewCourseDetail";
            this.gridNewCourseDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.itemNewCourseConflict});
            this.gridNewCourseDetail.Size = new System.Drawing.Size(433, 168);
            this.gridNewCourseDetail.TabIndex = 222;
            this.gridNewCourseDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNewCourseDetail});
            // 
            // gridViewNewCourseDetail
            // 
            this.gridViewNewCourseDetail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandWeekArrDetail});
            this.gridViewNewCourseDetail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colNewDetailIsSelected,
            this.colNewDetailId,
            this.colNewDetailCourseDate,
            this.colNewDetailCourseId,
            this.colNewDetailCourseName,
            this.colNewDetailLessonStarttime,
            this.colNewDetailLessonId,
            this.colNewDetailRoomId,
            this.colNewDetailRoomName,
            this.colNewDetailLessonTagId,
            this.colNewDetailValidDate,
            this.colNewDetailIsNew,
            this.colNewDetailCloneCount,
            this.colNewIsNormalTime,
            this.colNewNoteStarttime,
            this.colNewNoteEndtime});
            this.gridViewNewCourseDetail.GridControl = this.gridNewCourseDetail;
            this.gridViewNewCourseDetail.Name = "gridViewNewCourseDetail";
            this.gridViewNewCourseDetail.OptionsCustomization.AllowSort = false;
            this.gridViewNewCourseDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewNewCourseDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewNewCourseDetail.OptionsView.ShowIndicator = false;
            this.gridViewNewCourseDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewNewCourseDetail_CustomDrawColumnHeader);
            this.gridViewNewCourseDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewNewCourseDetail_CustomDrawCell);
            this.gridViewNewCourseDetail.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewNewCourseDetail_PopupMenuShowing);
            this.gridViewNewCourseDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewNewCourseDetail_ShowingEditor);
            this.gridViewNewCourseDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewNewCourseDetail_FocusedColumnChanged);
            this.gridViewNewCourseDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewNewCourseDetail_CustomColumnDisplayText);
            this.gridViewNewCourseDetail.Click += new System.EventHandler(this.gridViewNewCourseDetail_Click);
            this.gridViewNewCourseDetail.DataSourceChanged += new System.EventHandler(this.gridViewNewCourseDetail_DataSourceChange);
            this.gridViewNewCourseDetail.RowCountChanged += new System.EventHandler(this.gridViewNewCourseDetail_RowCountChanged);
            // 
            // bandWeekArrDetail
            // 
            this.bandWeekArrDetail.Caption = "第一周排课";
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailIsSelected);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailId);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailCourseDate);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailCourseId);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailCourseName);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailLessonStarttime);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailLessonId);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailRoomId);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailRoomName);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailCloneCount);
            this.bandWeekArrDetail.Columns.Add(this.colNewDetailIsNew);
            this.bandWeekArrDetail.Name = "bandWeekArrDetail";
            this.bandWeekArrDetail.Width = 431;
            // 
            // colNewDetailIsSelected
            // 
            this.colNewDetailIsSelected.Caption = " ";
            this.colNewDetailIsSelected.ColumnEdit = this.itemCheckNewDetailIsSelected;
            this.colNewDetailIsSelected.FieldName = G_NEW_IS_SELECTED;
            this.colNewDetailIsSelected.Name = "colNewDetailIsSelected";
            this.colNewDetailIsSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colNewDetailIsSelected.Visible = true;
            this.colNewDetailIsSelected.Width = 36;
            // 
            // colNewDetailId
            // 
            this.colNewDetailId.Caption = "详细课程Id";
            this.colNewDetailId.FieldName = G_NEW_COURSE_DETAIL_ID;
            this.colNewDetailId.Name = "colNewDetailId";
            this.colNewDetailId.OptionsColumn.ReadOnly = true;
            // 
            // colNewDetailCourseDate
            // 
            this.colNewDetailCourseDate.Caption = "星期";
            this.colNewDetailCourseDate.FieldName = "CourseDate";
            this.colNewDetailCourseDate.Name = "colNewDetailCourseDate";
            this.colNewDetailCourseDate.OptionsColumn.AllowEdit = false;
            this.colNewDetailCourseDate.OptionsColumn.ReadOnly = true;
            this.colNewDetailCourseDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colNewDetailCourseDate.Visible = true;
            this.colNewDetailCourseDate.Width = 45;
            // 
            // colNewDetailCourseId
            // 
            this.colNewDetailCourseId.Caption = "课程ID";
            this.colNewDetailCourseId.FieldName = "CourseId";
            this.colNewDetailCourseId.Name = "colNewDetailCourseId";
            this.colNewDetailCourseId.OptionsColumn.ReadOnly = true;
            // 
            // colNewDetailCourseName
            // 
            this.colNewDetailCourseName.Caption = "课程名称";
            this.colNewDetailCourseName.FieldName = "ShortName";
            this.colNewDetailCourseName.Name = "colNewDetailCourseName";
            this.colNewDetailCourseName.OptionsColumn.ReadOnly = true;
            this.colNewDetailCourseName.Visible = true;
            this.colNewDetailCourseName.Width = 120;
            // 
            // colNewDetailLessonStarttime
            // 
            this.colNewDetailLessonStarttime.Caption = "上课时间";
            this.colNewDetailLessonStarttime.FieldName = "Starttime";
            this.colNewDetailLessonStarttime.Name = "colNewDetailLessonStarttime";
            this.colNewDetailLessonStarttime.OptionsColumn.ReadOnly = true;
            this.colNewDetailLessonStarttime.Visible = true;
            this.colNewDetailLessonStarttime.Width = 80;
            // 
            // colNewDetailLessonId
            // 
            this.colNewDetailLessonId.Caption = "课程ID";
            this.colNewDetailLessonId.FieldName = "LessonId";
            this.colNewDetailLessonId.Name = "colNewDetailLessonId";
            this.colNewDetailLessonId.OptionsColumn.ReadOnly = true;
            this.colNewDetailLessonId.Width = 90;
            // 
            // colNewDetailRoomId
            // 
            this.colNewDetailRoomId.Caption = "教室编号";
            this.colNewDetailRoomId.FieldName = "RoomId";
            this.colNewDetailRoomId.Name = "colNewDetailRoomId";
            this.colNewDetailRoomId.OptionsColumn.ReadOnly = true;
            this.colNewDetailRoomId.Width = 90;
            // 
            // colNewDetailRoomName
            // 
            this.colNewDetailRoomName.Caption = "教室";
            this.colNewDetailRoomName.FieldName = "RoomName";
            this.colNewDetailRoomName.Name = "colNewDetailRoomName";
            this.colNewDetailRoomName.OptionsColumn.ReadOnly = true;
            this.colNewDetailRoomName.Visible = true;
            this.colNewDetailRoomName.Width = 60;
            // 
            // colNewDetailCloneCount
            // 
            this.colNewDetailCloneCount.Caption = "克隆周数";
            this.colNewDetailCloneCount.FieldName = G_NEW_CLONE_COUNT;
            this.colNewDetailCloneCount.Name = "colNewDetailCloneCount";
            this.colNewDetailCloneCount.Visible = true;
            this.colNewDetailCloneCount.Width = 60;
            // 
            // colNewDetailIsNew
            // 
            this.colNewDetailIsNew.Caption = " ";
            this.colNewDetailIsNew.ColumnEdit = this.itemImgComboBoxIsNew;
            this.colNewDetailIsNew.FieldName = G_NEW_IS_NEW;
            this.colNewDetailIsNew.Name = "colNewDetailIsNew";
            this.colNewDetailIsNew.OptionsColumn.ReadOnly = true;
            this.colNewDetailIsNew.Visible = true;
            this.colNewDetailIsNew.Width = 30;
            // 
            // colNewDetailLessonTagId
            // 
            this.colNewDetailLessonTagId.Caption = "LessonTagId";
            this.colNewDetailLessonTagId.Name = "colNewDetailLessonTagId";
            // 
            // colNewDetailValidDate
            // 
            this.colNewDetailValidDate.Caption = G_NEW_VALID_DATE;
            this.colNewDetailValidDate.FieldName = G_NEW_VALID_DATE;
            this.colNewDetailValidDate.Name = "colNewDetailValidDate";
            // 
            // colNewIsNormalTime
            // 
            this.colNewIsNormalTime.Caption = "bandedGridColumn1";
            this.colNewIsNormalTime.FieldName = "IsNormalTime";
            this.colNewIsNormalTime.Name = "colNewIsNormalTime";
            // 
            // colNewNoteStarttime
            // 
            this.colNewNoteStarttime.Caption = "bandedGridColumn2";
            this.colNewNoteStarttime.FieldName = "NoteStarttime";
            this.colNewNoteStarttime.Name = "colNewNoteStarttime";
            // 
            // colNewNoteEndtime
            // 
            this.colNewNoteEndtime.Caption = "bandedGridColumn3";
            this.colNewNoteEndtime.FieldName = "NoteEndtime";
            this.colNewNoteEndtime.Name = "colNewNoteEndtime";
            // 
            // itemNewCourseConflict
            // 
            this.itemNewCourseConflict.AutoHeight = false;
            this.itemNewCourseConflict.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.itemNewCourseConflict.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 2)});
            this.itemNewCourseConflict.Name = "itemNewCourseConflict";
            this.itemNewCourseConflict.SmallImages = this.imgCollectionCourseArrDetail;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Icon = global::Obnorix.Properties.Resources.btn_exportexcel_icon;
            this.btnExport.Location = new System.Drawing.Point(1079, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(83, 23);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "导出课表";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(870, 11);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(108, 14);
            this.labelControl16.TabIndex = 9;
            this.labelControl16.Text = "当前教师的以往排课";
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(726, 11);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 14);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "当前教师的本次排课";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl13.Appearance.BackColor2 = System.Drawing.Color.White;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(698, 11);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(21, 14);
            this.labelControl13.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.labelControl8.Appearance.BackColor2 = System.Drawing.Color.White;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(842, 11);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(21, 14);
            this.labelControl8.TabIndex = 6;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "disabled_press.jpg");
            this.imageCollection1.Images.SetKeyName(1, "enabled.png");
            this.imageCollection1.Images.SetKeyName(2, "warning.ico");
            // 
            // weekDateFocusWeek
            // 
            this.weekDateFocusWeek.EditValue = null;
            this.weekDateFocusWeek.Location = new System.Drawing.Point(86, 9);
            this.weekDateFocusWeek.Name = "weekDateFocusWeek";
            this.weekDateFocusWeek.Properties.AllowMouseWheel = false;
            this.weekDateFocusWeek.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.weekDateFocusWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.weekDateFocusWeek.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.weekDateFocusWeek.Size = new System.Drawing.Size(100, 21);
            this.weekDateFocusWeek.TabIndex = 12;
            this.weekDateFocusWeek.TabStop = false;
            // 
            // imgCollectionCoursetypeIcon
            // 
            this.imgCollectionCoursetypeIcon.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionCoursetypeIcon.ImageStream")));
            this.imgCollectionCoursetypeIcon.Images.SetKeyName(0, "one_person.png");
            this.imgCollectionCoursetypeIcon.Images.SetKeyName(1, "two_persons.png");
            this.imgCollectionCoursetypeIcon.Images.SetKeyName(2, "many_persons.png");
            // 
            // btnSearchPrevWeekCourseArr
            // 
            this.btnSearchPrevWeekCourseArr.BackBitmapType = Obnorix.Controls.Buttons.BackBitmapType.Dock;
            this.btnSearchPrevWeekCourseArr.BackImage = global::Obnorix.Properties.Resources.btn_prev_week_bg;
            foreColors3.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors3.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors3.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors3.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnSearchPrevWeekCourseArr.ForeColors = foreColors3;
            this.btnSearchPrevWeekCourseArr.IsBackImageStreach = false;
            this.btnSearchPrevWeekCourseArr.Location = new System.Drawing.Point(7, 9);
            this.btnSearchPrevWeekCourseArr.Name = "btnSearchPrevWeekCourseArr";
            this.btnSearchPrevWeekCourseArr.ShowToolTip = true;
            this.btnSearchPrevWeekCourseArr.Size = new System.Drawing.Size(74, 21);
            this.btnSearchPrevWeekCourseArr.TabIndex = 11;
            this.btnSearchPrevWeekCourseArr.ToolTipMessage = "上一周";
            this.btnSearchPrevWeekCourseArr.Click += new System.EventHandler(this.btnSearchPrevWeekCourseArr_Click);
            // 
            // btnSearchNextWeekCourseArr
            // 
            this.btnSearchNextWeekCourseArr.BackBitmapType = Obnorix.Controls.Buttons.BackBitmapType.Dock;
            this.btnSearchNextWeekCourseArr.BackImage = global::Obnorix.Properties.Resources.btn_next_week_bg;
            foreColors4.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors4.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors4.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            foreColors4.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.btnSearchNextWeekCourseArr.ForeColors = foreColors4;
            this.btnSearchNextWeekCourseArr.IconHAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.btnSearchNextWeekCourseArr.IsBackImageStreach = false;
            this.btnSearchNextWeekCourseArr.Location = new System.Drawing.Point(194, 9);
            this.btnSearchNextWeekCourseArr.Name = "btnSearchNextWeekCourseArr";
            this.btnSearchNextWeekCourseArr.ShowToolTip = true;
            this.btnSearchNextWeekCourseArr.Size = new System.Drawing.Size(74, 21);
            this.btnSearchNextWeekCourseArr.TabIndex = 13;
            this.btnSearchNextWeekCourseArr.ToolTipMessage = "下一周";
            this.btnSearchNextWeekCourseArr.Click += new System.EventHandler(this.btnSearchNextWeekCourseArr_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(66)))), ((int)(((byte)(100)))));
            this.label1.Location = new System.Drawing.Point(308, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 37;
            this.label1.Text = "排课校区：";
            // 
            // splitContainerCtrlTeacher
            // 
            this.splitContainerCtrlTeacher.AllowTouchScroll = true;
            this.splitContainerCtrlTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCtrlTeacher.Horizontal = false;
            this.splitContainerCtrlTeacher.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCtrlTeacher.Name = "splitContainerCtrlTeacher";
            // 
            // splitContainerCtrlTeacher.Panel1
            // 
            this.splitContainerCtrlTeacher.Panel1.Controls.Add(this.treeTeacher);
            this.splitContainerCtrlTeacher.Panel1.Text = "Panel1";
            // 
            // splitContainerCtrlTeacher.Panel2
            // 
            this.splitContainerCtrlTeacher.Panel2.Controls.Add(this.gridTeacherCourse);
            this.splitContainerCtrlTeacher.Panel2.Text = "Panel2";
            this.splitContainerCtrlTeacher.Size = new System.Drawing.Size(219, 803);
            this.splitContainerCtrlTeacher.SplitterPosition = 321;
            this.splitContainerCtrlTeacher.TabIndex = 21;
            this.splitContainerCtrlTeacher.Text = "splitContainerControl1";
            // 
            // splitContainerCtrlMain
            // 
            this.splitContainerCtrlMain.AllowTouchScroll = true;
            this.splitContainerCtrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerCtrlMain.Location = new System.Drawing.Point(8, 38);
            this.splitContainerCtrlMain.Name = "splitContainerCtrlMain";
            // 
            // splitContainerCtrlMain.Panel1
            // 
            this.splitContainerCtrlMain.Panel1.Controls.Add(this.splitContainerCtrlTeacher);
            this.splitContainerCtrlMain.Panel1.Text = "Panel1";
            // 
            // splitContainerCtrlMain.Panel2
            // 
            this.splitContainerCtrlMain.Panel2.Controls.Add(this.splitContainerCtrlCourse);
            this.splitContainerCtrlMain.Panel2.Text = "Panel2";
            this.splitContainerCtrlMain.Size = new System.Drawing.Size(1153, 803);
            this.splitContainerCtrlMain.SplitterPosition = 219;
            this.splitContainerCtrlMain.TabIndex = 2;
            this.splitContainerCtrlMain.Text = "splitContainerControl1";
            // 
            // btnRefreshCourseDetail
            // 
            this.btnRefreshCourseDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshCourseDetail.Icon = global::Obnorix.Properties.Resources.btn_refresh_icon;
            this.btnRefreshCourseDetail.Location = new System.Drawing.Point(986, 7);
            this.btnRefreshCourseDetail.Name = "btnRefreshCourseDetail";
            this.btnRefreshCourseDetail.Size = new System.Drawing.Size(81, 23);
            this.btnRefreshCourseDetail.TabIndex = 15;
            this.btnRefreshCourseDetail.Text = "刷新课表";
            this.btnRefreshCourseDetail.Click += new System.EventHandler(this.btnRefreshCourseDetail_Click);
            // 
            // eLine1
            // 
            this.eLine1.LineAlignment = Obnorix.Controls.Images.LineAlignment.Middle;
            this.eLine1.Location = new System.Drawing.Point(289, 11);
            this.eLine1.Name = "eLine1";
            this.eLine1.Size = new System.Drawing.Size(6, 16);
            // 
            // CourseDetailArrangeHomeView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.eLine1);
            this.Controls.Add(this.btnRefreshCourseDetail);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.splitContainerCtrlMain);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.btnSearchNextWeekCourseArr);
            this.Controls.Add(this.lookUpEditSchool);
            this.Controls.Add(this.btnSearchPrevWeekCourseArr);
            this.Controls.Add(this.weekDateFocusWeek);
            this.Name = "CourseDetailArrangeHomeView";
            this.Size = new System.Drawing.Size(1168, 851);
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckNewDetailIsSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImgComboBoxIsNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionCourseArrDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTeacherCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTeacherCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPicCourseIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlCourse)).EndInit();
            this.splitContainerCtrlCourse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCourseDetail)).EndInit();
            this.tabControlCourseDetail.ResumeLayout(false);
            this.TabPageMon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMonday)).EndInit();
            this.TabPageTues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTuesday)).EndInit();
            this.TabPageWed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWednesday)).EndInit();
            this.TabPageThur.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewThursday)).EndInit();
            this.TabPageFir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFriday)).EndInit();
            this.TabPageSatu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSaturday)).EndInit();
            this.TabPageSun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCloneDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCloneDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemImgComboCloneDetailIsConflict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNewCourseDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNewCourseDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNewCourseConflict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDateFocusWeek.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weekDateFocusWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionCoursetypeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlTeacher)).EndInit();
            this.splitContainerCtrlTeacher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCtrlMain)).EndInit();
            this.splitContainerCtrlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 
        #endregion

   }
}
