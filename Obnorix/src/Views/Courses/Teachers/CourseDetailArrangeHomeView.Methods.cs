/*
 * Builds the weekday scheduling grid and handles drag-and-drop edits on it. Each row is a lesson
 * slot and each column from position 6 onward is a room, and those cells hold CourseCellInfo
 * objects. InitWeekdayTableColumn and InitWeekdayGridColumn must be given the same room table so
 * that table columns and grid columns line up by position: 0 HasArranged, 1 LessonId, 2 Period, 3
 * Priority, 4 Starttime, 5 other-campus lessons, then rooms. gridViewWeekday_CustomDrawCell paints
 * cells from that layout. gridControl_DragDrop moves or adds lessons in the table and records each
 * pending change in _newCourseDetailTable. The drawing and drop code share focusTeacherId,
 * focusWeekdayDate and teacherLastSettledDate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Obnorix.Controls.Dialog;
using Obnorix.Helpers;
using Obnorix.Helpers.Views;
using Obnorix.Models.Tables.Bases.Rooms;
using Obnorix.Models.Tables.Bases.Schools;
using Obnorix.Models.Tables.Courses;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Garvorio.GarvoRio;
using Obnorix.Garvorio.GarvoRio.Forms.CalendarControl;
using Obnorix.Commons.Utilities;
using System.Drawing;
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Consts;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 教师排课视图界面[为常用功能]
    /// </summary>
    public partial class CourseDetailArrangeHomeView
    {
        #region InitData
        /// <summary>
        /// Rebuilds the grid columns for one weekday page, with one column per row of
        /// avaibleRoomTable. Columns are added in the same order as InitWeekdayTableColumn adds
        /// table columns, because the drop handler uses a column's index directly as the DataTable
        /// column index.
        /// </summary>
        private void InitWeekdayGridColumn(GridView gridView,DataTable avaibleRoomTable)
        {
            // Clearing first means that calling this again with a different room set replaces the
            // room columns instead of adding to them.
            gridView.Columns.Clear();
            gridView.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridView.ColumnPanelRowHeight = 45;
            gridView.RowHeight = 22;
            // Per-row flag that is true while the focused teacher already has a lesson in that
            // slot; the drop handler reads and updates it.
            GridColumn colHasArranged = new GridColumn();
            colHasArranged.FieldName = G_WEEKDAY_F_HAS_ARRANGED;
            colHasArranged.OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridView.Columns.Add(colHasArranged);
            GridColumn colLessonId = new GridColumn();
            colLessonId.Fixed = FixedStyle.Left;
            colLessonId.FieldName = "LessonId";
            colLessonId.OptionsColumn.AllowMerge = DefaultBoolean.True;
            colLessonId.Width = 30;
            colLessonId.AppearanceCell.Options.UseBackColor = true;
            colLessonId.AppearanceCell.Options.UseTextOptions = true;
            colLessonId.AppearanceCell.BackColor = Color.WhiteSmoke;
            colLessonId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridView.Columns.Add(colLessonId);
            // Hidden, but gridViewWeekday_CustomDrawCell reads its value to choose the icon drawn
            // in the Starttime cell.
            GridColumn colPeriod = new GridColumn();
            colPeriod.Caption = "时间段";
            colPeriod.Fixed = FixedStyle.Left;
            colPeriod.FieldName = G_WEEKDAY_F_PERIOD;
            colPeriod.OptionsColumn.AllowMerge = DefaultBoolean.False;
            colPeriod.Width = 60;
            colPeriod.Visible= false;
            colPeriod.AppearanceCell.Options.UseBackColor = true;
            colPeriod.AppearanceCell.Options.UseTextOptions =true;
            colPeriod.AppearanceHeader.Options.UseTextOptions = true;
            colPeriod.AppearanceCell.BackColor = Color.WhiteSmoke;
            colPeriod.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colPeriod.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridView.Columns.Add(colPeriod);
    
            GridColumn colPriority = new GridColumn();
            colPriority.Caption = "课节";
            colPriority.Fixed = FixedStyle.Left;
            colPriority.FieldName = G_WEEKDAY_F_PRIORITY;
            colPriority.OptionsColumn.AllowMerge = DefaultBoolean.False;
            colPriority.Width = 60;
            colPriority.Visible = false;
            colPriority.AppearanceCell.Options.UseBackColor = true;
            colPriority.AppearanceCell.Options.UseTextOptions = true;
            colPriority.AppearanceHeader.Options.UseTextOptions = true;
            colPriority.AppearanceCell.BackColor = Color.WhiteSmoke;
            colPriority.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colPriority.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridView.Columns.Add(colPriority);

            // Shows the slot time as text in "start~end" form; the drop handler splits this text
            // on '~'.
            GridColumn colStarttime = new GridColumn();
            colStarttime.Caption = "课堂" + Environment.NewLine + "上课时间";
            colStarttime.Fixed = FixedStyle.Left;
            colStarttime.FieldName = "Starttime";
            colStarttime.OptionsColumn.AllowMerge = DefaultBoolean.True;
            colStarttime.Width = 105;
            colStarttime.Visible = true;
            colStarttime.AppearanceCell.Options.UseBackColor = true;
            colStarttime.AppearanceCell.Options.UseTextOptions = true;
            colStarttime.AppearanceHeader.Options.UseTextOptions = true;
            colStarttime.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colStarttime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridView.Columns.Add(colStarttime);

            // Sits at position 5, so the draw handler (handle >= 5) paints it like a course cell,
            // but the drop handler (index >= 6) does not accept drops on it.
            GridColumn colOtherSCLCourse = new GridColumn();
            colOtherSCLCourse.Caption = "非本校区" + Environment.NewLine + "课程安排";
            colOtherSCLCourse.Fixed = FixedStyle.Left;
            colOtherSCLCourse.FieldName = G_WEEKDAY_F_OTHER_SCL_COURSE;
            colOtherSCLCourse.OptionsColumn.AllowMerge = DefaultBoolean.True;
            colOtherSCLCourse.Width = 100;
            colOtherSCLCourse.Visible = true;
            colOtherSCLCourse.AppearanceCell.Options.UseBackColor = true;
            colOtherSCLCourse.AppearanceCell.Options.UseTextOptions = true;
            colOtherSCLCourse.AppearanceHeader.Options.UseTextOptions = true;
            colOtherSCLCourse.AppearanceCell.BackColor = Color.WhiteSmoke;
            colOtherSCLCourse.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colOtherSCLCourse.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridView.Columns.Add(colOtherSCLCourse);
    
            // Every pass of the loop replaces the list with a new one that holds only the
            // other-campus column. After the loop it therefore holds just that column, and it
            // stays null when the room table has no rows, which skips header drawing.
            List<GridColumn> colList = null;
            foreach (DataRow rowData in avaibleRoomTable.Rows)
            {
                // Uses the same prefix-plus-Id rule as InitWeekdayTableColumn, so each unbound
                // column binds to the table column of the same name. Example: Id 12 gives the
                // prefix followed by "12", and Name "A101" with Size 30 gives the caption "A101",
                // a line break, then "30座".
                String colFN = COL_ROOM_FIELDNAME_PREFIX+rowData["Id"];
                String colCaption = rowData["Name"]+Environment.NewLine+rowData["Size"]+"座";
                Room roomData = new Room();
                roomData.Id = (int)rowData["Id"];
                roomData.Name = rowData["Name"] as String;
                GridColumn bandedColumn = new GridColumn();
                bandedColumn.Caption = colCaption;
                bandedColumn.FieldName = colFN;
                // The drop handler reads this Room from Tag to get the target room's Id and Name
                // for the pending detail row.
                bandedColumn.Tag = roomData;
                // Object type, because room cells hold CourseCellInfo instances rather than scalar
                // values.
                bandedColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                bandedColumn.Width = 120;
                bandedColumn.Visible = true;
                bandedColumn.AppearanceCell.Options.UseTextOptions = true;
                bandedColumn.AppearanceHeader.Options.UseTextOptions = true;
                bandedColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                bandedColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                bandedColumn.OptionsColumn.AllowMerge = DefaultBoolean.True;
                gridView.Columns.Add(bandedColumn);
                colList = new List<GridColumn>();
                colList.Add(colOtherSCLCourse);
            }
            if (colList != null)
            {
                // Registration is keyed by the grid's Name, so rebuilding the columns of an
                // already registered grid does not create a second header-drawing helper. The
                // drawColHeaderHelper field keeps only the helper created most recently.
                if (!dicHasRegisterColumnDrawEventGrid.ContainsKey(gridView.Name))
                {
                    drawColHeaderHelper = new Obnorix.Helpers.Views.DrawColHeaderHelper(gridView, colList, false, null);
                    drawColHeaderHelper.DrawCol();
                    dicHasRegisterColumnDrawEventGrid.Add(gridView.Name, true);
                }
            }
        }

        /// <summary>
        /// 动态添加Table列
        /// </summary>
        private DataTable InitWeekdayTableColumn(DataTable avaibleRoomTable)
        {
            // Column order here defines the positions the grid and drop handler depend on: indexes
            // 0 to 5 are fixed, and room columns start at index 6.
            DataTable weekdayTable = new DataTable();
            weekdayTable.Columns.Add(G_WEEKDAY_F_HAS_ARRANGED, typeof(bool));
            weekdayTable.Columns.Add("LessonId", typeof(int));
            weekdayTable.Columns.Add(G_WEEKDAY_F_PERIOD, typeof(String));
            weekdayTable.Columns.Add(G_WEEKDAY_F_PRIORITY, typeof(int));
            weekdayTable.Columns.Add("Starttime", typeof(String));
            // Other-campus and room cells hold CourseCellInfo, or DBNull when the slot is empty.
            weekdayTable.Columns.Add(G_WEEKDAY_F_OTHER_SCL_COURSE, typeof(CourseCellInfo));
            // Room columns are appended in the room table's row order, matching the grid columns
            // built from the same table.
            foreach (DataRow rowData in avaibleRoomTable.Rows)
            {
                String colFN = COL_ROOM_FIELDNAME_PREFIX + rowData["Id"];
                weekdayTable.Columns.Add(colFN, typeof(CourseCellInfo));
            }
            return weekdayTable;
        }
        #endregion

        #region InitEvent
        /// <summary>
        /// Paints a period icon into the Starttime cell and styles course cells by their state and
        /// teacher.
        /// </summary>
        private void gridViewWeekday_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView gridWeekday = sender as GridView;
            if (e.Column.FieldName == "Starttime")
            {
                Object periodObj = gridWeekday.GetRowCellValue(e.RowHandle, G_WEEKDAY_F_PERIOD);
                // The four period values are morning, noon, afternoon and evening, and each
                // selects the matching image. Any other value leaves the cell with default
                // painting.
                if ("上午".Equals(periodObj))
                {
                    DrawLessonHelper.DrawLesson(e, Obnorix.Statics.Courses.Teachers.LessonPeriodImageStatic.IMG_MORNING, 2);
                }
                else if ("中午".Equals(periodObj))
                {
                    DrawLessonHelper.DrawLesson(e, Obnorix.Statics.Courses.Teachers.LessonPeriodImageStatic.IMG_NOON, 2);
                }
                else if ("下午".Equals(periodObj))
                {
                    DrawLessonHelper.DrawLesson(e, Obnorix.Statics.Courses.Teachers.LessonPeriodImageStatic.IMG_AFTERNOON, 2);
                }
                else if ("晚上".Equals(periodObj))
                {
                    DrawLessonHelper.DrawLesson(e, Obnorix.Statics.Courses.Teachers.LessonPeriodImageStatic.IMG_NIGHT, 2);
                }
            }

            // Handle 5 and above covers the other-campus column and every room column. Non-null
            // values there are treated as CourseCellInfo.
            if (e.Column.ColumnHandle >= 5 && e.CellValue != DBNull.Value && e.CellValue != null)
            {
                CourseCellInfo cellInfo = e.CellValue as CourseCellInfo;
                e.DisplayText = cellInfo.CourseShortName;
                // A marked cell is the placeholder left at a lesson's original slot after it is
                // moved. It is drawn struck through in light gray, and Handled stops the grid from
                // painting over it.
                if (cellInfo.IsMark)
                {
                    e.Graphics.DrawString(e.DisplayText, new Font(e.Appearance.Font, FontStyle.Strikeout), new SolidBrush(Color.LightGray), e.Bounds, e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
                else if (cellInfo.TeacherId == focusTeacherId)
                {
                    // Lessons of the focused teacher are blue while unchanged (Normal) and
                    // goldenrod in any other state, such as New or Modify, so pending edits stand
                    // out.
                    if (cellInfo.CellState == CourseCellState.Normal)
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appBlue);
                    }
                    else
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appGoldenrod);
                    }
                } 
            }
        }

        /// <summary>
        /// Accepts every drag with Copy; all checks on the payload and the target happen in
        /// gridControl_DragDrop.
        /// </summary>
        private void gridControl_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }

        /// <summary>
        /// Drag-Drop事件
        /// </summary>
        private void gridControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Handles two payloads: a GridHitInfo for a cell dragged within the grid, or a
            // CourseCellInfo dragged from the course list. Both paths check authority and the
            // settled date, resolve time conflicts through a dialog, record the change in
            // _newCourseDetailTable, and then update the weekday table.
            GridControl gcWeekday = sender as GridControl;
            GridView gvWeekday = gcWeekday.Views[0] as GridView;
            DataTable weekdayTable = gcWeekday.DataSource as DataTable;
            // Drag coordinates arrive in screen space and are converted to grid-client space
            // before hit testing.
            System.Drawing.Point destPointGridWD = gcWeekday.PointToClient(new System.Drawing.Point(e.X, e.Y));
            GridHitInfo destInfoGridWD = gvWeekday.CalcHitInfo(new System.Drawing.Point(destPointGridWD.X, destPointGridWD.Y));
            // Only room columns (index 6 and above) accept drops. The fixed columns and the
            // other-campus column do not.
            bool isRoomCell = destInfoGridWD != null && destInfoGridWD.InRowCell && destInfoGridWD.Column.AbsoluteIndex >= 6;
            if (isRoomCell)
            {
                // Authority is checked before any change is made. Both the authority check and the
                // cell lookups below use the row and column handles directly as DataTable row and
                // column indexes.
                if (e.Data.GetData(typeof (GridHitInfo)) != null)
                {
                    GridHitInfo dragInfo = (GridHitInfo) e.Data.GetData(typeof (GridHitInfo));
                    if (dragInfo.RowHandle == destInfoGridWD.RowHandle &&
                        dragInfo.Column.ColumnHandle == destInfoGridWD.Column.ColumnHandle)
                    {
                        e.Effect = System.Windows.Forms.DragDropEffects.None;
                        return;
                    }
                    CourseCellInfo draggedCell = weekdayTable.Rows[dragInfo.RowHandle][dragInfo.Column.ColumnHandle] as CourseCellInfo;
                    
                    // A lesson still in the New state can be moved without edit authority. Moving
                    // any other lesson requires edit authority for the focused school.
                    if (!draggedCell.CellState.Equals(CourseCellState.New))
                    {
                        var authorityResult = UserHelper.CheckFunAuthority(AuthorityConst.
                               COURSE_MANAGE_COURSE_EDIT_L, focusSchoolId, true);
                        if (authorityResult != AuthorityResult.HasAuthority)
                        {
                            return;
                        } 
                    }
                }
                else if (e.Data.GetData(typeof (CourseCellInfo)) != null)
                {
                    // Dropping a lesson from the course list requires add authority instead.
                    AuthorityResult authorityResult = UserHelper.CheckFunAuthority(AuthorityConst.
                               COURSE_MANAGE_COURSE_ADD_L, focusSchoolId, true);
                    if (authorityResult != AuthorityResult.HasAuthority)
                    {
                        return;
                    } 
                }
            }

            //设置显示底部列表
            if (!splitContainerCtrlCourse.Panel2.Visible)
            {
                // When the bottom panel is hidden, the splitter is reset before the panel is
                // shown. This happens for every drop that passes the authority checks, even one
                // that is then rejected for the settled date or for not landing on a room cell.
                splitContainerCtrlCourse.SplitterPosition = SPLITTER_PADDING_BOTTOM;
            }
            splitContainerCtrlCourse.Panel2.Show();

            //教师已结算的日期不能排课
            if (this.teacherLastSettledDate != null)
            {
                // The focused day must come after the teacher's last settled day. If the settled
                // day is D, a drop on D or earlier is refused, and the message names D+1 and its
                // weekday as the earliest allowed day.
                if (DateTime.Compare(this.focusWeekdayDate.Date, Convert.ToDateTime(this.teacherLastSettledDate).Date) <= 0)
                {
                    ObnorixMessageBox.ShowHint("教师已结算\n\n课程不能安排到 "
                        + Convert.ToDateTime(this.teacherLastSettledDate).AddDays(1).ToString("yyyy-MM-dd")
                        + " [" + DateUtility.GetWeekdayName(Convert.ToDateTime(this.teacherLastSettledDate).AddDays(1)) + "]之前");
                    return;
                }
            }

            // Non-room targets return only here, after the panel and settled-date steps above.
            if (!isRoomCell)
            {
                return;
            }

            int rowHandle = destInfoGridWD.RowHandle;
            int colIndex = destInfoGridWD.Column.AbsoluteIndex;

            CourseConflict courseConflict = null;
            CourseTime newCourseTimeInfo = null;
            bool isNormalTime = true;
            // Keeps the slot's raw text as the lesson's Starttime unless the conflict dialog
            // supplies new times.
            String newStarttime = weekdayTable.Rows[rowHandle]["Starttime"].ToString();

            // The slot text must contain '~' or reading index 1 throws. For example, "08:00~09:30"
            // gives startTime "08:00" and endTime "09:30".
            String[] tempStarttimes = weekdayTable.Rows[rowHandle]["Starttime"].ToString().Split('~');
            String startTime = tempStarttimes[0];  
            String endTime = tempStarttimes[1];
            //拖拽 Grid中数据：  GridHitInfo
            if (e.Data.GetData(typeof (GridHitInfo)) != null)
            {
                // Moving a cell within the grid. Dropping a cell onto itself does nothing.
                GridHitInfo dragInfo = (GridHitInfo) e.Data.GetData(typeof (GridHitInfo));
                if (dragInfo.RowHandle == destInfoGridWD.RowHandle &&
                    dragInfo.Column.ColumnHandle == destInfoGridWD.Column.ColumnHandle)
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                    return;
                }
                CourseCellInfo dragCellInfo = weekdayTable.Rows[dragInfo.RowHandle][dragInfo.Column.ColumnHandle] as CourseCellInfo;

                bool needDrawSelf = false;
                // The target counts as occupied only when it holds a live lesson. An empty cell or
                // a struck-through placeholder may take the drop.
                object cellObjB = weekdayTable.Rows[destInfoGridWD.RowHandle][destInfoGridWD.Column.ColumnHandle];
                // isTargetOccupied is true when the target holds a live course. An empty slot or a marked
                // placeholder may be dropped onto.
                bool isTargetOccupied = cellObjB is CourseCellInfo&&((CourseCellInfo)cellObjB).IsMark.Equals(false);
                // Across rows, the teacher must also be free in the target row. Within the same
                // row, the teacher's lesson there is the one being moved, so only the target
                // cell's occupancy matters.
                if (dragInfo.RowHandle != destInfoGridWD.RowHandle)
                {
                    Boolean destCellHasArranged = Convert.ToBoolean(weekdayTable.Rows[rowHandle][G_WEEKDAY_F_HAS_ARRANGED]);
                    if (!destCellHasArranged && !isTargetOccupied)
                    {
                        needDrawSelf = true;
                    }
                }
                else {
                    if (!isTargetOccupied)
                    {
                        needDrawSelf = true;
                    }
                }
                if (needDrawSelf)
                {
                    // A New lesson already has a pending row, so that row is updated to the new
                    // slot instead of a second row being added.
                    if (dragCellInfo.CellState == CourseCellState.New)        //新增
                    {
                        courseConflict = CourseDropConflictDete(weekdayTable, rowHandle, colIndex,
                                                                              startTime, endTime, dragCellInfo);
                        // On a conflict, the dialog lets the user choose other times. OK adopts
                        // those times and IsNormalTime, and joins them with "-" into Starttime.
                        // Cancel sets effect None and returns before anything is changed.
                        if (courseConflict != null)
                        {
                            WeekCourseTimeUpdateForm updateFormNew = new WeekCourseTimeUpdateForm();
                            newCourseTimeInfo = updateFormNew.ShowWeekCourseTimeUpdateForm(weekdayTable, rowHandle, colIndex,
                                                                     (int)EnumLessonType.Course, focusTeacherId,startTime,endTime,
                                                                     FoundConflictText(courseConflict));
                            if (updateFormNew.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                isNormalTime = newCourseTimeInfo.IsNormalTime;
                                newStarttime = newCourseTimeInfo.StartTime + "-" + newCourseTimeInfo.EndTime;
                                startTime = newCourseTimeInfo.StartTime;
                                endTime = newCourseTimeInfo.EndTime;
                            }
                            else {
                                e.Effect = System.Windows.Forms.DragDropEffects.None;
                                return;
                            }                  
                        }
                        WeekdayTabPageInfo pageInfo = tabControlCourseDetail.SelectedTabPage.Tag as WeekdayTabPageInfo;
                        // Finds the pending row by course, page date and the source row's
                        // LessonId. The code uses the first match and expects one to exist.
                        DataRow[] pendingRows = this._newCourseDetailTable.Select("CourseId=" + dragCellInfo.CourseId + " and CourseDate='" + pageInfo.WeekdayDate + "' and LessonId=" + weekdayTable.Rows[dragInfo.RowHandle]["LessonId"]);
                        pendingRows[0]["LessonId"] = weekdayTable.Rows[rowHandle]["LessonId"];
                        pendingRows[0]["Starttime"] = newStarttime;
                        Room targetRoom = destInfoGridWD.Column.Tag as Room;
                        pendingRows[0]["RoomId"] = targetRoom.Id;
                        pendingRows[0]["RoomName"] = targetRoom.Name;
                        pendingRows[0]["IsNormalTime"] = isNormalTime;
                        pendingRows[0]["NoteStarttime"] = startTime;
                        pendingRows[0]["NoteEndtime"] = endTime;
                    }
                    else if (dragCellInfo.CellState == CourseCellState.Normal)   //普通课程
                    {
                        courseConflict = CourseDropConflictDete(weekdayTable, rowHandle, colIndex,
                                                                              startTime, endTime, dragCellInfo);
                        if (courseConflict != null)
                        {
                            WeekCourseTimeUpdateForm updateFormNew = new WeekCourseTimeUpdateForm();
                            newCourseTimeInfo = updateFormNew.ShowWeekCourseTimeUpdateForm(weekdayTable, rowHandle, colIndex,
                                                                     (int)EnumLessonType.Course, focusTeacherId, startTime, endTime,
                                                                     FoundConflictText(courseConflict));
                            if (updateFormNew.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                isNormalTime = newCourseTimeInfo.IsNormalTime;
                                newStarttime = newCourseTimeInfo.StartTime + "-" + newCourseTimeInfo.EndTime;
                                startTime = newCourseTimeInfo.StartTime;
                                endTime = newCourseTimeInfo.EndTime;
                            }
                            else
                            {
                                e.Effect = System.Windows.Forms.DragDropEffects.None;
                                return;
                            }   
                        }
                        WeekdayTabPageInfo pageInfo = tabControlCourseDetail.SelectedTabPage.Tag as WeekdayTabPageInfo;
                        // The first move of an already saved lesson adds a pending row.
                        // G_NEW_IS_NEW is true only when the lesson has no CourseDetailId yet (0).
                        DataRow newDetailRow = this._newCourseDetailTable.NewRow();
                        newDetailRow[G_NEW_COURSE_DETAIL_ID] = dragCellInfo.CourseDetailId;
                        newDetailRow["CourseDate"] = focusWeekdayDate;
                        newDetailRow["CourseId"] = dragCellInfo.CourseId;
                        newDetailRow["ShortName"] = dragCellInfo.CourseShortName;
                        newDetailRow["LessonId"] = weekdayTable.Rows[rowHandle]["LessonId"];
                        newDetailRow["LessonTagId"] = pageInfo.LessonTagId;
                        newDetailRow["Starttime"] = newStarttime;
                        Room roomCell = destInfoGridWD.Column.Tag as Room;
                        newDetailRow["RoomId"] = roomCell.Id;
                        newDetailRow["RoomName"] = roomCell.Name;
                        newDetailRow[G_NEW_IS_NEW] = dragCellInfo.CourseDetailId.Equals(0);
                        newDetailRow["IsNormalTime"] = isNormalTime;
                        newDetailRow["NoteStarttime"] = startTime;
                        newDetailRow["NoteEndtime"] = endTime;
                        this._newCourseDetailTable.Rows.Add(newDetailRow);                   
                    }
                    else if (dragCellInfo.CellState == CourseCellState.Modify)  //拖出或修改课程
                    {
                        // A lesson in the Modify state was moved earlier in this session, so its
                        // pending row is found by CourseDetailId.
                        DataRow[] pendingRows = this._newCourseDetailTable.Select("CourseDetailId=" + dragCellInfo.CourseDetailId);
                        // Dropping back onto the original lesson slot and room restores the old
                        // times. If that slot is free of conflicts, the pending row is removed so
                        // the move cancels out; otherwise the drop is refused with a hint.
                        if (dragCellInfo.OldLessonId == Convert.ToInt32(weekdayTable.Rows[destInfoGridWD.RowHandle][this.colNewDetailLessonId.FieldName]) &&
                            dragCellInfo.OldRoomId == ((Room) destInfoGridWD.Column.Tag).Id)
                        {
                            isNormalTime = dragCellInfo.OldIsNormalTime;
                            startTime = dragCellInfo.OldStartTime;
                            endTime = dragCellInfo.OldEndTime;
                            courseConflict = CourseDropConflictDete(weekdayTable, rowHandle, colIndex,
                                                                              startTime,endTime, dragCellInfo);
                            if (courseConflict == null)
                            {
                                this._newCourseDetailTable.Rows.Remove(pendingRows[0]);
                            }else{
                                e.Effect = System.Windows.Forms.DragDropEffects.None;
                                ObnorixMessageBox.ShowHint("课节的原位置存在冲突,不能还原");
                                return;
                            }
                        }
                        else
                        {
                            // A move to any other place is treated like a move from a Normal cell,
                            // except that the existing pending row is updated in place.
                            courseConflict = CourseDropConflictDete(weekdayTable, rowHandle, colIndex,
                                                                               startTime, endTime, dragCellInfo);
                            if (courseConflict != null)
                            {
                                WeekCourseTimeUpdateForm updateFormNew = new WeekCourseTimeUpdateForm();
                                newCourseTimeInfo = updateFormNew.ShowWeekCourseTimeUpdateForm(weekdayTable, rowHandle,
                                                                                               colIndex,
                                                                                               (int) EnumLessonType.Course,
                                                                                               focusTeacherId, startTime, endTime,
                                                                                               FoundConflictText(courseConflict));
                                if (updateFormNew.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    isNormalTime = newCourseTimeInfo.IsNormalTime;
                                    newStarttime = newCourseTimeInfo.StartTime + "-" + newCourseTimeInfo.EndTime;
                                    startTime = newCourseTimeInfo.StartTime;
                                    endTime = newCourseTimeInfo.EndTime;
                                }
                                else
                                {
                                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                                    return;
                                }   
                            }

                            // The pending row takes the target slot's LessonId, the room from the
                            // column's Tag, and the final times.
                            pendingRows[0]["LessonId"] = weekdayTable.Rows[rowHandle]["LessonId"];
                            pendingRows[0]["Starttime"] = newStarttime;
                            Room roomCell = destInfoGridWD.Column.Tag as Room;
                            pendingRows[0]["RoomId"] = roomCell.Id;
                            pendingRows[0]["RoomName"] = roomCell.Name;
                            pendingRows[0]["IsNormalTime"] = isNormalTime;
                            pendingRows[0]["NoteStarttime"] = startTime;
                            pendingRows[0]["NoteEndtime"] = endTime;
                        }

                    }
                    // Reached only after the pending data has been recorded; the cells are now
                    // updated to match.
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                    // A first move turns Normal into Modify and leaves a struck-through
                    // placeholder at the source. The placeholder shows where the lesson came from,
                    // and because it counts as free, the lesson can be dropped back there.
                    if (dragCellInfo.CellState == CourseCellState.Normal)
                    {
                        dragCellInfo.CellState = CourseCellState.Modify;
                        CourseCellInfo sourceMarker = new CourseCellInfo();
                        sourceMarker.CourseShortName = dragCellInfo.CourseShortName;
                        sourceMarker.IsMark = true;
                        weekdayTable.Rows[dragInfo.RowHandle][dragInfo.Column.ColumnHandle] = sourceMarker;
                    }
                    else
                    {
                        // Sources that are not Normal are cleared. A Modify lesson that returned
                        // home without conflict reverts to Normal, and writing it into the target
                        // replaces its own placeholder.
                        if (dragCellInfo.CellState == CourseCellState.Modify)
                        {
                            if (dragCellInfo.OldLessonId ==
                                Convert.ToInt32(weekdayTable.Rows[destInfoGridWD.RowHandle][this.colNewDetailLessonId.FieldName]) &&
                                dragCellInfo.OldRoomId ==
                                ((Room) destInfoGridWD.Column.Tag).Id)
                            {
                                if (courseConflict == null)
                                {
                                    dragCellInfo.CellState = CourseCellState.Normal;
                                }
                            }
                        }
                        weekdayTable.Rows[dragInfo.RowHandle][dragInfo.Column.ColumnHandle] = DBNull.Value;
                    }

                    // Stores the final times on the cell object itself, so later drags and
                    // conflict checks see the lesson's current times.
                    dragCellInfo.StartTime = startTime;
                    dragCellInfo.EndTime = endTime;
                    dragCellInfo.IsNormalTime = isNormalTime;
                    weekdayTable.Rows[destInfoGridWD.RowHandle][destInfoGridWD.Column.ColumnHandle] = dragCellInfo;

                    // The teacher's arranged flag follows the lesson when it changes rows.
                    if (dragInfo.RowHandle != destInfoGridWD.RowHandle)
                    {
                        weekdayTable.Rows[dragInfo.RowHandle][G_WEEKDAY_F_HAS_ARRANGED] = false;
                        weekdayTable.Rows[destInfoGridWD.RowHandle][G_WEEKDAY_F_HAS_ARRANGED] = true;
                    }

                }
                else
                {
                    // Target holds a live lesson; nothing is changed.
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                    ObnorixMessageBox.ShowHint("当前位置已经被占用");
                    return;
                }
            }
                //拖拽 弹出窗体[课程列表] 中数据：  DataRow
            else if (e.Data.GetData(typeof (CourseCellInfo)) != null)
            {
                // Unlike a move within the grid, a new lesson from the list is refused whenever
                // the teacher already has any lesson in the target row.
                Boolean teacherExists = Convert.ToBoolean(weekdayTable.Rows[destInfoGridWD.RowHandle][G_WEEKDAY_F_HAS_ARRANGED]);
                if (teacherExists)
                {
                    ObnorixMessageBox.ShowHint("当前教师在该时间已排课");
                    return;
                }
                Room targetRoom = destInfoGridWD.Column.Tag as Room;
                WeekdayTabPageInfo pageInfo = tabControlCourseDetail.SelectedTabPage.Tag as WeekdayTabPageInfo;
                Object targetCellValue = weekdayTable.Rows[destInfoGridWD.RowHandle][destInfoGridWD.Column.ColumnHandle];
                // A placeholder cell counts as free here, as it does for moves within the grid.
                if (targetCellValue!=DBNull.Value)
                {
                    if (((CourseCellInfo)targetCellValue).IsMark.Equals(false))
                    {
                        ObnorixMessageBox.ShowHint("当前位置已经被占用");
                        return;
                    }
                }
                // Passes null for the dragged cell, because this lesson does not come from a cell
                // in the grid.
                courseConflict = CourseDropConflictDete(weekdayTable, rowHandle, colIndex,
                                                                        startTime, endTime, null);
                if (courseConflict != null)
                {
                    WeekCourseTimeUpdateForm updateFormNew = new WeekCourseTimeUpdateForm();
                    newCourseTimeInfo = updateFormNew.ShowWeekCourseTimeUpdateForm(weekdayTable, rowHandle, colIndex,
                                                             (int)EnumLessonType.Course, focusTeacherId, startTime, endTime,
                                                             FoundConflictText(courseConflict));
                    if (updateFormNew.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        isNormalTime = newCourseTimeInfo.IsNormalTime;
                        newStarttime = newCourseTimeInfo.StartTime + "-" + newCourseTimeInfo.EndTime;
                        startTime = newCourseTimeInfo.StartTime;
                        endTime = newCourseTimeInfo.EndTime;
                    }
                    else
                    {
                        e.Effect = System.Windows.Forms.DragDropEffects.None;
                        return;
                    }   
                }
                // The dragged CourseCellInfo object itself becomes the target cell's value after
                // its times are set.
                CourseCellInfo droppedCell = e.Data.GetData(typeof (CourseCellInfo)) as CourseCellInfo;
                DataRow newDetailRow = this._newCourseDetailTable.NewRow();
                newDetailRow[G_NEW_COURSE_DETAIL_ID] = droppedCell.CourseDetailId;
                newDetailRow["CourseDate"] = focusWeekdayDate;
                newDetailRow["CourseId"] = droppedCell.CourseId;
                newDetailRow["ShortName"] = droppedCell.CourseShortName;
                newDetailRow["LessonId"] = weekdayTable.Rows[rowHandle]["LessonId"];
                newDetailRow["Starttime"] = newStarttime;
                newDetailRow["RoomId"] = targetRoom.Id;
                newDetailRow["RoomName"] = targetRoom.Name;
                newDetailRow["LessonTagId"] = pageInfo.LessonTagId;
                // Only lessons added from the list set the valid date, taken from the selected
                // tab's page info.
                newDetailRow[G_NEW_VALID_DATE] = pageInfo.ValidDate;
                newDetailRow[G_NEW_IS_NEW] = true;
                newDetailRow["IsNormalTime"] = isNormalTime;
                newDetailRow["NoteStarttime"] = startTime;
                newDetailRow["NoteEndtime"] = endTime;
                this._newCourseDetailTable.Rows.Add(newDetailRow);

                droppedCell.StartTime = startTime;
                droppedCell.EndTime = endTime;
                droppedCell.IsNormalTime = isNormalTime;
                // Uses AbsoluteIndex as the table column index; because the grid and table columns
                // are in the same order, this is the same column as ColumnHandle.
                weekdayTable.Rows[destInfoGridWD.RowHandle][destInfoGridWD.Column.AbsoluteIndex] = droppedCell;
                weekdayTable.Rows[destInfoGridWD.RowHandle][G_WEEKDAY_F_HAS_ARRANGED] = true;
            }

            // Focuses the lower grid first and then the weekday grid, then selects the drop cell
            // so the weekday view has an active cell.
            this.gridNewCourseDetail.Focus();
            gcWeekday.Focus();  //用gradeControl.Focus不能触发CellValueChanged事件
            //需激活它的当前单元格
            gvWeekday.FocusedRowHandle = destInfoGridWD.RowHandle;
            ColumnView activeViewWD = gvWeekday.GridControl.FocusedView as ColumnView;
            activeViewWD.FocusedColumn = destInfoGridWD.Column;
        }
        #endregion
    }
}
