/*
 * Event handlers for two grids on the course-arrangement view: a clone list whose rows carry
 * conflict flags, and a list of new course details that can be selected for cloning. A clone row
 * can be resolved by clicking its conflict cell or through the right-click menu. Either way,
 * ShowResolveConflict opens a dialog and writes the chosen date, lesson, time and room back into
 * the row, then clears its three conflict flags. Deleting a clone lowers the clone count on the
 * matching new-course row before removing the clone. The field _isSelectedNewCourseDetail holds
 * the header checkbox state and is shared by the click, draw, data-source and row-count handlers.
 */
namespace Obnorix.Views.Courses.Teachers {
    #region

    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System;
    using Obnorix.Controls.Buttons;
    using Obnorix.Commons.Utilities;
    using Obnorix.Controls.Dialog;
    using System.Data;
    using System.Drawing;
    using Obnorix.Helpers.Edits;
    using Obnorix.Helpers.Views;
    using System.Linq;
    using System.Windows.Forms;
    using Obnorix.Models.Tables.Courses.Teachers;
    using Obnorix.Garvorio.GarvoRio;
    using System.ComponentModel;
    using DevExpress.XtraEditors.ViewInfo;
    using Obnorix.Helpers;
    using Obnorix.Services.Interfaces;
    using Obnorix.Commons;
    using Obnorix.FrontBase.Helpers;
    using Obnorix.FrontBase;

    #endregion

    public partial class CourseDetailArrangeHomeView : Views.BaseView, ITabPageContent {

        #region 事件
        /// <summary>
        /// <para>冲突日历编辑克隆计算按钮的位置。 如果冲突列表有数据，计算按钮就放到克隆列表下面</para>
        /// <para> 如果冲突列表无数据，克隆列表和日历计算按钮都放在第一行</para>
        /// </summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">没有任何参数信息的事件方法</param>
        private void gridViewCloneDetail_RowCountChanged(object sender, EventArgs e) {
            // An empty clone list lets the save button take the cancel button's spot on the first
            // row. Otherwise the save button is pushed below the cancel button, but only while the
            // two still overlap, so repeated row-count changes do not keep moving it down.
            if(gridViewCloneDetail.RowCount == 0) {
                btnSaveEdit.Location = new System.Drawing.Point(btnCancelCloneNewDetail.Location.X, btnCancelCloneNewDetail.Location.Y);
            } else {
                // Example: with the cancel button at (100, 20) and 30 high, an overlapping save
                // button moves to Y = 20 + 30 + 5 = 55 and keeps its X.
                Point firstPoint = btnCancelCloneNewDetail.Location;
                if(firstPoint.Equals(btnSaveEdit.Location)) {
                    btnSaveEdit.Location = new System.Drawing.Point(btnSaveEdit.Location.X
                        , btnCancelCloneNewDetail.Location.Y + btnCancelCloneNewDetail.Height + 5);
                }
            }// if (gridViewCloneDetail.RowCount == 0) else
        }// private void gridViewCloneDetail_RowCountChanged(object sender, EventArgs e) {

        /// <summary>鼠标左键按下冲突列时提示：请点击右键解决冲突</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">鼠标事件参数信息的事件方法</param>
        /// <history>2016-11-14 创建</history>
        private void gridViewCloneDetail_MouseDown(object sender, MouseEventArgs e) {
            GridView view = sender as GridView;
            // The hit test is needed because MouseDown only gives a point; only a hit on a cell of
            // the conflict column goes further.
            GridHitInfo info = view.CalcHitInfo(e.Location);
            if(info.InRowCell) {
                if(e.Button == MouseButtons.Left &&
                    info.Column.ColumnHandle == this.colCloneDetailIsConflict.ColumnHandle) {
                    // The grid's row handle is used directly as an index into
                    // _cloneCourseDetailTable.Rows. This matches only while the grid shows rows in
                    // table order, which is why the click handler clears sorting.
                    object obj = _cloneCourseDetailTable.Rows[info.RowHandle][info.Column.ColumnHandle];
                    // A null or DBNull flag means the row was never marked, so no tip is shown.
                    if(obj != DBNull.Value && obj != null) {
                        bool isConflict = Convert.ToBoolean(obj);
                        if(isConflict) {
                            // For a conflicting cell, a left click shows a hint that points the
                            // user to the right-click menu. Marking the DevExpress mouse args as
                            // handled stops the grid's default mouse-down processing.
                            ToolTip toolTip = new ToolTip();
                            toolTip.SetToolTip(view.GridControl, "请点击右键解决冲突");
                            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
                        }
                    }// if (obj != DBNull.Value && obj != null) 
                }// if (e.Button == MouseButtons.Left && 
            }// if (info.InRowCell)
        }// private void gridViewCloneDetail_MouseDown(object sender, MouseEventArgs e) {

        /// <summary>排课管理-解决冲突显示菜单</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">鼠标事件参数信息的事件方法</param>
        /// <history>2016年11月15日 创建</history>
        /// <history>2016年11月16日 编辑菜单文本</history>
        private void gridViewConflictDetail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            GridView view = sender as GridView;
            // The menu reads the conflict flag through the grid's DataView, so the index below is
            // a visible-row position.
            DataView dv = view.GridControl.DataSource as DataView;
            // Only row menus are replaced; column-header and other menus keep the grid's default
            // items.
            if(e.MenuType == GridMenuType.Row) {
                // The same MenuItemInfo, holding the view and hit info, is stored in each item's
                // Tag. This lets the shared click handlers find the row the menu was opened on.
                MenuItemInfo menuInfo = new MenuItemInfo(view, e.HitInfo, null);
                e.Menu.Items.Clear();
                e.Menu.Items.Add(this.cbCloneCourseHelper.CopyMenuItem(false));
                DXMenuItem dxMenuItemUpdateTime = new DXMenuItem("解决冲突", OnResolveConflictClick, Obnorix.Properties.Resources.btn_edit_icon);
                dxMenuItemUpdateTime.Tag = menuInfo;
                dxMenuItemUpdateTime.BeginGroup = true;
                // The resolve item starts disabled and is enabled further down only when the row's
                // conflict flag is true. The adjust item uses the same handler but is always
                // enabled, so a non-conflicting clone can still be moved.
                dxMenuItemUpdateTime.Enabled = false;
                e.Menu.Items.Add(dxMenuItemUpdateTime);

                DXMenuItem dxMenuItemUpdateClone = new DXMenuItem("调整安排", OnResolveConflictClick, Obnorix.Properties.Resources.btn_edit_icon);
                dxMenuItemUpdateClone.Tag = menuInfo;
                e.Menu.Items.Add(dxMenuItemUpdateClone);

                DXMenuItem dxMenuDeleteClone = new DXMenuItem("删除克隆", OnDeleteCloneClick, Obnorix.Properties.Resources.btn_delete_icon);
                dxMenuDeleteClone.Tag = menuInfo;
                e.Menu.Items.Add(dxMenuDeleteClone);
                object conflictObject = dv[menuInfo.GridHitInfo.RowHandle][colCloneDetailIsConflict.FieldName];
                // A DBNull flag leaves the resolve item disabled, the same as false.
                if(conflictObject != DBNull.Value) {
                    if(Convert.ToBoolean(conflictObject).Equals(true)) {
                        dxMenuItemUpdateTime.Enabled = true;
                    }
                }// if (conflictObject != DBNull.Value)
            }// if (e.MenuType == GridMenuType.Row)
        }// private void gridViewConflictDetail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {

        /// <summary>解决克隆冲突菜单</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月16日 创建</history>
        private void OnResolveConflictClick(object sender, EventArgs e) {
            DXMenuItem dxMenuItem = sender as DXMenuItem;
            MenuItemInfo menuInfo = (MenuItemInfo)dxMenuItem.Tag;
            // The row is looked up in the focused view's DataView by the hit row handle, so it
            // matches what the user right-clicked.
            DataView dv = menuInfo.FocusedGridView.DataSource as DataView;
            DataRowView row = dv[menuInfo.GridHitInfo.RowHandle];
            ShowResolveConflict(row);
        }// private void OnResolveConflictClick(object sender, EventArgs e) {

        /// <summary>删除克隆冲突信息菜单方法</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月17日 创建</history>
        private void OnDeleteCloneClick(object sender, EventArgs e) {
            DXMenuItem dxMenuItem = sender as DXMenuItem;
            MenuItemInfo menuInfo = (MenuItemInfo)dxMenuItem.Tag;
            DataView dv = menuInfo.FocusedGridView.DataSource as DataView;
            DataRowView row = dv[menuInfo.GridHitInfo.RowHandle];
            // The clone row's date, lesson and room are the key used to find the new-course row it
            // was cloned from.
            DateTime currDt = Convert.ToDateTime(row["CourseDate"]);
            // Only the weekday is compared, not the full date. For example, a clone on a Tuesday
            // in lesson 3, room 12 matches a new-course row on any Tuesday with lesson 3 and room
            // 12.
            int currWeekday = Obnorix.Commons.Utilities.DateUtility.GetWeekdayId(currDt.DayOfWeek);
            int currLessonId = Convert.ToInt32(row["LessonId"]);
            int currRoomId = Convert.ToInt32(row["RoomId"]);
            // The first new-course row that matches on weekday, lesson and room is adjusted, and
            // the loop stops at the break, so at most one count changes per deletion.
            for(int rowIndex = 0; rowIndex < this.gridViewNewCourseDetail.RowCount; rowIndex++) {
                DateTime foreCourseDate = Convert.ToDateTime(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailCourseDate.FieldName));
                int foreWeekDayId = Obnorix.Commons.Utilities.DateUtility.GetWeekdayId(foreCourseDate.DayOfWeek);
                int foreLessonId = Convert.ToInt32(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailLessonId.FieldName));
                int foreRoomId = Convert.ToInt32(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailRoomId.FieldName));
                if(currWeekday.Equals(Obnorix.Commons.Utilities.DateUtility.GetWeekdayId(Convert.ToDateTime(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailCourseDate.FieldName)).DayOfWeek))
                    && currLessonId.Equals(Convert.ToInt32(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailLessonId.FieldName)))
                    && currRoomId.Equals(Convert.ToInt32(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailRoomId.FieldName)))) {
                    int foreRoomCloneCount = Convert.ToInt32(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailCloneCount.FieldName));
                    // The clone count drops by one; when it would reach zero, the cell is set to
                    // DBNull so it shows as empty. Example: 3 becomes 2, and 1 becomes empty.
                    if(foreRoomCloneCount - 1 > 0) {
                        this.gridViewNewCourseDetail.SetRowCellValue(rowIndex, colNewDetailCloneCount.FieldName, foreRoomCloneCount - 1);
                    } else {
                        this.gridViewNewCourseDetail.SetRowCellValue(rowIndex, colNewDetailCloneCount.FieldName, DBNull.Value);
                    }
                    break;
                }// if (currWeekday.Equals(Obnorix.Commons.Utilities.DateUtility.GetWeekdayId(Convert.ToDateTime(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, this.colNewDetailCourseDate.FieldName)).DayOfWeek))
            }// for(int rowIndex = 0; rowIndex < this.gridViewNewCourseDetail.RowCount; rowIndex++) {
            // The clone row is deleted only after the count is adjusted, because the hit row
            // handle would no longer point at it afterwards.
            this.gridViewCloneDetail.DeleteRow(menuInfo.GridHitInfo.RowHandle);
            // Focus moves to the new-course grid after the deletion.
            this.gridNewCourseDetail.Focus();
        }// private void OnDeleteCloneClick(object sender, EventArgs e) {

        /// <summary>鼠标单击排课预览列表</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月16日 创建</history>
        private void gridViewCloneDetail_Click(object sender, EventArgs e) {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewCloneDetail).ClearSorting();
            // Click carries no coordinates, so the current screen mouse position is converted into
            // grid client coordinates for the hit test.
            Point p = this.gridViewCloneDetail.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = this.gridViewCloneDetail.CalcHitInfo(p);
            // Only a click on a data row in the conflict column does anything. The row is focused
            // first so the dialog's target stays highlighted.
            if(info.InRow) {
                if(info.Column != null && info.Column.Equals(this.colCloneDetailIsConflict)) {
                    this.gridViewCloneDetail.FocusedRowHandle = info.RowHandle;
                    DataView dv = this.gridViewCloneDetail.DataSource as DataView;
                    DataRowView row = dv[info.RowHandle];
                    // true.Equals on the boxed cell value is false for DBNull or false, so only
                    // rows flagged as conflicting open the dialog.
                    if(true.Equals(row[G_CLONE_IS_CONFLICT])) {
                        ShowResolveConflict(row);
                    }
                }
            }// if (info.InRow) {
        }// private void gridViewCloneDetail_Click(object sender, EventArgs e) {

        /// <summary>冲突编辑显示</summary>
        /// <param name="row">行信息</param>
        /// <history>2016年11月17日 创建</history>
        private void ShowResolveConflict(DataRowView row) {
            // conflictList stays null for a row without conflicts, and the dialog then gets no
            // conflict details, as happens from the adjust menu item.
            DataTable conflictList = null;
            string shortName = row["ShortName"].ToString();
            DateTime courseDate = Convert.ToDateTime(row["CourseDate"]);
            int lessonId = Convert.ToInt32(row["LessonId"]);
            int lessonTagId = Convert.ToInt32(row["LessonTagId"]);
            int roomId = Convert.ToInt32(row["RoomId"]);
            // The current campus comes from the school lookup editor and is passed to the dialog
            // with the teacher id.
            int currSchoolCampusId = Convert.ToInt32(this.lookUpEditSchool.EditValue);

            // Each set sub-flag adds one row to the conflict list: room conflict first, then
            // lesson conflict, both tagged with the row's lesson id.
            if(row[G_CLONE_IS_CONFLICT].Equals(true)) {
                conflictList = new DataTable();
                conflictList.Columns.Add("ConflictType", typeof(System.Int32));
                conflictList.Columns.Add("LessonId", typeof(System.Int32));

                if(row[G_CLONE_IS_ROOM_CONFLICT].Equals(true)) {
                    DataRow roomDataRow = conflictList.NewRow();
                    roomDataRow["ConflictType"] = CourseDetailConflictDetect.CONFLICT_ROOM;
                    roomDataRow["LessonId"] = lessonId;
                    conflictList.Rows.Add(roomDataRow);
                }

                if(row[G_CLONE_IS_LESSON_CONFLICT].Equals(true)) {
                    DataRow lessonDataRow = conflictList.NewRow();
                    lessonDataRow["ConflictType"] = CourseDetailConflictDetect.CONFLICT_LESSON;
                    lessonDataRow["LessonId"] = lessonId;
                    conflictList.Rows.Add(lessonDataRow);
                }
            }// if(row[G_CLONE_IS_CONFLICT].Equals(true))

            // The row's current note times and normal-time flag seed the dialog's time selection.
            CourseTime currCourseTime = new CourseTime();

            currCourseTime.LessonId = Convert.ToInt32(row["LessonId"]);
            currCourseTime.StartTime = row["NoteStarttime"].ToString();
            currCourseTime.EndTime = row["NoteEndtime"].ToString();
            currCourseTime.IsNormalTime = Convert.ToBoolean(row["IsNormalTime"]);

            // The dialog gets a copy of all clone rows except the one being edited. Copy keeps row
            // order, so the index found in the original table removes the same row from the copy.
            // The edited row therefore cannot conflict with itself.
            DataTable dtDataSoruce = this._cloneCourseDetailTable.Copy();

            int index = this._cloneCourseDetailTable.Rows.IndexOf(row.Row);
            dtDataSoruce.Rows.RemoveAt(index);
            CourseDetailAddResolveConflictForm form = new CourseDetailAddResolveConflictForm();

            // The dialog returns the chosen date, lesson time, lesson tag and room; the return
            // value is used only when the dialog result is OK.
            ReturnCourseDetailData courseDateTime = form.ShowResolveConflictForm(currSchoolCampusId, shortName, this.focusTeacherId, courseDate, currCourseTime, roomId,lessonTagId, dtDataSoruce, conflictList);
            if(form.DialogResult.Equals(DialogResult.OK)) {
                // On OK, the row takes the new schedule. Starttime gets the CourseTime's string
                // form, and the note start and end fields keep the separate parts.
                row["CourseDate"] = courseDateTime.CourseDate;
                row["LessonId"] = courseDateTime.CourseTime.LessonId;
                row["Starttime"] = courseDateTime.CourseTime.ToString();
                row["LessonTagId"] = courseDateTime.LessonTagId;
                row["RoomId"] = courseDateTime.RoomId;
                row["RoomName"] = courseDateTime.RoomName;
                row["IsNormalTime"] = courseDateTime.CourseTime.IsNormalTime;
                row["NoteStarttime"] = courseDateTime.CourseTime.StartTime;
                row["NoteEndtime"] = courseDateTime.CourseTime.EndTime;
                // All three flags are cleared together. This removes the red text drawn for
                // conflicts and disables the resolve menu item for this row.
                row[G_CLONE_IS_CONFLICT] = false;
                row[G_CLONE_IS_ROOM_CONFLICT] = false;
                row[G_CLONE_IS_LESSON_CONFLICT] = false;
                // Setting the focused handle to -1 removes the focus highlight from the edited
                // row.
                this.gridViewCloneDetail.FocusedRowHandle = -1;
            }// if (form.DialogResult.Equals(DialogResult.OK))
        }// private void ShowResolveConflict(DataRowView row) {

        /// <summary>克隆信息焦点行发生改变</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月18日 创建</history>
        private void gridViewCloneDetail_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e) {
            // The conflict column switches the grid to whole-row selection; any other column goes
            // back to cell selection.
            if(e.FocusedColumn.Equals(this.colCloneDetailIsConflict)) {
                this.gridViewCloneDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            } else {
                this.gridViewCloneDetail.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            }
        }// private void gridViewCloneDetail_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e) {

        #region 排课预览-克隆课程列表

        /// <summary>初始化排课课程列表列名（创建排课预览表）</summary>
        /// <returns>排课预览表</returns>
        /// <history>2016年11月17日 创建</history>
        private DataTable InitNewCourseDetailTableColumn() {
            // This builds the schema of the new-course table. The clone count column is a string,
            // and the count is parsed with Convert.ToInt32 wherever it is read.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(G_NEW_IS_SELECTED, typeof(System.Boolean));
            dataTable.Columns.Add(G_NEW_COURSE_DETAIL_ID, typeof(System.Int32));
            dataTable.Columns.Add("CourseDate", typeof(System.DateTime));
            dataTable.Columns.Add("CourseId", typeof(System.Int32));
            dataTable.Columns.Add("ShortName", typeof(System.String));
            dataTable.Columns.Add("LessonId", typeof(System.Int32));
            dataTable.Columns.Add("Starttime", typeof(System.String));
            dataTable.Columns.Add("RoomId", typeof(System.Int32));
            dataTable.Columns.Add("RoomName", typeof(System.String));
            dataTable.Columns.Add("LessonTagId", typeof(System.Int32));
            dataTable.Columns.Add(G_NEW_VALID_DATE, typeof(System.DateTime));
            // The IsNew column decides which rows can be ticked. Rows with IsNew false are treated
            // as adjusted courses and their checkboxes are disabled.
            dataTable.Columns.Add(G_NEW_IS_NEW, typeof(System.Boolean));
            dataTable.Columns.Add(G_NEW_CLONE_COUNT, typeof(System.String));
            dataTable.Columns.Add("IsNormalTime", typeof(System.Boolean));
            dataTable.Columns.Add("NoteStarttime", typeof(System.String));
            dataTable.Columns.Add("NoteEndtime", typeof(System.String));
            return dataTable;
        }// private DataTable InitNewCourseDetailTableColumn() {

        /// <summary>排课预览-排课课表-列日期格式化显示</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月17日 创建</history>
        private void gridViewNewCourseDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if(e.Column.Equals(this.colNewDetailCourseDate)) {
                // The course date column shows the weekday name instead of the date, which fits
                // the weekday-based matching used when a clone is deleted.
                e.DisplayText = Obnorix.Commons.Utilities.DateUtility.GetWeekdayName((DateTime)e.Value);
            }
        }// private void gridViewNewCourseDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {

        /// <summary>鼠标选中排课列表方法</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月17日 创建</history>
        private void gridViewNewCourseDetail_Click(object sender, EventArgs e) {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewNewCourseDetail).ClearSorting();
            // As with the clone grid, the mouse position is converted for the hit test. Only a
            // click on the header of the selection column toggles the shared select-all state.
            Point pp = this.gridViewNewCourseDetail.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = this.gridViewNewCourseDetail.CalcHitInfo(pp);
            if(hitInfo.InColumn) {
                if(hitInfo.Column != null && hitInfo.Column.Equals(this.colNewDetailIsSelected)) {
                    // After the toggle, only rows with IsNew true take the new value; adjusted
                    // rows keep their current checkbox value.
                    _isSelectedNewCourseDetail = !_isSelectedNewCourseDetail;
                    for(int rowIndex = 0; rowIndex < this.gridViewNewCourseDetail.RowCount; rowIndex++) {
                        if(true.Equals(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, colNewDetailIsNew))) {
                            this.gridViewNewCourseDetail.SetRowCellValue(rowIndex, colNewDetailIsSelected, _isSelectedNewCourseDetail);
                        }
                    }
                }
            }// if (hitInfo.InColumn) {
        }// private void gridViewNewCourseDetail_Click(object sender, EventArgs e) {

        /// <summary>排课预览列表-重绘处理</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">绘制单元格事件参数的事件方法</param>
        /// <history>2016年11月17日 创建</history>
        private void gridViewNewCourseDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // Checkboxes of rows whose IsNew is explicitly false are drawn disabled; DBNull or
            // true draws them normally.
            if(e.Column.Equals(this.colNewDetailIsSelected)) {
                CheckEditViewInfo viewInfo = ((CheckEditViewInfo)((GridCellInfo)e.Cell).ViewInfo);
                object cnewObj = this.gridViewNewCourseDetail.GetRowCellValue(e.RowHandle, this.colNewDetailIsNew);
                if(cnewObj != DBNull.Value && Convert.ToBoolean(cnewObj).Equals(false)) {
                    viewInfo.CheckInfo.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                } else {
                    viewInfo.CheckInfo.State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
            }
            // 冲突显示解决冲突不一致
            else if(e.Column.Equals(this.colCloneDetailStarttime)) {
                // In the clone start-time column, text of a row with a lesson conflict is redrawn
                // with foreRedBrush. Handled stops the default drawing so the black text does not
                // overwrite it.
                DataView dv = this.gridCloneDetail.DataSource as DataView;
                bool isLessonConflict = dv[e.RowHandle][colCloneDetailIsLessonConflict.FieldName].Equals(true);
                if(isLessonConflict) {
                    e.Graphics.DrawString(e.CellValue.ToString(),
                           e.Appearance.Font,
                           this.foreRedBrush,
                           e.Bounds,
                           e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
            } else if(e.Column.Equals(this.colCloneDetailRoomName)) {
                // The room-name column works the same way but checks the room conflict flag.
                DataView dv = this.gridCloneDetail.DataSource as DataView;
                bool isRoomConflict = dv[e.RowHandle][colCloneDetailIsRoomConflict.FieldName].Equals(true);
                if(isRoomConflict) {
                    e.Graphics.DrawString(e.CellValue.ToString(),
                    e.Appearance.Font,
                    this.foreRedBrush,
                    e.Bounds,
                    e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
            }
        }// private void gridViewNewCourseDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {

        /// <summary>编辑数据前处理</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月21日 创建</history>
        private void gridViewNewCourseDetail_ShowingEditor(object sender, CancelEventArgs e) {
            // Editing is limited to the selection checkbox; every other column is cancelled, which
            // keeps the rest of the grid read-only. With no focused row (handle below zero),
            // nothing is cancelled.
            if(this.gridViewNewCourseDetail.FocusedRowHandle >= 0) {
                GridColumn gc = this.gridViewNewCourseDetail.FocusedColumn;
                if(gc.Equals(this.colNewDetailIsSelected)) {
                    object isNew = this.gridViewNewCourseDetail.GetFocusedRowCellValue(colNewDetailIsNew);
                    // A row marked as not new cannot be ticked; the edit is cancelled and a hint
                    // is shown. A DBNull IsNew still allows the edit.
                    if(isNew != DBNull.Value) {
                        if(Convert.ToBoolean(isNew).Equals(false)) {
                            e.Cancel = true;
                            ObnorixMessageBox.ShowHint("调整的课程不能选中克隆");
                        }
                    }
                } else {
                    e.Cancel = true;
                }
            }// if (gridViewNewCourseDetail.FocusedRowHandle >= 0) {
        }// private void gridViewNewCourseDetail_ShowingEditor(object sender, CancelEventArgs e) {

        /// <summary>绘制列头信息</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事计算参数的事件方法</param>
        /// <history>2016年11月22日 创建</history>
        private void gridViewNewCourseDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e) {
            // The cast to object makes the null test skip any overloaded equality on GridColumn.
            // Only the selection column header is custom drawn.
            if((object)e.Column != null && e.Column.FieldName == G_NEW_IS_SELECTED) {
                // The header's inner elements are removed so only the header background is
                // painted. A checkbox reflecting _isSelectedNewCourseDetail is then drawn over it.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DevControlHelper.DrawCheckBox(e, _isSelectedNewCourseDetail, false, "");
                e.Handled = true;
            }
        }// private void gridViewNewCourseDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e) {

        /// <summary>克隆排课预览数据源发生改变</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">没有任何参数信息的事件方法</param>
        /// <history>2016年11月25日 创建</history>
        private void gridViewNewCourseDetail_DataSourceChange(object sender, EventArgs e) {
            // A new data source starts with everything unticked, and the header checkbox is synced
            // to that.
            _isSelectedNewCourseDetail = false;
            DevControlHelper.ClickGridCheckBox(this.gridViewNewCourseDetail, G_NEW_IS_SELECTED, _isSelectedNewCourseDetail);
        }// private void gridViewNewCourseDetail_DataSourceChange(object sender, EventArgs e) {

        /// <summary>克隆列表发生改变发生改变</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">没有任何参数信息的事件方法</param>
        /// <history>2016年11月25日 创建</history>
        private void gridViewNewCourseDetail_RowCountChanged(object sender, EventArgs e) {
            // Any change in row count resets the select-all state and unticks all new rows, so a
            // stale tick never covers rows that were added or removed.
            _isSelectedNewCourseDetail = false;
            for(int rowIndex = 0; rowIndex < this.gridViewNewCourseDetail.RowCount; rowIndex++) {
                // 如果是镜像课程
                if(true.Equals(this.gridViewNewCourseDetail.GetRowCellValue(rowIndex, colNewDetailIsNew))) {
                    this.gridViewNewCourseDetail.SetRowCellValue(rowIndex, colNewDetailIsSelected, _isSelectedNewCourseDetail);
                }
            }

            // 是否可以克隆排课预览
            if(this.gridViewNewCourseDetail.RowCount > 0) {
                // Saving is possible only while the new-course list has rows.
                btnSaveEdit.Enabled = true;
            } else {
                btnSaveEdit.Enabled = false;
            }
        }// private void gridViewNewCourseDetail_RowCountChanged(object sender, EventArgs e) {

        /// <summary>鼠标右键打开排课预览列表右键菜单</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        private void gridViewNewCourseDetail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            GridView view = sender as GridView;
            if(e.MenuType == GridMenuType.Row) {
                // The menu is built only when the right-click hit a column; a click on a row
                // indicator or empty area keeps the default menu.
                if(e.HitInfo.Column != null) {
                    MenuItemInfo menuInfo = new MenuItemInfo(view, e.HitInfo, null);
                    e.Menu.Items.Clear();
                    e.Menu.Items.Add(this.cbNewCourseHelper.CopyMenuItem(false));
                    DXMenuItem dxMenuItemUpdateTime = new DXMenuItem("调整时间", OnUpdateTimeClick, Obnorix.Properties.Resources.btn_edit_icon);
                    dxMenuItemUpdateTime.Tag = menuInfo;
                    dxMenuItemUpdateTime.BeginGroup = true;
                    dxMenuItemUpdateTime.Enabled = true;
                    e.Menu.Items.Add(dxMenuItemUpdateTime);

                    DXMenuItem dxMenuDelete = new DXMenuItem("删除排课", OnRemoveNewCourseDetailClick, Obnorix.Properties.Resources.btn_delete_icon);
                    dxMenuDelete.Tag = menuInfo;
                    dxMenuDelete.Enabled = true;
                    e.Menu.Items.Add(dxMenuDelete);
                }
            }// if (e.MenuType == GridMenuType.Row)
        }// private void gridViewNewCourseDetail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {

        /// <summary>鼠标右键菜单[调整时间]处理</summary>
        /// <param name="sender">调用本方法的事件</param>
        /// <param name="e">事件参数的事件方法</param>
        /// <history>2016年11月21日 创建</history>
        private void OnUpdateTimeClick(object sender, EventArgs e) {
            DXMenuItem dxMenuItem = sender as DXMenuItem;
            MenuItemInfo menuInfo = (MenuItemInfo)dxMenuItem.Tag;
            int rowHandle = menuInfo.GridHitInfo.RowHandle;
            // The row handle indexes _newCourseDetailTable.Rows directly, relying on the grid
            // showing table order. The click handler clears sorting to keep that order.
            int lessonId = Convert.ToInt32(this._newCourseDetailTable.Rows[rowHandle]["LessonId"]);
            int lessonRoomId = Convert.ToInt32(this._newCourseDetailTable.Rows[rowHandle]["RoomId"]);
            // The weekday id picks the tab page of the week timetable; the first control on that
            // page is taken as its grid.
            int currWeekDayId = Obnorix.Commons.Utilities.DateUtility.GetWeekdayId(Convert.ToDateTime(this._newCourseDetailTable.Rows[rowHandle]["CourseDate"]).DayOfWeek);
            GridControl gridControl = this.tabControlCourseDetail.TabPages[currWeekDayId].Controls[0] as GridControl;
            DataTable dataTable = gridControl.DataSource as DataTable;
            // The timetable row is found by lesson id, using the first match. The column is found
            // by the room field prefix plus the room id.
            DataRow[] selDataTable = dataTable.Select("LessonId='" + lessonId + "'");
            int selRowIndex = dataTable.Rows.IndexOf(selDataTable[0]);
            int selColIndex = dataTable.Columns.IndexOf(COL_ROOM_FIELDNAME_PREFIX + lessonRoomId.ToString());
            // The current note start and end times preselect the time in the update form.
            string currStartTime = this._newCourseDetailTable.Rows[rowHandle]["NoteStarttime"].ToString();
            string currEndTime = this._newCourseDetailTable.Rows[rowHandle]["NoteEndtime"].ToString();
            
            WeekCourseTimeUpdateForm form = new WeekCourseTimeUpdateForm();
            CourseTime courseTime = form.ShowWeekCourseTimeUpdateForm(dataTable, selRowIndex, selColIndex, 6, this.focusTeacherId,currStartTime,currEndTime, null);
            if(form.DialogResult == DialogResult.OK) {
                DataRow row = this._newCourseDetailTable.Rows[rowHandle];
                // Example: a chosen start of 08:00 and end of 09:30 gives Starttime "08:00~09:30".
                // The separate note fields keep the two parts.
                row["Starttime"] = courseTime.StartTime + "~" + courseTime.EndTime;
                row["IsNormalTime"] = courseTime.IsNormalTime;
                row["NoteStarttime"] = courseTime.StartTime;
                row["NoteEndtime"] = courseTime.EndTime;
                // The matching cell in the week timetable is updated too, so the timetable and the
                // new-course list show the same time.
                CourseCellInfo cellInfo = selDataTable[0][COL_ROOM_FIELDNAME_PREFIX + lessonRoomId.ToString()] as CourseCellInfo;
                cellInfo.StartTime = courseTime.StartTime;
                cellInfo.EndTime = courseTime.EndTime;
                cellInfo.IsNormalTime = courseTime.IsNormalTime;
            }//if (form.DialogResult == DialogResult.OK)
        }//private void OnUpdateTimeClick(object sender, EventArgs e) {
        #endregion
        #endregion 事件
    }
}
