/*
 * Handles the teacher course editing screen's events: the student list's right-click menu, the
 * selected student's lesson table, the course arrangement grid's edit and delete buttons, cell
 * colouring, and Excel export. A right-click on the student list puts the clicked StudentOfCourse
 * into contextMenuStrip1.Tag, and contextMenuStrip1_ItemClicked reads it back from there. Server
 * calls run through a TaskHelper, and each completion handler detaches itself from that TaskHelper
 * before it reads the response. Successful enrolment, trial or withdrawal dialogs and successful
 * trial conversions all reload the student list through AsynLoadStudentsWithRequest.
 */
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Helpers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.ServiceClients.Courses;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Obnorix.Models.Requests.Courses.Students;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Views.Courses.Students;
using Obnorix.Controls.TabControls;
using Obnorix.Views.Persons.Students;
using Obnorix.Views.Persons.Teachers;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.ViewModels.Courses.Teachers;
using Obnorix.ViewModels.Courses.Students;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Persons.Teachers;

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseEditView
    {
        #region ContextMenuStrip1事件
        /// <summary>
        /// Every branch reads the student from contextMenuStrip1.Tag, so it relies on
        /// listFormalStudent_MouseUp having stored the right-clicked item there before showing the
        /// menu.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Opens the student's detail view as a new tab, keyed only by the student id from the
            // tagged item.
            if (e.ClickedItem.Equals(studentFileMenuItem))
            {
                int stuId = ((StudentOfCourse)contextMenuStrip1.Tag).StudentId;
                StudentDetailView stuDetailView = new StudentDetailView();
                stuDetailView.StudentId = stuId;
                ETabPage etabPage = new ETabPage(stuDetailView, null);
                AppLocator.ETabControl.AddTabPage(etabPage);
            }
            else if (e.ClickedItem.Equals(BuyLessonMenuItem))//续费
            {
                int stuId = ((StudentOfCourse)contextMenuStrip1.Tag).StudentId;
                // Fills the purchase parameters with the course's school, id, price and the name
                // shown in lblShortName, plus the tagged student's id and name.
                BuyCourseTabInfo param = new BuyCourseTabInfo();
                param.CourseSchoolId = _courseInfo.SchoolId;
                param.CourseId = _courseId;
                param.CourseName = lblShortName.Text;
                param.CoursePrice = _courseInfo.Price;
                param.StudentId = ((StudentOfCourse)contextMenuStrip1.Tag).StudentId;
                param.StudentName = ((StudentOfCourse)contextMenuStrip1.Tag).StudentName;
                ShowBuyLessonForm(param);
            }
            else if (e.ClickedItem.Equals(menuItemTrialCourse)) //试听转报名
            {
                // Asks first how the trial should be converted; the chosen TrialWay is then passed
                // to the trial lesson form together with the same purchase data plus the course
                // teacher.
                BuyCourseTrialWayChooseForm choose = new BuyCourseTrialWayChooseForm();
                var doRes = choose.ShowDialog();
                if (choose.DialogResult == DialogResult.OK)
                {

                    BuyCourseTabInfo param = new BuyCourseTabInfo();
                    param.CourseSchoolId = _courseInfo.SchoolId;
                    param.CourseId = _courseId;
                    param.CourseName = lblShortName.Text;
                    param.CoursePrice = _courseInfo.Price;
                    param.StudentId = ((StudentOfCourse)contextMenuStrip1.Tag).StudentId;
                    param.StudentName = ((StudentOfCourse)contextMenuStrip1.Tag).StudentName;
                    param.TeacherId = _courseInfo.TeacherId;
                    param.TeacherName = _courseInfo.TeacherName;

                    StudentTrialLessonEditForm form = new StudentTrialLessonEditForm();
                    doRes = form.ShowStudentTrialLessonEditForm(choose.TrialWay, param);
                    // The student list is reloaded only when the trial form returns OK, so a
                    // cancelled conversion leaves the list as it is.
                    if (doRes == DialogResult.OK)
                    {
                        this.AsynLoadStudentsWithRequest();
                    }
                }

            }
            else if (e.ClickedItem.Equals(RemoveLessonMenuItem))
            {
                StudentOfCourse stuCourseItem = (StudentOfCourse)contextMenuStrip1.Tag;

                // Withdrawal is offered only when the student still has lessons; with a
                // LessonCount of 0 this menu item does nothing.
                if (stuCourseItem.LessonCount > 0)
                {
                    //退课
                    CourseRevokeTabInfo tabInfo = new CourseRevokeTabInfo();
                    tabInfo.SchoolId = _courseInfo.SchoolId;
                    tabInfo.TeacherId = _courseInfo.TeacherId;
                    tabInfo.TeacherName = _courseInfo.TeacherName;
                    tabInfo.StudentId = stuCourseItem.StudentId;
                    tabInfo.IsTrialStudent = stuCourseItem.IsTrial;
                    tabInfo.CourseId = _courseInfo.Id;
                    tabInfo.StudentName = stuCourseItem.StudentName;
                    // The course name sent to the withdrawal form joins ShortName and ExtName with
                    // no separator, so "Piano" and "A" become "PianoA".
                    tabInfo.CourseName = _courseInfo.ShortName + _courseInfo.ExtName;
                    StudentRemoveLessonForm frm = new StudentRemoveLessonForm();
                    frm.ShowCourseRemoveLessonForm(tabInfo, null);
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        this.AsynLoadStudentsWithRequest();
                    }
                }
            }
        }
        #endregion

        #region 学员列表右键菜单处理事件
        /// <summary>
        /// Runs only for the right mouse button. It selects the item under the cursor, sets each
        /// menu item's enabled state from the user's rights, stores the item for the click handler
        /// and shows the menu at the cursor.
        /// </summary>
        private void listFormalStudent_MouseUp(object sender, MouseEventArgs e)
        {
            var myControl = sender as DevExpress.XtraEditors.ImageListBoxControl;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // IndexFromPoint gives a negative index when the click hits no item; in that case
                // no menu is shown.
                int index = myControl.IndexFromPoint(new Point(e.X, e.Y));
                // The control's own menu is detached so that only the menu shown below appears,
                // and only over a real item.
                myControl.ContextMenuStrip = null;                          //先屏蔽ContextMenuStrip
                if (index >= 0 && index < myControl.ItemCount)
                {
                    myControl.SelectedIndex = index;                        //右击之后再选中ListBoxControl项
                    //设置功能权限 
                    studentFileMenuItem.Enabled 
                       = UserHelper.CheckFunAuthority(AuthorityConst.STUDENT_DETAIL_FILE, UserHelper.ALL_SCHOOL_ID, false) == AuthorityResult.HasAuthority;

                    var stuCourseItem = myControl.SelectedItem as Obnorix.Models.Tables.Courses.Students.StudentOfCourse;
                    BuyLessonMenuItem.Enabled
                           = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L,
                           _courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;

                    if (stuCourseItem != null)
                    {
                        // Converting a trial needs three things together: enrolment rights for all
                        // schools, withdrawal rights for the course's school, and a selected
                        // student who is still a trial student.
                        menuItemTrialCourse.Enabled
                                = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L, UserHelper.ALL_SCHOOL_ID, false) == AuthorityResult.HasAuthority
                                && UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_BACK_READING_L, _courseInfo.SchoolId, false) == AuthorityResult.HasAuthority
                                && stuCourseItem.IsTrial; //试听转正
                    }

                    RemoveLessonMenuItem.Enabled
                                = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_BACK_READING_L,
                                _courseInfo.SchoolId, false) == AuthorityResult.HasAuthority;
                    // The selected item is stored in the menu's Tag so
                    // contextMenuStrip1_ItemClicked can find the student after the menu closes.
                    this.contextMenuStrip1.Tag = myControl.SelectedItem;
                    this.contextMenuStrip1.Show(myControl, new Point(e.X, e.Y));       //显示自定义的右键菜单

                }
            }
            myControl.Refresh();

        }

        #endregion

        private void btnMoveIn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 学员转正回调
        /// </summary>
        private void StudentCourseTrialTrans_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaches this handler from the TaskHelper before anything else, so the same helper
            // does not call it again.
            taskHelper.CompletedUIHandler -= StudentCourseTrialTrans_CompletedUIHandler;
            taskHelper = null;
            BaseResponse response = result as BaseResponse;
            // A null response, or any code other than SUCCESS, goes to the shared error popup;
            // success reloads the student list and then shows a confirmation.
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                this.AsynLoadStudentsWithRequest();
                ObnorixMessageBox.Show("学员转正成功", BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Information);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        /// <summary>
        /// 导出上课记录到excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // With no rows, an error is shown and nothing is exported.
            if (gridViewMain.RowCount > 0)
            {
                // colShowState is hidden during export so it stays out of the file; its old
                // position is saved first and restored afterwards.
                var visibleIndex = colShowState.VisibleIndex;
                colShowState.Visible = false;
                // The file name joins the shown student name and course name, so student "A" and
                // course "B" give "A_B_课表".
                var file = lblStudentName.Text + "_" + lblShortName.Text + "_课表";
                ExportHelper.ExportExcel(AppBaseLocator.MainForm, this.gridMain, file);
                colShowState.VisibleIndex = visibleIndex;
                colShowState.Visible = true;
            }
            else
            {
                ObnorixMessageBox.Show(BaseOperationLang.EMPTY_EXPORT_RECORD, "错误提示", MessageBoxButtons.OK,
                        ObnorixDialogIcon.Error);
            }
        }
        /// <summary>
        /// 刷新申请记录数据
        /// </summary>
        private void btnRefreshApplyData_Click(object sender, EventArgs e)
        {
            // Reloads the course's student list.
            this.AsynLoadStudentsWithRequest();
        }
        /// <summary>
        /// 加载试听或正式学员的课表
        /// </summary>
        private void listFormalStudent_SelectedValueChanged(object sender, EventArgs e)
        {
            // Runs only when the list holds items; it updates the student labels at once and loads
            // that student's lessons for this course in the background.
            if (listFormalStudent.ItemCount > 0)
            {
                lblStudentName.Text = ((StudentOfCourse)listFormalStudent.SelectedItem).StudentName;
                // The whole selected item is kept in lblStudentName.Tag in addition to its name
                // being shown as the label text.
                lblStudentName.Tag = (StudentOfCourse)listFormalStudent.SelectedItem;
                // The student id is copied into a local before the lambda is built, so the request
                // uses the student selected at this moment even if the selection changes while the
                // task runs.
                int selectedStuId = ((StudentOfCourse)listFormalStudent.SelectedItem).StudentId;
                Func<BaseResponse> excuteRes = () =>
                {
                    //加载学员上课课表
                    Obnorix.Models.Requests.Courses.Teachers.StudentSpecifiedCourseDetailRequest request = new Obnorix.Models.Requests.Courses.Teachers.StudentSpecifiedCourseDetailRequest();
                    request.StudentId = selectedStuId;
                    request.CourseId = _courseId;
                    var client = new StudentCourseDetailServiceClient();
                    SimpleResponse<DataTable> response = client.GetStudentCourseDetailsByCourseId(request);
                    return response;
                };
                // GetStudentCourseDetail_CompletedUIHandler receives the SimpleResponse<DataTable>
                // returned by the lambda.
                TaskHelper core = new TaskHelper();
                core.CompletedUIHandler += GetStudentCourseDetail_CompletedUIHandler;
                core.RunTaskWithPopupLoading(excuteRes, this, null);
            }
        }
        #region 加载试听或正式学员的课表回调
        /// <summary>
        /// 加载试听或正式学员的课表回调
        /// </summary>
        private void GetStudentCourseDetail_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaches itself from the TaskHelper before handling the response.
            taskHelper.CompletedUIHandler -= GetStudentCourseDetail_CompletedUIHandler;
            taskHelper = null;
            SimpleResponse<DataTable> response = result as SimpleResponse<DataTable>;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                int lessonCount = 0;
                // Builds a new table that has only the grid's own columns, named by each column's
                // FieldName, and copies those fields from the server rows.
                DataTable resTable = new DataTable("StudentCourseDetail");
                resTable.Columns.Add(colShowCourseDetailId.FieldName, typeof(Int32));
                resTable.Columns.Add(colCourseDate.FieldName, typeof(DateTime));
                resTable.Columns.Add(colShowLessonTime.FieldName, typeof(String));
                resTable.Columns.Add(colShowPayablePrice.FieldName, typeof(Decimal));
                resTable.Columns.Add(colRoomName.FieldName, typeof(String));
                resTable.Columns.Add(colRemark.FieldName, typeof(String));
                resTable.Columns.Add(colShowState.FieldName, typeof(Int32));
                resTable.Columns.Add(colShowStuAttendState.FieldName, typeof(Int32));
                resTable.Columns.Add(colShowCourseState.FieldName, typeof(Int32));
                resTable.Columns.Add(colOutlaystaState.FieldName, typeof(Int32));
                resTable.Columns.Add(colCanRevoke.FieldName, typeof(bool));
                // Each server row becomes one new row, so lessonCount ends up equal to the number
                // of rows; five rows give "( 共 5 节 )".
                foreach (DataRow row in response.Result.Rows)
                {
                    DataRow newRow = resTable.NewRow();
                    newRow[colShowCourseDetailId.FieldName] = row[colShowCourseDetailId.FieldName];
                    newRow[colCourseDate.FieldName] = row[colCourseDate.FieldName];
                    newRow[colShowLessonTime.FieldName] = row[colShowLessonTime.FieldName];
                    newRow[colRoomName.FieldName] = row[colRoomName.FieldName];
                    newRow[colShowPayablePrice.FieldName] = row[colShowPayablePrice.FieldName];
                    newRow[colShowState.FieldName] = row[colShowState.FieldName];
                    newRow[colRemark.FieldName] = row[colRemark.FieldName];
                    newRow[colShowStuAttendState.FieldName] = row[colShowStuAttendState.FieldName];
                    newRow[colShowCourseState.FieldName] = row[colShowCourseState.FieldName];
                    newRow[colOutlaystaState.FieldName] = row[colOutlaystaState.FieldName];
                    newRow[colCanRevoke.FieldName] = row[colCanRevoke.FieldName];
                    resTable.Rows.Add(newRow);
                    lessonCount++;
                }
                //排序
                resTable.DefaultView.Sort = "CourseDate ASC, LessonTime ASC";
                // The sort is set on the table's DefaultView before the table is bound to
                // gridMain.
                gridMain.DataSource = resTable;
                lblLessonCount.Text = "( 共 " + lessonCount + " 节 )";
                // Moves focus to the grid's second column.
                this.gridViewMain.FocusedColumn = this.gridViewMain.Columns[1];
            }
            else
            {
                // Null or failed responses are passed to the shared error popup, and the grid
                // keeps its previous data.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }
        #endregion

        private void ItemLinkShowApplyTrialDetail_Click(object sender, EventArgs e)
        {
            // Opens the attendance detail view for the focused arrangement row, using that row's
            // "Id" cell.
            int courseAttendanceId = Convert.ToInt32(
                            gridViewCourseArr.GetFocusedRowCellValue("Id"));
            CourseAttendanceDetailView view = new CourseAttendanceDetailView(courseAttendanceId);
            ETabPage tabPage = new ETabPage(view, null);
            AppLocator.ETabControl.AddTabPage(tabPage);
        }
        private void gridViewAttend_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolling the wheel turns off editing of the student list column, so turning the
            // wheel over a cell cannot change its dropdown value.
            colStudentList.OptionsColumn.AllowEdit = false;
        }
        /// <summary>
        /// 鼠标按下时,可以点击进入下拉选择
        /// 这样就避免了鼠标滚轮事件触发
        /// </summary>
        private void gridViewAttend_MouseDown(object sender, MouseEventArgs e)
        {
            //将电脑坐标转换成客户端坐标
            Point pt = gridCourseArr.PointToClient(Control.MousePosition);
            // Editing is turned back on only when the click falls inside a row cell of
            // colStudentList while editing is off; clicks elsewhere leave it as it is.
            GridHitInfo info = gridViewCourseArr.CalcHitInfo(pt);
            if (info.InRowCell == true && info.Column == colStudentList && !colStudentList.OptionsColumn.AllowEdit)
            {
                colStudentList.OptionsColumn.AllowEdit = true;
            }
        }
        /// <summary>
        /// Returns without opening anything when the teacher file right is missing; otherwise opens
        /// the course teacher's file as a new tab.
        /// </summary>
        private void linkTeacherName_Click(object sender, EventArgs e)
        {
            //校验权限
            AuthorityResult result = UserHelper.CheckFunAuthority(AuthorityConst.TEACHER_DETAIL_FILE, UserHelper.ALL_SCHOOL_ID, true);
            if (result != AuthorityResult.HasAuthority)
            {
                return;
            }
            TeacherFileView teacherDetail = new TeacherFileView();
            ETabPage detailPage = new ETabPage(teacherDetail, null);
            teacherDetail.TeacherId = _teacherId;
            AppLocator.ETabControl.AddTabPage(detailPage);
        }

        /// <summary>
        /// 调整课节
        /// </summary>
        private void itemEditAndDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The pressed button is identified by its Tag string, "Edit" or "Delete"; a button
            // with any other tag does nothing.
            EditorButton button = e.Button;
            if (button.Tag.ToString().Equals("Edit"))
            {
                int schoolId = _courseInfo.SchoolId;
                AuthorityResult result = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L, schoolId, true);
                if (result != AuthorityResult.HasAuthority)
                {
                    return;
                }
                // With no arrangement rows there is nothing to adjust, so a hint points the user
                // to the arrangement button instead.
                if (gridViewCourseArr.RowCount > 0)
                {
                    // A lesson whose attendance state is STATE_ATTEND_CONFIRM counts as finished
                    // and cannot be adjusted.
                    if (!CourseAttendance.STATE_ATTEND_CONFIRM.Equals(gridViewCourseArr.GetFocusedRowCellValue(colAttendState)))
                    {
                        CourseDetailUpdateForm frmCourseDetailUpdate = new CourseDetailUpdateForm();
                        // The focused row's current date, lesson, tag, room and time are read so
                        // the update form opens with them.
                        DataRow row = gridViewCourseArr.GetFocusedDataRow();

                        int courseDetailId = Convert.ToInt32(row[colId.FieldName]);
                        DateTime courseDate = Convert.ToDateTime(row[colCourseDate.FieldName]);

                        int lessonTagId = Convert.ToInt32(row[colLessonTagId.FieldName]);
                        int roomId = Convert.ToInt32(row[colRoomId.FieldName]);
                        int lessonId = Convert.ToInt32(row[colLessonId.FieldName]);
                        CourseTime courseTimeParam = new CourseTime();
                        courseTimeParam.IsNormalTime = Convert.ToBoolean(row[colIsNormalTime.FieldName]);
                        courseTimeParam.LessonId = Convert.ToInt32(row[colLessonId.FieldName]);
                        courseTimeParam.StartTime = row[colNoteStarttime.FieldName].ToString();
                        courseTimeParam.EndTime = row[colNoteEndtime.FieldName].ToString();

                        frmCourseDetailUpdate.LessonId = lessonId;
                        var resData = frmCourseDetailUpdate.ShowCourseDetailUpdateForm(_courseInfo.SchoolId,
                               _teacherId, courseDetailId, _courseInfo.Id, lblShortName.Text, courseDate, courseTimeParam, lessonTagId, roomId,null);
                        // On OK the returned values are written straight into the focused DataRow,
                        // so the grid shows the change without reloading from the server.
                        if (frmCourseDetailUpdate.DialogResult.Equals(System.Windows.Forms.DialogResult.OK))
                        {
                            row[colCourseDate.FieldName] = resData.CourseDate;
                            row[colLessonId.FieldName] = resData.CourseTime.LessonId;
                            row[colLessonTagId.FieldName] = resData.LessonTagId;
                            // The combined column holds start and end joined by "~", so "08:00"
                            // and "09:30" become "08:00~09:30"; the separate start and end columns
                            // are also updated.
                            row[colStartEndTime.FieldName] = resData.CourseTime.StartTime + "~" + resData.CourseTime.EndTime;
                            row[colRoomId.FieldName] = resData.RoomId;
                            row[colRoomName.FieldName] = resData.RoomName;
                            row[colIsNormalTime.FieldName] = resData.CourseTime.IsNormalTime;
                            row[colNoteStarttime.FieldName] = resData.CourseTime.StartTime;
                            row[colNoteEndtime.FieldName] = resData.CourseTime.EndTime;
                        }
                    }
                    else
                    {
                        ObnorixMessageBox.Show("该课节已经结束，不允许调整", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                    }
                }
                else
                {
                    ObnorixMessageBox.ShowHint(btnArrangeView, "当前课程尚未安排课堂时间/教室\n\n请先点击这里进行排课", ToolTipLocation.TopCenter);
                }
            }
            else if (button.Tag.ToString().Equals("Delete"))
            {

                AuthorityResult result = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_DELETE_L, _courseInfo.SchoolId, true);
                if (result != AuthorityResult.HasAuthority)
                {
                    return;
                }

                // The hint stays empty unless the row is the last one, so the question normally
                // reads only "确定要删除该课节？".
                string hint = "";
                // When only one row remains, deleting it removes the whole course. The user is
                // warned, and _closeViewAfterRemove marks the view for closing.
                if (gridViewCourseArr.RowCount == 1)
                {
                    hint = "该课节是课程的最后一节，删除该节后课程也将移除。\r\n\r\n";
                    _closeViewAfterRemove = true;
                }
                DialogResult dr = ObnorixMessageBox.Show(hint + "确定要删除该课节？", "操作选择", MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // The confirmed-attendance check runs only after the user confirms the
                    // deletion.
                    if (Convert.ToInt32(gridViewCourseArr.GetFocusedRowCellValue("AttendState")).Equals(CourseAttendance.STATE_ATTEND_CONFIRM))
                    {
                        ObnorixMessageBox.Show("课堂已确认，不能删除", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                    }
                    else
                    {
                        // The removal request carries the row id, this course's id and the row's
                        // UpdatedAt value.
                        CourseDetailRemove coureDetailRemove = new CourseDetailRemove();
                        coureDetailRemove.Id = Convert.ToInt32(gridViewCourseArr.GetFocusedRowCellValue("Id"));
                        coureDetailRemove.CourseId = _courseId;
                        coureDetailRemove.UpdatedAt = Convert.ToDateTime(gridViewCourseArr.GetFocusedRowCellValue("UpdatedAt"));//并发
                        TaskHelper core = new TaskHelper();
                        core.CompletedUIHandler += Remove_CompletedUIHandler;
                        // RemoveRecord runs in the background, and Remove_CompletedUIHandler
                        // receives its result.
                        core.RunTaskWithPopupLoading(() => { return RemoveRecord(coureDetailRemove); }, this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Sets each cell's colour from its own row's values, checking the column with a separate
        /// if for each.
        /// </summary>
        private void gridViewMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Equals(colShowCourseDate))
            {
                // A course date on or before today turns gray; only the date part is compared, so
                // any time today counts as past.
                DateTime showDate = Convert.ToDateTime(gridViewMain.GetRowCellValue(e.RowHandle, colShowCourseDate));
                if (showDate.Date.CompareTo(DateUtility.SysDateTime.Date) <= 0)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            if (e.Column.Equals(colShowOrder))
            {
                DateTime showDate = Convert.ToDateTime(gridViewMain.GetRowCellValue(e.RowHandle, colShowCourseDate));
                // The order column compares the full date and time, so a lesson later today is
                // fuchsia and one earlier today is gray.
                if (showDate.CompareTo(DateUtility.SysDateTime) > 0)
                {
                    e.Appearance.ForeColor = Color.Fuchsia;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            if (e.Column.Equals(colShowState))
            {
                int state = Convert.ToInt32(gridViewMain.GetRowCellValue(e.RowHandle, colShowState));
                // STATE_NORMAL_BUY is shown in black and every other purchase state in blue.
                if (state == StudentCourseDetail.STATE_NORMAL_BUY)
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
            if (e.Column.Equals(colShowStuAttendState))
            {
                int state = Convert.ToInt32(gridViewMain.GetRowCellValue(e.RowHandle, colShowStuAttendState));
                // Signed and waiting states are black, leave is yellow-green and absence red;
                // other states keep the default colour.
                if (state == StudentAttendance.STATE_SIGNED || state == StudentAttendance.STATE_WAITING_SIGN)
                {
                    e.Appearance.ForeColor = Color.Black;
                }
                else if (state == StudentAttendance.STATE_ASK_FOR_LEAVE)
                {
                    e.Appearance.ForeColor = Color.YellowGreen;
                }
                else if (state == StudentAttendance.STATE_ABSENCE)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            if (e.Column.Equals(colCanRevoke))
            {
                bool canRevoke = Convert.ToBoolean(gridViewMain.GetRowCellValue(e.RowHandle,
                    colCanRevoke));
                int showCourseState = Convert.ToInt32(gridViewMain.GetRowCellValue(e.RowHandle, colShowCourseState));

                // For revocable rows the cell text is replaced by "!", orange-red when attendance
                // is confirmed and red when it is settled; other course states keep their normal
                // text.
                if (canRevoke)
                {
                    if (showCourseState == CourseAttendance.STATE_ATTEND_CONFIRM)
                    {
                        e.Appearance.ForeColor = Color.OrangeRed;
                        e.DisplayText = "!";
                    }
                    if (showCourseState == CourseAttendance.STATE_SETTLE_CONFIRM)
                    {
                        e.Appearance.ForeColor = Color.Red;
                        e.DisplayText = "!";
                    }
                }


            }

        }
        /// <summary>
        /// The operation, student, selection and trial-count columns switch the grid to whole-row
        /// selection; every other column uses cell selection, which the copy, paste and clear items
        /// work on.
        /// </summary>
        private void gridViewCourseArr_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn.Equals(colApplyTrialCount) || e.FocusedColumn.Equals(colOperate) || e.FocusedColumn.Equals(colIsSelected) || (e.FocusedColumn.Equals(colStudentList)))
            {
                gridViewCourseArr.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            }
            else
            {
                gridViewCourseArr.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            }
        }
        private void gridViewCourses_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // A new GridViewMenu replaces the default menu every time the menu opens, so only the
            // items added here appear.
            e.Menu = new GridViewMenu(gridViewCourseArr);

            // Copy, paste and clear are added only to a row menu opened over a column; paste and
            // clear work on the cells selected when the menu opens.
            if (e.MenuType == GridMenuType.Row)
            {
                if (e.HitInfo.Column != null)
                {
                    e.Menu.Items.Add(_clipboardHelper.CopyMenuItem(false));
                    e.Menu.Items.Add(_clipboardHelper.PasteMenuItem(gridViewCourseArr.GetSelectedCells(), _gridColumns, false));
                    e.Menu.Items.Add(_clipboardHelper.ClearMenuItem(gridViewCourseArr.GetSelectedCells(), _gridColumns, false));
                }
            }
            // The refresh item is added to every menu type and calls btnRefreshCourseArr_Click.
            DevExpress.Utils.Menu.DXMenuItem itemReflish =
              new DevExpress.Utils.Menu.DXMenuItem("刷新", new EventHandler(btnRefreshCourseArr_Click));
            itemReflish.Image = Obnorix.Properties.Resources.btn_refresh_icon;
            itemReflish.Enabled = true;
            e.Menu.Items.Add(itemReflish);
        }
    }
}
