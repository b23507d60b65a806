/*
 * Handles the course-series part of the teacher's course edit tab, along with a few side actions.
 * It links the course to a previous course, loads the series grid, reorders rows in memory, and
 * saves that order as 1-based priorities. The save and load service calls run through a new
 * TaskHelper with a loading popup, and each completion handler unsubscribes itself before reading
 * the response. The load handler fills _seriesNum and _prevCourseId, which the link dialog and the
 * save step later read, so a load must finish before either is meaningful. The remaining handlers
 * colour and label grid rows, show revoke tooltips, open a comparison form, and hand the formal
 * student list to the credit point or SMS views.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Systems.SMSs;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients.Courses;
using Obnorix.Langs;
using Obnorix.Controls.TabControls;
using Obnorix.Controls.Dialog;
using Obnorix.Views.Systems.SMSs;

#endregion

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseEditView : BaseView, ITabPageContent
    {
        #region 课程衔接

        /// <summary>
        /// 添加上一个课程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkRelatedToPrevCourse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Linking needs an issue id above zero. Without one, the user gets a warning hint
            // anchored at linkSetIssue and no dialog opens.
            if (_currentCourseIssueId > 0)
            {
                CoursePrevForm frm = new CoursePrevForm();

                // The dialog receives the series number and previous course id from the most
                // recent GetCourseRelatedDtByCourseId result, so it starts from the link state
                // last loaded.
                DialogResult dlg = frm.ShowCoursePrevForm(
                    _courseInfo.SubjectId,
                    _teacherId,
                    this.CourseId,
                    _currentCourseIssueId,
                    _courseInfo.SchoolId,
                    _seriesNum,
                    _currentCourseIssue,
                    this._prevCourseId);

                //保存完成后，刷新页面
                if (dlg == DialogResult.OK)
                {
                    // Only an OK result triggers a reload, which refreshes the grid, _seriesNum
                    // and the previous-course label together.
                    GetCourseRelatedDtByCourseId();
                }
            }
            else
            {
                ObnorixMessageBox.ShowHint(
                    linkSetIssue,
                    CourseLang.TTL_SET_COURSE_ISSUE_FIRST,
                    CourseLang.TXT_SET_COURSE_ISSUE_FIRST,
                    ToolTipLocation.TopRight,
                    Obnorix.FrontBase.Controls.Dialog.EToolTipIconType.Warning);
            }
        }

        /// <summary>
        /// Turns the grid's current row order into save entries, one per row, each pairing the
        /// row's course id with its position.
        /// </summary>
        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            IList<CourseRelatedPriorityUpdate> resultList = new List<CourseRelatedPriorityUpdate>();
            // Running counter used as the priority. Example: rows with course ids 7, 3, 9 produce
            // (7,1), (3,2), (9,3).
            int Priority = 0;
            for (int i = 0; i < gridViewCourseRelated.RowCount; i++)
            {
                CourseRelatedPriorityUpdate courseRelatedPriorityUpdate = new CourseRelatedPriorityUpdate();

                courseRelatedPriorityUpdate.CourseId = Convert.ToInt32(gridViewCourseRelated.GetRowCellValue(i, colCourseRelatedCourseId));

                // Pre-increment makes the first row priority 1, not 0.
                courseRelatedPriorityUpdate.Priority = ++Priority;

                resultList.Add(courseRelatedPriorityUpdate);
            }

            // The series number is the one stored by the last load, not re-read from the grid.
            SaveCourseIssue(_seriesNum, resultList);
        }

        /// <summary>
        /// Builds the request inside the lambda, which TaskHelper runs with a loading popup. The
        /// response reaches SaveCourseIssue_CompletedUIHandler as the result argument.
        /// </summary>
        public void SaveCourseIssue(int seriesNum, IList<CourseRelatedPriorityUpdate> courseRelatedPriorityUpdateList)
        {
            Func<BaseResponse> svcFunc = () =>
            {
                SaveCourseIssueReq request = new SaveCourseIssueReq();
                request.SeriesNum = seriesNum;
                request.CourseRelatedPriorityUpdateList = courseRelatedPriorityUpdateList;

                CourseServiceClient svc = new CourseServiceClient();
                BaseResponse response = svc.SaveCourseIssue(request);
                return response;
            };
            TaskHelper taskHelper = new TaskHelper();
            // A fresh TaskHelper is created for every call, so this handler is attached to exactly
            // one task.
            taskHelper.CompletedUIHandler += new TaskHelperEventHandler(SaveCourseIssue_CompletedUIHandler);
            taskHelper.RunTaskWithPopupLoading(svcFunc, this);
        }

        private void SaveCourseIssue_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaching here drops the helper's reference to this view. Assigning null only clears
            // the local parameter.
            taskHelper.CompletedUIHandler -= new TaskHelperEventHandler(SaveCourseIssue_CompletedUIHandler);
            taskHelper = null;

            BaseResponse response = (BaseResponse)result;
            // A save counts as successful only when a response exists and its code is SUCCESS. A
            // null response also goes to PopupErrResponse.
            if (null != response && ServiceRespCode.SUCCESS == response.RespCode)
            {
                ObnorixMessageBox.Show(FrontBase.Langs.zh_CN.BaseOperationLang.SAVE_SUCCESS);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }
        #endregion

        #region 排序
        /// <summary>
        /// Moves the focused row up by exchanging its values with the row above, then moves focus
        /// to follow it. Example: focus on row 2 swaps rows 1 and 2 and focuses row 1.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (gridViewCourseRelated.RowCount > 0)
            {
                DataTable sourceDt = (DataTable)gridCourseRelated.DataSource;

                int tempFocusIndex = gridViewCourseRelated.FocusedRowHandle;                
                tempFocusIndex--;               

                // On the top row the target becomes -1, so focus is reset to 0 and nothing is
                // swapped.
                if (tempFocusIndex < 0)
                {
                    tempFocusIndex = 0;
                    gridViewCourseRelated.FocusedRowHandle = tempFocusIndex;
                    return;
                }

                // SwapRow changes the bound DataTable in place and returns the same table.
                // Assigning it back as DataSource makes the grid redisplay the new order.
                gridCourseRelated.DataSource = SwapRow(tempFocusIndex, gridViewCourseRelated.FocusedRowHandle, sourceDt);
                gridViewCourseRelated.FocusedRowHandle = tempFocusIndex;
            }
        }

        /// <summary>
        /// Mirror of the up button. Example: with 3 rows and focus on row 2, the target 3 exceeds
        /// 2, so focus stays on row 2 and no swap happens.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (gridViewCourseRelated.RowCount > 0)
            {
                DataTable sourceDt = (DataTable)gridCourseRelated.DataSource;

                int tempFocusIndex = gridViewCourseRelated.FocusedRowHandle;
                tempFocusIndex++;

                // Clamping to the last row handle keeps the swap inside the table.
                if (tempFocusIndex > gridViewCourseRelated.RowCount - 1)
                {
                    tempFocusIndex = gridViewCourseRelated.RowCount - 1;
                    gridViewCourseRelated.FocusedRowHandle = tempFocusIndex;
                    return;
                }

                gridCourseRelated.DataSource = SwapRow(tempFocusIndex, gridViewCourseRelated.FocusedRowHandle, sourceDt);
                gridViewCourseRelated.FocusedRowHandle = tempFocusIndex;
            }
        }

        /// <summary>
        /// 调整行顺序
        /// </summary>
        /// <param name="index1">移动后当前行的位置</param>
        /// <param name="index2">移动之前当前行的位置</param>
        /// <param name="dt">需要换行的Datatable</param>
        /// <returns></returns>
        private DataTable SwapRow(int index1, int index2, DataTable dt)
        {
            // The temporary row comes from NewRow but is never added to the table. It only holds a
            // copy of index1's values while the two rows exchange contents.
            DataRow dr = dt.NewRow();
            dr.ItemArray = dt.Rows[index1].ItemArray;
            dt.Rows[index1].ItemArray = dt.Rows[index2].ItemArray;
            // The rows trade field values through ItemArray copies. The DataRow objects keep their
            // places in the table, and the indexes are used directly as table row indexes.
            dt.Rows[index2].ItemArray = dr.ItemArray;
            return dt;
        }
        #endregion

        #region 点击课程名称,弹出备份键入编辑器
        /// <summary>
        /// Editors may open only in the course name and compare columns. Every other cell of this
        /// grid has its editor cancelled.
        /// </summary>
        private void gridViewCourseRelated_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (!gridViewCourseRelated.FocusedColumn.Equals(colCourseRelatedCourseName) 
                && !gridViewCourseRelated.FocusedColumn.Equals(colCourseRelatedCompare))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 系列课程连接事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemHyperLinkEdit_Click(object sender, EventArgs e)
        {
            // Reads the focused row's course id and opens a new CourseEditView tab for it. No
            // existing tab is looked up, so each click adds another page.
            int courseId = Convert.ToInt32(gridViewCourseRelated.GetFocusedRowCellValue(colCourseRelatedCourseId));

            CourseEditView courseEditView = new CourseEditView();
            courseEditView.CourseId = courseId;
            ETabPage courseTabPage = new ETabPage(courseEditView, null);
            AppLocator.ETabControl.AddTabPage(courseTabPage, true, false);
        }

        #endregion

        #region 加载系列课的课程
        /// <summary>
        /// 根据课程Id得到DataTable 系列课程
        /// </summary>
        public void GetCourseRelatedDtByCourseId()
        {
            // The lambda reads _courseId when the task runs and sends it as the request message.
            Func<BaseResponse> svcFunc = () =>
            {
                SimpleRequest<int> request = new SimpleRequest<int>();
                request.Message = _courseId;

                CourseServiceClient svc = new CourseServiceClient();
                Obnorix.Models.Responses.Courses.Teachers.GetCourseRelatedDtByCourseIdResp response = svc.GetCourseRelatedDtByCourseId(request);
                return response;
            };

            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += new TaskHelperEventHandler(GetCourseRelatedDtByCourseId_CompletedUIHandler);
            taskHelper.RunTaskWithPopupLoading(svcFunc, this);
        }

        private void GetCourseRelatedDtByCourseId_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= new TaskHelperEventHandler(GetCourseRelatedDtByCourseId_CompletedUIHandler);
            taskHelper = null;

            Obnorix.Models.Responses.Courses.Teachers.GetCourseRelatedDtByCourseIdResp response = (Obnorix.Models.Responses.Courses.Teachers.GetCourseRelatedDtByCourseIdResp)result;
            if (null != response && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // The returned table becomes the grid source, replacing any order changed with the
                // up and down buttons.
                gridCourseRelated.DataSource = response.CourseDt;
                // The series group is shown only when the table has more than one row; a course
                // alone in its series hides it.
                groupGridCourseRelated.Visible = response.CourseDt.Rows.Count > 1 ? true : false;
                // Stored for the next save and for the previous-course dialog.
                _seriesNum = response.SeriesNum;

                // An empty previous-course name shows the placeholder text in dark grey. Otherwise
                // the name is shown, and the colour is left as it is.
                if (StringUtility.IsEmpty(response.RelatedPrevCourseName))
                {
                    lblPrevCourse.Text = CourseEditLang.EMPTY_PREV_COURSE;
                    lblPrevCourse.ForeColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    lblPrevCourse.Text = response.RelatedPrevCourseName;
                }
                // Kept so the next link dialog can show the current previous course.
                _prevCourseId = response.RelatedPrevCourseId;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }
        #endregion

        #region 定制颜色
        private void gridViewCourseRelated_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Every cell whose row holds the course being edited gets the highlight background, so
            // that whole row stands out in the series.
            int courseId = Convert.ToInt32(gridViewCourseRelated.GetRowCellValue(e.RowHandle, colCourseRelatedCourseId));
            if (CourseId.Equals(courseId))
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(118, 194, 195);
            }
        }
        #endregion

        #region 设置自动行头
        private void gridViewCourseRelated_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows (handle 0 or above) get a label, and the text is right-aligned.
            // Example: row handle 0 shows 第1期 and handle 2 shows 第3期.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                e.Info.DisplayText = string.Format("第{0}期", (e.RowHandle + 1));
            }
        }
        #endregion

        #region 比较前一期的课程
        private void itemComparePrevCourse_Click(object sender, EventArgs e)
        {
            // Passes the focused row's course id and issue name to a modeless comparison form.
            int courseId = Convert.ToInt32(gridViewCourseRelated.GetFocusedRowCellValue(colCourseRelatedCourseId));
            string courseIssueName = gridViewCourseRelated.GetFocusedRowCellValue(colCourseRelatedCourseIssueName).ToString();

            CourseCompareForm courseCompareForm = new CourseCompareForm();
            courseCompareForm.Show(courseId, courseIssueName);
        }
        #endregion

        #region 页面左侧菜单

        /// <summary>
        /// Supplies tooltips only for cells of the colCanRevoke column in gridMain. For any other
        /// control, area or column, e.Info is left unchanged.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridMain)
            {
                return;
            }

            ToolTipControlInfo info = null;

            GridView gridView = gridMain.GetViewAt(e.ControlMousePosition) as GridView;
            if (gridView == null)
            {
                return;
            }

            GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);

            if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column == colCanRevoke)
            {
                // The object key combines hit type, row handle and column, so moving to another
                // cell produces a new tooltip.
                object o = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString() + hitInfo.Column.ToString();
                string text = "";
                bool canRevoke = Convert.ToBoolean(gridViewMain.GetRowCellValue(hitInfo.RowHandle, colCanRevoke));
                int showCourseState = Convert.ToInt32(gridViewMain.GetRowCellValue(hitInfo.RowHandle, colShowCourseState));
                // There are three messages. Not revocable gives the not-allowed text. Revocable
                // with state attend-confirm or settle-confirm gives the not-recommended text. Any
                // other revocable row gives the allowed text.
                if (canRevoke)
                {
                    if (showCourseState == CourseAttendance.STATE_ATTEND_CONFIRM || showCourseState == CourseAttendance.STATE_SETTLE_CONFIRM)
                    {
                        text = CourseEditLang.TIP_UNRECOMMEND_REVOKE_COURSE;
                    }
                    else
                    {
                        text = CourseEditLang.TIP_ALLOW_REVOKE_COURSE;
                    }
                }
                else
                {
                    text = CourseEditLang.TIP_NOTALLOW_REVOKE_COURSE;
                }

                info = new ToolTipControlInfo(o, text);
            }
            if (info != null)
            {
                e.Info = info;
            }
        }

        private void btnCourseIssueHelp_Click(object sender, EventArgs e)
        {
            // Opens the course-issue help page through the shell.
            System.Diagnostics.Process.Start(YXWebPageUrlConst.BbsCourseIssue);
        }

        /// <summary>
        /// Copies each formal student's id, name and sex into a Student and opens the credit point
        /// dialog for the course's school. An empty list still opens the dialog.
        /// </summary>
        private void btnCreditPoint_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<StudentOfCourse> studentListSrc
                = listFormalStudent.DataSource as System.Collections.Generic.List<StudentOfCourse>;
            // A DataSource that is not a List<StudentOfCourse>, including null, shows the
            // no-student warning instead.
            if (studentListSrc != null)
            {
                List<Student> studentList = new List<Student>();
                Student item;
                foreach (StudentOfCourse studentOfCourse in studentListSrc)
                {
                    item = new Student();
                    item.Id = studentOfCourse.StudentId;
                    item.Name = studentOfCourse.StudentName;
                    item.Sex = studentOfCourse.Sex;
                    studentList.Add(item);
                }

                CreditPointAddForm form = new CreditPointAddForm();
                form.ShowDialog(_courseInfo.SchoolId,studentList);
            }
            else
            {
                ObnorixMessageBox.Show(CourseLang.NO_STUDENT, ObnorixDialogIcon.Warning);
            }
        }

        private void btnSMS_Click(object sender, EventArgs e)
        {
            // The teacher is added as the first receiver unconditionally, followed by each formal
            // student with their mobile number.
            List<StudentOfCourse> studentListSrc
                = listFormalStudent.DataSource as System.Collections.Generic.List<StudentOfCourse>;

            SMSReceiver receiver = null;
            List<SMSReceiver> smsReceiverList = new List<SMSReceiver>();
            //教师加入众接收者人中
            receiver = new SMSReceiver();
            receiver.ReceiverType = ReceiverType.TYPE_TEACHER;
            receiver.Phone = _courseInfo.TeacherPhone;
            receiver.ReceiverName = _courseInfo.TeacherName;
            receiver.ReceiverId = _courseInfo.TeacherId;
            smsReceiverList.Add(receiver);
            // If the student list cannot be read as List<StudentOfCourse>, only the teacher is
            // sent.
            if (studentListSrc != null)
            {
                foreach (StudentOfCourse studentOfCourse in studentListSrc)
                {
                    receiver = new SMSReceiver();
                    receiver.ReceiverType = ReceiverType.TYPE_STUDENT;
                    receiver.Phone = studentOfCourse.Mobilephone;
                    receiver.ReceiverName = studentOfCourse.StudentName;
                    receiver.ReceiverId = studentOfCourse.StudentId;

                    smsReceiverList.Add(receiver);
                }
            }
            if (smsReceiverList.Count > 0)
            {
                // A single tab named SMSSendView is shared. If it is missing, a new view is
                // created, given the receivers and added. If it exists, the receivers are added to
                // its view and the tab is selected.
                ETabPage etp = AppLocator.ETabControl.GetTabPageByName("SMSSendView");
                if (null == etp)
                {
                    SMSSendView smsSendView = new SMSSendView();
                    ETabPage smsTabPage = new ETabPage(smsSendView, "SMSSendView");
                    smsSendView.AddReceiverList(smsReceiverList,false);
                    AppLocator.ETabControl.AddTabPage(smsTabPage, true, true);
                }
                else
                {
                    ETabPage smsTabPage = etp;
                    SMSSendView smsSendView = smsTabPage.TabPageContent as SMSSendView;
                    smsSendView.AddReceiverList(smsReceiverList,false);
                    AppLocator.ETabControl.SelectTab("SMSSendView");
                }
            }
        }
        #endregion
    }
}
