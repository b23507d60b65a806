/*
 * Event handlers for a teacher's file view. They cover custom drawing and display text for the
 * course grid, context menus with copy and refresh entries, the attendance and teaching-history
 * grids, authority gates on tab switches, adding the teacher to the staff file, and the linked
 * customer's access list and phone numbers. Server calls run as TaskHelper background tasks with a
 * loading popup; each completion handler detaches itself, then updates the view on SUCCESS or
 * shows the error response. Paging for the customer access list lives in the shared
 * _getCustomerAccessReq, so UpdatePaginationToRequest must run before GetCustomerAccessDt for a
 * new page or size to take effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Utilities;
using Obnorix.Models.Tables.Systems.Customers;
using Obnorix.Properties;
using Obnorix.Models.Requests.Systems.Customers;
using Obnorix.ServiceClients.Persons;
using Obnorix.ServiceClients.Systems;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Langs;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Controls.Dialog;
using Obnorix.Events.Args.Toolbars;
using Obnorix.Views.Systems.Customers;
using Obnorix.Views.Persons.Students;



namespace Obnorix.Views.Persons.Teachers
{
    public partial class TeacherFileView : BaseHomeView, ITabPageContent
    {
        /// <summary>
        /// Handles three columns differently. The two progress columns only set the fraction on the
        /// cell's progress bar and let the grid draw it. The enrolment column is drawn entirely
        /// here and marked Handled.
        /// </summary>
        private void gridViewCourseQuery_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Equals(colLessonProgress))
            {
                int totalLessonCount = Convert.ToInt32(gridViewCourseQuery.GetRowCellValue(e.RowHandle, colLessonCount));
                int finishLessonCount = Convert.ToInt32(gridViewCourseQuery.GetRowCellValue(e.RowHandle, colFinishLessonCount));
                // A course with no lessons shows 0 instead of dividing by zero; otherwise the
                // fraction runs 0–1, e.g. 3 finished of 12 gives 0.25.
                float percent = totalLessonCount == 0 ? 0 : (float)finishLessonCount / (float)totalLessonCount;
                // The casts require this column's cell to be drawn by a progress bar editor; any
                // other editor makes the cast throw.
                ProgressBarViewInfo viewInfo = (ProgressBarViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                viewInfo.ProgressInfo.Percent = percent;
            }
            else if (e.Column.Equals(colStudentPercetage))
            {
                // These are unboxing casts, so the cell values must be boxed bytes; an int or
                // short value would throw InvalidCastException.
                byte applyCount = (byte)gridViewCourseQuery.GetRowCellValue(e.RowHandle, colApplyLearnCount);
                byte maxCount = (byte)gridViewCourseQuery.GetRowCellValue(e.RowHandle, colMaxMember);
                StringFormat stfy = new StringFormat();
                Brush brushy = new SolidBrush(e.Appearance.ForeColor);
                // The "applied/max" text is drawn inset 7 pixels from the cell's top-left corner.
                Rectangle rectfy = new Rectangle(e.Bounds.X + 7, e.Bounds.Y + 7, e.Bounds.Width - 7, e.Bounds.Height - 7);
                e.Graphics.DrawString(applyCount + "/" + maxCount, e.Appearance.Font, brushy, rectfy, stfy);

                // At or over capacity (e.g. 20/20 or 21/20) a 30×30 icon is drawn in the cell's
                // bottom-right corner.
                if (applyCount >= maxCount)
                {
                    Bitmap people = Properties.Resources.person_full;
                    // The left edge sits 32 pixels in from the cell's right side and the top sits
                    // 29 pixels up from its bottom.
                    Rectangle destRect = new Rectangle(e.Bounds.Left + e.Bounds.Width - 32, e.Bounds.Top + e.Bounds.Height - 29, 30, 30);
                    float x = 0f, y = 0f, width = 30f, height = 30f;
                    // Takes the top-left 30×30 pixel area of the bitmap as the source.
                    e.Graphics.DrawImage(people, destRect, x, y, width, height, GraphicsUnit.Pixel);
                }
                // Marking the event handled suppresses the grid's default painting, so only the
                // text and icon drawn above appear.
                e.Handled = true;
            }
            else if (e.Column.Equals(colCourseDateScope))
            {
                // The cell text is expected as "start ~ end"; an empty value skips the progress
                // update.
                string datetime = gridViewCourseQuery.GetRowCellValue(e.RowHandle, colCourseDateScope).ToString();
                if (datetime != "")
                {
                    // Both parts must be present and parse as dates, or the indexing or
                    // Convert.ToDateTime calls throw.
                    string[] getCourseTime = datetime.Split(new string[] { " ~ " }, StringSplitOptions.RemoveEmptyEntries);
                    DateTime courseStartTime = Convert.ToDateTime(getCourseTime[0]);
                    DateTime courseEndTime = Convert.ToDateTime(getCourseTime[1]);
                    // Whole days elapsed since the start, measured from the view's today value and
                    // truncated toward zero.
                    int daysCourseFinish = (int)today.Date.Subtract(courseStartTime).TotalDays;
                    int daysCourseSchedule = (int)courseEndTime.Subtract(courseStartTime).TotalDays;
                    // Worked example: a course running from day 1 to day 11 is 10 days long; on
                    // day 4 it is 3/10 = 0.3. A course not yet started gives 0, and one lasting a
                    // single day or already past its end gives 1.
                    float percent = 0;
                    if (courseStartTime > today.Date)
                    {
                        percent = 0;
                    }
                    else if (daysCourseSchedule == 0)
                    {
                        percent = 1;
                    }
                    else if (daysCourseFinish > daysCourseSchedule)
                    {
                        percent = 1;
                    }
                    else
                    {
                        percent = (float)daysCourseFinish / (float)daysCourseSchedule;
                    }
                    ProgressBarViewInfo viewInfo = (ProgressBarViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                    viewInfo.ProgressInfo.Percent = percent;
                }
            }
        }

        /// <summary>
        /// Supplies the same "finished/total" and "applied/max" strings as plain display text, e.g.
        /// "3/12", for the two count columns.
        /// </summary>
        private void gridViewCourseQuery_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Equals(colLessonProgress))
            {
                int totalLessonCount = Convert.ToInt32(gridViewCourseQuery.GetRowCellValue(e.RowHandle, colLessonCount));
                int finishLessonCount = Convert.ToInt32(gridViewCourseQuery.GetRowCellValue(e.RowHandle, colFinishLessonCount));
                e.DisplayText = finishLessonCount + "/" + totalLessonCount;
            }
            else if (e.Column.Equals(colStudentPercetage))
            {
                byte applyCount = (byte)gridViewCourseQuery.GetRowCellValue(e.RowHandle, colApplyLearnCount);
                byte maxCount = (byte)gridViewCourseQuery.GetRowCellValue(e.RowHandle, colMaxMember);
                e.DisplayText = applyCount + "/" + maxCount;
            }
        }

        /// <summary>
        /// Adds items only to row menus opened over a column: the clipboard copy item, a refresh
        /// entry and "buy course" in a new group.
        /// </summary>
        private void gridViewCourseQuery_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row && e.HitInfo.Column != null)
            {
                e.Menu.Items.Add(_clipboarCourseHelper.CopyMenuItem(false));
                DXMenuItem itemRefreshCourse = new DXMenuItem("刷新", new EventHandler(OnCoureseClick));
                itemRefreshCourse.Image = Resources.btn_refresh_icon;
                itemRefreshCourse.Enabled = true;
                e.Menu.Items.Add(itemRefreshCourse);

                DXMenuItem itemBuyCourse = new DXMenuItem("购买课程", new EventHandler(OnBuyCourse));
                itemBuyCourse.Image = Resources.btn_buy_icon;
                itemBuyCourse.BeginGroup = true;
                e.Menu.Items.Add(itemBuyCourse);
            }
        }

        /// <summary>
        /// Reloads the course list without touching pagination, unlike the attendance refresh,
        /// which resets to page one.
        /// </summary>
        private void OnCoureseClick(object sender, EventArgs e)//仅刷新
        {
            AsynLoadCourseQueryDataWithRequest();
        }

        /// <summary>
        /// Opens the course edit page for the focused row's course on its apply-info tab, with
        /// IsNeedToBuyCourse set.
        /// </summary>
        public void OnBuyCourse(object sender, EventArgs e)
        {
            int courseId = Convert.ToInt32(gridViewCourseQuery.GetFocusedRowCellValue(colCourseId));
            Obnorix.Views.Courses.Teachers.CourseEditView view = new Obnorix.Views.Courses.Teachers.CourseEditView();
            view.CourseId = courseId;
            view.SelectTabPageName = "xtraTabPageApplyInfo";
            view.IsNeedToBuyCourse = true;
            Obnorix.Controls.TabControls.ETabPage etabPage = new Obnorix.Controls.TabControls.ETabPage(view, null);
            AppLocator.ETabControl.AddTabPage(etabPage, true, false);//打开报读页面
        }

        #region 考勤历史

        /// <summary>
        /// Unlike the course menu, this replaces the whole menu with the helper's copy menu for any
        /// menu type, then appends refresh.
        /// </summary>
        private void gridViewAttend_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridViewMenu gvMenu = _clipboarAttendHelper.PackageCopy(sender, e.MenuType);
            DXMenuItem itemRefreshAttend = new DXMenuItem("刷新", new EventHandler(OnAttendClick));
            itemRefreshAttend.Image = Resources.btn_refresh_icon;
            itemRefreshAttend.Enabled = true;
            gvMenu.Items.Add(itemRefreshAttend);
            e.Menu = gvMenu;
        }

        private void OnAttendClick(object sender, EventArgs e)
        {
            // Resets to the first page with 30 rows before reloading.
            UpdatePaginationToAttendanceRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
            AsynLoadAttendHistoryDataWithRequest();
        }

        /// <summary>
        /// Opens a course page only on a left-button release over a course-name cell that is both
        /// the focused column and the focused row.
        /// </summary>
        private void gridViewAttend_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            GridHitInfo hi = gridViewAttend.CalcHitInfo(new Point(e.X, e.Y));
            if (hi.InRowCell)
            {
                if (hi.Column.Equals(gridViewAttend.FocusedColumn))
                {
                    if (hi.RowHandle.Equals(gridViewAttend.FocusedRowHandle))
                    {
                        if (hi.Column.Equals(colAttendCourseName))
                        {
                            object attendCourseId = gridViewAttend.GetFocusedRowCellValue(colAttendCourseId);
                            // Rows with no course id (null or DBNull) are ignored, so the course
                            // page is never opened with id 0.
                            if (attendCourseId != null && attendCourseId != DBNull.Value)
                            {
                                int courseId = Convert.ToInt32(gridViewAttend.GetFocusedRowCellValue(colAttendCourseId));

                                Obnorix.Views.Courses.Teachers.CourseEditView view = new Obnorix.Views.Courses.Teachers.CourseEditView();
                                view.CourseId = courseId;
                                Obnorix.Controls.TabControls.ETabPage etabPage = new Obnorix.Controls.TabControls.ETabPage(view, null);
                                AppLocator.ETabControl.AddTabPage(etabPage, true, false);//打开课程编辑页面
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colors only the course-name column blue, marking the cells that the MouseUp handler
        /// makes clickable.
        /// </summary>
        private void gridViewAttend_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Equals(colAttendCourseName))
            {
                e.Appearance.Options.UseForeColor = true;
                e.Appearance.ForeColor = Color.FromArgb(31, 71, 163);
            }
        }

        /// <summary>
        /// Single selection while the attendance-count column is focused; multi-selection for every
        /// other column.
        /// </summary>
        private void gridViewAttend_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn.Equals(colAttendanceCount))
            {
                gridViewAttend.OptionsSelection.MultiSelect = false;
            }
            else
            {
                gridViewAttend.OptionsSelection.MultiSelect = true;
            }
        }
        #endregion

        /// <summary>
        /// Same pattern as the attendance menu: the helper's copy menu plus a refresh entry, which
        /// reloads without resetting pagination.
        /// </summary>
        private void gridViewTeacherHistory_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            #region 授课记录表右击
            GridViewMenu gvMenu = _clipboarTeacherAttendHelper.PackageCopy(sender, e.MenuType);
            DXMenuItem itemRefreshTeacherAttend = new DXMenuItem("刷新", new EventHandler(OnTeacherAttendClick));
            itemRefreshTeacherAttend.Image = Resources.btn_refresh_icon;
            itemRefreshTeacherAttend.Enabled = true;
            gvMenu.Items.Add(itemRefreshTeacherAttend);
            e.Menu = gvMenu;
            #endregion
        }

        private void OnTeacherAttendClick(object sender, EventArgs e)
        {
            AsynLoadHistoryDataWithRequest();
        }

        /// <summary>
        /// Requires the teacher-course-menu authority for all schools. It opens the course
        /// timetable view on its teacher-detail subpage, with this teacher preselected.
        /// </summary>
        private void btnTeacherWeekCourse_Click(object sender, EventArgs e)
        {
            if (UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_COURSE_MENU, UserHelper.ALL_SCHOOL_ID, true) != AuthorityResult.HasAuthority)
                return;
            Obnorix.Views.Courses.Teachers.CourseTimeHomeView teacherCourseTimeHomeView = new Obnorix.Views.Courses.Teachers.CourseTimeHomeView();
            teacherCourseTimeHomeView.SelectedSubTabPageIndex = Obnorix.Views.Courses.Teachers.CourseTimeHomeView.TABPAGE_TEACHER_COURSE_DETAIL;
            teacherCourseTimeHomeView.SelectedTeacherId = this.TeacherId;
            Obnorix.Controls.TabControls.ETabPage etabPage = new Obnorix.Controls.TabControls.ETabPage(teacherCourseTimeHomeView, "TeacherWeekCourseDetailView");
            AppLocator.ETabControl.AddTabPage(etabPage, true, false);
        }

        /// <summary>
        /// Four tabs are gated, each by its own authority checked against all schools; a failed
        /// check cancels the switch and leaves the current tab selected. Tabs not listed here are
        /// never blocked.
        /// </summary>
        private void TabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            string name = e.TabPage.Name;
            if (name.Equals(tabPageCourse.Name))
            {
                if (UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_COURSE_QUERY, UserHelper.ALL_SCHOOL_ID, true) != AuthorityResult.HasAuthority)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (name.Equals(tabPageAttendance.Name))
            {
                if (UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_ATTENDANCE_HISTORY, UserHelper.ALL_SCHOOL_ID, true) != AuthorityResult.HasAuthority)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (name.Equals(tabPagePercentage.Name))
            {
                if (UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_FINANCE, UserHelper.ALL_SCHOOL_ID, true) != AuthorityResult.HasAuthority)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (name.Equals(tabPageSMSRecord.Name))
            {
                if (UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_SMS, UserHelper.ALL_SCHOOL_ID, true) != AuthorityResult.HasAuthority)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void linkAddToStaffFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Authority is checked against the schools recorded on this teacher rather than all
            // schools.
            AuthorityResult result = UserHelper.CheckFunAuthority(AuthorityConst.STAFF_ADD_L, this._teacher.AuthoritySchoolList, true);
            // Only NoAuthority stops the action here. Any other result goes on to the
            // confirmation dialog.
            if (result == AuthorityResult.NoAuthority) return;
            DialogResult dr = ObnorixMessageBox.Show(TeacherFileLang.CONFIRM_ADD_TO_STAFF_FILE, MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
            if (dr == DialogResult.Cancel) return;

            // Runs on the TaskHelper's background task; _teacherId is read when the task runs, not
            // when the link is clicked.
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> request = new SimpleRequest<int>();
                request.Message = this._teacherId;

                TeacherServiceClient cli = new TeacherServiceClient();
                BaseResponse resp = cli.AddToStaffFile(request);
                return resp;
            };
            TaskHelper task = new TaskHelper();
            // Subscribed before the task starts so the completion reaches this view; the handler
            // removes the subscription itself.
            task.CompletedUIHandler += new TaskHelperEventHandler(AddToStaffFile_CompletedUIHandler);
            task.RunTaskWithPopupLoading(func, this, null);
        }

        void AddToStaffFile_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaching here means the handler runs once per task; setting the parameter to null
            // affects only the local variable.
            taskHelper.CompletedUIHandler -= new TaskHelperEventHandler(AddToStaffFile_CompletedUIHandler);
            taskHelper = null;

            // A null result or one that is not a BaseResponse falls to the error branch, where
            // PopupErrResponse receives null.
            BaseResponse resp = result as BaseResponse;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                // Swaps the "add to staff" link and tip for the "switch to staff" link and tip,
                // since the teacher now has a staff file.
                linkSwitchToStaffFile.Visible = true;
                lblSwitchToStaffFileTip.Visible = true;
                linkAddToStaffFile.Visible = false;
                lblAddToStaffTip.Visible = false;

                DialogResult dr = ObnorixMessageBox.Show(TeacherFileLang.ADD_TO_STAFF_SUCCESS, MessageBoxButtons.YesNo, ObnorixDialogIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // The staff file is opened with the teacher's id as the staff id.
                    OpenStaffFilePage(this.TeacherId);
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        private void linkSwitchToStaffFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (UserHelper.CheckFunAuthority(AuthorityConst.STAFF_MENU, UserHelper.ALL_SCHOOL_ID, true) != AuthorityResult.HasAuthority)
                return;
            // Needs only staff-menu authority for all schools, unlike adding, which checks the
            // teacher's own schools.
            OpenStaffFilePage(this._teacher.Id);
        }

        /// <summary>
        /// StaffId is set after the tab page is built but before AddTabPage, so the id is in place
        /// when the page is added.
        /// </summary>
        private void OpenStaffFilePage(int teacherId)
        {
            Obnorix.Views.Persons.Staffs.StaffFileView view = new Obnorix.Views.Persons.Staffs.StaffFileView();
            ETabPage tp = new ETabPage(view, null);
            view.StaffId = teacherId;
            AppLocator.ETabControl.AddTabPage(tp, true, false);
        }

        #region 客户关联数据

        /// <summary>
        /// Writes paging into the shared request object that GetCustomerAccessDt sends; call this
        /// first to change the page or page size.
        /// </summary>
        public void UpdatePaginationToRequest(int pageMaxRowCount, int targetPageNum)
        {
            this._getCustomerAccessReq.PerPageRowCount = pageMaxRowCount;
            this._getCustomerAccessReq.TargetPageNum = targetPageNum;
        }

        public void GetCustomerAccessDt()
        {
            Func<BaseResponse> func = () =>
            {
                // The shared request is read when the background task runs, so the paging values
                // set just before the call are the ones sent.
                GetCustomerAccessReq request = this._getCustomerAccessReq;
                CustomerServiceClient service = new CustomerServiceClient();
                PaginateDataTableResponse resp = service.GetCustomerAndRelatedAccessList(request);
                return resp;
            };

            TaskHelper task = new TaskHelper();
            task.CompletedUIHandler += new TaskHelperEventHandler(GetCustomerAccessDt_CompletedUIHandler);
            task.RunTaskWithPopupLoading(func, this, null);
        }

        void GetCustomerAccessDt_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= GetCustomerAccessDt_CompletedUIHandler;
            taskHelper = null;

            // A direct cast: a null result takes the error branch, but a non-null result of
            // another type would throw here.
            PaginateDataTableResponse resp = (PaginateDataTableResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                gridCustomerAccess.DataSource = resp.ResultTable;
                // The toolbar is rebuilt from the server's total count, page size and current
                // page, so its page count follows the response.
                paginationToolbar.Pagination = new Pagination(resp.TotalCount, resp.PageMaxRowCount, resp.CurrPageNum);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        /// <summary>
        /// A page turn stores the new page and row count in the request, then reloads.
        /// </summary>
        private void paginationToolbar_TurnedPageEventHandler(object sender, TurnedPageEventArgs e)
        {
            UpdatePaginationToRequest(e.MaxRowCount, e.TargetPage);
            GetCustomerAccessDt();
        }

        /// <summary>
        /// Reads the state from the customer access grid; rows waiting to be solved show red, all
        /// other states black.
        /// </summary>
        private void gridViewMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Equals(colState))
            {
                if (Convert.ToInt32(gridViewCustomerAccess.GetRowCellValue(e.RowHandle, colState)).Equals(CustomerAccess.STATE_WAITING_SOLVED))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        private void itemImageScheduleState_Click(object sender, EventArgs e)
        {
            // Checked against the user's primary school, the same school id later passed to the
            // schedule form.
            AuthorityResult result = UserHelper.CheckFunAuthority(AuthorityConst.CRM_CUSTOMER_ADD_L, UserHelper.GetUserPrimarySchoolId(), true);
            if (result != AuthorityResult.HasAuthority)
                return;

            int hasScheduled = Convert.ToInt32(gridViewCustomerAccess.GetFocusedRowCellValue(colHasScheduled));
            int customerAccessId = Convert.ToInt32(gridViewCustomerAccess.GetFocusedRowCellValue(colCustomerAccessId));
            string accessGroup = gridViewCustomerAccess.GetFocusedRowCellValue(colAccessGroup).ToString();
            string remark = gridViewCustomerAccess.GetFocusedRowCellValue(colRemark).ToString();
            string studentName = gridViewCustomerAccess.GetFocusedRowCellValue(colCustomerName).ToString();
            string dialingAt = gridViewCustomerAccess.GetFocusedRowCellValue(colDialingAt).ToString();
            int scheduleId = -1;
            // A nonzero flag means the row already has a schedule, so the form edits it by id;
            // otherwise scheduleId stays -1 and a new schedule is created.
            bool updateSchedule = hasScheduled != 0 ? true : false;
            if (updateSchedule)
            {
                scheduleId = Convert.ToInt32(gridViewCustomerAccess.GetFocusedRowCellValue(colScheduleId));
            }

            CustomerAccessScheduleForm form = new CustomerAccessScheduleForm();
            DialogResult dr = form.ShowDialog(customerAccessId, UserHelper.GetUserPrimarySchoolId(), updateSchedule, accessGroup, remark, scheduleId, studentName, dialingAt);
            // Only an OK result shows the update or save message and reloads the list from the
            // first page with 30 rows.
            if (dr == DialogResult.OK)
            {
                if (updateSchedule)
                {
                    ObnorixMessageBox.Show(Obnorix.FrontBase.Langs.zh_CN.BaseOperationLang.UPDATE_SUCCESS, ObnorixDialogIcon.Normal);
                }
                else
                {
                    ObnorixMessageBox.Show(Obnorix.FrontBase.Langs.zh_CN.BaseOperationLang.SAVE_SUCCESS, ObnorixDialogIcon.Normal);
                }
                UpdatePaginationToRequest(PaginationConst.PAGE_COUNT_30, Pagination.FIRST_PAGE_NUM);
                GetCustomerAccessDt();
            }
        }

        /// <summary>
        /// The link text is the phone number; empty text or the "-" placeholder opens no dialing
        /// form.
        /// </summary>
        private void linkPhoneDialingOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lb = sender as LinkLabel;
            string phoneNum = lb.Text;
            if (string.IsNullOrEmpty(phoneNum) || phoneNum == "-")
                return;
            CustomerDialOutForm dialingForm = new CustomerDialOutForm();
            dialingForm.Show(phoneNum);
        }

        /// <summary>
        /// The number comes from the menu item's Tag, set when the phone grid's menu was built.
        /// </summary>
        private void OnDialingClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            string phoneNum = item.Tag.ToString();
            CustomerDialOutForm dialingForm = new CustomerDialOutForm();
            dialingForm.Show(phoneNum);
        }

        private void btnUpdateCustomer_Click(object sender, EventArgs e)
        {
            // Editing the customer needs teacher-edit authority on the teacher's schools; the form
            // gets the current phone table, address and remark.
            AuthorityResult result = UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_EDIT_L, this._teacher.AuthoritySchoolList, true);
            if (result != AuthorityResult.HasAuthority)
                return;
            CustomerEditForm cef = new CustomerEditForm();
            DialogResult dr = cef.ShowDialog(_customerPhoneDt, _customer.Address, _customer.Remark, this._customer.CustomerId, this.TeacherId, CustomerBinding.TYPE_TEACHER_AND_STAFF);
            if (dr == DialogResult.OK)
            {
                // On OK the whole view reloads, not only the customer section.
                AsynLoadDataWithRequest();
            }
        }

        /// <summary>
        /// An empty phone grid gets only the copy menu. Otherwise dial and SMS entries are added
        /// for the focused row's number.
        /// </summary>
        private void gridViewCustomerPhone_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridViewMenu gvMenu = _customerPhoneClipboardHelper.PackageCopy(sender, e.MenuType);
            if (gridViewCustomerPhone.RowCount <= 0)
            {
                e.Menu = gvMenu;
                return;
            }

            string phone = Convert.ToString(gridViewCustomerPhone.GetFocusedRowCellValue(colPhoneNum));
            DXMenuItem itemDailing = new DXMenuItem("拨号 " + phone, new System.EventHandler(OnDialingClick));
            itemDailing.Image = Resources.btn_dialing_out_icon;
            itemDailing.BeginGroup = true;
            itemDailing.Enabled = true;
            itemDailing.Tag = phone;
            gvMenu.Items.Add(itemDailing);

            DXMenuItem itemSMS = new DXMenuItem("发送短信 " + phone, new System.EventHandler(OnSMSClick));
            itemSMS.Image = Resources.btn_sms_icon;
            itemSMS.BeginGroup = false;
            // SMS is enabled only when PhoneUtil accepts the number as a China mobile number;
            // dialing is always enabled.
            itemSMS.Enabled = PhoneUtil.IsChinaMobilePhone(phone);
            itemSMS.Tag = phone;
            gvMenu.Items.Add(itemSMS);
            e.Menu = gvMenu;
        }

        #endregion
    }
}
