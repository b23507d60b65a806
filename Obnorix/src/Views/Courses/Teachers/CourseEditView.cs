/*
 * Shows one course's detail page inside an app tab. After a view-permission check, a single
 * background request fetches the course header, the lesson schedule with per-student attendance,
 * and the enrolled students, and the UI-thread handler fills labels, the schedule grid and the
 * student list from it. A lighter request refreshes only the header after the course settings
 * dialog returns OK. Each time course info arrives, per-school permission checks enable or disable
 * the action buttons, because the school id comes from the response. The enrollment flow chains
 * dialogs: sign-up, then either lesson purchase (with optional payment) or trial editing, and it
 * reloads the students afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.GridControls.CustomRepositoryItems;
using Obnorix.FrontBase.Helpers;
using Obnorix.Helpers;
using Obnorix.Langs;
using Obnorix.Models.Requests.Attendances;
using Obnorix.Models.Requests.Courses.Students;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Attendances;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Controls.TabControls;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.ServiceClients.Courses;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Properties;
using Obnorix.ViewModels.Courses.Students;
using Obnorix.Views.Finances.StudentFinances;
using Obnorix.Views.Finances.StudentFinances.CourseOrders;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseEditView : BaseView, ITabPageContent
    {
        #region 属性字段

        /// <summary>
        /// 排课时选中的课时时间
        /// </summary>
        public static string CourseDateTime
        {
            // Static, so every CourseEditView instance reads and writes the same lesson time
            // chosen while arranging lessons, not a per-tab value.
            get { return _courseDateTime; }
            set { _courseDateTime = value; }
        }

        /// <summary>
        /// 打开课时详情时，选中的课时ID
        /// </summary>
        public static int CourseDetailId
        {
            // Static like CourseDateTime: one selected lesson id is shared by all open course
            // views.
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }

        /// <summary>
        /// 课程Id
        /// </summary>
        public int CourseId
        {
            // Must be set before RenderView, because both request lambdas read _courseId when they
            // run on the background task.
            get { return this._courseId; }
            set { this._courseId = value; }
        }

        /// <summary>
        /// 选中的内嵌tabItem名称
        /// </summary>
        public string SelectTabPageName
        {
            // Write-only. The full-load handler reads it to pick the inner tab, and it defaults to
            // the arrange-info page.
            set { _selectTabPageName = value; }
        }

        /// <summary>
        /// 是否需要设置为购买
        /// </summary>
        public bool IsNeedToBuyCourse
        {
            // Write-only. While it is true, each successful full load immediately opens the
            // sign-up flow as if the apply button had been clicked.
            set { _isNeedToBuyCourse = value; }
        }

        #endregion

        #region 变量
        /// <summary>
        /// 提示
        /// </summary>
        private ToolTip tip = new ToolTip();

        /// <summary>
        /// 选中的内嵌tabItem名称
        /// </summary>
        private string _selectTabPageName = "xtraTabPageArrangeInfo";

        /// <summary>
        /// 没有记录时的显示文本
        /// </summary>
        private string wordWithoutRecord = "点击左边的学员查看课时";
        #endregion

        #region 构造函数/控件加载/显示视图
        /// <summary>
        /// Makes itemCourseStudents render with CustomAttendColumnControl so each schedule row can
        /// host its student attendance list. It also subscribes to ShowingEditor on the schedule
        /// grid view.
        /// </summary>
        public CourseEditView()
        {
            InitializeComponent();
            this.itemCourseStudents.ControlType = typeof(CustomAttendColumnControl);
            this.gridViewCourseArr.ShowingEditor += gridViewCourseArr_ShowingEditor;
        }

        #region ITabPageContent成员

        /// <summary>
        /// Shown only until the response arrives. The completion handlers then overwrite
        /// _tabPage.Text with the course short name.
        /// </summary>
        public string TabPageTitle
        {
            get
            {
                return "加载课程信息 ...";
            }
        }

        /// <summary>
        /// No icon is supplied for this tab.
        /// </summary>
        public System.Drawing.Image TabPageIcon
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 呈现视图
        /// </summary>
        /// <param name="tabPage"></param>
        public void RenderView(ETabPage tabPage)
        {
            // Stored before anything else, because both completion handlers write the tab text and
            // tooltip through _tabPage.
            this._tabPage = tabPage;

            //验证查看权限
            if (UserHelper.CheckFunAuthority(AuthorityConst.COURSE_DETAIL, UserHelper.ALL_SCHOOL_ID, true) !=
               AuthorityResult.HasAuthority)
            {
                //页面无法显示，关闭该标签
                AppLocator.ETabControl.RemoveTabPage(AppLocator.ETabControl.SelectedIndex);
                // Without detail permission across all schools, the currently selected tab is
                // removed and no request is sent.
                return;
            }

            //首次加载页面，通过网络请求获取课程信息
            this.AsynLoadGetCourseAllMessageRequest();
        }
        #endregion

        /// <summary>
        /// Installs two clipboard helpers once the control loads: one on the schedule grid, limited
        /// to the columns in _gridColumns, and one on the student lesson grid.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //作为粘贴表格中的列
            this._gridColumns = new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colRemark
            };

            // The schedule grid's column array holds only colRemark, so that is the column handed
            // to the helper for copy and paste.
            this._clipboardHelper = new ClipboardHelper();
            this._clipboardHelper.Install(this.gridViewCourseArr, this._gridColumns, null);
            this._clipboardHelper.RegisterCopyPasteClearKeyEvent(this.gridViewCourseArr);

            // 处理ctrl+c和ctrl+v. Gridview 中复制和黏贴
            this._clipboardHelperGridViewMain = new ClipboardHelper();
            // The main grid helper is installed without a column list, and its key registration
            // passes the flags true, false, false.
            this._clipboardHelperGridViewMain.Install(this.gridViewMain);
            this._clipboardHelperGridViewMain.RegisterCopyPasteClearKeyEvent(this.gridViewMain, true, false, false);
        }

        /// <summary>
        /// 验证用户功能权限
        /// </summary>
        public void VerifyUserFun()
        {
            //修改课程功能标签
            btnCourseSet.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //快速排课功能标签
            btnArrangeView.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ADD_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //报名功能标签
            btnApplyLearn.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //试听功能标签
            btnTrialCourse.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //删除单节课功能标签
            btnRemoveLesson.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_BACK_READING_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //保存备注
            btnSaveRemarks.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_SAVE_REMARK_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //删除课程功能标签
            btnDelete.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_DELETE_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //添加课节功能标签
            btnAddLesson.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ADD_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //批量编辑
            btnBatchUpdate.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //批量删除
            btnBatchDelete.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_DELETE_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
            //课销查询
            btnSalesvolume.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_BACK_READING_L,
                this._courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
        }

        #endregion

        #region 通过网络请求获取课程信息
        /// <summary>
        /// 通过网络请求获取课程信息
        /// </summary>
        public void AsynLoadDataWithRequest()
        {
            // Header-only refresh. The lambda runs through TaskHelper off the UI thread and sends
            // the course id in a SimpleRequest<int> to GetUpdateBaseInfo. The result is applied in
            // LoadBaseData_CompletedUIHandler.
            Func<BaseResponse> func = () =>
            {
                var request = new SimpleRequest<int>();
                request.Message = this._courseId;
                var client = new CourseServiceClient();
                var result = client.GetUpdateBaseInfo(request);
                return result;
            };
            var helper = new TaskHelper();
            // Subscribed before the task starts. The handler unsubscribes itself, so this helper
            // delivers its result only once.
            helper.CompletedUIHandler += LoadBaseData_CompletedUIHandler;
            helper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 网络请求完成，载入课程信息
        /// </summary>
        private void LoadBaseData_CompletedUIHandler(TaskHelper taskHelper, Object param, Object result)
        {
            // Detaches the handler. Setting the parameter to null only clears this method's local
            // reference.
            taskHelper.CompletedUIHandler -= LoadBaseData_CompletedUIHandler;
            taskHelper = null;

            // A null result or a non-success code falls through to the error popup.
            var ex = (CourseUpdateShowBaseInfoResp)result;
            if (ex != null && ServiceRespCode.SUCCESS == ex.RespCode)
            {
                this._tabPage.Text = ex.Course.ShortName;
                this._tabPage.ToolTipText = ex.Course.ShortName;

                // _courseInfo must be assigned before VerifyUserFun, which reads SchoolId from it
                // for every permission check.
                this._courseInfo = ex.Course;
                this.VerifyUserFun();
                this._gradeName = ex.GradeName;
                this.lblTitleFullName.Text = "【" + ex.SchoolName + "】" + this._courseInfo.ShortName + this._courseInfo.ExtName + "-" + this.lblTitleTeacher.Text;
                this.lblTitleTeacher.Text = this._courseInfo.TeacherName;
                this.lblStudentCount.Text = this._courseInfo.StudentCount + " 学员";
                this.lblSchoolName.Text = ex.SchoolName;
                this.lblShortName.Text = this._courseInfo.ShortName;
                this.linkTeacherName.Text = this._courseInfo.TeacherName;
                // The price is shown per lesson; for example, a price of 80 becomes "￥80 元/小节".
                this.lblPrice.Text = "￥" + this._courseInfo.Price + " 元/小节";
                // The free-material name is shown alone. Any other material gets its price
                // appended, for example name "A" and price 30 give "A ￥30".
                if (this._courseInfo.MaterialName.Equals("免教材费"))
                {
                    this.lblMaterial.Text = this._courseInfo.MaterialName;
                }
                else
                {
                    this.lblMaterial.Text = this._courseInfo.MaterialName + " ￥" + this._courseInfo.MaterialPrice;
                }
                // An empty or null remark shows "无" instead of a blank label.
                this.lblRemarks.Text = string.IsNullOrEmpty(this._courseInfo.Remark) ? "无" : this._courseInfo.Remark; //备注
                // When no custom premium name is set, fallback text says the plan is matched from
                // the contract.
                this.lblCoursePremiumName.Text = string.IsNullOrEmpty(this._courseInfo.PremiumCustomName) ? "自动匹配合同中设置的提成方案" : this._courseInfo.PremiumCustomName;

                //课程进度
                this.progressBarState.Properties.Maximum = ex.Course.LessonCount;
                // The bar's maximum is the total lesson count and its position the finished count.
                // With 12 lessons and 5 finished, the bar shows 5 of 12 and the label reads "5/12
                // 节".
                this.progressBarState.Position = ex.Course.FinishLessonCount;
                this.lblLessonProportion.Text = ex.Course.FinishLessonCount + "/" + ex.Course.LessonCount + " 节";
                // These cached values are used later by the enrollment and purchase flows and by
                // other members of this view.
                this._teacherId = ex.Course.TeacherId;
                this._coursePrice = ex.Course.Price;
                this._courseShortName = ex.Course.ShortName;
                this.materialCost = ex.MaterialCost;
                this.maxStudentCount = ex.MaxMemberCount;

                this.lblCurrentCourseIssue.Text = LabelEditHelper.SetDisplayText(ex.CurrentCourseIssue);

                // A maximum of 1 shows the single-person image and 2 shows the two-person image.
                // Any other value, including 0, shows the many-persons image.
                if (this.maxStudentCount.Equals(1))
                {
                    this.pbHeadSculpture.BackgroundImage = Resources.one_person;
                }
                else if (this.maxStudentCount.Equals(2))
                {
                    this.pbHeadSculpture.BackgroundImage = Resources.two_persons;
                }
                else
                {
                    this.pbHeadSculpture.BackgroundImage = Resources.many_persons;
                }

                this.gridCourseRelated.DataSource = ex.CourseDt;
                // The related-courses group is visible only when the table has more than one row.
                this.groupGridCourseRelated.Visible = ex.CourseDt.Rows.Count > 1;

                this._currentCourseIssueId = ex.CurrentCourseIssueId;
                this._currentCourseIssue = ex.CurrentCourseIssue;
            }
            else
            {
                // Shows the server's error for the response; this may also be reached with a null
                // response.
                ServiceRespHelper.PopupErrResponse(ex);
            }
        }

        /// <summary>
        /// 通过网络请求获取课程信息
        /// </summary>
        public void AsynLoadGetCourseAllMessageRequest()
        {
            // The full load is one GetCourseAllMessage call. Its BaseCourseResp bundles the
            // header, schedule, attendance and enrolled-student sub-responses that the handler
            // unpacks section by section.
            Func<BaseResponse> func = () =>
            {
                var request = new BaseCourseReq();
                request.CourseId = this._courseId;
                var client = new CourseServiceClient();
                var result = client.GetCourseAllMessage(request);
                return result;
            };
            var helper = new TaskHelper();
            helper.CompletedUIHandler += GetCourseAllMessageRequest_CompletedUIHandler;
            helper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 网络请求完成，载入功能信息
        /// </summary>
        private void GetCourseAllMessageRequest_CompletedUIHandler(TaskHelper taskHelper, Object param, Object result)
        {
            // Same self-unsubscribe as the header handler, so the helper fires this handler once.
            taskHelper.CompletedUIHandler -= GetCourseAllMessageRequest_CompletedUIHandler;
            taskHelper = null;

            // All sections below run only on success. Otherwise nothing on the page changes except
            // the error popup.
            var ex = (BaseCourseResp)result;
            if (ex != null && ServiceRespCode.SUCCESS == ex.RespCode)
            {
                #region 课程信息
                // The header section repeats the header-only handler's work. The title here has no
                // teacher suffix, and it also sets the inner tab, series number, previous course
                // and the no-lesson hint.
                this._tabPage.Text = ex.CourseUpdateShowBaseInfoResp.Course.ShortName;
                this._tabPage.ToolTipText = ex.CourseUpdateShowBaseInfoResp.Course.ShortName;

                this._courseInfo = ex.CourseUpdateShowBaseInfoResp.Course;
                this.VerifyUserFun();
                this._gradeName = ex.CourseUpdateShowBaseInfoResp.GradeName;
                this.lblTitleFullName.Text = "【" + ex.CourseUpdateShowBaseInfoResp.SchoolName + "】" + this._courseInfo.ShortName + this._courseInfo.ExtName;
                this.lblTitleTeacher.Text = this._courseInfo.TeacherName;
                this.lblStudentCount.Text = this._courseInfo.StudentCount + " 学员";
                this.lblSchoolName.Text = ex.CourseUpdateShowBaseInfoResp.SchoolName;
                this.lblShortName.Text = this._courseInfo.ShortName;
                this.linkTeacherName.Text = this._courseInfo.TeacherName;
                this.lblPrice.Text = "￥" + this._courseInfo.Price + " 元/小节";
                if (this._courseInfo.MaterialName.Equals("免教材费"))
                {
                    this.lblMaterial.Text = this._courseInfo.MaterialName;
                }
                else
                {
                    this.lblMaterial.Text = this._courseInfo.MaterialName + " ￥" + this._courseInfo.MaterialPrice;
                }
                this.lblRemarks.Text = string.IsNullOrEmpty(this._courseInfo.Remark) ? "无" : this._courseInfo.Remark; //备注
                this.lblCoursePremiumName.Text = string.IsNullOrEmpty(this._courseInfo.PremiumCustomName) ? "自动匹配合同中设置的提成方案" : this._courseInfo.PremiumCustomName;

                //课程进度
                this.progressBarState.Properties.Maximum = ex.CourseUpdateShowBaseInfoResp.Course.LessonCount;
                this.progressBarState.Position = ex.CourseUpdateShowBaseInfoResp.Course.FinishLessonCount;
                this.lblLessonProportion.Text = ex.CourseUpdateShowBaseInfoResp.Course.FinishLessonCount + "/" + ex.CourseUpdateShowBaseInfoResp.Course.LessonCount + " 节";
                this._teacherId = ex.CourseUpdateShowBaseInfoResp.Course.TeacherId;
                this._coursePrice = ex.CourseUpdateShowBaseInfoResp.Course.Price;
                this._courseShortName = ex.CourseUpdateShowBaseInfoResp.Course.ShortName;
                this.materialCost = ex.CourseUpdateShowBaseInfoResp.MaterialCost;
                this.maxStudentCount = ex.CourseUpdateShowBaseInfoResp.MaxMemberCount;

                if (this.maxStudentCount.Equals(1))
                {
                    this.pbHeadSculpture.BackgroundImage = (Resources.one_person);
                }
                else if (this.maxStudentCount.Equals(2))
                {
                    this.pbHeadSculpture.BackgroundImage = (Resources.two_persons);
                }
                else
                {
                    this.pbHeadSculpture.BackgroundImage = (Resources.many_persons);
                }

                // Skipped only when the page name was explicitly set to null, which leaves the
                // current inner tab selected.
                if (_selectTabPageName != null)
                {
                    this.TabControl.SelectedTab = TabControl.TabPages[_selectTabPageName];
                }
                this.gridCourseRelated.DataSource = ex.CourseUpdateShowBaseInfoResp.CourseDt;
                this.groupGridCourseRelated.Visible = ex.CourseUpdateShowBaseInfoResp.CourseDt.Rows.Count > 1;

                this._currentCourseIssueId = ex.CourseUpdateShowBaseInfoResp.CurrentCourseIssueId;
                this._currentCourseIssue = ex.CourseUpdateShowBaseInfoResp.CurrentCourseIssue;
                // _seriesNum is filled only by the full load, not by the header-only refresh.
                this._seriesNum = ex.CourseUpdateShowBaseInfoResp.SeriesNum;

                // With no previous course, a localized placeholder is shown in dark gray.
                // Otherwise the course name is shown and the label color is left as it is.
                if (StringUtility.IsEmpty(ex.CourseUpdateShowBaseInfoResp.RelatedPrevCourseName))
                {
                    this.lblPrevCourse.Text = CourseEditLang.EMPTY_PREV_COURSE;
                    this.lblPrevCourse.ForeColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    this.lblPrevCourse.Text = ex.CourseUpdateShowBaseInfoResp.RelatedPrevCourseName;
                }
                // The previous course id is stored even when the name is empty.
                this._prevCourseId = ex.CourseUpdateShowBaseInfoResp.RelatedPrevCourseId;

                this.lblCurrentCourseIssue.Text = LabelEditHelper.SetDisplayText(ex.CourseUpdateShowBaseInfoResp.CurrentCourseIssue);

                // When the schedule has no lessons, a hint balloon points at the arrange button.
                if (ex.CourseArrangeInitLoadDataResp.CourseDetailList.Count == 0)
                {
                    ObnorixMessageBox.ShowHint(this.btnArrangeView, "点击这里进行排课", DevExpress.Utils.ToolTipLocation.TopCenter);
                }
                #endregion

                #region 课程日程
                // A new table is built on every full load, so edits in the old schedule grid are
                // discarded. OriginRemark keeps a second copy of each loaded remark next to the
                // editable Remark column.
                this.courseDetailDt = new DataTable();
                this.courseDetailDt.Columns.Add("IsSelected", typeof(bool));
                this.courseDetailDt.Columns.Add("Id", typeof(int));
                this.courseDetailDt.Columns.Add("CourseId", typeof(int));
                this.courseDetailDt.Columns.Add("CourseDate", typeof(DateTime));
                this.courseDetailDt.Columns.Add("LessonId", typeof(int));
                this.courseDetailDt.Columns.Add("LessonTagId", typeof(int));
                this.courseDetailDt.Columns.Add("StartEndTime", typeof(string));
                this.courseDetailDt.Columns.Add("RoomId", typeof(int));
                this.courseDetailDt.Columns.Add("RoomName", typeof(string));
                this.courseDetailDt.Columns.Add("AttendState", typeof(int));
                this.courseDetailDt.Columns.Add("Remark", typeof(string));
                this.courseDetailDt.Columns.Add("OriginRemark", typeof(string));
                this.courseDetailDt.Columns.Add("ApplyTrialCount", typeof(string));
                // This column holds the per-lesson attendance object rather than a scalar. It
                // stays DBNull when there is no student data.
                this.courseDetailDt.Columns.Add("StudentAttendList", typeof(StudentAttendDetailList));
                this.courseDetailDt.Columns.Add("IsNormalTime", typeof(bool));
                this.courseDetailDt.Columns.Add("NoteStarttime", typeof(string));
                this.courseDetailDt.Columns.Add("NoteEndtime", typeof(string));
                this.courseDetailDt.Columns.Add("UpdatedAt", typeof(DateTime));

                DataRow newRow;
                DataView table;
                DataTable studentTable;
                ExpandModel expand;
                StudentAttendDetailList studentAttendDetailList;

                foreach (ClassCourseDetail arr in ex.CourseArrangeInitLoadDataResp.CourseDetailList)
                {
                    newRow = this.courseDetailDt.NewRow();
                    newRow["IsSelected"] = false;
                    newRow["Id"] = arr.Id;
                    newRow["CourseId"] = arr.CourseId;
                    newRow["CourseDate"] = arr.CourseDate;
                    newRow["LessonId"] = arr.CourseTime.LessonId;
                    newRow["LessonTagId"] = arr.LessonTagId;
                    // The display text joins the raw times, for example "08:00" and "09:30" give
                    // "08:00~09:30". The raw values are also kept in NoteStarttime and NoteEndtime
                    // for sorting.
                    newRow["StartEndTime"] = arr.CourseTime.StartTime + "~" + arr.CourseTime.EndTime;
                    newRow["RoomId"] = arr.RoomId;
                    newRow["RoomName"] = arr.RoomName;
                    newRow["AttendState"] = arr.AttendState;
                    newRow["Remark"] = arr.Remark;
                    newRow["OriginRemark"] = arr.Remark;
                    newRow["ApplyTrialCount"] = arr.ApplyTrialCount;
                    newRow["IsNormalTime"] = arr.CourseTime.IsNormalTime;
                    newRow["NoteStarttime"] = arr.CourseTime.StartTime;
                    newRow["NoteEndtime"] = arr.CourseTime.EndTime;
                    newRow["UpdatedAt"] = arr.UpdatedAt;

                    //构造
                        if (ex.GetCourseAttendResponse.StudentTable != null && ex.GetCourseAttendResponse.StudentTable.Rows.Count > 0)
                        {
                            // The same DefaultView is reused for every lesson: its filter and sort
                            // are reset each time, and ToTable copies the matching rows into a new
                            // table. For lesson Id 57 the filter is "CourseDetailId=57", with rows
                            // ordered by AttendState descending.
                            table = ex.GetCourseAttendResponse.StudentTable.DefaultView;
                            // 排序
                            table.RowFilter = "CourseDetailId=" + newRow["Id"];
                            table.Sort = "AttendState desc";
                            studentTable = table.ToTable();

                            // 展开对象
                            expand = new ExpandModel();
                            // Expanded and collapsed heights are both 30, and every list starts
                            // collapsed.
                            expand.CollapseHeight = 30;
                            expand.ExpandHeight = 30;
                            expand.IsExpand = false;

                            // Each lesson gets its own attendance list built from its filtered
                            // student rows, with -1 as the second constructor argument.
                            studentAttendDetailList = new StudentAttendDetailList(Convert.ToInt32(newRow["Id"]), -1, studentTable, expand);
                            newRow["StudentAttendList"] = studentAttendDetailList;
                        }

                    // The row is added whether or not attendance data was attached.
                    this.courseDetailDt.Rows.Add(newRow);
                }
                // Rows are ordered by date, then by start-time text within a day, because
                // NoteStarttime is stored as a string.
                this.courseDetailDt.DefaultView.Sort = "CourseDate ASC, NoteStarttime ASC";
                this.gridCourseArr.DataSource = this.courseDetailDt;

                #endregion

                #region 报名学员

                //正式生学员项
                //挂起正式生listview的valuechanged事件，防止重复通知服务器获取该学员课时
                this.listFormalStudent.SelectedValueChanged -= new System.EventHandler(this.listFormalStudent_SelectedValueChanged);
                // The change handler is detached before rebinding, so setting DataSource and
                // clearing the selection do not fire a per-student lesson request. It is
                // reattached after.
                this.listFormalStudent.DataSource = ex.GetApplyStudentByCourseResp.FormalStudentList;
                this.listFormalStudent.DisplayMember = "Display";
                this.listFormalStudent.ValueMember = "StudentId";
                // Leaves no student selected, so no student's lessons load until the user picks
                // one.
                this.listFormalStudent.SelectedIndex = -1;
                this.listFormalStudent.SelectedValueChanged += new System.EventHandler(this.listFormalStudent_SelectedValueChanged);
                // This overwrites the "N 学员" text set in the header section with the formal-list
                // count. For example, 3 formal students show "3 人".
                formalStudentList = ex.GetApplyStudentByCourseResp.FormalStudentList;
                //统计学员人数
                this.lblStudentCount.Text = formalStudentList.Count + " 人";

                //清空数据
                if (this.gridMain.DataSource != null)
                {
                    // Clears the previous student's lesson grid and name labels, because the list
                    // was just reset to no selection.
                    this.gridMain.DataSource = null;
                    this.lblStudentName.Tag = null;
                    this.lblStudentName.Text = null;
                    this.lblLessonCount.Text = null;
                }
                #endregion

                //报名试听
                if (_isNeedToBuyCourse)
                {
                    // Calls the apply button's click handler directly with null event args, which
                    // starts the sign-up dialog once the data is loaded.
                    this.btnStudentSignUp_Click(this.btnApplyLearn, null);
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(ex);
            }
        }

        #endregion

        #region 报名试听
        /// <summary>
        /// 弹出报名试听表单
        /// </summary>
        /// <param name="isTrial">是否是试听模式</param>
        private void PopupToChooseStudentAndOrderCourse(bool isTrial)
        {
            //构造基础信息，传递给报名表单
            BuyCourseTabInfo viewModel = new BuyCourseTabInfo();
            // The sign-up form receives the course's school, id, displayed short name, price and
            // teacher. The student fields are filled in only after the dialog returns OK.
            viewModel.CourseSchoolId = this._courseInfo.SchoolId;
            viewModel.CourseId = _courseId;
            viewModel.CourseName = lblShortName.Text;
            viewModel.CoursePrice = _courseInfo.Price;
            viewModel.TeacherId = _courseInfo.TeacherId;

            CourseStudentSignUpForm signUpForm = new CourseStudentSignUpForm();
            // The grade id and grade name come from the last course load, and isTrial selects the
            // trial variant of the form.
            DialogResult result = signUpForm.ShowDialog(viewModel, _courseInfo.GradeId, _gradeName, isTrial);
            if (result == DialogResult.OK)
            {
                viewModel.StudentId = signUpForm.StudentId;
                viewModel.StudentName = signUpForm.StudentName;

                // The normal-buy billing way goes to the purchase flow. Any other billing way
                // opens the trial lesson editor, which receives that billing way.
                if (signUpForm.BillingWay == StudentCourseDetail.STATE_NORMAL_BUY)
                {
                    //弹出购买课时界面
                    ShowBuyLessonForm(viewModel);
                }
                else
                {
                    StudentTrialLessonEditForm form = new StudentTrialLessonEditForm();
                    // The student list is reloaded only if the trial editor returns OK.
                    result = form.ShowStudentTrialLessonEditForm(signUpForm.BillingWay, viewModel);
                    if (result == DialogResult.OK)
                    {
                        //重新刷新当前试听学员列表
                        this.AsynLoadStudentsWithRequest();
                    }
                }
            }
        }
        #endregion

        #region 购买课时
        /// <summary>
        /// 弹出购买课时界面
        /// </summary>
        private void ShowBuyLessonForm(BuyCourseTabInfo buyCourseTabInfo)
        {
            // Purchase dialogs chain in order: buy lessons, then either pay now or leave an unpaid
            // order.
            StudentBuyLessonEditForm buyLessonInitForm = new StudentBuyLessonEditForm();
            DialogResult result = buyLessonInitForm.ShowCourseBuyLessonForm(buyCourseTabInfo);
            if (result == DialogResult.OK)
            {
                // Paying now opens the submit-order form with the generated order number, and
                // students reload on OK. Otherwise the user is told the order takes effect after
                // payment, and the order home view opens.
                if (buyLessonInitForm.IsPayImmediately)
                {
                    //输入缴费界面
                    StudentSubmitOrderForm form = new StudentSubmitOrderForm();
                    result = form.ShowStudentSubmitOrderForm(buyLessonInitForm.OrderNum);
                    if (result == DialogResult.OK)
                    {
                        //重新刷新当前试听学员列表
                        this.AsynLoadStudentsWithRequest();
                    }
                }
                else
                {
                    ObnorixMessageBox.Show("订单已经生成，需支付后才最终生效");
                    //打开缴费界面
                    ETabPage _tabPage = new ETabPage(new StudentOrderHomeView(buyCourseTabInfo.CourseSchoolId));
                    AppLocator.ETabControl.AddTabPage(_tabPage);
                }
            }
        }

        #endregion

        #region 打开课程补充信息修改表单
        /// <summary>
        /// 课程设置信息
        /// </summary>
        private void btnCourseSet_Click(object sender, EventArgs e)
        {
            // Permission is checked again here with the true flag, even though VerifyUserFun
            // already set the button's enabled state.
            int CurrentSchoolId = _courseInfo.SchoolId;
            var result = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L, CurrentSchoolId, true);
            if (result != AuthorityResult.HasAuthority)
            {
                return;
            }

            CourseDetailForm courseDetailForm = new CourseDetailForm();
            // An OK result reloads only the header through AsynLoadDataWithRequest, so the
            // schedule and student lists are not refreshed.
            if (courseDetailForm.ShowCourseDetailForm(this._courseInfo.Id) == DialogResult.OK)
            {
                this.AsynLoadDataWithRequest();
            }
        }
        #endregion
    }
}
