/*
 * Manages one week of class arrangements for the focused teacher, with one tab per weekday. Each
 * grid row has a LessonId, and the columns from index 6 on are rooms whose cells hold
 * CourseCellInfo values or DBNull. Left-clicking the focused teacher's course starts a drag, and
 * CourseDropConflictDete checks a target cell against nearby rows for room and teacher overlaps.
 * The cell context menu offers view, select-teacher, batch-update and delete actions, gated by
 * authority and cell state. Unsaved changes sit in _newCourseDetailTable and
 * _cloneCourseDetailTable. Changing school or week, or batch updating, first asks whether to keep
 * them and then reloads through _recordListRequest and AsynLoadDataWithRequest.
 */
#region Imports

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;

using Obnorix.Commons;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.FrontBase.Helpers;
using Obnorix.Helpers;
using Obnorix.Helpers.Edits;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances;
using Obnorix.Models.Tables.Bases.Rooms;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Garvorio.GarvoRio;
using Obnorix.Garvorio.GarvoRio.Forms.CalendarControl;
using Obnorix.ServiceClients;
using Obnorix.ServiceClients.Courses;
using Obnorix.Views.Courses.Teachers;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CourseAttendance = Obnorix.Models.Tables.Attendances.TeacherAttandances.CourseAttendance;
#endregion
namespace Obnorix.Views.Courses.Teachers {
    public partial class CourseDetailArrangeHomeView : BaseView, ITabPageContent {
        #region 教师班级课节安排相关

        /// <summary>
        /// 检测冲突：1、教室冲突(前后两节课的开头时间与结束时间至少有一个节点在同一个教室的另一节课的起始时间与结束时间中间则为冲突)；
        /// 2、同一教师在同一时段不能安排两次课(如果调整的课程是下课或者是上课则为冲突)
        /// </summary>
        private CourseConflict CourseDropConflictDete(DataTable weekCourseDetailTable, int rowHandle, int columnHandle, string strStartTime, string strEndTime, CourseCellInfo dragCourseInfo = null) {
            // Both flags stay false unless a nearby row proves an overlap, and the method returns
            // null when neither is set.
            bool isRoomConflict = false;
            bool isLessonConflict = false;
            CourseCellInfo checkCourseInfo;
            // This is the time span of the dropped course. Every comparison below is strict, so
            // lessons that only touch end to start are allowed.
            DateTime dragStartTime = Convert.ToDateTime(strStartTime);
            DateTime dragEndTime = Convert.ToDateTime(strEndTime);

            //检测教室冲突
            for (int lessonRange = 1; lessonRange <= 2; lessonRange++) {
                if ((rowHandle - lessonRange) >= 0) {
                    checkCourseInfo = weekCourseDetailTable.Rows[rowHandle - lessonRange][columnHandle] as CourseCellInfo;
                    // Mark cells and the dragged course itself are skipped, so a course moved
                    // within its own column is not counted against itself.
                    if (checkCourseInfo != null && !checkCourseInfo.IsMark) {
                        if (dragCourseInfo == null || !checkCourseInfo.Equals(dragCourseInfo)) {
                            DateTime checkEndTime = Convert.ToDateTime(checkCourseInfo.EndTime);
                            // Example: the row above ends at 10:00 and the drop starts at 09:50,
                            // so the end is later and the room clashes. A start of exactly 10:00
                            // gives CompareTo 0 and passes.
                            if (checkEndTime.CompareTo(dragStartTime) == 1) {
                                isRoomConflict = true;
                                // This break leaves the range loop, because one clash is enough
                                // and the later rows are not checked.
                                break;
                            }
                        }
                    }
                }
                if ((rowHandle + lessonRange) < weekCourseDetailTable.Rows.Count) {
                    checkCourseInfo = weekCourseDetailTable.Rows[rowHandle + lessonRange][columnHandle] as CourseCellInfo;
                    if (checkCourseInfo != null && !checkCourseInfo.IsMark) {
                        if (dragCourseInfo == null || !checkCourseInfo.Equals(dragCourseInfo)) {
                            DateTime checkStartTime = Convert.ToDateTime(checkCourseInfo.StartTime);
                            // This mirrors the check above: the dropped end must not pass the
                            // start of a later course in the same room.
                            if (dragEndTime.CompareTo(checkStartTime) == 1) {
                                isRoomConflict = true;
                                break;
                            }
                        }
                    }
                }
            }

            //检测教师冲突
            for (int lessonRange = 1; lessonRange <= 2; lessonRange++) {
                //上课或者下课时间冲突
                if ((rowHandle - lessonRange) >= 0 && Convert.ToBoolean(weekCourseDetailTable.Rows[rowHandle - lessonRange][G_WEEKDAY_F_HAS_ARRANGED])) {
                    for (int c = 6; c < weekCourseDetailTable.Columns.Count; c++) {
                        checkCourseInfo = weekCourseDetailTable.Rows[rowHandle - lessonRange][c] as CourseCellInfo;
                        if (checkCourseInfo != null && !checkCourseInfo.IsMark) {
                            if (dragCourseInfo == null || !checkCourseInfo.Equals(dragCourseInfo)) {
                                //若为同一当前教师
                                if (checkCourseInfo.TeacherId == focusTeacherId) {
                                    DateTime checkEndTime = Convert.ToDateTime(checkCourseInfo.EndTime);
                                    //前一节课程的下课时间大于开始时间(指开始时间)就是时间冲突
                                    if (checkEndTime.CompareTo(dragStartTime) != 1)
                                        break;
                                    isLessonConflict = true;
                                    break;
                                }
                            }
                        }
                    }
                    // The range loop is left once a teacher clash is found; otherwise the next row
                    // further out is checked.
                    if (isLessonConflict)
                        break;
                }
                //上课或者下课时间冲突
                if ((rowHandle + lessonRange) < weekCourseDetailTable.Rows.Count && Convert.ToBoolean(weekCourseDetailTable.Rows[rowHandle + lessonRange][G_WEEKDAY_F_HAS_ARRANGED])) {
                    for (int c = 6; c < weekCourseDetailTable.Columns.Count; c++) {
                        checkCourseInfo = weekCourseDetailTable.Rows[rowHandle + lessonRange][c] as CourseCellInfo;
                        if (checkCourseInfo != null && !checkCourseInfo.IsMark) {
                            if (dragCourseInfo == null || !checkCourseInfo.Equals(dragCourseInfo)) {
                                //若为同一当前教师
                                if (checkCourseInfo.TeacherId == focusTeacherId) {
                                    DateTime checkStartTime = Convert.ToDateTime(checkCourseInfo.StartTime);
                                    //下课时间大于后一节课程的上课时间就是时间冲突
                                    if (dragEndTime.CompareTo(checkStartTime) != 1)
                                        break;
                                    isLessonConflict = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (isLessonConflict)
                        break;
                }
            }
            // Callers get null for no conflict, and otherwise a CourseConflict carrying both
            // flags, so both kinds can be reported together.
            CourseConflict conflict = null;
            if (isRoomConflict || isLessonConflict) {
                conflict = new CourseConflict();
                conflict.IsRoomConflict = isRoomConflict;
                conflict.IsLessonConflict = isLessonConflict;
            }
            return conflict;
        }

        /// <summary>
        /// Builds the conflict hint with one line per kind, room first, joined by a blank line. The
        /// argument is dereferenced at once, and a conflict with neither flag set yields an empty
        /// string.
        /// </summary>
        private string FoundConflictText(CourseConflict conflict) {
            bool isRoomConflict = conflict.IsRoomConflict;
            bool isLessonConflict = conflict.IsLessonConflict;
            string conflictDoc = "";
            if (isRoomConflict || isLessonConflict) {
                if (isRoomConflict) {
                    conflictDoc = "*存在教室冲突";
                }
                if (isLessonConflict) {
                    if (conflictDoc == "") {
                        conflictDoc = "*存在教师课时冲突";
                    }
                    else {
                        conflictDoc += "\n\n*存在教师课时冲突";
                    }
                }
            }
            return conflictDoc;
        }

        /// <summary>
        /// Only left clicks on a data cell in a room column (index 6 and up) can start a drag.
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e) {
            GridView view = sender as GridView;
            DataView frontEntityList = (DataView)view.DataSource;
            if (e.Button == MouseButtons.Left) {
                GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo != null
                    && hitInfo.InRowCell
                    && hitInfo.Column.ColumnHandle >= 6) {
                    // The clicked cell is focused first, so the grid shows which course is being
                    // dragged.
                    view.FocusedRowHandle = hitInfo.RowHandle;
                    GridView gridView = view.GridControl.FocusedView as GridView;
                    gridView.FocusedColumn = hitInfo.Column;
                    int selectRowHandle = hitInfo.RowHandle;
                    string selectFieldName = hitInfo.Column.FieldName;
                    // Empty cells hold DBNull and start nothing.
                    if (frontEntityList[selectRowHandle][selectFieldName] != DBNull.Value) {
                        CourseCellInfo courseInfo = frontEntityList[selectRowHandle][selectFieldName] as CourseCellInfo;
                        // Mark cells are ignored without any hint.
                        if (courseInfo.IsMark) {
                            return;
                        }
                        // Only courses still waiting for attendance confirmation can be moved.
                        if (courseInfo.AttendanceState != CourseAttendance.STATE_WAITING_CONFIRM) {
                            ObnorixMessageBox.ShowHint("该课节已确认,不能调整");
                            return;
                        }
                        if (focusTeacherId == courseInfo.TeacherId) {
                            // The GridHitInfo is the drag payload, so the drop side can find the
                            // source row and column. Marking the mouse event handled keeps the
                            // grid from also processing the same press.
                            view.GridControl.DoDragDrop(hitInfo, DragDropEffects.Copy);
                            DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        }
                        else {
                            ObnorixMessageBox.ShowHint("非当前教师的课程不能调整");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the cell menu: after the copy item of the current weekday tab, four items are
        /// added disabled and then enabled one by one from the clicked cell and the user's rights.
        /// </summary>
        private void gridViewMonday_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            GridView gview = sender as GridView;
            DataTable frontEntityList = gview.GridControl.DataSource as DataTable;

            if ((e.MenuType == GridMenuType.Row) && (e.HitInfo.Column != null)) {
                // Every item carries this MenuItemInfo in its Tag, which the click handlers use to
                // find the grid view and cell again.
                MenuItemInfo itemInfo = new MenuItemInfo(gview, e.HitInfo, null);
                e.Menu.Items.Clear();
                /**************取得焦点上周几的表格****************/
                XtraTabPage page = tabControlCourseDetail.SelectedTabPage;
                // The tab index selects the matching entry in cbHelpers, so copying acts on the
                // weekday grid in view.
                int tabPageIndex = tabControlCourseDetail.TabPages.IndexOf(page);
                ((DXSubMenuItem)e.Menu).Items.Add(cbHelpers[tabPageIndex].CopyMenuItem(false));
                /********************************************/

                // 查看课程的相关信息
                DXMenuItem showCourseInfomationItem = new DXMenuItem("查看课程", OnShowCourseClick, Obnorix.Properties.Resources.btn_search_icon);
                showCourseInfomationItem.Tag = itemInfo;
                showCourseInfomationItem.BeginGroup = true;
                showCourseInfomationItem.Enabled = false;
                e.Menu.Items.Add(showCourseInfomationItem);

                //选中教师树形列表的当前教师
                DXMenuItem changeCourseTeacherItem = new DXMenuItem("选中该课程教师", OnChangeCourseTeacher, Obnorix.Properties.Resources.change);
                changeCourseTeacherItem.Tag = itemInfo;
                changeCourseTeacherItem.Enabled = false;
                e.Menu.Items.Add(changeCourseTeacherItem);

                //批量调整课程安排
                DXMenuItem batchUpdateItem = new DXMenuItem("批量调整课程", OnBatchUpdateCourseClick, Obnorix.Properties.Resources.btn_edit_icon);
                batchUpdateItem.Tag = itemInfo;
                batchUpdateItem.Enabled = false;
                e.Menu.Items.Add(batchUpdateItem);

                // 删除班级课节(删除班级课堂安排)
                DXMenuItem deleteItem = new DXMenuItem("删除本节课程", OnRemoveCourseDetailClick, Obnorix.Properties.Resources.btn_delete_icon);
                deleteItem.Tag = itemInfo;
                deleteItem.Enabled = false;
                e.Menu.Items.Add(deleteItem);

                // Empty cells are not CourseCellInfo, so only the copy item stays usable on them.
                object value = frontEntityList.Rows[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.ColumnHandle];
                if (value is CourseCellInfo) {
                    //判断是否具有编辑权限
                    CourseCellInfo courseInfo = value as CourseCellInfo;
                    showCourseInfomationItem.Enabled = true;
                    // Batch update needs edit rights in focusSchoolId, a course still waiting for
                    // confirmation, a saved course (CourseDetailId not 0) and a Normal cell state.
                    if (UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_EDIT_L, focusSchoolId, false) == AuthorityResult.HasAuthority
                        && courseInfo.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM
                        && courseInfo.CourseDetailId != 0
                        && courseInfo.CellState == CourseCellState.Normal) //编辑权限
                        batchUpdateItem.Enabled = true;
                    // Delete needs delete rights and is limited to the focused teacher's own
                    // courses. Unlike batch update, it also allows unsaved courses, which are then
                    // removed locally.
                    if (UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_DELETE_L, focusSchoolId, false) == AuthorityResult.HasAuthority
                            && courseInfo.TeacherId == focusTeacherId) {
                        deleteItem.Enabled = true;
                    }
                    // Selecting the course's teacher is offered only when that teacher is not
                    // already the focused one.
                    if (courseInfo.TeacherId != focusTeacherId)
                        changeCourseTeacherItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Moves the teacher tree focus to the node whose id column holds the clicked course's
        /// TeacherId.
        /// </summary>
        private void OnChangeCourseTeacher(object sender, EventArgs e) {
            DXMenuItem menuItemSender = sender as DXMenuItem;
            MenuItemInfo itemInfo = (MenuItemInfo)menuItemSender.Tag;
            DataView frontEntityList = (DataView)itemInfo.FocusedGridView.DataSource;
            CourseCellInfo courseInfo = frontEntityList[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] as CourseCellInfo;
            treeTeacher.FocusedNode = treeTeacher.FindNodeByFieldValue(colTreeTeacherId.FieldName, courseInfo.TeacherId);
        }

        private void OnRemoveCourseDetailClick(object sender, EventArgs e) {
            // The menu item is kept in the deleteMenuItem field because the completion handler
            // runs after the service call and must find the same cell.
            deleteMenuItem = sender as DXMenuItem;
            MenuItemInfo itemInfo = deleteMenuItem.Tag as MenuItemInfo;
            DataView frontEntityList = (DataView)itemInfo.FocusedGridView.DataSource;

            int rowHandle = itemInfo.GridHitInfo.RowHandle;
            CourseCellInfo courseInfo = frontEntityList[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] as CourseCellInfo;

            DialogResult result = ObnorixMessageBox.Show("确定要删除该节课程？", "操作选择", MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
            if (result == DialogResult.OK) {
                int courseDetailId = courseInfo.CourseDetailId;

                // 当待删除的课节courseDetailId=0时,为新增的课节还未保存,直接删除即可
                if (courseDetailId.Equals(0)) {
                    // The pending rows to drop are matched by the weekday of focusWeekdayDate, the
                    // grid row's LessonId and the Id of the Room stored in the column Tag.
                    int selectWeekdayId = DateUtility.GetWeekdayId(focusWeekdayDate.DayOfWeek);
                    int selectLessonId = Convert.ToInt32(frontEntityList[rowHandle]["LessonId"]);
                    int selectRoomId = ((Room)itemInfo.GridHitInfo.Column.Tag).Id;

                    frontEntityList[rowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] = DBNull.Value;
                    // The arranged flag is cleared only for the focused teacher's course, since
                    // the teacher check reads it as that teacher having a lesson in the row.
                    if (courseInfo.TeacherId.Equals(focusTeacherId))
                        frontEntityList[rowHandle][G_WEEKDAY_F_HAS_ARRANGED] = false;

                    int dualClassLessonId = 0;
                    itemInfo.FocusedGridView.FocusedRowHandle = -1;
                    // Walks backward so removing a row does not shift the rows still to be
                    // visited. Every pending row for that weekday, lesson and room is removed, not
                    // just the first.
                    for (int i = _newCourseDetailTable.Rows.Count - 1; i >= 0; i--) {
                        DataRow row = _newCourseDetailTable.Rows[i];
                        DateTime courseDate = Convert.ToDateTime(row["CourseDate"]);
                        int weekdayId = DateUtility.GetWeekdayId(courseDate.DayOfWeek);
                        int lessonId = Convert.ToInt32(row["LessonId"]);
                        int roomId = Convert.ToInt32(row["RoomId"]);

                        if (weekdayId.Equals(selectWeekdayId)) {
                            if (lessonId.Equals(selectLessonId) || lessonId.Equals(dualClassLessonId)) {
                                if (roomId.Equals(selectRoomId)) {
                                    _newCourseDetailTable.Rows.Remove(row);
                                }
                            }
                        }
                    }

                    // The clone table gets the same removal, which keeps the two pending tables in
                    // step.
                    for (int i = _cloneCourseDetailTable.Rows.Count - 1; i >= 0; i--) {
                        DataRow row = _cloneCourseDetailTable.Rows[i];
                        int weekdayId = DateUtility.GetWeekdayId(Convert.ToDateTime(row["CourseDate"]).DayOfWeek);
                        int lessonId = Convert.ToInt32(row["LessonId"]);
                        int roomId = Convert.ToInt32(row["RoomId"]);

                        if (weekdayId.Equals(selectWeekdayId)) {
                            if (lessonId.Equals(selectLessonId) || lessonId.Equals(dualClassLessonId)) {
                                if (roomId.Equals(selectRoomId)) {
                                    _cloneCourseDetailTable.Rows.Remove(row);
                                }
                            }
                        }
                    }
                    // Nothing was saved for this course yet, so no service call is made.
                    return;
                }

                #region delete from database 

                // The request carries the detail id, course id and UpdatedAt value of this one
                // course, and it runs through TaskHelper behind a loading popup.
                Func<BaseResponse> execExpr = delegate {
                    SimpleRequest<IList<CourseDetailRemove>> request = new SimpleRequest<IList<CourseDetailRemove>>();

                    IList<CourseDetailRemove> CourseDetailRemoveList = new List<CourseDetailRemove>();
                    CourseDetailRemove courseDetailRemove = new CourseDetailRemove();
                    courseDetailRemove.Id = courseInfo.CourseDetailId;
                    courseDetailRemove.CourseId = courseInfo.CourseId;
                    courseDetailRemove.UpdatedAt = courseInfo.UpdatedAt;
                    CourseDetailRemoveList.Add(courseDetailRemove);

                    request.Message = CourseDetailRemoveList;
                    CourseDetailServiceClient proxy = new CourseDetailServiceClient();
                    CourseDetailRemoveResponse response = proxy.Remove(request);
                    return response;
                };
                TaskHelper taskHelper = new TaskHelper();
                taskHelper.CompletedUIHandler += RemoveCourseArrDetail_CompletedUIHandler;
                // The grid is changed only in RemoveCourseArrDetail_CompletedUIHandler, after the
                // service has answered.
                taskHelper.RunTaskWithPopupLoading(execExpr, this, null);

                #endregion
            }
        }

        /// <summary>
        /// The handler is detached first so this TaskHelper no longer calls it. Setting the
        /// parameter to null only clears the local reference.
        /// </summary>
        private void RemoveCourseArrDetail_CompletedUIHandler(TaskHelper taskHelper, object param, object result) {
            taskHelper.CompletedUIHandler -= RemoveCourseArrDetail_CompletedUIHandler;
            taskHelper = null;

            CourseDetailRemoveResponse response = (CourseDetailRemoveResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode) {
                // A success response can still list reasons why the course was not removed; if it
                // lists any, the grid is left unchanged.
                int removeLimitCount = response.RemoveLimitTable.Rows.Count;
                if (!removeLimitCount.Equals(0)) {
                    string tempMessage = string.Empty;
                    // Each listed reason adds a paragraph, separated by blank lines. A finished
                    // lesson plus an enrolled student gives two paragraphs, and other limit types
                    // add nothing.
                    foreach (DataRow dr in response.RemoveLimitTable.Rows) {
                        int type = Convert.ToInt32(dr["RemoveLimitType"]);
                        if (type.Equals(CourseDetailRemoveDetect.LRL_LESSONOVER)) {
                            if (!tempMessage.Equals(string.Empty))
                                tempMessage += "\n\n";
                            tempMessage += "* 已结束的课节不能删除";
                        }
                        else {
                            int limitType = Convert.ToInt32(dr["RemoveLimitType"]);
                            if (limitType.Equals(CourseDetailRemoveDetect.LRL_EXISTAPPLYLEARN)) {
                                if (!tempMessage.Equals(string.Empty))
                                    tempMessage += "\n\n";
                                tempMessage += "* 该课堂已有学员报读，不能直接删除\n\n如需删除，请先为学员办理退读";
                            }
                        }
                    }
                    ObnorixMessageBox.Show(tempMessage, "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Warning);
                }
                else {
                    //根据从deleteMenuItem.Tag中获取的gridHitInfo从界面数据表中删除相应的行
                    MenuItemInfo itemInfo = deleteMenuItem.Tag as MenuItemInfo;
                    DataView frontEntityList = (DataView)itemInfo.FocusedGridView.DataSource;
                    CourseCellInfo courseInfo = frontEntityList[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] as CourseCellInfo;
                    // Drops the first pending row with this CourseDetailId, if there is one. It
                    // then clears the cell and, for the focused teacher, the arranged flag.
                    DataRow[] drs = _newCourseDetailTable.Select("CourseDetailId='" + courseInfo.CourseDetailId + "'");
                    if (drs.Length > 0)
                        _newCourseDetailTable.Rows.Remove(drs[0]);
                    frontEntityList[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] = DBNull.Value;
                    if (courseInfo.TeacherId.Equals(focusTeacherId))
                        frontEntityList[itemInfo.GridHitInfo.RowHandle][G_WEEKDAY_F_HAS_ARRANGED] = false;
                    itemInfo.FocusedGridView.FocusedRowHandle = -1;
                }
            }
            else {
                // A null or failed response is shown as an error and leaves the grid as it was.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        /// <summary>
        /// Opens the clicked course in a new CourseEditView tab, with CourseId set before the tab
        /// is added to the application's tab control.
        /// </summary>
        private void OnShowCourseClick(object sender, EventArgs e) {
            DXMenuItem menuItemSender = sender as DXMenuItem;
            MenuItemInfo itemInfo = (MenuItemInfo)menuItemSender.Tag;
            DataView frontEntityList = (DataView)itemInfo.FocusedGridView.DataSource;
            CourseCellInfo courseInfo = frontEntityList[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] as CourseCellInfo;

            CourseEditView courseEditView = new CourseEditView();
            ETabPage etabPage = new ETabPage(courseEditView, null);
            courseEditView.CourseId = courseInfo.CourseId;
            AppLocator.ETabControl.AddTabPage(etabPage, true, false);
        }

        /// <summary>
        /// Pending changes must be settled first. Cancel stops, Yes points the user to the save
        /// button and stops, and No discards both pending tables.
        /// </summary>
        private void OnBatchUpdateCourseClick(object sender, EventArgs e) {
            if (_newCourseDetailTable.Rows.Count > 0) {
                DialogResult result = ObnorixMessageBox.Show(CURRENT_WEEK_ARRANGEMENT_SAVE_TIP, "操作选择", MessageBoxButtons.YesNoCancel, new string[] { "保存安排", "不需保存", "取消操作" }, ObnorixDialogIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
                if (result == DialogResult.Yes) {
                    ObnorixMessageBox.ShowHint(btnSaveEdit, POINT_TO_BUTTON_SAVE_TIP, ToolTipLocation.TopCenter);
                    return;
                }
                _newCourseDetailTable.Clear();
                _cloneCourseDetailTable.Clear();
            }

            DXMenuItem menuItemSender = sender as DXMenuItem;
            MenuItemInfo itemInfo = (MenuItemInfo)menuItemSender.Tag;
            DataView frontEntityList = (DataView)itemInfo.FocusedGridView.DataSource;

            CourseCellInfo courseInfo = frontEntityList[itemInfo.GridHitInfo.RowHandle][itemInfo.GridHitInfo.Column.AbsoluteIndex] as CourseCellInfo;
            string startTime = courseInfo.StartTime;
            string endTime = courseInfo.EndTime;
            // The room name comes from the Room in the column Tag, and the lesson tag from the
            // selected weekday tab's WeekdayTabPageInfo.
            string roomName = ((Room)itemInfo.GridHitInfo.Column.Tag).Name;
            int lessonId = Convert.ToInt32(frontEntityList[itemInfo.GridHitInfo.RowHandle]["LessonId"]);
            int tempLessonTagId = ((WeekdayTabPageInfo)tabControlCourseDetail.SelectedTabPage.Tag).LessonTagId;
            // The teacher name is read from the teacher tree, so the course's teacher must have a
            // node there.
            string teacherName = treeTeacher.FindNodeByFieldValue(colTreeTeacherId.FieldName, courseInfo.TeacherId)[colTreeTeacherName.FieldName].ToString();
            CourseDetailBatchUpdateForm batchUpdate = new CourseDetailBatchUpdateForm();
            batchUpdate.ShowBatchUpdateCourseForm(focusSchoolId, courseInfo.TeacherId, teacherName, courseInfo.CourseDetailId, courseInfo.CourseId, lessonId, courseInfo.CourseShortName, focusWeekdayDate, startTime, endTime, roomName, tempLessonTagId);

            // Afterwards only the weekday course detail is reloaded; the teacher tree and the
            // teacher course list are not requested.
            _recordListRequest.IsReturnTeacherTree = false;
            _recordListRequest.IsReturnWeekdayCourseDetail = true;
            _recordListRequest.IsReturnTeacherCourse = false;

            RevertTabPageInfo();
            AsynLoadDataWithRequest();
        }

        /// <summary>
        /// Guards a school change with the same save prompt as batch update, where Yes or Cancel
        /// veto the change by setting e.Cancel.
        /// </summary>
        private void lookUpEditSchool_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            e.Cancel = false;
            if (_newCourseDetailTable.Rows.Count > 0) {
                DialogResult result = ObnorixMessageBox.Show(CURRENT_WEEK_ARRANGEMENT_SAVE_TIP, "操作选择", MessageBoxButtons.YesNoCancel, new string[] { "保存安排", "不需保存", "取消操作" }, ObnorixDialogIcon.Question);
                if (result == DialogResult.Yes) {
                    e.Cancel = true;
                    ObnorixMessageBox.ShowHint(btnSaveEdit, POINT_TO_BUTTON_SAVE_TIP, ToolTipLocation.TopCenter);
                    return;
                }
                if (result == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                }
                _newCourseDetailTable.Clear();
                _cloneCourseDetailTable.Clear();
            }
            // The new school needs a lesson tag for focusWeekdayDate. Without one, the change is
            // vetoed and that school's lesson tag settings are opened.
            bool result1 = IsExistLessonTag(Convert.ToInt32(e.NewValue), focusWeekdayDate);
            if (!result1) {
                e.Cancel = true;
                ShowLessonTagSetting(Convert.ToInt32(e.NewValue));
            }
        }

        /// <summary>
        /// Runs only after the change was allowed. Every weekday tab is marked unloaded and its
        /// grid loses its data and columns, so the next load starts from blank grids.
        /// </summary>
        private void lookUpEditSchool_EditValueChanged(object sender, EventArgs e) {
            foreach (XtraTabPage page in this.tabControlCourseDetail.TabPages.Cast<XtraTabPage>()) {
                WeekdayTabPageInfo info = page.Tag as WeekdayTabPageInfo;
                info.HasLoaded = false;
                GridControl gCategory = (GridControl)page.Controls[0];
                GridView gridView = (GridView)gCategory.Views[0];
                gCategory.DataSource = null;
                gridView.Columns.Clear();
            }
            focusSchoolId = Convert.ToInt32(lookUpEditSchool.EditValue);
            teacherLastSettledDate = AppBaseLocator.GetSchoolLastSettledDate(focusSchoolId);
            ShowTeacherCourseTitle();
            _recordListRequest.IsReturnTeacherTree = false;
            _recordListRequest.IsReturnWeekdayCourseDetail = true;
            // Unlike a week change, this reload also asks for the teacher course list, and the
            // request is pointed at the new school.
            _recordListRequest.IsReturnTeacherCourse = true;
            _recordListRequest.SchoolId = focusSchoolId;
            AsynLoadDataWithRequest();
        }

        /// <summary>
        /// Setting EditValue fires weekDateFocusWeek_EditValueChanging, which may veto the move.
        /// Date drops the time part, so Wednesday 15:00 becomes the previous Wednesday at 00:00.
        /// </summary>
        private void btnSearchPrevWeekCourseArr_Click(object sender, EventArgs e) {
            DateTime currDate = Convert.ToDateTime(weekDateFocusWeek.EditValue);
            weekDateFocusWeek.EditValue = currDate.Date.AddDays(-7);
        }

        private void btnSearchNextWeekCourseArr_Click(object sender, EventArgs e) {
            DateTime currDate = Convert.ToDateTime(weekDateFocusWeek.EditValue);
            weekDateFocusWeek.EditValue = currDate.Date.AddDays(7);
        }

        /// <summary>
        /// Guards a week change with the same save prompt, and then requires a lesson tag for the
        /// current school on the new date.
        /// </summary>
        private void weekDateFocusWeek_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            e.Cancel = false;
            if (_newCourseDetailTable.Rows.Count > 0) {
                DialogResult result = ObnorixMessageBox.Show(CURRENT_WEEK_ARRANGEMENT_SAVE_TIP, "操作选择", MessageBoxButtons.YesNoCancel, new string[] { "保存安排", "不需保存", "取消操作" }, ObnorixDialogIcon.Question);
                if (result == DialogResult.Yes) {
                    e.Cancel = true;
                    ObnorixMessageBox.ShowHint(btnSaveEdit, POINT_TO_BUTTON_SAVE_TIP, ToolTipLocation.TopCenter);
                    return;
                }
                if (result == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                }
                _newCourseDetailTable.Rows.Clear();
                _cloneCourseDetailTable.Rows.Clear();
            }

            bool result1 = IsExistLessonTag(focusSchoolId, Convert.ToDateTime(e.NewValue));
            if (!result1) {
                e.Cancel = true;
                ShowLessonTagSetting(focusSchoolId);
                return;
            }
            // e.NewValue is used throughout because EditValue still holds the old date while this
            // changing event runs. The week is keyed by the Monday that GetWeekdayDate returns.
            focusWeekMonday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, (DateTime)e.NewValue);
            _recordListRequest.WeekStartDate = focusWeekMonday;
            btnCloneCourseDetail.Enabled = true;
            ShowSpecifiedWeekCourseDetail(focusWeekMonday, Convert.ToDateTime(e.NewValue));
        }

        /// <summary>
        /// Passes the Monday to Sunday range and currday to SetTabPageInfo, then reloads only the
        /// weekday course detail.
        /// </summary>
        private void ShowSpecifiedWeekCourseDetail(DateTime specifiedWeekMondayDate, DateTime currday) {
            DateTime beginDate = specifiedWeekMondayDate;
            DateTime endDate = DateUtility.GetWeekdayDate(DayOfWeek.Sunday, specifiedWeekMondayDate);
            SetTabPageInfo(beginDate, endDate,currday);

            _recordListRequest.IsReturnTeacherTree = false;
            _recordListRequest.IsReturnWeekdayCourseDetail = true;
            _recordListRequest.IsReturnTeacherCourse = false;

            AsynLoadDataWithRequest();
        }
        #endregion
    }
}
