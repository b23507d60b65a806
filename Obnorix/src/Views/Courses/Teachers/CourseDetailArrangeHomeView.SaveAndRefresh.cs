/*
 * Handles the pending changes of the weekly course arrangement: undoing one pending arrangement,
 * saving all pending and cloned arrangements, reloading the week, and the export, empty-grid and
 * tooltip handlers. Pending arrangements live as rows in _newCourseDetailTable, and each one
 * matches a room cell in the weekday tab grid for its date. Cloned copies for other weeks live in
 * _cloneCourseDetailTable. Saving turns both tables into save and update lists and sends them
 * through a TaskHelper background task. The completion handler and the refresh button then clear
 * both tables, set the _recordListRequest flags, call RevertTabPageInfo and reload through
 * AsynLoadDataWithRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Courses;
using Obnorix.Controls.Dialog;
using Obnorix.ServiceClients.Courses;
using Obnorix.Models.Requests.Courses;
using Obnorix.FrontBase;
using System.Data;
using DevExpress.XtraGrid.Views.Layout;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Garvorio.GarvoRio;
using Obnorix.Commons;
using Obnorix.Commons.Utilities;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Helpers.Edits;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using Obnorix.Models.Responses.Courses.Teachers;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using Obnorix.ServiceClients;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Nodes;
using Obnorix.Commons.Models.Responses;
using System.Collections;
using DevExpress.XtraTreeList.Columns;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Login;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 课时安排
    /// </summary>
    public partial class CourseDetailArrangeHomeView : BaseView, ITabPageContent
    {
        /// <summary>
        /// 【移除】课时安排
        /// </summary>
        private void OnRemoveNewCourseDetailClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;
            // The menu item's Tag carries the grid hit info, so its RowHandle is used directly as
            // the index into the pending table's Rows.
            var menuItemInfo = (MenuItemInfo)(item.Tag);

            DataTable newDetailTable = gridNewCourseDetail.DataSource as DataTable;
            DataRow row = newDetailTable.Rows[menuItemInfo.GridHitInfo.RowHandle];


            //周间日
            int weekdayId = 0;
            DateTime courseDate = Convert.ToDateTime(row[colNewDetailCourseDate.FieldName]);
            weekdayId = DateUtility.GetWeekdayId(courseDate.DayOfWeek);
            // Tab pages are indexed by weekday id, and each page's first control is that weekday's
            // grid, so the course date picks which week grid holds the cell to undo.
            GridControl gridDetail = ((XtraTabPage)tabControlCourseDetail.TabPages[weekdayId]).Controls[0] as GridControl;
            DataTable weekdayTable = gridDetail.DataSource as DataTable;

            var lessonId = Convert.ToInt32(row[colNewDetailLessonId.FieldName]);
            var roomId = Convert.ToInt32(row[colNewDetailRoomId.FieldName]);

            // The filter matches the row for this lesson in the weekday grid; only the first
            // match, lessonRows[0], is used.
            DataRow[] lessonRows = weekdayTable.Select("LessonId='" + lessonId + "'");

            //不是新排课
            if (!Convert.ToBoolean(row[colNewDetailIsNew.FieldName]))
            {
                // A moved arrangement keeps its original lesson, room and times in the cell
                // object, which sits in the column named by the prefix plus the room id.
                CourseCellInfo newFromCellInfo = lessonRows[0][COL_ROOM_FIELDNAME_PREFIX + roomId.ToString()] as CourseCellInfo;

                var oldLessonId = newFromCellInfo.OldLessonId;
                var oldRoomId = newFromCellInfo.OldRoomId;
                DataRow[] oldLessonRows = weekdayTable.Select("LessonId='" + oldLessonId + "'");


                bool isDropAllowed = false;

                object oldCellInfo = oldLessonRows[0][COL_ROOM_FIELDNAME_PREFIX + oldRoomId.ToString()];
                // The original cell counts as occupied only when it holds a CourseCellInfo that is
                // not a mark; an empty cell or a marked cell still lets the course go back.
                bool isOldCellOccupied = oldCellInfo is CourseCellInfo && ((CourseCellInfo)oldCellInfo).IsMark.Equals(false);
                //不同课节
                if (lessonId != oldLessonId)
                {
                    //期间的某周是否已排过该课节 - 已排过的冲突性高               
                    bool hasArranged = Convert.ToBoolean(oldLessonRows[0][G_WEEKDAY_F_HAS_ARRANGED]);
                    // When moving back to a different lesson row, that row must also not already
                    // be flagged as arranged, because the arranged flag marks a likely clash.
                    if (!hasArranged && !isOldCellOccupied)
                    {
                        isDropAllowed = true;
                    }
                }
                else
                {
                    // For the same lesson row only the occupancy of the original room cell
                    // decides.
                    if (!isOldCellOccupied)
                    {
                        isDropAllowed = true;
                    }
                }

                int oldRowIndex = weekdayTable.Rows.IndexOf(oldLessonRows[0]);
                int oldColumnIndex = weekdayTable.Columns.IndexOf(COL_ROOM_FIELDNAME_PREFIX + oldRoomId.ToString());

                //冲突检测 - 原从位置不允许存在冲突 
                CourseConflict courseConflict = CourseDropConflictDete(weekdayTable, oldRowIndex, oldColumnIndex, newFromCellInfo.OldStartTime, newFromCellInfo.OldEndTime, newFromCellInfo);
                if (courseConflict != null)
                {
                    isDropAllowed = false;
                }

                // Restoring puts the cell object back with its original time settings, empties the
                // current cell, and moves the arranged flag from the current lesson row to the
                // original one when the lessons differ.
                if (isDropAllowed)
                {
                    //重置信息
                    newFromCellInfo.CellState = CourseCellState.Normal;
                    newFromCellInfo.IsNormalTime = newFromCellInfo.OldIsNormalTime;
                    newFromCellInfo.StartTime = newFromCellInfo.OldStartTime;
                    newFromCellInfo.EndTime = newFromCellInfo.OldEndTime;

                    oldLessonRows[0][COL_ROOM_FIELDNAME_PREFIX + oldRoomId.ToString()] = newFromCellInfo;

                    //原位置状态
                    lessonRows[0][COL_ROOM_FIELDNAME_PREFIX + roomId.ToString()] = DBNull.Value;
                    if (lessonId != oldLessonId)
                    {
                        lessonRows[0][G_WEEKDAY_F_HAS_ARRANGED] = false;
                        oldLessonRows[0][G_WEEKDAY_F_HAS_ARRANGED] = true;
                    }
                }
                else
                {
                    // When the move back is refused, the method returns before anything changes,
                    // so the grid cells and the pending row stay as they were.
                    ObnorixMessageBox.Show("该课节的原位置已被占用", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                    return;
                }

            }
            else
            {
                // A brand-new arrangement has no earlier position, so the cell is simply emptied
                // and its lesson row unflagged.
                lessonRows[0][G_WEEKDAY_F_HAS_ARRANGED] = false;
                lessonRows[0][COL_ROOM_FIELDNAME_PREFIX + roomId.ToString()] = DBNull.Value;

                //同时移除克隆试讲表数据
                for (int i = _cloneCourseDetailTable.Rows.Count - 1; i >= 0; i--)
                {
                    var cloneRow = _cloneCourseDetailTable.Rows[i];
                    var cloneWeekdayId = DateUtility.GetWeekdayId(Convert.ToDateTime(cloneRow["CourseDate"]).DayOfWeek);
                    var cloneLessonId = Convert.ToInt32(cloneRow["LessonId"]);
                    var cloneRoomId = Convert.ToInt32(cloneRow["RoomId"]);
                    // Clone rows match on weekday, lesson and room, not on date, so every cloned
                    // week made from this cell is dropped together with it.
                    if (cloneWeekdayId.Equals(weekdayId) && cloneLessonId.Equals(lessonId) && cloneRoomId.Equals(roomId))
                    {
                        _cloneCourseDetailTable.Rows.Remove(cloneRow);
                    }
                }
            }

            // Reached only after a successful move back or a removed new arrangement; the refused
            // case returned earlier and keeps the pending row.
            newDetailTable.Rows.Remove(row);
        }

        /// <summary>
        ///  剔除课节选择
        /// </summary>
        private void gridViewNewCourseDetail_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // The selection and new-flag columns use row selection; every other column switches
            // the view to cell selection.
            if (e.FocusedColumn.Equals(colNewDetailIsSelected) || e.FocusedColumn.Equals(colNewDetailIsNew))
            {
                gridViewNewCourseDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            }
            else
            {
                gridViewNewCourseDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            }
        }


        /// <summary>
        /// 保存（周间日课程安排）
        /// </summary>
        private void btnSaveCourseDetail_Click(object sender, EventArgs e)
        {
            //未进行克隆
            if (_cloneCourseDetailTable == null || _cloneCourseDetailTable.Rows.Count == 0)
            {
                // With no clone rows the user may open the clone step instead: Yes starts cloning
                // and returns without saving, and the other choice goes on to save only the one
                // week.
                var result = ObnorixMessageBox.Show("检测到你只安排一周课程，是否需要克隆多周？", "课程安排", MessageBoxButtons.YesNo, new string[] { "克隆多周", "直接保存" }, ObnorixDialogIcon.Question);
                if (result == DialogResult.Yes)
                {
                    ClickCloneButton();
                    return;
                }
            }

            IList<CourseDetailSave> courseDetailSaveList = new List<CourseDetailSave>();
            IList<CourseDetailUpdate> courseDetailUpdateList = new List<CourseDetailUpdate>();

            foreach (DataRow newRow in _newCourseDetailTable.Rows)
            {
                // A pending row whose detail id equals the int 0 becomes a new record; any other
                // id is sent as an update carrying that id as DetailId.
                bool isCourseDetailIdZero = newRow[G_NEW_COURSE_DETAIL_ID].Equals(0);
                if (isCourseDetailIdZero)
                {
                    var tempCourseDetailSave = new CourseDetailSave();
                    tempCourseDetailSave.CourseDate = Convert.ToDateTime(newRow["CourseDate"]);
                    // The weekday id is worked out from the course date's DayOfWeek and is not
                    // read from the row.
                    tempCourseDetailSave.WeekdayId = DateUtility.GetWeekdayId(tempCourseDetailSave.CourseDate.DayOfWeek);

                    tempCourseDetailSave.CourseId = Convert.ToInt32(newRow["CourseId"]);
                    tempCourseDetailSave.LessonId = Convert.ToInt32(newRow["LessonId"]);
                    tempCourseDetailSave.RoomId = Convert.ToInt32(newRow["RoomId"]);

                    tempCourseDetailSave.LessonTagId = Convert.ToInt32(newRow["LessonTagId"]);

                    tempCourseDetailSave.IsNormalTime = Convert.ToBoolean(newRow["IsNormalTime"]);
                    // Start and end times are sent as the text of the NoteStarttime and
                    // NoteEndtime columns.
                    tempCourseDetailSave.StartTime = newRow["NoteStarttime"].ToString();
                    tempCourseDetailSave.EndTime = newRow["NoteEndtime"].ToString();

                    courseDetailSaveList.Add(tempCourseDetailSave);
                }
                else
                {
                    var tempCourseDetailUpdate = new CourseDetailUpdate();
                    tempCourseDetailUpdate.CourseDate = Convert.ToDateTime(newRow["CourseDate"]);
                    tempCourseDetailUpdate.WeekdayId = DateUtility.GetWeekdayId(tempCourseDetailUpdate.CourseDate.DayOfWeek);

                    tempCourseDetailUpdate.LessonTagId = Convert.ToInt32(newRow["LessonTagId"]);

                    tempCourseDetailUpdate.LessonId = Convert.ToInt32(newRow["LessonId"]);
                    tempCourseDetailUpdate.RoomId = Convert.ToInt32(newRow["RoomId"]);

                    tempCourseDetailUpdate.DetailId = Convert.ToInt32(newRow[G_NEW_COURSE_DETAIL_ID]);

                    tempCourseDetailUpdate.CourseId = Convert.ToInt32(newRow["CourseId"]);
                    tempCourseDetailUpdate.IsNormalTime = Convert.ToBoolean(newRow["IsNormalTime"]);
                    tempCourseDetailUpdate.StartTime = newRow["NoteStarttime"].ToString();
                    tempCourseDetailUpdate.EndTime = newRow["NoteEndtime"].ToString();

                    courseDetailUpdateList.Add(tempCourseDetailUpdate);
                }
            }

            //多周克隆
            for (var i = 0; i < _cloneCourseDetailTable.Rows.Count; i++)
            {
                var row = _cloneCourseDetailTable.Rows[i];

                if (row[G_CLONE_IS_ROOM_CONFLICT].Equals(true))
                {
                    // The message numbers rows from one, so the table row at index 2 is shown as
                    // row 3.
                    ObnorixMessageBox.Show("行 " + (i + 1) + " 存在教室冲突（被占用）" + "\n\n" + "请重新调整教室后再提交", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                    // Focus goes to grid row handle i, the same index as the table row that
                    // failed.
                    gridViewCloneDetail.FocusedRowHandle = i;
                    return;
                }
                else if (row[G_CLONE_IS_LESSON_CONFLICT].Equals(true))
                {
                    ObnorixMessageBox.Show("行 " + (i + 1) + " 存在课时冲突（该课时已排课）" + "\n\n" + "请重新调整时间后再提交", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                    gridViewCloneDetail.FocusedRowHandle = i;
                    return;
                }

                var tempCourseDetailSave = new CourseDetailSave();
                tempCourseDetailSave.CourseDate = Convert.ToDateTime(row["CourseDate"]);
                tempCourseDetailSave.WeekdayId = DateUtility.GetWeekdayId(tempCourseDetailSave.CourseDate.DayOfWeek);

                tempCourseDetailSave.CourseId = Convert.ToInt32(row["CourseId"]);
                tempCourseDetailSave.LessonId = Convert.ToInt32(row["LessonId"]);
                tempCourseDetailSave.RoomId = Convert.ToInt32(row["RoomId"]);

                tempCourseDetailSave.LessonTagId = Convert.ToInt32(row["LessonTagId"]);

                tempCourseDetailSave.IsNormalTime = Convert.ToBoolean(row["IsNormalTime"]);
                tempCourseDetailSave.StartTime = row["NoteStarttime"].ToString();
                tempCourseDetailSave.EndTime = row["NoteEndtime"].ToString();

                courseDetailSaveList.Add(tempCourseDetailSave);
            }

            // Answering No here drops the built lists, and nothing is sent.
            DialogResult dr = ObnorixMessageBox.Show("确定无误并保存本次安排？", MessageBoxButtons.YesNo, ObnorixDialogIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                CourseDetailSaveAndUpdateReq req = new CourseDetailSaveAndUpdateReq();
                req.SchoolId = focusSchoolId;

                req.TeacherId = focusTeacherId;
                // The teacher name comes from the teacher tree node of focusTeacherId.
                req.TeacherName = treeTeacher.FindNodeByFieldValue(this.colTreeTeacherId.FieldName, focusTeacherId)[this.colTreeTeacherName.FieldName].ToString();

                req.CourseArrDetailSaveList = courseDetailSaveList;
                req.CourseArrDetailUpdateList = courseDetailUpdateList;
                // The acting user is recorded by the logged-in user's TeacherId.
                req.LoginUserId = UserHelper.LoginUser.TeacherId;

                //异步保存课程安排
                Func<BaseResponse> func = () =>
                {
                    // The delegate runs in the task helper and creates its own service client
                    // there; it sends the save and update lists in one batch call.
                    CourseDetailServiceClient client = new CourseDetailServiceClient();

                    BaseResponse response = client.BatchSaveAndUpdate(req);
                    return response;
                };

                TaskHelper taskHelper = new TaskHelper();
                // The completion handler is attached before the task starts so that the result is
                // always delivered to it.
                taskHelper.CompletedUIHandler += new TaskHelperEventHandler(Save_CompletedUIHandler);
                taskHelper.RunTaskWithPopupLoading(func, this);
            }
        }

        void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // The handler detaches itself from the helper; setting the parameter to null only
            // clears the local copy.
            taskHelper.CompletedUIHandler -= new TaskHelperEventHandler(Save_CompletedUIHandler);
            taskHelper = null;

            BaseResponse br = result as BaseResponse;
            // Success needs a non-null response with the SUCCESS code; a null or failed response
            // goes to the error popup, and the pending tables are then left as they were.
            if (br != null && ServiceRespCode.SUCCESS == br.RespCode)
            {
                if (_newCourseDetailTable != null)
                {
                    // Both pending tables are cleared after success so that a later save does not
                    // send the same arrangements again.
                    _newCourseDetailTable.Clear();
                }
                if (_cloneCourseDetailTable != null)
                {
                    _cloneCourseDetailTable.Clear();
                }

                // The reload skips the teacher tree but asks for the weekday course details and
                // the teacher's courses again.
                this._recordListRequest.IsReturnTeacherTree = false;
                this._recordListRequest.IsReturnWeekdayCourseDetail = true;
                this._recordListRequest.IsReturnTeacherCourse = true;

                RevertTabPageInfo();
                AsynLoadDataWithRequest();

                // The service's own response description is shown as the success message.
                ObnorixMessageBox.Show(br.RespDesc, BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Normal);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(br);
            }
        }

        /// <summary>
        /// 导出（周课表）
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            CourseDetailWeekExportForm exportForm = new CourseDetailWeekExportForm();
            // The export form receives the focused week date, the school id and the school name as
            // shown in the school lookup editor.
            exportForm.ShowCourseDetailWeekExportForm(focusWeekdayDate, focusSchoolId, lookUpEditSchool.Text);
        }

        /// <summary>
        /// 绘制无数据的提示
        /// </summary>
        private void gridViewMain_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            StringFormat sf = new StringFormat();
            // The text is centred both ways within the bounds of the empty view.
            sf.LineAlignment = sf.Alignment = StringAlignment.Center;
            e.Graphics.DrawString("当前日期尚未设置课表或课节,请设置后再刷新课程表", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
        }

        /// <summary>
        /// 重刷周课程（重置新排课程及克隆课程）
        /// </summary>
        private void btnRefreshCourseDetail_Click(object sender, EventArgs e)
        {
            // The user is asked only when pending arrangements exist; with none, the week reloads
            // straight away.
            if (_newCourseDetailTable.Rows.Count > 0)
            {
                DialogResult dialogResult = ObnorixMessageBox.Show(CURRENT_WEEK_ARRANGEMENT_SAVE_TIP, "操作选择", MessageBoxButtons.YesNoCancel, new string[] { "保存安排", "不需保存", "取消操作" }, ObnorixDialogIcon.Question);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
                // Yes does not save. It points the user to the save button and returns, so the
                // pending tables are kept and nothing is reloaded.
                if (dialogResult == DialogResult.Yes)
                {
                    ObnorixMessageBox.ShowHint(this.btnSaveEdit, POINT_TO_BUTTON_SAVE_TIP, ToolTipLocation.TopCenter);
                    return;
                }
                // The other choice throws away the pending and cloned rows before reloading.
                _newCourseDetailTable.Clear();
                _cloneCourseDetailTable.Clear();
            }
            this._recordListRequest.IsReturnTeacherTree = false;
            this._recordListRequest.IsReturnWeekdayCourseDetail = true;
            this._recordListRequest.IsReturnTeacherCourse = true;

            RevertTabPageInfo();
            AsynLoadDataWithRequest();
        }

        #region toolTipController
        /// <summary>
        /// 延时提示
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The tooltip works only on the grid of the currently selected weekday tab; every
            // other control gets no tip.
            GridControl gridDetail = tabControlCourseDetail.SelectedTabPage.Controls[0] as GridControl;
            GridView gridViewMain = gridDetail.MainView as GridView;

            if (e.SelectedControl != gridDetail)
            {
                return;
            }

            //课程表内容单元格
            ToolTipControlInfo info = null;

            GridView view = gridDetail.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null)
            {
                return;
            }
            GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            // Only columns whose handle is 6 or higher get a tip.
            if (hitInfo.Column != null && hitInfo.Column.ColumnHandle >= 6)
            {
                // The tip object is built from the hit test, the row handle and the column, so
                // each cell has its own identity and the tip changes when the mouse moves to
                // another cell.
                object o = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString() + hitInfo.Column.ToString();

                var cell = gridViewMain.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column) as CourseCellInfo;
                // Only an unmarked course cell shows its FullName; empty or marked cells set no
                // tip.
                if (cell != null && !cell.IsMark)
                {
                    string text = cell.FullName;

                    info = new ToolTipControlInfo(o, text);
                }
            }
            if (info != null)
                e.Info = info;
        }
        #endregion
    }
}
