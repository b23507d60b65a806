/*
 * Loads a course's lesson schedule and its formal students, and handles the schedule grid:
 * drawing, row selection, remark editing and saving, deletion results, and the sign-up and trial
 * buttons. Each load builds a request from _courseId and runs it through TaskHelper with a loading
 * popup. The matching completion handler unsubscribes itself, then either fills the UI or shows
 * the error response. The handlers share courseDetailDt, _isCourseArrSelectedState,
 * formalStudentList and _closeViewAfterRemove. Remark saving depends on the OriginRemark column:
 * it is filled at load, compared on save and refreshed after a successful save.
 */
namespace Obnorix.Views.Courses.Teachers
{
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.FilterEditor;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Buttons;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Helpers.Views;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;
using Obnorix.Models.Responses.Courses.Students;

using Action = System.Action;
#endregion

/// <summary>
/// 课程查看界面
/// </summary>
public partial class CourseEditView : Views.BaseView, ITabPageContent
{
    /// <summary>
    /// 异步读取课程班的课时安排数据
    /// </summary>
    public void AsynLoadCourseDetailsWithRequest()
    {
        // The service call sits in this delegate; TaskHelper runs it and passes the returned
        // response to the completion handler registered below.
        Func<BaseResponse> func = () =>
        {
            // 构建请求包
            var request = new SimpleRequest<int>();
            // The course id comes from the _courseId field, so it must be set before this load is
            // started.
            request.Message = this._courseId;

            // 请求服务
            var courseClient = new CourseServiceClient();
            var result = courseClient.GetCourseDetailsByCourseId(request);

            return result;
        };

        var task = new TaskHelper();
        // The handler is attached before the task starts so the result is not missed; the handler
        // detaches itself when it runs.
        task.CompletedUIHandler += this.LoadCourseDetailListData_CompletedUIHandler;
        task.RunTaskWithPopupLoading(func, this);
    }

    /// <summary>
    /// 异步读取课时安排数据 完成后的UI处理
    /// </summary>
    /// <param name="taskHelper"> 异步任务模块 </param>
    /// <param name="param"> 请求参数 </param>
    /// <param name="result"> 返回的结果数据 </param>
    private void LoadCourseDetailListData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
    {
        // Detaching makes each TaskHelper's handler fire once; assigning null only clears the
        // local parameter.
        taskHelper.CompletedUIHandler -= this.LoadCourseDetailListData_CompletedUIHandler;
        taskHelper = null;

        // A direct cast: a null result stays null and falls to the error branch, while a result of
        // another type throws InvalidCastException.
        var response = (CourseArrangeInitLoadDataResp)result;
        if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
        {
            // An empty list only adds the hint; the empty table is still built and bound below, so
            // the grid shows the empty-foreground message.
            if (response.CourseDetailList.Count == 0)
            {
                //提示点击这里进行排课
                ObnorixMessageBox.ShowHint(this.btnArrangeView, "点击这里进行排课", ToolTipLocation.TopCenter);
            }
            // 构建表结构

            courseDetailDt = new DataTable();
            // The table is rebuilt on every load and replaces the previous one, so unsaved
            // selections and remark edits are discarded.
            courseDetailDt.Columns.Add("IsSelected", typeof(bool));
            courseDetailDt.Columns.Add("Id", typeof(int));
            courseDetailDt.Columns.Add("CourseId", typeof(int));
            courseDetailDt.Columns.Add("CourseDate", typeof(DateTime));
            courseDetailDt.Columns.Add("LessonId", typeof(int));
            courseDetailDt.Columns.Add("LessonTagId", typeof(int));
            courseDetailDt.Columns.Add("StartEndTime", typeof(string));
            courseDetailDt.Columns.Add("RoomId", typeof(int));
            courseDetailDt.Columns.Add("RoomName", typeof(string));
            courseDetailDt.Columns.Add("AttendState", typeof(int));
            courseDetailDt.Columns.Add("Remark", typeof(string));
            // OriginRemark keeps the remark as loaded; btnSaveRemarks_Click sends only rows whose
            // Remark no longer equals it.
            courseDetailDt.Columns.Add("OriginRemark", typeof(string));
            courseDetailDt.Columns.Add("ApplyTrialCount", typeof(string));
            // This column holds a per-lesson object, and it stays DBNull when the response has no
            // student rows.
            courseDetailDt.Columns.Add("StudentAttendList", typeof(StudentAttendDetailList));
            courseDetailDt.Columns.Add("IsNormalTime", typeof(bool));
            courseDetailDt.Columns.Add("NoteStarttime", typeof(string));
            courseDetailDt.Columns.Add("NoteEndtime", typeof(string));
            courseDetailDt.Columns.Add("UpdatedAt", typeof(DateTime));

            // 为每行添加数据
            foreach (var courseDetailDate in response.CourseDetailList)
            {
                var dr = courseDetailDt.NewRow();

                dr["IsSelected"] = false;
                dr["Id"] = courseDetailDate.Id;
                dr["CourseId"] = courseDetailDate.CourseId;
                dr["CourseDate"] = courseDetailDate.CourseDate;
                dr["LessonId"] = courseDetailDate.CourseTime.LessonId;
                dr["LessonTagId"] = courseDetailDate.LessonTagId;
                // The two times are joined with a tilde, for example StartTime "08:00" and EndTime
                // "09:30" give "08:00~09:30".
                dr["StartEndTime"] = courseDetailDate.CourseTime.StartTime + "~" + courseDetailDate.CourseTime.EndTime;
                dr["RoomId"] = courseDetailDate.RoomId;
                dr["RoomName"] = courseDetailDate.RoomName;
                dr["AttendState"] = courseDetailDate.AttendState;
                dr["Remark"] = courseDetailDate.Remark;
                dr["OriginRemark"] = courseDetailDate.Remark; //remark对应的初始值，用于检查remark是否被修改
                dr["ApplyTrialCount"] = courseDetailDate.ApplyTrialCount;
                dr["IsNormalTime"] = courseDetailDate.CourseTime.IsNormalTime;
                dr["NoteStarttime"] = courseDetailDate.CourseTime.StartTime;
                dr["NoteEndtime"] = courseDetailDate.CourseTime.EndTime;
                dr["UpdatedAt"] = courseDetailDate.UpdatedAt;

                //有此堂课对应的学生
                if (response.StudentTable != null && response.StudentTable.Rows.Count > 0)
                {
                    var studentDt = response.StudentTable.DefaultView;
                    // The same DefaultView is refiltered for each lesson, for example Id 57 gives
                    // "CourseDetailId=57". The last filter stays on the view after the loop.
                    studentDt.RowFilter = "CourseDetailId=" + dr["Id"];
                    // Students are ordered by AttendState from highest to lowest value.
                    studentDt.Sort = "AttendState desc";
                    // ToTable copies only the filtered, sorted rows, so each lesson gets its own
                    // independent student table.
                    DataTable dtStudentList = studentDt.ToTable();
                    var expandModel = new ExpandModel
                    {
                        CollapseHeight = 30, ExpandHeight = 30, IsExpand = false, //默认是不扩展的
                    };
                    // The list object is built from the lesson Id, the filtered student table and
                    // the collapsed ExpandModel above.
                    var studentAttendDetailList
                        = new StudentAttendDetailList(
                            Convert.ToInt32(dr["Id"]), -1, dtStudentList, expandModel);
                    dr["StudentAttendList"] = studentAttendDetailList;
                }

                courseDetailDt.Rows.Add(dr);
            }

            // NoteStarttime is a string column, so start times on the same date are ordered by
            // string comparison.
            courseDetailDt.DefaultView.Sort = "CourseDate ASC, NoteStarttime ASC";
            gridCourseArr.DataSource = courseDetailDt;
        }
        else
        {
            // Reached for a null response as well as a non-success code.
            ServiceRespHelper.PopupErrResponse(response);
        }
    }

    /// <summary>
    /// 异步读取学员信息数据
    /// </summary>
    public void AsynLoadStudentsWithRequest()
    {
        Func<BaseResponse> func = () =>
        {
            // 构建请求包
            var request = new SimpleRequest<int>();
            // Same course id as the schedule load, but sent to the student service.
            request.Message = this._courseId;

            // 请求服务
            var courseClient = new StudentCourseServiceClient();
            var result = courseClient.GetStudentsByCourseId(request);

            return result;
        };

        var task = new TaskHelper();
        // Same one-shot handler pattern as the schedule load.
        task.CompletedUIHandler += this.LoadApplyData_CompletedUIHandler;
        task.RunTaskWithPopupLoading(func, this);
    }

    /// <summary>
    /// 异步读取学员信息数据 完成后的UI处理
    /// </summary>
    /// <param name="taskHelper"> 异步任务模块 </param>
    /// <param name="param"> 请求参数 </param>
    /// <param name="result"> 返回的结果数据 </param>
    private void LoadApplyData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
    {
        taskHelper.CompletedUIHandler -= this.LoadApplyData_CompletedUIHandler;

        taskHelper = null;

        // A direct cast, so a null result reaches the error popup.
        var response = (GetApplyStudentByCourseResp)result;
        if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
        {
            // 绑定学员列表

            this.listFormalStudent.SelectedValueChanged -= this.listFormalStudent_SelectedValueChanged;

            // The selection handler is detached while binding and reattached afterwards, so
            // setting DataSource and SelectedIndex = -1 does not fire it; -1 leaves no student
            // selected.
            this.listFormalStudent.DataSource = response.FormalStudentList;
            this.listFormalStudent.DisplayMember = "Display";
            this.listFormalStudent.ValueMember = "StudentId";
            this.listFormalStudent.SelectedIndex = -1;

            this.listFormalStudent.SelectedValueChanged += this.listFormalStudent_SelectedValueChanged;
            // The cached list drives the head-count label and the full-course checks in the
            // sign-up and trial buttons.
            this.formalStudentList = response.FormalStudentList;
            this.lblStudentCount.Text = this.formalStudentList.Count + " 人";

            // Because the list selection was reset, any detail grid and labels from a previously
            // selected student are cleared.
            if (this.gridMain.DataSource != null)
            {
                this.gridMain.DataSource = null;
                this.lblStudentName.Tag = null;
                this.lblStudentName.Text = null;
                this.lblLessonCount.Text = null;
            }
        }
        else
        {
            ServiceRespHelper.PopupErrResponse(response);
        }
    }

    /// <summary>
    /// Opens the arrangement view in a new tab, passing the school, teacher and course of this
    /// view.
    /// </summary>
    private void btnArrangeView_Click(object sender, EventArgs e)
    {
        var courseInfoParam = new CourseInfoParam();
        courseInfoParam.SchoolId = _courseInfo.SchoolId;
        courseInfoParam.TeacherId = this._teacherId;
        courseInfoParam.CourseId = this._courseId;

        var editView = new CourseDetailArrangeHomeView();
        editView.CourseInfoParam = courseInfoParam;
        var tabPage = new ETabPage(editView);
       
        AppLocator.ETabControl.AddTabPage(tabPage, true, false);
    }

    /// <summary>
    /// Grid事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridViewCourseArr_Click(object sender, EventArgs e)
    {
        // Every click clears grid column sorting before hit testing, whether or not the header was
        // hit.
        gridViewCourseArr.ClearSorting();

        GridHitInfo hitInfo;

        // Control.MousePosition is in screen coordinates, so it is converted to grid client
        // coordinates before CalcHitInfo.
        Point mousePos = gridViewCourseArr.GridControl.PointToClient(Control.MousePosition);
        hitInfo = gridViewCourseArr.CalcHitInfo(mousePos);
        // 判断光标是否在选择列的表头上
        if (hitInfo.InColumn && hitInfo.Column != null && hitInfo.Column.Equals(this.colIsSelected))
        {
            // The flag is drawn as the header check box by
            // gridViewCourseArr_CustomDrawColumnHeader and applied to rows below.
            this._isCourseArrSelectedState = !this._isCourseArrSelectedState;

            // 遍历到绑定的 DataTable明细数据集合中的数据
            var courseArrDetail = gridCourseArr.DataSource as DataTable;
            // When no DataTable is bound the flag has already flipped, but no rows change.
            if (courseArrDetail == null)
            {
                return;
            }
            for (int i = 0; i < courseArrDetail.Rows.Count; i++)
            {
                var studentInfoRow = courseArrDetail.Rows[i];
                // Only rows awaiting confirmation take the new value; the others keep their
                // current IsSelected.
                if (Convert.ToInt32(studentInfoRow[this.colAttendState.FieldName]).Equals(CourseAttendance.STATE_WAITING_CONFIRM))
                {
                    studentInfoRow[this.colIsSelected.FieldName] = _isCourseArrSelectedState;
                }

            }
        }
    }

    /// <summary>
    /// 课时安排表头模拟复选框
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridViewCourseArr_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
    {
        if (e.Column != null && e.Column.Equals(this.colIsSelected))
        {
            // Clearing the inner elements makes the painter draw only the plain header. The helper
            // then draws a check box showing _isCourseArrSelectedState, and Handled suppresses
            // default drawing.
            e.Info.InnerElements.Clear();
            e.Painter.DrawObject(e.Info);

            // 绘制模拟的CheckBox
            DevControlHelper.DrawCheckBox(e, this._isCourseArrSelectedState);
            e.Handled = true;
        }
    }

    /// <summary>
    /// 课程班详情GridControl中的鼠标进入编辑模式时候事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridViewCourseArr_ShowingEditor(object sender, CancelEventArgs e)
    {
        //排除掉序列号和光标不存在的情况
        if (this.gridViewCourseArr.FocusedRowHandle >= 0)
        {
            // When no data row is focused (negative handle), none of the checks below run and the
            // editor opens.
            GridColumn focusedColumn = this.gridViewCourseArr.FocusedColumn;
            // Only Remark, Operate, ApplyTrialCount, IsSelected and StudentList can be edited;
            // every other column cancels the editor.
            if (!focusedColumn.Equals(this.colRemark)
                && !focusedColumn.Equals(this.colOperate) && !focusedColumn.Equals(this.colApplyTrialCount)
                && !focusedColumn.Equals(this.colIsSelected) && !focusedColumn.Equals(this.colStudentList))
            {
                e.Cancel = true;
            }
            else
            {
                // The selection box is editable only for rows awaiting confirmation, matching the
                // header toggle and the disabled look from CustomDrawCell.
                if (focusedColumn.Equals(this.colIsSelected))
                {
                    //如果课程状态不是待确认
                    int attendState =
                        Convert.ToInt32(this.gridViewCourseArr.GetFocusedRowCellValue(this.colAttendState));
                    if (attendState != CourseAttendance.STATE_WAITING_CONFIRM)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }


    /// <summary>
    /// Sends the removal to the service synchronously and returns its response unchanged.
    /// </summary>
    private BaseResponse RemoveRecord(CourseDetailRemove coureDetailRemove)
    {
        // 构造入参
        var req = new SimpleRequest<CourseDetailRemove>();
        req.Message = coureDetailRemove;

        // 调用服务，删除课时安排
        var sc = new CourseDetailServiceClient();
        var result = sc.RemoveCourseDetail(req);

        return result;
    }

    /// <summary>
    /// 删除课时安排后的逻辑
    /// </summary>
    /// <param name="taskHelper"></param>
    /// <param name="param"></param>
    /// <param name="result"></param>
    private void Remove_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
    {
        // One-shot handler, detached on first run.
        taskHelper.CompletedUIHandler -= this.Remove_CompletedUIHandler;

        taskHelper = null;

        var response = (BaseResponse)result;
        if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
        {
            // 删除Id所在的行
            var id = Convert.ToInt32(this.gridViewCourseArr.GetFocusedRowCellValue("Id"));
            // The row is found through the currently focused row's Id, for example Id 57 gives
            // "Id='57'". Focus must therefore still be on that row when this runs; only the first
            // match is removed.
            var courseBundleRows = this.courseDetailDt.Select("Id='" + id + "'");
            if (courseBundleRows.Length > 0)
            {
                this.courseDetailDt.Rows.Remove(courseBundleRows[0]);
            }

            //弹出窗体显示信息
            ObnorixMessageBox.Show("删除成功", ObnorixDialogIcon.Information);
            //如果是关闭窗体标记，关闭窗体
            if (this._closeViewAfterRemove)
            {
                // The flag is reset before the tab closes so later deletions do not close the
                // view. The currently selected tab is the one removed.
                this._closeViewAfterRemove = false;
                AppLocator.ETabControl.RemoveTabPage(AppLocator.ETabControl.SelectedIndex);
            }
        }
        else
        {
            ServiceRespHelper.PopupErrResponse(response);
        }
    }

    /// <summary>
    /// Empty remark cells are drawn gray, together with the placeholder text set in
    /// gridViewCourseArr_CustomColumnDisplayText.
    /// </summary>
    private void gridViewCourseArr_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
        if (e.Column.Equals(this.colRemark))
        {
            // DBNull.Value.ToString() returns an empty string, so DBNull remarks are treated as
            // empty too.
            if (e.CellValue == null || e.CellValue.ToString() == "")
            {
                e.Appearance.Options.UseForeColor = true;
                e.Appearance.ForeColor
                    = Color.Gray;
            }
        }
    }

    private void gridViewCourseArr_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column.Equals(this.colCourseOrder))
        {
            // Row handles start at 0, so the first visible row shows "1"; the number follows
            // display position, not Id.
            e.DisplayText = (e.RowHandle + 1).ToString();
        }
        if (e.Column.Equals(this.colRemark))
        {
            if (e.Value == null || e.Value.ToString() == "")
            {
                // Only the display text changes; the cell value stays empty, so the OriginRemark
                // comparison is unaffected.
                e.DisplayText
                   = "待编辑";
            }
        }
    }

    /// <summary>
    /// 课程班中正式生GridControl内部的序号显示
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridViewMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column.Equals(this.colShowOrder))
        {
            // Same display-position numbering as the schedule grid.
            e.DisplayText = (e.RowHandle + 1).ToString();
        }
    }

    private void gridViewCourseArr_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        // The state is read for every cell drawn and is used by both branches below.
        int state =
            Convert.ToInt32(gridViewCourseArr.GetRowCellValue(e.RowHandle, this.colAttendState));
       
        if (e.Column.Equals(this.colCourseOrder) ||e.Column.Equals(this.colCourseDate))
        {

            // Past lessons are gray, past lessons still awaiting confirmation turn red (this check
            // runs after the gray one and overrides it), and lessons at or after now are blue.
            DateTime courseDate = Convert.ToDateTime(gridViewCourseArr.GetRowCellValue(e.RowHandle, "CourseDate"));
            DateTime sysTime = DateUtility.SysDateTime;

            if (courseDate.CompareTo(sysTime) < 0)
            {
                e.Appearance.ForeColor  = Color.Gray;
            }
            
            if (courseDate.CompareTo(sysTime) < 0 && state == CourseAttendance.STATE_WAITING_CONFIRM)
            {
                e.Appearance.ForeColor = Color.Red;
            }
            //otherwise
            if (courseDate.CompareTo(sysTime) >= 0)
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }


        if (e.Column.Equals(this.colIsSelected))
        {
            // 首先获取选择框的样式信息，如果不设置还是默认样式
            CheckEditViewInfo viewInfo = ((GridCellInfo)e.Cell).ViewInfo as CheckEditViewInfo;

            var rowValue = this.gridViewCourseArr.GetRowCellValue(e.RowHandle, colAttendState);
            // The DBNull check keeps Convert.ToInt32 from failing on rows without a state. Any
            // non-waiting state draws the box disabled.
            if (rowValue != System.DBNull.Value
                && Convert.ToInt32(rowValue).Equals(CourseAttendance.STATE_WAITING_CONFIRM))
            {
                viewInfo.CheckInfo.State = ObjectState.Normal;
            }
            else
            {
                viewInfo.CheckInfo.State = ObjectState.Disabled;
            }
        }
    }

    /// <summary>
    /// 保存课堂备注
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSaveRemarks_Click(object sender, EventArgs e)
    {
        // Without the remark-saving authority the method returns without saving.
        AuthorityResult authority = UserHelper.CheckFunAuthority(
                AuthorityConst.COURSE_SAVE_REMARK_L, 
                _courseInfo.SchoolId, 
                true);
        if (authority != AuthorityResult.HasAuthority)
        {
            return;
        }

        if (this.gridViewCourseArr.RowCount > 0)
        {
            {
                // Moving focus off every row ends any in-place edit first, so the loop reads the
                // latest typed remark.
                this.gridViewCourseArr.FocusedRowHandle = -1;

                var dt = gridCourseArr.DataSource as DataTable;
                IList<CourseDetailRemark> courseDetailRemarkList
                        = new List<CourseDetailRemark>();
                //遍历明细表绑定的数据集合，如果课堂内容跟初始状态不一样则提交保存请求
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var dr = dt.Rows[i];
                    // Values are compared as objects; for example, Remark "Review chapter 2"
                    // against an empty OriginRemark is sent, while two DBNull values count as
                    // unchanged.
                    if (!(dr[this.colRemark.FieldName].Equals(dr[this.colOriginRemark.FieldName])))
                    {
                        var courseDetailRemark = new CourseDetailRemark();
                        courseDetailRemark.Id = Convert.ToInt32(dr[this.colId.FieldName]);
                        courseDetailRemark.Remark = dr[this.colRemark.FieldName].ToString();
                        // Each changed row is sent with its Id, new Remark and the UpdatedAt value
                        // loaded with it.
                        courseDetailRemark.UpdatedAt = Convert.ToDateTime(dr[this.colUpdatedAt.FieldName]);
                        courseDetailRemarkList.Add(courseDetailRemark);
                    }
                }

                // If nothing changed, only a warning is shown and no request is made.
                if (courseDetailRemarkList.Count > 0)
                {
                    // 构建异步任务
                    Func<BaseResponse> func = () =>
                    {
                        // 构造入参
                        var request1 = new SimpleRequest<IList<CourseDetailRemark>>();
                        // The list built above is captured by the closure and sent as one request.
                        request1.Message = courseDetailRemarkList;

                        // 调用服务，保存备注
                        var courseClient = new CourseDetailServiceClient();
                        var result = courseClient.SaveRemarks(request1);

                        return result;
                    };

                    // 创建任务模块
                    var task = new TaskHelper();
                    task.CompletedUIHandler += this.SaveRemarks_CompletedUIHandler;
                    task.RunTaskWithPopupLoading(func, this);
                }
                else
                {
                    ObnorixMessageBox.Show("没有备注被修改，不需要保存", ObnorixDialogIcon.Warning);
                    return;
                }
            }
        }
        else
        {
            ObnorixMessageBox.Show("没有数据保存", ObnorixDialogIcon.Warning);
            return;
        }

    }

    /// <summary>
    /// 保存备注完成调用的函数
    /// </summary>
    /// <param name="taskHelper"></param>
    /// <param name="param"></param>
    /// <param name="result"></param>
    private void SaveRemarks_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
    {
        taskHelper.CompletedUIHandler -= this.SaveRemarks_CompletedUIHandler;
        taskHelper = null;

        var response = result as BaseResponse;

        if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
        {
            //弹出窗体显示信息
            ObnorixMessageBox.Show("保存备注成功");
            // After a successful save, every row's OriginRemark is set to its current Remark, so
            // the next save sends only later edits.
            var dt = this.gridCourseArr.DataSource as DataTable;
            //保存备注后，把每行的初始备注更新为当前备注
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var dr = dt.Rows[i];
                dr[this.colOriginRemark.FieldName] = dr[this.colRemark.FieldName];
            }
        }
        else
        {
            ServiceRespHelper.PopupErrResponse(response);
        }
    }

    private void gridViewCourseArr_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        if (e.Column.Equals(this.colRemark))
        {
            // Any remark change enables the save button; nothing in this code disables it again.
            this.btnSaveRemarks.Enabled = true;
        }
    }

    private void btnRefreshCourseArr_Click(object sender, EventArgs e)
    {
        // Reloading rebuilds the table from the server, which drops unsaved remark edits and
        // selections.
        AsynLoadCourseDetailsWithRequest();
    }

    private void gridViewCourseArr_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
    {
        // The message is centered in both directions within the empty grid's bounds.
        StringFormat drawFormat = new StringFormat();
        drawFormat.Alignment = StringAlignment.Center;
        drawFormat.LineAlignment = StringAlignment.Center;
        e.Graphics.DrawString("当前课程尚未安排课堂时间/教室，请先进行排课",
                                e.Appearance.Font,
                                SystemBrushes.ControlDark,
                                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height),
                                drawFormat);
    }

    //时分
    public string ConvertTime(string str)
    {
        // Keeps the first two colon-separated parts, for example "08:30:00" becomes "08:30"; a
        // string without a colon throws IndexOutOfRangeException.
        string[] timeArr = str.Split(':');
        return timeArr[0] + ":" + timeArr[1];
    }

    /// <summary>
    /// 把学生报名信息加入到课程中
    /// 报名事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnStudentSignUp_Click(object sender, EventArgs e)
    {
        //权限判定
        int schoolId = this._courseInfo.SchoolId;        
        AuthorityResult authority = UserHelper.CheckFunAuthority(
                                                AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L,
                                                schoolId,
                                                true);
        if (authority != AuthorityResult.HasAuthority)
        {
            return;
        }

        //学生满员判断
        int formalStudentCount = this.formalStudentList.Count;
        // When the formal student count reaches maxStudentCount (for example 20 of 20), the user
        // must confirm; choosing OK continues to the popup.
        if (formalStudentCount >= maxStudentCount)
        {
            DialogResult dr = ObnorixMessageBox.Show("当前课程已满员\n\n是否继续报名", "操作选择", MessageBoxButtons.OKCancel,
                                         ObnorixDialogIcon.Question);

            //用户选择取消时
            if (dr == DialogResult.Cancel)
            {
                return;
            }
        }

        //弹出选择学生及试听课窗体
        PopupToChooseStudentAndOrderCourse(false);
    }

    private void dateEditCourseDate_Spin(object sender, SpinEventArgs e)
    {
        // Marking the spin as handled stops the date from changing by spinning.
        e.Handled = true;
    }

    private void dateEditCourseDate_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Every typed key is swallowed, so the date cannot be typed in.
        e.Handled = true;
    }

    private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// 加入试听课按钮，弹出试听课报名窗口
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnTrialCourse_Click(object sender, EventArgs e)
    {
        //权限判定
        int schoolId = this._courseInfo.SchoolId;
        AuthorityResult authority = UserHelper.CheckFunAuthority(
                                                AuthorityConst.COURSE_MANAGE_COURSE_ENROLL_L,
                                                schoolId,
                                                true);
        if (authority != AuthorityResult.HasAuthority)
        {
            return;
        }

        //学生满员判断
        int formalStudentCount = this.formalStudentList.Count;
        if (formalStudentCount >= maxStudentCount)
        {
            DialogResult dr = ObnorixMessageBox.Show("当前课程已满员\n\n是否继续试听", "操作选择", MessageBoxButtons.OKCancel,
                                         ObnorixDialogIcon.Question);

            //用户选择取消时
            if (dr == DialogResult.Cancel)
            {
                return;
            }
        }

        // Same authority and full-course checks as sign-up, but the popup is opened with true
        // instead of false.
        PopupToChooseStudentAndOrderCourse(true);
    }
}
}
