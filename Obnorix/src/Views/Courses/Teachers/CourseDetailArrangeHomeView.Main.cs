/*
 * Drives the teacher course-arrangement screen: a teacher tree, a teacher–course grid and seven
 * weekday tabs, each holding a lesson-by-room grid of scheduled courses. The constructor wires
 * grid events and clipboard helpers, binds the new and clone detail tables, and labels the weekday
 * tabs for the current week with today's tab selected. RenderView picks the school, sets flags on
 * the shared _recordListRequest and starts an async load. LoadData_CompletedUIHandler then
 * refreshes only the parts those flags asked for. Switching tabs first checks on the server that
 * the date has a lesson timetable, and reloads only tabs not yet loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.FrontBase.Helpers;
using Obnorix.Helpers;
using Obnorix.Helpers.Edits;
using Obnorix.Models.Requests.Bases.Lessontimes;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Bases.Lessontimes;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Garvorio.GarvoRio;
using Obnorix.Garvorio.GarvoRio.Forms.CalendarControl;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients.Bases;
using Obnorix.ServiceClients.Courses;
using Obnorix.Statics;

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseDetailArrangeHomeView : BaseView, ITabPageContent
    {
        #region 字段
        
        private IDictionary<string, bool> dicHasRegisterColumnDrawEventGrid = new Dictionary<string, bool>();
        /// <summary>
        /// Shared request reused by every load. Its IsReturnTeacherTree,
        /// IsReturnWeekdayCourseDetail and IsReturnTeacherCourse flags decide which parts
        /// LoadData_CompletedUIHandler refreshes, so each caller sets them before calling
        /// AsynLoadDataWithRequest.
        /// </summary>
        private CourseDetailHomeRequest _recordListRequest = new CourseDetailHomeRequest();
        private TeacherCourseDetailForArrangeRequest _teacherByConditionRequest = new TeacherCourseDetailForArrangeRequest();
        
        // 本周一的日期，单击GridView单元格所在的周一日期
        private DateTime focusWeekMonday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, 0);

        // 适用于一对一的蓝色格子风格
        private AppearanceDefault appBlue = new AppearanceDefault(Color.Black, Color.DeepSkyBlue, Color.Empty, Color.SeaShell, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

        // 适用于小班课的金色格子风格
        private AppearanceDefault appGoldenrod = new AppearanceDefault(Color.Black, Color.DarkGoldenrod, Color.Empty, Color.SeaShell, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

        // 适用于冲突的红色格子风格的前景Brush
        private System.Drawing.Brush foreRedBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);

        #endregion
        #region 属性

        /// <summary>
        /// When set before RenderView, supplies the school to open on and the teacher whose tree
        /// node gets focus after the first load; when null, RenderView derives the school from the
        /// user's authority.
        /// </summary>
        public CourseInfoParam CourseInfoParam
        {
            get { return courseInfoParam; }
            set { courseInfoParam = value; }
        }
        
        #endregion

        /// <summary>
        /// Only prepares controls and local tables here; the server load waits for RenderView, once
        /// the school is known.
        /// </summary>
        public CourseDetailArrangeHomeView()
        {
            InitializeComponent();
            lookUpEditSchool.Properties.DataSource = AppBaseLocator.SchoolComboList;
            treeTeacher.StateImageList = TreeNodeCheckImage.GetImageList();
            gridTeacherCourse.ToolTipController = new ToolTipController();

            // The unbound-column handler fills computed columns of the teacher–course grid, and
            // the empty-foreground handler draws on that grid when it has no rows.
            this.gridViewTeacherCourse.CustomUnboundColumnData += gridViewTeacherCourse_CustomUnboundColumnData;
            this.gridViewTeacherCourse.CustomDrawEmptyForeground += gridViewTeacherCourse_CustomDrawEmptyForeground;

            // All seven weekday views share the one gridViewMonday_PopupMenuShowing handler, so
            // the context menu is built the same way whichever day's grid raises it.
            this.gridViewMonday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;
            this.gridViewTuesday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;
            this.gridViewWednesday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;
            this.gridViewThursday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;
            this.gridViewFriday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;
            this.gridViewSaturday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;
            this.gridViewSunday.PopupMenuShowing += gridViewMonday_PopupMenuShowing;

            this.InitClipboardHelper();

            DateEditHelper dtHelper = new DateEditHelper();

            // The start value is assigned before the EditValueChanging handler is attached, so
            // setting it here does not run that handler.
            weekDateFocusWeek.EditValue = DateUtility.SysDateTime.Date;
            weekDateFocusWeek.EditValueChanging += weekDateFocusWeek_EditValueChanging;

            // Loads begin from the Monday of the current week, computed once when the field was
            // initialised.
            _recordListRequest.WeekStartDate = this.focusWeekMonday;
            _newCourseDetailTable = InitNewCourseDetailTableColumn();
            gridNewCourseDetail.DataSource = _newCourseDetailTable;

            _cloneCourseDetailTable = InitCloneCourseDetailTableColumn();
            // The clone grid is bound through a DataView sorted by CourseDate, then Starttime.
            // CurrentRows hides deleted rows, so removing a row drops it from the grid right away.
            gridCloneDetail.DataSource = new DataView(_cloneCourseDetailTable,null, "CourseDate,Starttime", DataViewRowState.CurrentRows);

            // Panel2 starts hidden, leaving the first panel at its initial splitter position.
            splitContainerCtrlCourse.SplitterPosition = SPLITTER_INIT_POSITION;
            splitContainerCtrlCourse.Panel2.Hide();

            // Labels the tabs with the current week, Monday through Sunday, and selects today's
            // tab, which also sets focusWeekdayDate for the first load.
            DateTime monday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, 0);
            DateTime sunday = DateUtility.GetWeekdayDate(DayOfWeek.Sunday, 0);
            SetTabPageInfo(monday, sunday, DateUtility.SysDateTime.Date);
        }
                
        #region ITabPageContent 成员
        public string TabPageTitle
        {
            get
            {
                return "教师课程排课";
            }
        }


        public System.Drawing.Image TabPageIcon
        {
            get
            {
                // 需要显示图标则设置此属性
                return null;
            }
        }

        /// <summary>
        /// Runs when the host tab shows this view. It keeps the tab page, settles focusSchoolId,
        /// then makes the first load, which asks for the teacher tree and the selected weekday's
        /// details.
        /// </summary>
        public void RenderView(ETabPage tabPage)
        {
            this._tabPage = tabPage;

            // 外部打开此Tab，设置要往哪个校区、老师排课
            if (courseInfoParam == null)
            {
                // Users allowed every school open on the first entry of SchoolComboList, so that
                // list must not be empty here.
                if (UserHelper.GetUserAuthoritySchoolId().Equals(LoginUser.AUTHOR_ALL_SCHOOL))
                {
                    focusSchoolId = AppBaseLocator.SchoolComboList[0].Value;
                }
                else
                {
                    focusSchoolId = UserHelper.GetUserAuthoritySchoolId();
                }
            }
            else
            {
                focusSchoolId = courseInfoParam.SchoolId;
            }
            // The school is assigned before the change handlers are attached, so this initial
            // value does not count as a user switch.
            lookUpEditSchool.EditValue = focusSchoolId;
            lookUpEditSchool.EditValueChanging += lookUpEditSchool_EditValueChanging;
            lookUpEditSchool.EditValueChanged += lookUpEditSchool_EditValueChanged;
            
            // Caches the chosen school's last settled date for later use by the rest of the view.
            this.teacherLastSettledDate = AppBaseLocator.GetSchoolLastSettledDate(focusSchoolId);
            
            _recordListRequest.IsReturnTeacherTree = true;
            _recordListRequest.IsReturnWeekdayCourseDetail = true;
            // The teacher–course list is not requested on first open; CourseDate comes from
            // focusWeekdayDate, which SetTabPageInfo set in the constructor.
            _recordListRequest.IsReturnTeacherCourse = false;
            _recordListRequest.SchoolId = focusSchoolId;
            _recordListRequest.CourseDate = focusWeekdayDate;
            AsynLoadDataWithRequest();
        }
        
        #endregion
        
        #region InitClipboardHelper
        /// <summary>
        /// 初始化所有GridView的ClipboardHelper，以支持Ctrl+C/V/Del/...功能
        /// </summary>
        private void InitClipboardHelper()
        {
            // gridViewMonday ~ gridViewSunday
            ClipboardHelper cbHelper = null;
            // One helper per weekday grid, indexed Monday = 0 through Sunday = 6 to match the tab
            // order.
            cbHelpers = new ClipboardHelper[7];

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewMonday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewMonday, true, false, false);
            cbHelpers[0] = cbHelper;

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewTuesday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewTuesday, true, false, false);
            cbHelpers[1] = cbHelper;

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewWednesday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewWednesday, true, false, false);
            cbHelpers[2] = cbHelper;

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewThursday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewThursday, true, false, false);
            cbHelpers[3] = cbHelper;

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewFriday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewFriday, true, false, false);
            cbHelpers[4] = cbHelper;

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewSaturday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewSaturday, true, false, false);
            cbHelpers[5] = cbHelper;

            cbHelper = new ClipboardHelper();
            cbHelper.Install(gridViewSunday);
            cbHelper.RegisterCopyPasteClearKeyEvent(gridViewSunday, true, false, false);
            cbHelpers[6] = cbHelper;

            // gridViewTeacherCourse
            cbTeacherCourseHelper = new ClipboardHelper();
            cbTeacherCourseHelper.Install(gridViewTeacherCourse);
            cbTeacherCourseHelper.RegisterCopyPasteClearKeyEvent(gridViewTeacherCourse, true, false, false);

            // gridViewNewCourseDetail
            cbNewCourseHelper = new ClipboardHelper();
            cbNewCourseHelper.Install(gridViewNewCourseDetail);
            cbNewCourseHelper.RegisterCopyPasteClearKeyEvent(gridViewNewCourseDetail, true, false, false);

            // gridViewCloneDetail
            cbCloneCourseHelper = new ClipboardHelper();
            cbCloneCourseHelper.Install(gridViewCloneDetail);
            cbCloneCourseHelper.RegisterCopyPasteClearKeyEvent(gridViewCloneDetail, true, false, false);
        }
        #endregion

        #region tabControlCourseSchedule
        /// <summary>
        /// Walks the dates from monday to sunday inclusive, using i as the tab index, so the
        /// control needs at least as many tabs as days in the range. Each tab's Tag gets a fresh
        /// WeekdayTabPageInfo with HasLoaded false, and its text becomes a "M月d日" date, a line
        /// break and that weekday's display name from the week list.
        /// </summary>
        private void SetTabPageInfo(DateTime monday, DateTime sunday, DateTime currday)
        {
            // 设置每个TabPage的信息
            int i = 0;
            for (DateTime weekdayDate = monday; weekdayDate.CompareTo(sunday) <= 0; weekdayDate = weekdayDate.AddDays(1))
            {
                DateTime theDate = weekdayDate.Date;
                // When currday falls inside the range its tab is selected. For example, a
                // Wednesday currday matches at i = 2, so tab 2 becomes selected.
                if (theDate.Equals(currday.Date))
                {
                    // Page-change handlers are detached while the index is set, so this selection
                    // runs neither the lesson-timetable check nor a load.
                    tabControlCourseDetail.SelectedPageChanging -= tabControlCourseDetail_SelectedPageChanging;
                    tabControlCourseDetail.SelectedPageChanged -= tabControlCourseDetail_SelectedPageChanged;
                    tabControlCourseDetail.SelectedTabPageIndex = i;
                    tabControlCourseDetail.SelectedPageChanging += tabControlCourseDetail_SelectedPageChanging;
                    tabControlCourseDetail.SelectedPageChanged += tabControlCourseDetail_SelectedPageChanged;
                }

                WeekdayTabPageInfo info = new WeekdayTabPageInfo();
                info.HasLoaded = false;
                info.WeekdayDate = weekdayDate.Date;
                tabControlCourseDetail.TabPages[i].Tag = info;
                tabControlCourseDetail.TabPages[i].Text = info.WeekdayDate.ToString("M月d日") + Environment.NewLine + WeekCourseDetailStatic.GetWeekList()[i].Display;
                i += 1;
            }

            // 当前选中的TabPage
            WeekdayTabPageInfo selectedInfo = tabControlCourseDetail.SelectedTabPage.Tag as WeekdayTabPageInfo;
            focusWeekdayDate = selectedInfo.WeekdayDate;
            _recordListRequest.CourseDate = this.focusWeekdayDate;
        }

        /// <summary>
        /// Clearing every tab's HasLoaded makes SelectedPageChanged fetch from the server again
        /// instead of reusing grid data from the previous week or school.
        /// </summary>
        private void RevertTabPageInfo()
        {
            // 恢复HasLoaded标志，下次周变更刷新重新加载
            foreach (DevExpress.XtraTab.XtraTabPage item in tabControlCourseDetail.TabPages)
            {
                WeekdayTabPageInfo info = item.Tag as WeekdayTabPageInfo;
                info.HasLoaded = false;
            }
        }
        
        /// <summary>
        /// A blocking service call on the calling thread. A null or unsuccessful response shows the
        /// error and returns false, so callers treat a failed check the same as a date with no
        /// timetable.
        /// </summary>
        public bool IsExistLessonTag(int schoolId, DateTime courseDate)
        {
            LessonTagExistRequest request = new LessonTagExistRequest();
            request.SchoolId = schoolId;
            request.CourseDate = courseDate;

            LessontimeServiceClient client = new LessontimeServiceClient();
            LessonTagExistResponse response = client.IsExistLessonTag(request);
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                return response.IsExistLessonTag;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                return false;
            }
        }

        /// <summary>
        /// 弹出课时设置的页面
        /// </summary>
        private void ShowLessonTagSetting(int schoolId)
        {
            // Asks whether to set up the missing timetable now; any answer other than Yes does
            // nothing.
            DialogResult result = ObnorixMessageBox.Show("所选校区的当前日期未设置课程表\n\n是否需要立刻设置课程表？",
                FrontBase.Langs.zh_CN.BaseOperationLang.PLEASE_CHOOSE, 
                MessageBoxButtons.YesNo, ObnorixDialogIcon.None);

            if (DialogResult.Yes == result)
            {
                // Without authority for the base settings menu the method returns and no settings
                // tab opens.
                AuthorityResult ar = Helpers.UserHelper.CheckFunAuthority(
                    Commons.Consts.AuthorityConst.BASE_INSTALL_MENU, 0, true);
                if (ar != AuthorityResult.HasAuthority) return;

                Systems.BaseSettings.SchoolSettingHomeView view = new Systems.BaseSettings.SchoolSettingHomeView();
                view.SelectSchoolId = schoolId;
                // Preselects the chosen school and the lesson-time tab, so the settings view opens
                // on the timetable for that school.
                view.SelectedSettingType = "TabPageLessontime"; //打开学校设置的课程表Tab

                ETabPage tabPage = new ETabPage(view, " SchoolSettingHomeView");
                AppLocator.ETabControl.AddTabPage(tabPage, true, false);
            }
        }

        #endregion

        #region LoadData

        /// <summary>
        /// The lambda reads _recordListRequest when the task runs, so flag changes made before this
        /// call are the ones sent. A new TaskHelper is created on each call, and the result goes to
        /// LoadData_CompletedUIHandler.
        /// </summary>
        public void AsynLoadDataWithRequest()
        {
            // 异步加载课程明细
            Func<BaseResponse> func = () =>
            {
                CourseDetailServiceClient client = new CourseDetailServiceClient();

                CourseDetailHomeResponse wrapResponse = client.GetAll(_recordListRequest);
                return wrapResponse;
            };

            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadData_CompletedUIHandler;

            taskHelper.RunTaskWithPopupLoading(func, this, null);
        }

        #region LoadData_CompletedUIHandler
        /// <summary>
        /// Runs on the UI thread after a load and applies only the response parts that
        /// _recordListRequest asked for. On a null or failed response it shows the error and
        /// changes nothing.
        /// </summary>
        private void LoadData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaches from this helper so the handler runs once per load.
            taskHelper.CompletedUIHandler -= LoadData_CompletedUIHandler;
            taskHelper = null;

            CourseDetailHomeResponse response = result as CourseDetailHomeResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                #region 教师树
                // A tree request rebuilds the tree from the teacher and teacher-subject tables.
                // Otherwise the existing tree is kept and only its expansion and focus are
                // restored.
                if (_recordListRequest.IsReturnTeacherTree)
                {
                    #region 重新初始化(需要重新加载校区老师结构树)
                    InitTreeTeacher(response.TeacherTable, response.TeacherSubjectTable);
                    // When opened for a given teacher, also focus that teacher's node, looked up by the
                    // teacher Id field, once the tree holds it.
                    if (courseInfoParam != null)
                    {
                        treeTeacher.FocusedNode = treeTeacher.FindNodeByFieldValue(colTreeTeacherId.FieldName, courseInfoParam.TeacherId);
                    }
                    #endregion
                }
                else
                {
                    #region 仅改老师变灰、拥有课程变蓝 (无须重新加载数据)
                    // Only top-level nodes whose SchoolId equals focusSchoolId stay expanded; the
                    // others collapse.
                    foreach (TreeListNode item in this.treeTeacher.Nodes)
                    {
                        if (item["SchoolId"].Equals(focusSchoolId))
                            item.Expanded = true;
                        else
                            item.Expanded = false;
                    }

                    // Focus handlers are detached while the previous teacher is refocused, so
                    // restoring focus does not run them as a user selection would.
                    treeTeacher.BeforeFocusNode -= treeTeacher_BeforeFocusNode;
                    treeTeacher.FocusedNodeChanged -= treeTeacher_FocusedNodeChanged;
                    treeTeacher.FocusedNode = treeTeacher.FindNodeByFieldValue(colTreeTeacherId.FieldName, focusTeacherId);
                    treeTeacher.BeforeFocusNode += treeTeacher_BeforeFocusNode;
                    treeTeacher.FocusedNodeChanged += treeTeacher_FocusedNodeChanged;
                    #endregion
                }
                #endregion

                // 刷新教师--课程列表
                if (_recordListRequest.IsReturnTeacherCourse)
                {                    
                    this.gridTeacherCourse.DataSource = response.TeacherCourseTable;
                }

                // A TeacherId of 0 means no teacher is selected, and the previous week table is
                // kept; otherwise the response's week table for that teacher replaces it.
                if (!_recordListRequest.TeacherId.Equals(0))
                {
                    _teacherWeekCourseDetailTable = response.TeacherWeekCourseTable;
                }

                if (_recordListRequest.IsReturnWeekdayCourseDetail)
                {
                    // 刷新每日的课程排课信息
                    GridControl weekdayGridCtrl = (GridControl)tabControlCourseDetail.SelectedTabPage.Controls[0];
                    GridView weekdayGridView = (GridView)(weekdayGridCtrl.Views[0]);

                    // Cell merging lets neighbouring cells with equal values show as one.
                    weekdayGridView.OptionsView.AllowCellMerge = true;

                    // Table columns and grid columns are both rebuilt from the rooms in the
                    // response, so each load can show a different room set.
                    DataTable weekdayCourseDetailTable = InitWeekdayTableColumn(response.AvaibleRoomTable);
                    InitWeekdayGridColumn(weekdayGridView, response.AvaibleRoomTable);

                    // Builds one row per lesson, with one column per room; a cell gets a
                    // CourseCellInfo only when a course detail exists for that lesson and room.
                    if (response.IsExistLessonTag)
                    {
                        // Keeps the timetable id, name and valid date on the selected tab's info.
                        WeekdayTabPageInfo info = tabControlCourseDetail.SelectedTabPage.Tag as WeekdayTabPageInfo;

                        info.LessonTagId = response.LessonTagId;
                        info.LessonTagName = response.LessonTagName;
                        info.ValidDate = response.ValidDate;

                        foreach (DataRow lessonRow in response.LessonStarttimeTable.Rows)
                        {
                            DataRow row = weekdayCourseDetailTable.NewRow();
                            row[G_WEEKDAY_F_HAS_ARRANGED] = false;
                            row["LessonId"] = lessonRow["LessonId"]; // 课节ID
                            row[G_WEEKDAY_F_PERIOD] = lessonRow[G_WEEKDAY_F_PERIOD];
                            row[G_WEEKDAY_F_PRIORITY] = lessonRow[G_WEEKDAY_F_PRIORITY];
                            row["Starttime"] = lessonRow["Starttime"];

                            foreach (DataRow roomRow in response.AvaibleRoomTable.Rows)
                            {
                                // The filter reads like "LessonId=5 and RoomId=12". If several
                                // details match, only the first becomes the cell.
                                DataRow[] courseDetailRows = response.WeekdayCourseDetailTable.Select("LessonId=" + lessonRow["LessonId"] + " and RoomId=" + roomRow["Id"]);
                                if (courseDetailRows.Length > 0)
                                {
                                    #region 放入CourseCellInfo

                                    CourseCellInfo cellInfo = new CourseCellInfo();
                                    cellInfo.CourseDetailId = (int)courseDetailRows[0]["Id"];
                                    cellInfo.CourseId = (int)courseDetailRows[0]["CourseId"];
                                    cellInfo.CourseShortName = courseDetailRows[0]["ShortName"] as string;
                                    cellInfo.FullName = courseDetailRows[0]["FullName"] as string;
                                    cellInfo.TeacherId = (int)courseDetailRows[0]["TeacherId"];
                                    cellInfo.AttendanceState = Convert.ToInt32(courseDetailRows[0]["AttendanceState"]);
                                    cellInfo.UpdatedAt = (DateTime)courseDetailRows[0]["UpdatedAt"];

                                    cellInfo.IsNormalTime = Convert.ToBoolean(courseDetailRows[0]["IsNormalTime"]);
                                    // For a normal-time course the times come from the lesson's
                                    // Starttime text, split at '~'. For example "08:00~09:30"
                                    // gives 08:00 and 09:30, and text without '~' would fail at
                                    // st[1]. Otherwise the detail's own StartTime and EndTime are
                                    // used.
                                    if (cellInfo.IsNormalTime)
                                    {
                                        string[] st = lessonRow["Starttime"].ToString().Split('~');
                                        cellInfo.StartTime = st[0];
                                        cellInfo.EndTime = st[1];
                                    }
                                    else
                                    {
                                        cellInfo.StartTime = courseDetailRows[0]["StartTime"].ToString();
                                        cellInfo.EndTime = courseDetailRows[0]["EndTime"].ToString();
                                    }

                                    // 旧值
                                    cellInfo.OldLessonId = Convert.ToInt32(lessonRow["LessonId"]);
                                    cellInfo.OldRoomId = Convert.ToInt32(roomRow["Id"]);
                                    cellInfo.OldIsNormalTime = cellInfo.IsNormalTime;
                                    cellInfo.OldStartTime = cellInfo.StartTime;
                                    cellInfo.OldEndTime = cellInfo.EndTime;

                                    // The cell goes in the column named by the room prefix plus
                                    // the room Id, the same naming used when the table columns
                                    // were built from the room table.
                                    row[COL_ROOM_FIELDNAME_PREFIX + roomRow["Id"]] = cellInfo;                                                                        

                                    #endregion
                                }
                            }

                            weekdayCourseDetailTable.Rows.Add(row);
                        }
                    }
                    else
                    {
                        // With no timetable the user is offered the settings tab, and the grid
                        // below is still bound to a table with no lesson rows.
                        ShowLessonTagSetting(focusSchoolId);
                    }

                    weekdayGridCtrl.DataSource = weekdayCourseDetailTable;

                    // Refreshes the focused teacher's course display on top of the newly bound
                    // weekday data.
                    ShowTeacherCourseDetail();

                    // 设置当前选中的TabPage为已加载
                    WeekdayTabPageInfo info2 = tabControlCourseDetail.SelectedTabPage.Tag as WeekdayTabPageInfo;
                    info2.HasLoaded = true;
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }  
        #endregion //LoadData_CompletedUIHandler

        #endregion //LoadData

        #region Form事件

        #region tabControlCourseDetail_SelectedPageChanging
        /// <summary>
        /// Runs before each user tab switch and asks the server whether the target day has a
        /// timetable. If it has none, or the check fails, the switch is cancelled and the settings
        /// prompt is shown.
        /// </summary>
        private void tabControlCourseDetail_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            WeekdayTabPageInfo info = e.Page.Tag as WeekdayTabPageInfo;
            bool has = this.IsExistLessonTag(this.focusSchoolId, info.WeekdayDate);
            if (!has)
            {
                e.Cancel = true;

                ShowLessonTagSetting(focusSchoolId);
            }
        }
        #endregion

        #region tabControlCourseDetail_SelectedPageChanged
        /// <summary>
        /// Moves focus to the newly selected day and keeps the request's CourseDate in step with
        /// it.
        /// </summary>
        private void tabControlCourseDetail_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            GridControl gridCtrl = (GridControl)e.Page.Controls[0];

            WeekdayTabPageInfo info = e.Page.Tag as WeekdayTabPageInfo;
            this.focusWeekdayDate = info.WeekdayDate;
            this._recordListRequest.CourseDate = this.focusWeekdayDate;

            // The week picker follows the selected day with its change handler detached, so
            // updating it does not start a week change.
            weekDateFocusWeek.EditValueChanging -= weekDateFocusWeek_EditValueChanging;
            weekDateFocusWeek.EditValue= this.focusWeekdayDate;
            weekDateFocusWeek.EditValueChanging += weekDateFocusWeek_EditValueChanging;

            // 已初始化选中，无需再叫后台加载
            if (info.HasLoaded)
            {
                ShowTeacherCourseDetail();
            }
            else
            {
                _recordListRequest.IsReturnTeacherTree = false;
                _recordListRequest.IsReturnWeekdayCourseDetail = true;
                _recordListRequest.IsReturnTeacherCourse = false;
                AsynLoadDataWithRequest();
            }
        }
        #endregion

       #endregion
    }
}
