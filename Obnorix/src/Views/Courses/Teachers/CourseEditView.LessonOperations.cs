/*
 * Handles the course edit view's grid events and the toolbar commands for a course's lessons and
 * students: placeholder drawing, menus and colours for the student grid, and per-row button state
 * and row height in the lesson grid. The batch commands read the ticked rows straight from
 * gridViewCourseArr. Several commands check a school-scoped permission before doing anything else.
 * Form-based commands open a form and reload a list only when it returns OK. Service commands run
 * through TaskHelper with a loading popup, and each of their completion handlers first detaches
 * itself, then sends a null response or a non-SUCCESS code to PopupErrResponse.
 * btnBatchDelete_Click stores the selection in batchDeleteList and sets the close flag, and
 * BatchDelete_CompletedUIHandler later reads both.
 */
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.FrontBase.Helpers;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;
using Obnorix.ViewModels.Courses.Students;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseEditView : BaseView, ITabPageContent
    {
        /// <summary>
        /// Adds the copy item from _clipboardHelperGridViewMain only to row menus opened over a
        /// column; header, footer and empty-area menus are left unchanged.
        /// </summary>
        private void gridViewMain_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row && e.HitInfo.Column != null)
            {
                // For row menus, e.Menu is treated as a DXSubMenuItem so that an item can be
                // appended to it.
                DXSubMenuItem subMenu = e.Menu as DXSubMenuItem;
                subMenu.Items.Add(_clipboardHelperGridViewMain.CopyMenuItem(false));
            }
        }

        /// <summary>
        /// Paints the wordWithoutRecord text in the grid's empty area when the view has no rows, so
        /// an empty list shows a placeholder instead of blank space.
        /// </summary>
        private void gridViewMain_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView g = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (g.RowCount == 0)
            {
                StringFormat str = new StringFormat();
                // Horizontal and vertical alignment are both set to Center, so the text sits in
                // the middle of the whole bounds rectangle.
                str.Alignment = str.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(wordWithoutRecord, e.Appearance.Font, SystemBrushes.ControlDark,
                    new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), str);
            }
        }
        /// <summary>
        /// Opens the lesson-removal form for the student shown in lblStudentName; its Tag must hold
        /// a StudentOfCourse, which supplies the student id and the trial flag.
        /// </summary>
        private void btnRemoveLesson_Click(object sender, EventArgs e)
        {
            DataTable dt = gridMain.DataSource as DataTable;
            // Nothing happens until the student grid is bound to a DataTable.
            if (dt == null)
            {
                return;
            }
            StudentOfCourse SOC = (StudentOfCourse)lblStudentName.Tag;
            int studendId = SOC.StudentId;
            bool isTrial = SOC.IsTrial;
            string studentName = lblStudentName.Text;
            StudentRemoveLessonForm removeLesson = new StudentRemoveLessonForm();
            // The revoke info combines the course-level fields from _courseInfo with the student's
            // id, trial flag and displayed name.
            CourseRevokeTabInfo revokeTabInfo = new CourseRevokeTabInfo();
            revokeTabInfo.SchoolId = _courseInfo.SchoolId;
            revokeTabInfo.TeacherId = _courseInfo.TeacherId;
            revokeTabInfo.TeacherName = _courseInfo.TeacherName;
            revokeTabInfo.StudentId = studendId;
            revokeTabInfo.IsTrialStudent = isTrial;
            revokeTabInfo.CourseId = _courseInfo.Id;
            revokeTabInfo.StudentName = studentName;
            // The course name is the short name followed directly by the extension name with no
            // separator, so "Math" and "A" give "MathA".
            revokeTabInfo.CourseName = _courseInfo.ShortName + _courseInfo.ExtName;
            removeLesson.ShowCourseRemoveLessonForm(revokeTabInfo, null);
            // DialogResult is read right after ShowCourseRemoveLessonForm returns, and only OK
            // reloads the student list.
            if (removeLesson.DialogResult == DialogResult.OK)
            {
                //刷新学生列表
                AsynLoadStudentsWithRequest();
            }
        }
        /// <summary>
        /// Gives each operate cell its own clone of the button editor. Its first two buttons are
        /// enabled only when the row's attendance state is STATE_WAITING_CONFIRM, and every other
        /// state disables both.
        /// </summary>
        private void gridCourseArr_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            int attendState = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(e.RowHandle, this.colAttendState));
            if (e.Column.Equals(this.colOperate))
            {
                // Cloning keeps the Enabled changes below local to this cell; changing the shared
                // repository item would change the buttons in every row.
                RepositoryItemButtonEdit buttonEdit = (e.RepositoryItem.Clone() as RepositoryItemButtonEdit);
                e.RepositoryItem = buttonEdit;
                //是否点名按钮
                if (e.RepositoryItem != null)
                {
                    RepositoryItemButtonEdit buttonEditRepository = (e.RepositoryItem as RepositoryItemButtonEdit);
                    // An editor with no buttons is left as it is; otherwise the buttons at indices
                    // 0 and 1 are both set.
                    if (buttonEditRepository.Buttons.Count > 0)
                    {
                        if (attendState != CourseAttendance.STATE_WAITING_CONFIRM)
                        {
                            buttonEditRepository.Buttons[0].Enabled = false;
                            buttonEditRepository.Buttons[1].Enabled = false;
                        }
                        else
                        {
                            buttonEditRepository.Buttons[0].Enabled = true;
                            buttonEditRepository.Buttons[1].Enabled = true;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 删除课程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int schoolId = _courseInfo.SchoolId;
            // The delete permission is checked against the course's school, and any result other
            // than HasAuthority ends the click before the confirmation box appears.
            AuthorityResult arResult = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_DELETE_L, schoolId,
                true);
            if (arResult != AuthorityResult.HasAuthority)
            {
                return;
            }
            DialogResult drResult = ObnorixMessageBox.Show("您确定要删除该课程？",
                MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
            if (drResult == DialogResult.OK)
            {
                // Only Id and UpdatedAt are sent: the Id names the course, and UpdatedAt carries
                // the timestamp the view loaded.
                BaseTableModel model = new BaseTableModel();
                model.Id = _courseInfo.Id;
                model.UpdatedAt = _courseInfo.UpdatedAt;
                TaskHelper taskHelper = new TaskHelper();
                // The handler is attached before the task starts so that the result reaches
                // RemoveCourse_CompletedUIHandler, and that handler detaches it again.
                taskHelper.CompletedUIHandler += RemoveCourse_CompletedUIHandler;
                taskHelper.RunTaskWithPopupLoading(() => RemoveRecord(model), this, null);
            }

        }
        /// <summary>
        /// Runs inside the TaskHelper task. It wraps the model in a SimpleRequest and returns the
        /// CourseServiceClient.Remove response unchanged for the completion handler to inspect.
        /// </summary>
        private BaseResponse RemoveRecord(BaseTableModel model)
        {
            BaseResponse response = null;
            SimpleRequest<BaseTableModel> request = new SimpleRequest<
                BaseTableModel>();
            request.Message = model;
            CourseServiceClient client = new CourseServiceClient();
            response = client.Remove(request);
            return response;
        }
        private void RemoveCourse_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= RemoveCourse_CompletedUIHandler;
            taskHelper = null;
            BaseResponse response = (BaseResponse)result;
            // A null response and any code other than SUCCESS both go to PopupErrResponse.
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                ObnorixMessageBox.Show("该课程已被删除", ObnorixDialogIcon.Information);
                // On success, the tab at SelectedIndex at completion time is closed.
                AppLocator.ETabControl.RemoveTabPage(AppLocator.ETabControl.SelectedIndex);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        /// <summary>
        /// Opens the add-lesson form for the current course and reloads the lesson list only when
        /// the form returns OK.
        /// </summary>
        private void btnAddLesson_Click(object sender, EventArgs e)
        {
            CourseDetailAddHomeForm courseAddDetail = new CourseDetailAddHomeForm();
            courseAddDetail.ShowCourseDetailAddHomeForm(this._courseInfo);
            if (courseAddDetail.DialogResult == DialogResult.OK)
            {
                //刷新课节列表
                AsynLoadCourseDetailsWithRequest();
            }
        }
        /// <summary>
        /// Builds a CourseDetail for each ticked lesson row and passes the list to the batch-update
        /// form. The edit permission is checked only when the grid has rows; an empty grid goes
        /// straight to the warning at the end.
        /// </summary>
        private void btnBatchUpdate_Click(object sender, EventArgs e)
        {
            if (gridViewCourseArr.RowCount > 0)
            {
                AuthorityResult arResult = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L,
                    _courseInfo.SchoolId, true);
                if (arResult != AuthorityResult.HasAuthority)
                {
                    return;
                }
                // Maps each ticked lesson's date, with the time part dropped, to its 1-based row
                // number, so two ticked lessons on the same day can be reported by position.
                Dictionary<DateTime, int> keyValuePairs = new Dictionary<DateTime, int>();
                int countSelected = 0;
                IList<CourseDetail> detailList = new List<CourseDetail>();
                for (int i = 0; i < gridViewCourseArr.RowCount; i++)
                {
                    bool isSelected = Convert.ToBoolean(gridViewCourseArr.GetRowCellValue(i, colIsSelected));
                    if (isSelected)
                    {
                        DateTime cdt = Convert.ToDateTime(gridViewCourseArr.GetRowCellValue(i, "CourseDate")).Date;
                        // Example: rows 2 and 5 are ticked and share a date. Index 1 stores the
                        // date with the value 2, then at index 4 the lookup finds it, and the
                        // warning names lessons 2 and 5. Nothing is sent.
                        if (keyValuePairs.ContainsKey(cdt))
                        {
                            ObnorixMessageBox.Show("第 " + keyValuePairs[cdt] + " 次与第 " + (i + 1) + " 次课节日期相同,不能进行批量调整", ObnorixDialogIcon.Warning);
                            return;
                        }
                        countSelected++;
                        CourseDetail cd = new CourseDetail();
                        cd.Id = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i, "Id"));
                        cd.SchoolId = this._courseInfo.SchoolId;
                        cd.TeacherId = this._courseInfo.TeacherId;
                        cd.CourseId = _courseInfo.Id;
                        cd.CourseName = _courseInfo.ShortName + _courseInfo.ExtName;
                        // CourseDate keeps the full value from the row, unlike cdt, which kept
                        // only the date.
                        cd.CourseDate = Convert.ToDateTime(gridViewCourseArr.GetRowCellValue(i, "CourseDate"));
                        CourseTime ct = new CourseTime();
                        ct.LessonId = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i, "LessonId"));
                        ct.IsNormalTime = Convert.ToBoolean(gridViewCourseArr.GetRowCellValue(i, "IsNormalTime"));
                        // StartTime and EndTime are the text of the NoteStarttime and NoteEndtime
                        // cells, so those cells must hold values for ToString to succeed.
                        ct.StartTime = gridViewCourseArr.GetRowCellValue(i, "NoteStarttime").ToString();
                        ct.EndTime = gridViewCourseArr.GetRowCellValue(i, "NoteEndtime").ToString();
                        cd.CourseTime = ct;
                        cd.LessonTagId = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i,
                            "LessonTagId"));
                        cd.RoomId = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i,
                            "RoomId"));
                        cd.RoomName =
                            gridViewCourseArr.GetRowCellValue(i, "RoomName").ToString();
                        detailList.Add(cd);

                        // The date is recorded only after the row is accepted, so the first row
                        // with a date is kept and any later row with the same date triggers the
                        // warning.
                        keyValuePairs.Add(cdt, i + 1);
                    }
                }

                // At this point countSelected equals detailList.Count, and zero means no row was
                // ticked.
                if (countSelected > 0)
                {
                    CourseAnyDetailBatchUpdateForm aForm = new CourseAnyDetailBatchUpdateForm();
                    // Only ShortName is passed as the course name here, while each CourseDetail
                    // carries ShortName plus ExtName.
                    aForm.ShowCourseAnyDetailBatchUpdateForm(_courseInfo.SchoolId, _courseInfo.TeacherId, _courseInfo.TeacherName, _courseInfo.Id, _courseInfo.ShortName, detailList);
                    if (aForm.DialogResult == DialogResult.OK)
                    {
                        //刷新课节列表
                        AsynLoadCourseDetailsWithRequest();
                    }
                }
                else
                {
                    ObnorixMessageBox.Show("没有选中任何记录", BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Information);
                }
            }
            else
            {
                ObnorixMessageBox.Show("没有数据需要调整", ObnorixDialogIcon.Warning);
            }
        }
        #region 课程课节 调整

        /// <summary>
        /// Sends the given removals to BatchRemoveCourseDetail on a TaskHelper task with a loading
        /// popup. The delegate captures the list, and BatchDelete_CompletedUIHandler handles the
        /// result.
        /// </summary>
        public void BatchDelete(IList<CourseDetailRemove> list)
        {
            Func<BaseResponse> task = delegate()
            {
                SimpleRequest<IList<CourseDetailRemove>> request = new SimpleRequest<
                    IList<CourseDetailRemove>>();
                request.Message = list;
                CourseDetailServiceClient client = new CourseDetailServiceClient();
                SimpleRemoveResponse response = client.BatchRemoveCourseDetail(request);
                return response;
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += BatchDelete_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(task, this, null);
        }

        private void BatchDelete_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= BatchDelete_CompletedUIHandler;
            taskHelper = null;
            // SimpleRemoveResponse carries the SuccessCount, FailCount and FailReason for the
            // batch.
            SimpleRemoveResponse response = (SimpleRemoveResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // A partial failure still arrives as a SUCCESS response. For example, 3 removed
                // and 1 rejected shows both counts and the failure reason as a warning.
                if (response.FailCount > 0)
                {
                    ObnorixMessageBox.Show("成功 " + response.SuccessCount + " 条,失败 " + response.FailCount + " 条。失败原因：\n\n" + response.FailReason, BaseOperationLang.MESSAGE_TIP,
                       MessageBoxButtons.OK, ObnorixDialogIcon.Warning);
                }
                else
                {
                    ObnorixMessageBox.Show("删除成功", ObnorixDialogIcon.Information);
                }

                // This compares the number of lessons requested with the grid's row count, not
                // SuccessCount. When every row was requested, the list is not reloaded, even if
                // FailCount is above zero. The tab is then closed only when _closeViewAfterBatchDelete is set.
                if (gridViewCourseArr.RowCount == this.batchDeleteList.Count)
                {
                    if (this._closeViewAfterBatchDelete)
                    {
                        AppLocator.ETabControl.RemoveTabPage(AppLocator.ETabControl.SelectedIndex);
                    }
                 
                }
                else
                {
                    // Only some lessons were requested, so the lesson list is reloaded to drop the
                    // removed rows.
                    AsynLoadCourseDetailsWithRequest();
                }

            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
        /// <summary>
        /// Collects every ticked lesson row into batchDeleteList, each entry holding the row's Id,
        /// the view's _courseId and the row's UpdatedAt, then asks for confirmation before calling
        /// BatchDelete.
        /// </summary>
        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            // A new list is created on each click, so the completion handler compares the row
            // count against this click's selection.
            batchDeleteList = new List<CourseDetailRemove>();
            for (int i = 0; i < gridViewCourseArr.RowCount; i++)
            {
                bool isSelected = Convert.ToBoolean(gridViewCourseArr.GetRowCellValue(i,colIsSelected));
                if (isSelected)
                {
                    CourseDetailRemove cdr = new CourseDetailRemove();
                    cdr.Id = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i,colId));
                    cdr.CourseId = _courseId;
                    cdr.UpdatedAt = Convert.ToDateTime(gridViewCourseArr.GetRowCellValue(i, colUpdatedAt));
                    batchDeleteList.Add(cdr);
                }
            }

            if (batchDeleteList.Count > 0)
            {
                string tip = "";
                // When every row is ticked, the prompt adds a warning that deleting all lessons
                // also deletes the course.
                if (gridViewCourseArr.RowCount == this.batchDeleteList.Count)
                {
                    tip = "删除全部课堂,会同时删除课程。\r\n\r\n";
                }

                DialogResult dr = ObnorixMessageBox.Show(tip + "确定要删除选中课节？", BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OKCancel,
                ObnorixDialogIcon.Question);
                if (dr == DialogResult.OK)
                {
                    this.BatchDelete(this.batchDeleteList);
                    // _closeViewAfterBatchDelete is read by BatchDelete_CompletedUIHandler. It is cleared when
                    // the user cancels.
                    _closeViewAfterBatchDelete = true;
                }
                else
                {
                    _closeViewAfterBatchDelete = false;
                }
            }
            else
            {
                ObnorixMessageBox.Show("请先选择要删除行", MessageBoxButtons.OK, ObnorixDialogIcon.Warning);
            }
        }
        /// <summary>
        /// 学员订购记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSalesvolume_Click(object sender, EventArgs e)
        {
            LoadMaterialSell();
        }
        /// <summary>
        /// Fetches the material sales for _courseId on a background task.
        /// LoadMaterialSell_CompletedUIHandler then shows them in MaterialSellForm together with
        /// formalStudentList.
        /// </summary>
        public void LoadMaterialSell()
        {
            Func<BaseResponse> task = delegate()
            {
                SimpleRequest<int> request = new SimpleRequest<int>();
                request.Message = _courseId;
                CourseDetailServiceClient client = new CourseDetailServiceClient();
                SimpleResponse<IList<MaterialSell>> response = client.GetMaterialSellList(request);
                return response;
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadMaterialSell_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(task, this, null);
        }
        private void LoadMaterialSell_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadMaterialSell_CompletedUIHandler;
            taskHelper = null;
            SimpleResponse<IList<MaterialSell>> response = (SimpleResponse<IList<MaterialSell>>)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                MaterialSellForm courseDetailadd = new MaterialSellForm();
                // The form's return value decides the reload: only OK refreshes the student list.
                if (courseDetailadd.ShowMaterialSellForm(_courseInfo, formalStudentList, response.Result) == DialogResult.OK)
                {
                    //刷新学生列表
                    AsynLoadStudentsWithRequest();
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }
        /// <summary>
        /// Copies the ticked lesson rows into a new DataTable with the columns CourseShiftForm
        /// reads, then opens that form. The edit permission is checked first.
        /// </summary>
        private void btnShift_Click(object sender, EventArgs e)
        {
            int schoolId = _courseInfo.SchoolId;
            AuthorityResult arResult = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L, schoolId, true);
            if (arResult != AuthorityResult.HasAuthority)
            {
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("CourseDate", typeof(DateTime));//日期
            dt.Columns.Add("StartEndTime", typeof(string));//时间段
            dt.Columns.Add("RoomId", typeof(int));//教室ID
            dt.Columns.Add("RoomName", typeof(string)); //教室名
            dt.Columns.Add("Id", typeof(int));//课节id
            // Every row starts with Conflict set to 0 and an empty ConflictPrompt.
            dt.Columns.Add("Conflict", typeof(int));
            dt.Columns.Add("LessonTagId", typeof(int));
            dt.Columns.Add("LessonId", typeof(int));
            dt.Columns.Add("IsNormalTime", typeof(bool));
            dt.Columns.Add("ConflictPrompt", typeof(string));
            for (int i = 0; i < gridViewCourseArr.RowCount; i++)
            {
                if (Convert.ToBoolean(gridViewCourseArr.GetRowCellValue(i,colIsSelected)))
                {
                    DateTime courseDate = Convert.ToDateTime(gridViewCourseArr.GetRowCellValue(i, colCourseDate));
                    string startEndTime = gridViewCourseArr.GetRowCellValue(i, colStartEndTime).ToString();
                    int roomId = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i, colRoomId));
                    string roomName = gridViewCourseArr.GetRowCellValue(i, colRoomName).ToString();
                    int id = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i, colId));
                    DataRow dr = dt.NewRow();
                    dr["CourseDate"] = courseDate;
                    dr["StartEndTime"] = startEndTime;
                    dr["RoomId"] = roomId;
                    dr["RoomName"] = roomName;
                    dr["Id"] = id;
                    dr["Conflict"] = 0;
                    dr["LessonTagId"] = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i, colLessonTagId));
                    dr["LessonId"] = Convert.ToInt32(gridViewCourseArr.GetRowCellValue(i, colLessonId));
                    dr["IsNormalTime"] = Convert.ToBoolean(gridViewCourseArr.GetRowCellValue(i, colIsNormalTime));
                    dr["ConflictPrompt"] = "";
                    dt.Rows.Add(dr);
                }
            }
            if (dt.Rows.Count == 0)
            {
                ObnorixMessageBox.Show("请勾选要转移的课堂", ObnorixDialogIcon.Warning);
                return;
            }
            bool isAllTransfer = false;
            // isAllTransfer is true only when every grid row was ticked: 8 of 8 rows sets it,
            // while 7 of 8 leaves it false.
            if (dt.Rows.Count == gridViewCourseArr.RowCount)
            {
                isAllTransfer = true;
            }
            CourseShiftForm csf = new CourseShiftForm();
            if (csf.ShowCourseShiftForm(dt, isAllTransfer, this._courseInfo.SchoolId, this._courseInfo.Id, lblShortName.Text, this._courseInfo.TeacherId) == DialogResult.OK)
            {
                // csf.Message decides what follows. "all" closes this tab and reopens
                // CourseEditView with this course's Id, "part" reopens it with csf.NewCourseId,
                // and any other message leaves the tab open.
                if (csf.Message.Equals("all"))
                {
                    ObnorixMessageBox.Show("当前课程被删除，并且课堂（含学员）转移到新课程,\r\n\r\n当前页面即将关闭，并且跳转到新课程页面", ObnorixDialogIcon.Information);
                    // The current tab is removed before the new page is added, so SelectedIndex
                    // still points at this view when it is closed.
                    AppLocator.ETabControl.RemoveTabPage(AppLocator.ETabControl.SelectedIndex);
                    CourseEditView cev = new CourseEditView();
                    cev.CourseId = this._courseInfo.Id;
                    ETabPage cTabPage = new ETabPage(cev, null);
                    AppLocator.ETabControl.AddTabPage(cTabPage, true, false);
                }
                else if (csf.Message.Equals("part"))
                {
                    ObnorixMessageBox.Show("选中课堂（含学员）转移到新课程,\r\n\r\n即将跳转到新课程页面", ObnorixDialogIcon.Information);
                    AppLocator.ETabControl.RemoveTabPage(AppLocator.ETabControl.SelectedIndex);
                    CourseEditView cev = new CourseEditView();
                    cev.CourseId = csf.NewCourseId;
                    ETabPage cTabPage = new ETabPage(cev, null);
                    AppLocator.ETabControl.AddTabPage(cTabPage,true,false);
                }
            }
        }

        /// <summary>
        /// Colours the outlay-state cell red when its value equals OUTLAYSTA_STATE_ARREARAGE; other
        /// columns and states keep their default appearance.
        /// </summary>
        private void gridViewMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            
            if (e.Column.Equals(this.colOutlaystaState))
            {
                if (Convert.ToInt32(gridViewMain.GetRowCellValue(e.RowHandle, this.colOutlaystaState)).Equals(StudentCourseDetail.OUTLAYSTA_STATE_ARREARAGE))
                {
                    // UseForeColor must be true for the ForeColor set below to take effect.
                    e.Appearance.Options.UseForeColor = true;
                    e.Appearance.ForeColor =Color.Red;
                }
            }
        }

        private void checkEditAllowConfirm_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the student list editor's value changes, the lesson grid's layout is recalculated
        /// so that row heights follow the new expand state. The editor is then reopened and the
        /// grid repainted.
        /// </summary>
        private void itemCourseStudents_EditValueChanged(object sender, EventArgs e)
        {
            gridViewCourseArr.LayoutChanged();
            this.gridViewCourseArr.ShowEditor();
            gridCourseArr.Refresh();
        }

        /// <summary>
        /// Sets each lesson row's height from the StudentAttendDetailList in colStudentList:
        /// ExpandHeight when ExpandModel.IsExpand is true, CollapseHeight otherwise.
        /// </summary>
        private void gridViewCourseArr_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            if (this.gridViewCourseArr.RowCount > 0)
            {
                // The as cast gives null for an empty cell or a value of another type, and such
                // rows keep the default height.
                StudentAttendDetailList sal = this.gridViewCourseArr.GetRowCellValue(e.RowHandle, this.colStudentList) as StudentAttendDetailList;
                if (sal != null)
                {
                    if (sal.ExpandModel.IsExpand)
                    {
                        e.RowHeight = sal.ExpandModel.ExpandHeight;
                    }
                    else
                    {
                        e.RowHeight = sal.ExpandModel.CollapseHeight;
                    }
                }
            }
        }
    }
}
