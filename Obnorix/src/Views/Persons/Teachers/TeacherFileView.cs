/*
 * Shows one teacher's file across tabs: subjects, course queries, attendance history, contracts,
 * SMS records and visits. Each load builds a request and hands a service-call delegate to a new
 * TaskHelper. A completed handler then binds the result or pops the error response. Most tabs load
 * only on their first selection, through ShowTabPageInfo and the _isFirstLoad flags. Course
 * queries use courseQueryReq, while the attendance grid and the teacher history grid share
 * attendhistoryreq, so each of those two loads sends a copy. The Excel export uses
 * attendhistoryreq itself, gathers every page through btnAttendExport, and writes one or two
 * tables.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Columns;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Toolbars;
using Obnorix.Events.Args.Toolbars;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.ServiceClients.Courses;
using Obnorix.ServiceClients.Persons;
using Obnorix.Statics;
using Obnorix.Statics.Courses.Teachers;
using Obnorix.ViewReturns;
using Obnorix.Views.Courses.Teachers;
using Obnorix.Views.Persons.Students;
using Obnorix.Controls.TabControls;
using Obnorix.Views.Systems.SMSs;
using Obnorix.Controls.Buttons;

#endregion

namespace Obnorix.Views.Persons.Teachers
{
    public partial class TeacherFileView : BaseHomeView, ITabPageContent
    {
        #region 异步加载教师科目数据

        /// <summary>
        /// 异步加载教师科目数据（弹开异步加载动画）
        /// </summary>
        public void AsynLoadSubjectDataWithRequest()
        {
            // The delegate is handed to TaskHelper, which runs it and passes its return value as
            // result to LoadSubjectData_CompletedUIHandler. _teacherId is read when the delegate
            // runs, not when it is built.
            Func<BaseResponse> del = () =>
            {
                //Request
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _teacherId;   //教师ID

                //Return
                TeacherSubjectServiceClient teacherSubjectServiceClient = new TeacherSubjectServiceClient();
                var responseResult = teacherSubjectServiceClient.GetById(req);
                return responseResult;
            };

            // A new helper is made for each load, so the handler subscribed here belongs to this
            // call alone.
            TaskHelper helper = new TaskHelper();
            helper.CompletedUIHandler += LoadSubjectData_CompletedUIHandler;
            helper.RunTaskWithPopupLoading(del, this);
        }

        /// <summary>
        /// 异步加载教师科目数据完成后执行(UI线程)
        /// </summary>
        private void LoadSubjectData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // The handler detaches itself from the helper before doing anything else, so the
            // helper keeps no reference back to this view.
            taskHelper.CompletedUIHandler -= LoadSubjectData_CompletedUIHandler;
            taskHelper = null;

            // The cast gives null for any other result type. A null or unsuccessful response goes
            // to the error popup, and the list box keeps the subjects it already shows.
            SimpleResponse<IList<string>> response = result as SimpleResponse<IList<string>>;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                lbTeacherSubject.DataSource = response.Result;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                return;
            }
        }

        private void btnSubjectRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the subjects for the current _teacherId without changing anything else.
            AsynLoadSubjectDataWithRequest();
        }

        private void btnAddSubject_Click(object sender, EventArgs e)
        {
            // Both failing results are reported as hints before returning, so the subject dialog
            // opens only for a result other than these two.
            AuthorityResult code = UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_EDIT_L, _teacher.AuthoritySchoolList, false);
            if (code == AuthorityResult.NoAuthority)
            {
                ObnorixMessageBox.ShowHint(AuthorityLang.NO_AUTHORITY_MESSAGE);
                return;
            }
            else if (code == AuthorityResult.NoSchoolAuthority)
            {
                ObnorixMessageBox.ShowHint("该教师不属于当前校区或尚未与当前校区签约");
                return;
            }
            // The dialog caption parts are built from the teacher: name A with number 12 gives
            // "A(12)", and the school name is looked up from the teacher's SchoolId.
            TeacherSubjectForm teacherSubjectForm = new TeacherSubjectForm(_teacherId);
            teacherSubjectForm.TeacherName = _teacher.Name + "(" + _teacher.Num + ")";
            teacherSubjectForm.SchoolName = AppBaseLocator.GetSchoolNameById(_teacher.SchoolId);
            DialogResult findResult = teacherSubjectForm.ShowDialog();
            // Subjects reload only when the dialog returns OK, so cancelling leaves the list as it
            // was.
            if (findResult == DialogResult.OK)
            {
                AsynLoadSubjectDataWithRequest();
            }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Same two authority checks and hints as in btnAddSubject_Click.
            AuthorityResult code = UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_EDIT_L, _teacher.AuthoritySchoolList, false);
            if (code == AuthorityResult.NoAuthority)
            {
                ObnorixMessageBox.ShowHint(AuthorityLang.NO_AUTHORITY_MESSAGE);
                return;
            }
            else if (code == AuthorityResult.NoSchoolAuthority)
            {
                ObnorixMessageBox.ShowHint("该教师不属于当前校区或尚未与当前校区签约");
                return;
            }
            TeacherEditForm teacherEditForm = new TeacherEditForm();

            // The edit form gets subjectList, the teacher and the customer id. On OK,
            // AsynLoadDataWithRequest reloads the teacher data rather than just the subject list.
            DialogResult _result = teacherEditForm.ShowTeacherFileForm(subjectList, _teacher, _customer.CustomerId);
            if (_result == DialogResult.OK)
            {
                AsynLoadDataWithRequest();
            }

        }
        #endregion

        #region 异步加载课程查询数据

        /// <summary>
        /// A new state filter resets the query to the first page with 30 rows. This keeps a filter
        /// with fewer results from asking for a page past its end.
        /// </summary>
        private void linkCourseState_LinkClickEventHandler(object sender, LinkGroupEventArgs e)
        {
            courseQueryReq.CourseState = linkCourseState.SelectValue;

            UpdatePaginationToQueryRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
            AsynLoadCourseQueryDataWithRequest();
        }

        private void btnCourseQueryRefresh_Click(object sender, EventArgs e)
        {
            // Refresh keeps the current state filter, page and page size.
            AsynLoadCourseQueryDataWithRequest();
        }

        /// <summary>
        /// Only writes the paging fields of courseQueryReq. Nothing is sent until a load runs.
        /// </summary>
        public void UpdatePaginationToQueryRequest(int pageMaxRowCount, int targetPageNum)
        {
            courseQueryReq.PerPageRowCount = pageMaxRowCount;
            courseQueryReq.TargetPageNum = targetPageNum;
        }

        /// <summary>
        /// 异步加载课程查询数据（弹开异步加载动画）
        /// </summary>
        public void AsynLoadCourseQueryDataWithRequest()
        {
            // Unlike the attendance loads, this delegate works on courseQueryReq itself, not a
            // copy. It sets CourseState and TeacherId just before the call, so any paging written
            // before the delegate runs is what gets sent.
            Func<BaseResponse> del = () =>
            {
                //Request
                courseQueryReq.CourseState = linkCourseState.SelectValue;
                courseQueryReq.TeacherId = _teacherId;

                //Return
                CourseServiceClient courseServiceClient = new CourseServiceClient();
                var responseResult = courseServiceClient.GetTeacherCourseQueryByReqId(courseQueryReq);

                return responseResult;
            };

            TaskHelper helper = new TaskHelper();
            helper.CompletedUIHandler += LoadQueryData_CompletedUIHandler;
            helper.RunTaskWithPopupLoading(del, this);
        }

        /// <summary>
        /// 异步加载课程查询数据完成后执行(UI线程)
        /// </summary>
        private void LoadQueryData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadQueryData_CompletedUIHandler;
            taskHelper = null;

            // On success the grid gets the page's rows. The toolbar is rebuilt from the server's
            // total count, page size and current page, so it shows the page the server returned.
            PaginateDataTableResponse response = result as PaginateDataTableResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                gridCourseQuery.DataSource = response.ResultTable;

                paginateToolbarQuery.Pagination = new Pagination(response.TotalCount, response.PageMaxRowCount, response.CurrPageNum);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                return;
            }
        }


        /// <summary>
        /// 分页查询实际发生翻页的回调方法
        /// </summary>
        private void paginateToolbarQuery_TurnedPageEventHandler(object sender, TurnedPageEventArgs e)
        {
            // The toolbar supplies the new page size and target page. The state filter stays as it
            // is.
            UpdatePaginationToQueryRequest(e.MaxRowCount, e.TargetPage);
            AsynLoadCourseQueryDataWithRequest();
        }

        /// <summary>
        /// 课程购买
        /// </summary>
        private void itemButtonBuy_Click(object sender, EventArgs e)
        {
            // Only HasAuthority lets the purchase go ahead, and the check is made against the
            // teacher's own school.
            if (UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L, _teacher.SchoolId, true) != AuthorityResult.HasAuthority)
            {
                return;
            }
            // The course id comes from the focused row's colCourseId cell. The course tab opens on
            // the apply-info page with IsNeedToBuyCourse set.
            int courseId = Convert.ToInt32(gridViewCourseQuery.GetFocusedRowCellValue(colCourseId));

            CourseEditView courseEditView = new CourseEditView();
            courseEditView.CourseId = courseId;
            courseEditView.SelectTabPageName = "xtraTabPageApplyInfo";
            courseEditView.IsNeedToBuyCourse = true;
            ETabPage courseTabPage = new ETabPage(courseEditView, null);
            AppLocator.ETabControl.AddTabPage(courseTabPage, true, false);
        }

        /// <summary>
        /// 打开教师课程详情信息
        /// </summary>
        private void gridViewCourseQuery_MouseUp(object sender, MouseEventArgs e)
        {
            // Only left-button releases can open a course.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            GridHitInfo hInfo = this.gridViewCourseQuery.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // The hit must be a data cell in the focused column and the focused row, and that
            // column must be colFullName. Rows whose course id cell is DBNull are skipped, since
            // Convert.ToInt32 throws on DBNull.
            if (hInfo.InRowCell && hInfo.Column.Equals(gridViewCourseQuery.FocusedColumn))
            {
                if (hInfo.RowHandle.Equals(gridViewCourseQuery.FocusedRowHandle) && hInfo.Column.Equals(colFullName)
                    && (gridViewCourseQuery.GetRowCellValue(hInfo.RowHandle, colCourseId) != System.DBNull.Value))
                {
                    int courseId = Convert.ToInt32(gridViewCourseQuery.GetRowCellValue(hInfo.RowHandle, colCourseId));
                    ETabPage courseTabPage = new ETabPage(new CourseEditView() { CourseId = courseId }, null);
                    // Subscribing to the close event brings focus back to this tab when the course
                    // tab closes, and refreshes the course list if it closed with ActionCompleted.
                    courseTabPage.CloseTabEventHandler += tabPage_CloseTabEventHandler;
                    AppLocator.ETabControl.AddTabPage(courseTabPage, true, false);
                }
            }
        }

        /// <summary>
        /// 焦点发生变化时 如果变为操作列 改为整行选择
        /// </summary>
        private void gridViewCourseQuery_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // With the operation column focused, the whole row is selected. Focusing any other
            // column goes back to single-cell selection.
            if (e.FocusedColumn.Equals(colOperate))
            {
                gridViewCourseQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            }
            else
            {
                gridViewCourseQuery.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            }
        }
        #endregion

        #region 异步加载教师考勤历史数据

        public void UpdatePaginationToAttendanceRequest(int pageMaxRowCount, int targetPageNum)
        {
            // Writes the shared attendhistoryreq. Both attendance loads read these fields later
            // through CopyAttendHistoryRequest, and the fields keep these values until something
            // else sets them.
            attendhistoryreq.PerPageRowCount = pageMaxRowCount;
            attendhistoryreq.TargetPageNum = targetPageNum;
        }

        /// <summary>
        /// A copy of attendhistoryreq as it stands when a load is queued, so that the load sends
        /// these settings whatever is set for the next one.
        /// </summary>
        private CourseAttendHistoryRequest CopyAttendHistoryRequest()
        {
            // Fields not listed here, such as CurrPageRowCount, which the export sets, take their
            // default values in the copy.
            return new CourseAttendHistoryRequest
            {
                TeacherId = attendhistoryreq.TeacherId,
                SCourseDate = attendhistoryreq.SCourseDate,
                TargetPageNum = attendhistoryreq.TargetPageNum,
                PerPageRowCount = attendhistoryreq.PerPageRowCount,
                RowStartIndex = attendhistoryreq.RowStartIndex,
                IsNeedTotalCount = attendhistoryreq.IsNeedTotalCount
            };
        }

        /// <summary>
        /// The date range and teacher id are written into the shared request before it is copied.
        /// The copy therefore carries them together with whatever paging was set just before this
        /// call.
        /// </summary>
        private void AsynLoadAttendHistoryDataWithRequest()
        {
            //Request
            attendhistoryreq.SCourseDate = attendCustomDate.SelectDateModel;
            attendhistoryreq.TeacherId = _teacherId;
            var request = CopyAttendHistoryRequest();
            Func<BaseResponse> del = () =>
            {
                //Return
                TeacherServiceClient teacherServiceClient = new TeacherServiceClient();
                // Uses the copy taken when the load was queued, so changes made afterwards to
                // attendhistoryreq do not reach this call.
                AttendanceHistoryResponse attendanceHistoryResponse = teacherServiceClient.GetAttendanceHistoryByTeacherId(request);

                return attendanceHistoryResponse;
            };
            TaskHelper helper = new TaskHelper();
            helper.CompletedUIHandler += LoadAttendData_CompletedUIHandler;
            helper.RunTaskWithPopupLoading(del, this);
        }

        /// <summary>
        /// 异步加载教师考勤历史数据完成后执行(UI线程)
        /// </summary>
        private void LoadAttendData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadAttendData_CompletedUIHandler;
            taskHelper = null;

            AttendanceHistoryResponse response = result as AttendanceHistoryResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // The weekday lookup is rebound on every successful load. ValueMember and
                // DisplayMember name the properties read from each list item.
                linkAttendWeekday.DataSource = WeekCourseDetailStatic.GetWeekDayList();
                linkAttendWeekday.ValueMember = "Value";
                linkAttendWeekday.DisplayMember = "Display";

                gridAttend.DataSource = response.CourseAttendanceTable;

                paginateToolbarAttend.Pagination = new Pagination(response.TotalCount, response.PageMaxRowCount, response.CurrPageNum);
                gridViewAttend.FocusedRowHandle = -1;
                // The export button takes its paging from the toolbar just rebuilt and its school
                // from the teacher. The Excel name is the teacher's name followed by a fixed
                // suffix.
                btnAttendExport.TablePagination = paginateToolbarAttend.Pagination;
                //导出学校改为教师所上课的学校
                btnAttendExport.OperationSchoolId = _teacher.SchoolId;
                btnAttendExport.ExcelName = _teacher.Name + "_课程历史考勤_教师历史考勤";
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                return;
            }
        }

        /// <summary>
        /// 课程考勤分页查询实际发生翻页的回调方法
        /// </summary>
        private void paginateToolbarAttend_TurnedPageEventHandler(object sender, TurnedPageEventArgs e)
        {
            // Paging the attendance grid changes the shared paging fields and reloads only that
            // grid. The history grid keeps its rows until its own controls reload it.
            UpdatePaginationToAttendanceRequest(e.MaxRowCount, e.TargetPage);
            AsynLoadAttendHistoryDataWithRequest();
        }

        /// <summary>
        /// 异步加载教师考勤历史数据（不弹开异步加载动画）
        /// </summary>
        public void AsynLoadHistoryDataWithRequest()
        {
            //Request
            var request = CopyAttendHistoryRequest();
            // Sends a copy of the same shared request as the attendance grid, but to a different
            // service method that returns a PaginateDataTableResponse. It runs through RunTask
            // rather than RunTaskWithPopupLoading.
            Func<BaseResponse> del = () =>
            {
                //Return
                TeacherServiceClient teacherServiceClient = new TeacherServiceClient();
                PaginateDataTableResponse attendanceHistoryResponse = teacherServiceClient.GetTeacherAttendanceHistoryByTeacherId(request);

                return attendanceHistoryResponse;
            };
            TaskHelper helper = new TaskHelper();
            helper.CompletedUIHandler += LoadTeacherHistory_CompletedUIHandler;
            helper.RunTask(del, this);
        }

        /// <summary>
        /// 异步加载教师考勤历史数据完成后执行(UI线程)
        /// </summary>
        private void LoadTeacherHistory_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadTeacherHistory_CompletedUIHandler;
            taskHelper = null;

            PaginateDataTableResponse response = result as PaginateDataTableResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // The attendance state lookup list is rebound on each successful load, before the
                // grid gets its rows.
                lookUpAttendState.DataSource = AttendanceStatic.AttendanceState();
                lookUpAttendState.ValueMember = "Value";
                lookUpAttendState.DisplayMember = "Display";

                gridTeacherHistory.DataSource = response.ResultTable;

                // The history toolbar is rebuilt from the server's total, page size and current
                // page.
                teacherHistoryPaginateToolbar.Pagination = new Pagination(response.TotalCount, response.PageMaxRowCount, response.CurrPageNum);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                return;
            }
        }
        #endregion

        #region 加载完成加载数据

        /// <summary>
        /// The selected tab's Name decides which first-time load in ShowTabPageInfo runs.
        /// </summary>
        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tabPageName = TabControl.SelectedTab.Name;
            ShowTabPageInfo(tabPageName);
        }

        private void ShowTabPageInfo(string tabPageName)
        {
            // Each branch runs only while its flag is set and clears the flag right after starting
            // its load. Coming back to a tab does not reload it, and a first load that fails is
            // not retried by reselecting the tab.
            if (tabPageName.Equals(tabPageCourse.Name) && _isFirstLoadCourse)
            {
                // The course state links are filled only on the first visit, before the first
                // query reads linkCourseState.SelectValue.
                linkCourseState.LinkItems = CourseStatic.CourseStateComboList();
                UpdatePaginationToQueryRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
                AsynLoadCourseQueryDataWithRequest();
                _isFirstLoadCourse = false;
            }
            if (tabPageName.Equals(tabPageAttendance.Name) && _isFirstLoadAttendance)
            {
                UpdatePaginationToAttendanceRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
                AsynLoadAttendHistoryDataWithRequest();
                // The attendance grid and the teacher history grid share attendhistoryreq, so the
                // page size is set to 30 before the first load and reset to 6 before the second.
                // Each load sends a copy of the request taken when it is queued, so each sees its own
                // settings.
                UpdatePaginationToAttendanceRequest(6, Pagination.FIRST_PAGE_NUM);
                AsynLoadHistoryDataWithRequest();
                _isFirstLoadAttendance = false;
            }
            if (tabPageName.Equals(tabPagePercentage.Name) && _isFirstLoadPremium)
            {
                TeacherFileTeacherContractView teacherFileTeacherContractView = new TeacherFileTeacherContractView();
                teacherFileTeacherContractView.Dock = DockStyle.Fill;
                // The contract view is created once and docked into the tab found by
                // tabPagePercentage.Name. The SMS view below is added to the tab found by its
                // literal name.
                TabControl.TabPages[tabPagePercentage.Name].Controls.Add(teacherFileTeacherContractView);

                teacherFileTeacherContractView.LoadView(_teacherId, _teacher.SchoolId, _teacher.Name);

                _isFirstLoadPremium = false;
            }
            if (tabPageName.Equals(tabPageSMSRecord.Name) && _isFirstLoadSMSRecord)
            {
                ShowReceiverMessageView showReceiverMessageView = new ShowReceiverMessageView();
                showReceiverMessageView.Dock = DockStyle.Fill;
                TabControl.TabPages["tabPageSMSRecord"].Controls.Add(showReceiverMessageView);
                showReceiverMessageView.LoadView(_teacherId, 1);
                _isFirstLoadSMSRecord = false;
            }

            if (tabPageName.Equals(tabPageCome.Name) && _isFirstLoadCome)
            {
                // The visits tab is queried by _customer.CustomerId, not _teacherId, and its
                // paging is reset to 30 rows on the first page before GetCustomerAccessDt runs.
                _getCustomerAccessReq.CustomerId = _customer.CustomerId;
                UpdatePaginationToRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
                GetCustomerAccessDt();
                _isFirstLoadCome = false;
            }

        }
        #endregion


        /// <summary>
        /// Authority is checked against the teacher's SchoolId, but the new course is created for
        /// the user's primary school.
        /// </summary>
        private void btnAddCourse_Click(object sender, EventArgs e)
        {
            //权限判断
            if (UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ADD_L, _teacher.SchoolId, true) != AuthorityResult.HasAuthority)
            {
                return;
            }

            CourseAddForm courseAddForm = new CourseAddForm();
            courseAddForm.SchoolId = UserHelper.GetUserPrimarySchoolId();
            DialogResult dr = courseAddForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // On OK the new course opens in its own tab. When it closes, focus comes back
                // here, and ActionCompleted refreshes the course list.
                int CourseId = courseAddForm.CourseId;
                ETabPage courseTabPage = new ETabPage(new CourseEditView() { CourseId = CourseId }, null);
                courseTabPage.CloseTabEventHandler += tabPage_CloseTabEventHandler;
                AppLocator.ETabControl.AddTabPage(courseTabPage, true, false);
            }
        }

        /// <summary>
        /// 显示课程详细
        /// </summary>
        private void ShowCourseInfo(int courseid)
        {
            // Opens the course tab with the same close handling as a click in the course grid.
            ETabPage courseTabPage = new ETabPage(new CourseEditView() { CourseId = courseid }, null);
            courseTabPage.CloseTabEventHandler += tabPage_CloseTabEventHandler;
            AppLocator.ETabControl.AddTabPage(courseTabPage, true, false);
        }

        /// <summary>
        /// 响应页签关闭事件
        /// </summary>
        private void tabPage_CloseTabEventHandler(object sender, int triggerAction, IViewReturn viewResult)
        {
            //指向该按钮所在的页签
            AppLocator.ETabControl.SelectedTab = _tabPage;

            // Only ActionCompleted refreshes the course query. Any other action just brings focus
            // back to this tab.
            if (triggerAction == ETabPage.ActionCompleted)//绑定查询业务数据 
            {
                AsynLoadCourseQueryDataWithRequest();
            }
        }

        /// <summary>
        /// Reloads only the attendance grid, with whatever paging the shared request holds at that
        /// moment.
        /// </summary>
        private void customDateControlAttend_ChoseDateTimeEvent(object sender, CustomDateSearchEventArgs e)
        {
            AsynLoadAttendHistoryDataWithRequest();
        }

        private void customDateControlAttend_CustomPeriodSearchEvent(object sender, CustomDateSearchEventArgs e)
        {
            attendhistoryreq.SCourseDate = e.DatePeriodModel;

            AsynLoadAttendHistoryDataWithRequest();
        }

        private void linkAttendStudents_Click(object sender, EventArgs e)
        {
            int courseDetailId = Convert.ToInt32(gridViewAttend.GetFocusedRowCellValue(colAttendCourseDetailId));
            CourseAttendanceDetailView courseAttendanceDetailView = new CourseAttendanceDetailView(courseDetailId);
            ETabPage attendanceDetailTabPage = new ETabPage(courseAttendanceDetailView, null);
            AppLocator.ETabControl.AddTabPage(attendanceDetailTabPage, true, false);
        }

        private void linkAttendCourse_Click(object sender, EventArgs e)
        {
            ShowCourseInfo(Convert.ToInt32(gridViewAttend.GetFocusedRowCellValue(colAttendCourseId)));
        }

        private void cbHistory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled blocks typing in the combo, so a page can only be
            // picked from its list.
            e.Handled = true;
        }

        private void cbHistory_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The picked item becomes the target page number, with 6 rows per page, the same page
            // size ShowTabPageInfo uses for the history grid.
            UpdatePaginationToAttendanceRequest(6, Convert.ToInt32(e.NewValue));
            AsynLoadHistoryDataWithRequest();
        }

        /// <summary>
        /// A new date resets both grids to the first page: 30 rows for the attendance grid, then 6
        /// for the history grid. This order works because each load copies the shared request when
        /// it is queued.
        /// </summary>
        private void attendCustomDate_ChoseDateTimeEvent(object sender, CustomDateSearchEventArgs e)
        {
            attendhistoryreq.SCourseDate = e.DatePeriodModel;
            UpdatePaginationToAttendanceRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
            AsynLoadAttendHistoryDataWithRequest();
            UpdatePaginationToAttendanceRequest(6, Pagination.FIRST_PAGE_NUM);
            AsynLoadHistoryDataWithRequest();
        }

        /// <summary>
        /// Same reset-and-reload sequence as attendCustomDate_ChoseDateTimeEvent, for a custom
        /// period.
        /// </summary>
        private void attendCustomDate_CustomPeriodSearchEvent(object sender, CustomDateSearchEventArgs e)
        {
            attendhistoryreq.SCourseDate = e.DatePeriodModel;
            UpdatePaginationToAttendanceRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
            AsynLoadAttendHistoryDataWithRequest();
            UpdatePaginationToAttendanceRequest(6, Pagination.FIRST_PAGE_NUM);
            AsynLoadHistoryDataWithRequest();
        }

        private void comboBoxPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void teacherHistoryPaginateToolbar_TurnedPageEventHandler(object sender, TurnedPageEventArgs e)
        {
            // Paging the history grid writes the shared paging fields and reloads only the history
            // grid.
            UpdatePaginationToAttendanceRequest(e.MaxRowCount, e.TargetPage);
            AsynLoadHistoryDataWithRequest();
        }

        /// <summary>
        /// 只有课程名称可以编辑
        /// </summary>
        private void gridViewCourseQuery_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The column is checked only for non-negative row handles. For other handles the
            // editor is not cancelled here.
            if (gridViewCourseQuery.FocusedRowHandle >= 0)
            {
                string fieldName = gridViewCourseQuery.FocusedColumn.FieldName;
                // In a data row, editing is allowed only where the focused column's FieldName is
                // exactly "CourseName".
                if (!"CourseName".Equals(fieldName))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void btnAttendExport_ButtonExportExcel(object sender, ExportButton.ExportExcelArgs e)
        {
            // With no rows in the attendance grid, a hint is shown and no export starts.
            if (gridViewAttend.RowCount > 0)
            {
                // The export path is kept in a field because the completed handler writes the file
                // after all pages have loaded.
                exportPath = e.SimpleExport.ExportPath;
                _teacherAttendDt = null;
                Func<DataTable> del = () =>
                {
                    // request refers to attendhistoryreq itself, not a copy, so each page call
                    // changes the shared request's paging and IsNeedTotalCount until ReSetRequest
                    // is called with it.
                    var request = attendhistoryreq;
                    //不需要计算导出总数
                    request.IsNeedTotalCount = false;
                    request.TargetPageNum = e.SimpleExport.CurrPageNum;
                    request.RowStartIndex = e.SimpleExport.StartPageIndex;
                    request.PerPageRowCount = e.SimpleExport.PerPageMaxRowCount;
                    request.CurrPageRowCount = e.SimpleExport.PageMaxRowCount;

                    //Return
                    TeacherServiceClient teacherServiceClient = new TeacherServiceClient();
                    // A successful page gives its course rows to AysnRunAllPages as the delegate's
                    // return value. A failed page pops the error and returns null.
                    var attendanceHistoryResponse = teacherServiceClient.GetAttendanceHistoryExport(request);
                    if (attendanceHistoryResponse != null && attendanceHistoryResponse.RespCode == ServiceRespCode.SUCCESS)
                    {
                        // Each page's teacher attendance rows are added to those of the pages
                        // before it, so the file holds every page's rows and none of an older export.
                        if (_teacherAttendDt == null)
                        {
                            _teacherAttendDt = attendanceHistoryResponse.TeacherAttendanceTable;
                        }
                        else
                        {
                            _teacherAttendDt.Merge(attendanceHistoryResponse.TeacherAttendanceTable);
                        }
                        return attendanceHistoryResponse.CourseAttendanceTable;
                    }
                    else
                    {
                        ServiceRespHelper.PopupErrResponse(attendanceHistoryResponse);
                        return null;
                    }
                };

                // The handler is subscribed for each export and removed when it runs, so repeated
                // exports do not stack handlers.
                btnAttendExport.OnLoadedExportExcelData += LoadExportData_CompltedEventHandler;
                btnAttendExport.AysnRunAllPages(e, del);
            }
            else
            {
                ObnorixMessageBox.Show(BaseOperationLang.EMPTY_EXPORT_RECORD);
            }
        }

        private void LoadExportData_CompltedEventHandler(object sender, object result)
        {
            btnAttendExport.OnLoadedExportExcelData -= LoadExportData_CompltedEventHandler;
            // The combined course table arrives as result. If it is not a DataTable, a generic
            // failure response is shown and no file is written.
            DataTable dt = result as DataTable;
            if (dt != null)
            {
                // The tables must carry these exact column names, since DataColumnCollection
                // returns null for a name it does not hold.
                _courseAttendDt = InitCourseAttendDataTable(dt);

                if (gridViewTeacherHistory.RowCount > 0)
                {
                    _teacherAttendDt = InitTeacherAttendDataTable(_teacherAttendDt);
                }

                // If the history grid has rows, both tables go into one workbook. Otherwise only
                // the course table is exported.
                if (gridViewTeacherHistory.RowCount > 0)
                {
                    ExportHelper.ExportTwoGridViewToExcel(this, _courseAttendDt, _teacherAttendDt, UserHelper.GetUserPrimarySchoolId(), exportPath);
                }
                else
                {
                    ExportHelper.ExportDataTableToExcel(this, _courseAttendDt, UserHelper.GetUserPrimarySchoolId(), exportPath);
                }

                // After the file is written, the shared request is handed to ReSetRequest and the
                // button is marked finished.
                btnAttendExport.ReSetRequest<CourseAttendHistoryRequest>(attendhistoryreq);
                btnAttendExport.IsExportFinsh = true;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(new BaseResponse() { RespCode = ServiceRespCode.FAIL, RespDesc = "操作失败，请稍后重试" });
            }
        }

        private DataTable InitCourseAttendDataTable(DataTable table)
        {
            // Every column gets the same two flags, its header text, width 15 (16 for the combined
            // sign-in, leave and absence column) and the "@" number format, which Excel treats as
            // text.
            ExportHelper.SetExportColumnProp(table.Columns["时间"], true, false, "时间", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["星期"], true, false, "星期", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["学校"], true, false, "学校", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["课程"], true, false, "课程", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["签到/请假/缺席"], true, false, "签到/请假/缺席", 16, "@");
            ExportHelper.SetExportColumnProp(table.Columns["签到学员"], true, false, "签到学员", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["请假学员"], true, false, "请假学员", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["缺席学员"], true, false, "缺席学员", 15, "@");
            return table;
        }

        private DataTable InitTeacherAttendDataTable(DataTable table)
        {
            // Same settings for the three teacher attendance columns, all at width 15 with the "@"
            // text format.
            ExportHelper.SetExportColumnProp(table.Columns["日期"], true, false, "日期", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["考勤"], true, false, "考勤", 15, "@");
            ExportHelper.SetExportColumnProp(table.Columns["扣费"], true, false, "扣费", 15, "@");
            return table;
        }
    }
}
