/*
 * Builds a tree of schools and their teachers, loads the focused teacher's courses and week
 * arrangement in the background, and lets the user drag a course from the teacher course grid to
 * arrange it on the weekday grids. Selected new arrangements can be cloned over later weeks: the
 * server checks for conflicts, and the clone grid then previews the cloned rows. Shared fields
 * carry state between handlers, mainly focusSchoolId, focusTeacherId, _newCourseDetailTable,
 * _cloneCourseDetailTable and _teacherWeekCourseDetailTable. Focusing a teacher node starts the
 * load, and its completion handler binds the results. ClickCloneButton sends the conflict request,
 * and its completion handler builds the preview rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;


using Obnorix.Commons;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Helpers.Edits;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Garvorio.GarvoRio;
using Obnorix.Garvorio.GarvoRio.Forms.CalendarControl;
using Obnorix.Models.Tables.Persons.Teachers;
using Obnorix.ServiceClients.Courses;
using Obnorix.Views.Courses.Teachers;
using DevExpress.XtraScheduler.Drawing;
using System.Drawing.Drawing2D;

namespace Obnorix.Views.Courses.Teachers
{
    public partial class CourseDetailArrangeHomeView : BaseView, ITabPageContent
    {

        /// <summary>
        /// Rebuilds the tree with two levels: one root per entry of AppBaseLocator.SchoolComboList,
        /// and under it one child per teacher-subject pair. A teacher with three subject rows
        /// appears three times, and a teacher with no subject row gets no node at all.
        /// </summary>
        private void InitTreeTeacher(DataTable teacherTable, DataTable teacherSubjectTable)
        {
            // Clears old nodes first, because every call appends the whole tree again.
            treeTeacher.ClearNodes();

            IList<ComboBoxEntry> schoolList = AppBaseLocator.SchoolComboList;
            TreeListNode schoolNode = null;
            object[] treeRow = null;
            foreach (ComboBoxEntry entry in schoolList)
            {
                // Node columns are key, display text and SchoolId. A school's key is its value
                // negated, so school 3 is keyed -3 and never equals a positive teacher Id stored
                // in the same first column.
                treeRow =
                    new object[]
                    {
                        entry.Value * -1,
                        entry.Display,
                        entry.Value
                    };
                // Parent -1 appends the school as a root node.
                schoolNode = treeTeacher.AppendNode(treeRow, -1);
                schoolNode.StateImageIndex = TreeNodeCheckImage.IMG_SCHOOL; //附上学校的图片

                // The filter is built as text, so it relies on the school value being numeric,
                // e.g. "SchoolId=3".
                DataRow[] teacherRows = teacherTable.Select("SchoolId=" + entry.Value);
                foreach (DataRow teacherRow in teacherRows)
                {
                    // Each subject row of the teacher becomes its own node, showing text such as
                    // "Name-SubjectName". ShowTeacherCourseTitle later shows this combined text as
                    // the teacher name.
                    DataRow[] subjectRows = teacherSubjectTable.Select("TeacherId=" + teacherRow["Id"]);
                    foreach (DataRow subjectRow in subjectRows)
                    {
                        treeRow =
                            new object[]
                            {
                                teacherRow["Id"],
                                teacherRow["Name"] + "-" + subjectRow["SubjectName"],
                                teacherRow["SchoolId"]
                            };
                        TreeListNode teacherNode = treeTeacher.AppendNode(treeRow, schoolNode);
                        object sex = teacherRow["Sex"];
                        // When Sex is null or DBNull, the node keeps its default state image. Any
                        // non-null value other than the male constant gets the woman image.
                        if (sex != null && sex != DBNull.Value)
                        {
                            if (Convert.ToInt32(sex) == TeacherSexState.TEACHER_SEX_MAN)
                            {
                                teacherNode.StateImageIndex = TreeNodeCheckImage.IMG_MAN;   //放一个男人的图片
                            }
                            else
                            {
                                teacherNode.StateImageIndex = TreeNodeCheckImage.IMG_WOMAN; //放一个女人的图片
                            }
                        }
                    }
                }

                // Only the school whose SchoolId equals focusSchoolId is expanded here. Equals on
                // the boxed values also compares their types.
                if (schoolNode["SchoolId"].Equals(focusSchoolId))
                {
                    schoolNode.Expanded = true;
                }
            }
        }

        /// <summary>
        /// Refreshes the "already arranged" marks on the selected weekday tab. A lesson row is
        /// marked when the teacher's week table holds a course for that lesson on focusWeekdayDate.
        /// When that course belongs to another school, a CourseCellInfo for it is stored in the
        /// row.
        /// </summary>
        private void ShowTeacherCourseDetail()
        {
            // The week table is set only after a teacher load succeeds, so before that there is
            // nothing to compare against.
            if (_teacherWeekCourseDetailTable == null)
            {
                return;
            }

            // Expects the selected tab page's first control to be its GridControl, with a GridView
            // as its first view.
            GridControl weekdayCourseGrid = tabControlCourseDetail.SelectedTabPage.Controls[0] as GridControl;
            GridView weekdayCourseView = weekdayCourseGrid.Views[0] as GridView;
            DataTable weekdayCourseTable = weekdayCourseGrid.DataSource as DataTable;
            if (weekdayCourseTable == null)
            {
                return;
            }

            foreach (DataRow oldDetailRow in weekdayCourseTable.Rows)
            {
                // One lookup per lesson row, by LessonId and by the focused weekday's date as a
                // text literal. For example, lesson 5 gives "LessonId=5 and CourseDate='…'".
                DataRow[] tempRows = _teacherWeekCourseDetailTable.Select("LessonId=" + oldDetailRow["LessonId"] + " and CourseDate='" + focusWeekdayDate + "'");
                bool isArranged = (tempRows.Length > 0);
                // Rows are written only when the flag really changes, which saves needless row
                // change events. A DBNull flag never equals a bool, so a fresh table gets written
                // on every row.
                if (!oldDetailRow[G_WEEKDAY_F_HAS_ARRANGED].Equals(isArranged))
                {
                    oldDetailRow[G_WEEKDAY_F_HAS_ARRANGED] = isArranged;

                    // Only the first matching row is used. A course at the focused school clears
                    // the other-school cell, the same as an unarranged lesson does.
                    if (isArranged && !(tempRows[0]["SchoolId"].Equals(focusSchoolId)))
                    {
                        var courseInfo = new CourseCellInfo();
                        courseInfo.CourseShortName = tempRows[0]["ShortName"] as string;
                        courseInfo.CourseId = (int)tempRows[0]["CourseId"];
                        oldDetailRow[G_WEEKDAY_F_OTHER_SCL_COURSE] = courseInfo;
                    }
                    else
                    {
                        oldDetailRow[G_WEEKDAY_F_OTHER_SCL_COURSE] = DBNull.Value;
                    }

                }
            }
            weekdayCourseGrid.Focus();
        }

        /// <summary>
        /// Runs before focus moves to a teacher node, and only while unsaved new arrangements
        /// exist. "Yes" keeps the current node and points the user to the save button. "Cancel"
        /// keeps the current node. "No" lets focus move, and the load completion handler then
        /// throws the unsaved rows away.
        /// </summary>
        private void treeTeacher_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.Node != null && e.Node.Level == 1 && _newCourseDetailTable.Rows.Count > 0)  //BeforeFocusNodeEventArgs:TreeListNode节点构建
            {
                DialogResult dialogResult = ObnorixMessageBox.Show(CURRENT_WEEK_ARRANGEMENT_SAVE_TIP, "操作选择", MessageBoxButtons.YesNoCancel, new string[] {
                    "保存安排", "不需保存", "取消操作"}, ObnorixDialogIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    e.CanFocus = false;
                    ObnorixMessageBox.ShowHint(btnSaveEdit, POINT_TO_BUTTON_SAVE_TIP, ToolTipLocation.TopCenter);  //在保存按钮显示一条消息
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.CanFocus = false;
                }
            }
        }

        /// <summary>
        /// Only teacher nodes (level 1) start a load, so focusing a school node changes nothing.
        /// </summary>
        private void treeTeacher_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)    //获得焦点节点更改
        {
            if (e.Node != null && e.Node.Level == 1)   /*INPUT:在显示的节点焦点变化时，查找当前教师节点，将查询条件添加至TeacherCourseDetailForArrangeRequest，
                                                       进行异步调用查询当前老师周课程*/
            {
                // The first tree column holds the teacher Id. Both the request below and later
                // drag data read it from focusTeacherId.
                focusTeacherId = (int)e.Node["TeacherId"];
                _recordListRequest.TeacherId = focusTeacherId;
                Func<BaseResponse> taskFunc = () =>
                {
                    // Reuses and changes the shared request object instead of making a new one.
                    // Its fields are read when the task runs, not when the handler fires.
                    TeacherCourseDetailForArrangeRequest req = _teacherByConditionRequest;  //对需要请求的request数据进行赋值
                    req.SchoolId = focusSchoolId;
                    req.TeacherId = focusTeacherId;
                    req.WeekStartDate = Convert.ToDateTime(weekDateFocusWeek.EditValue);
                    // The week end is the Sunday that DateUtility derives from the selected week's
                    // start date.
                    req.WeekEndDate = DateUtility.GetWeekdayDate(DayOfWeek.Sunday, req.WeekStartDate);
                    CourseDetailServiceClient courseDetailClient = new CourseDetailServiceClient();
                    TeacherCourseDetailResponse response = courseDetailClient.GetTeacherArrangeCourse(req);
                    return response;
                };   //LAMBDA： “变量=>” 用法

                TaskHelper taskHelper = new TaskHelper();
                // The completion handler unsubscribes itself, so each TaskHelper reports only
                // once.
                taskHelper.CompletedUIHandler += LoadTeacherCourse_CompletedUIHandler;
                taskHelper.RunTaskWithPopupLoading(taskFunc, this);

            }
        }

        #region LoadTeacherCourse
        /// <summary>
        /// Runs when the teacher load finishes. On success it binds the teacher's courses and keeps
        /// the week table. Then it either reloads the weekday grids, which drops unsaved
        /// arrangements, or just refreshes the arranged marks. Any other response is shown as an
        /// error.
        /// </summary>
        private void LoadTeacherCourse_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadTeacherCourse_CompletedUIHandler;
            // Sets only the local parameter to null. The helper has already been unsubscribed on
            // the line above.
            taskHelper = null;

            TeacherCourseDetailResponse response = (TeacherCourseDetailResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                ShowTeacherCourseTitle();
                ObnorixMessageBox.ShowHint(gridTeacherCourse, "拖放课程到右方进行排课", ToolTipLocation.TopCenter);
                gridTeacherCourse.DataSource = response.TeacherCourseTable;  //返回参数赋值
                // courseInfoParam is set after a course is added. The row for that course gets
                // focus, so the user sees the new course at once.
                if (courseInfoParam != null)
                {
                    // Counts DataTable rows and treats the n-th table row as row handle n. For
                    // example, a match in the third row focuses handle 2.
                    int focusRowHandle = 0;
                    DataTable teacherCourseTable = gridTeacherCourse.DataSource as DataTable;
                    foreach (DataRow courseRow in teacherCourseTable.Rows)
                    {
                        if (Convert.ToInt32(courseRow[colTeacherCourseId.FieldName]).Equals(courseInfoParam.CourseId))
                        {
                            gridViewTeacherCourse.FocusedRowHandle = focusRowHandle;
                            gridViewTeacherCourse.FocusedColumn = colTeacherCourseName;
                            break;
                        }
                        ++focusRowHandle;
                    }
                }

                _teacherWeekCourseDetailTable = response.TeacherWeekCourseTable;//返回整个一周课程表信息
                // New rows here mean the user chose "No" in the focus prompt. The new and clone
                // tables are emptied. The request then asks for the weekday course detail only,
                // not the tree or the teacher courses, before the reload.
                if (_newCourseDetailTable.Rows.Count > 0)      //如果新排课记录大于0，则进入AsynLoadDataWithRequest（）进行赋值
                {
                    _newCourseDetailTable.Clear();
                    _cloneCourseDetailTable.Clear();
                    _recordListRequest.IsReturnTeacherTree = false;
                    _recordListRequest.IsReturnWeekdayCourseDetail = true;  //层次控制 返回一周课程
                    _recordListRequest.IsReturnTeacherCourse = false;
                    RevertTabPageInfo();
                    AsynLoadDataWithRequest();
                }
                else
                {
                    // With nothing unsaved, the grid already loaded only needs its arranged marks
                    // refreshed from the new week table.
                    ShowTeacherCourseDetail();  //否则进入ShowTeacherCourseDetail()
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }
        #endregion



        /// <summary>
        /// AfterCollapse and AfterExpand share the same logic: each event flips the icon between
        /// IMG_PARENT_OPEN and IMG_PARENT_CLOSE. Any other image, such as the school image, is
        /// replaced by IMG_PARENT_OPEN.
        /// </summary>
        private void TreeList_AfterCollapse(object sender, NodeEventArgs e)
        {
            if (e.Node.StateImageIndex == TreeNodeCheckImage.IMG_PARENT_OPEN)
            {
                e.Node.StateImageIndex = TreeNodeCheckImage.IMG_PARENT_CLOSE;
            }
            else
            {
                e.Node.StateImageIndex = TreeNodeCheckImage.IMG_PARENT_OPEN;
            }
        }

        private void TreeList_AfterExpand(object sender, NodeEventArgs e)
        {
            if (e.Node.StateImageIndex == TreeNodeCheckImage.IMG_PARENT_OPEN)
            {
                e.Node.StateImageIndex = TreeNodeCheckImage.IMG_PARENT_CLOSE;
            }
            else
            {
                e.Node.StateImageIndex = TreeNodeCheckImage.IMG_PARENT_OPEN;
            }
        }

        #region gridViewTeacherCourse EventHandler
        /// <summary>
        /// Fills the unbound icon column from the row's MaxMember value. Byte 1 gives image 0 and
        /// byte 2 gives image 1. Any other byte, e.g. 0 or 30, gives image 2. A value that is not a
        /// Byte, such as DBNull, leaves the cell empty.
        /// </summary>
        private void gridViewTeacherCourse_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)  //对gideview的设置UnboundColumnData[非绑定数据列]，自己手动加载
        {
            if (e.Column.Equals(colTeacherCourseIcon))   /*Column自定义图标列*/
            {
                int rowHandle = e.ListSourceRowIndex;
                object maxMemberValue = gridViewTeacherCourse.GetRowCellValue(rowHandle, colTeacherCourseMaxMember);  //GETROWCELLVALUE值
                if (maxMemberValue is Byte)
                {
                    switch ((Byte)maxMemberValue)  //显示classCourse的图片
                    {
                        case 1:
                            e.Value = imgCollectionCoursetypeIcon.Images[0];  //ide上设置，右键图片集合编辑，写入images  对应image生成缓存Resources文件然后加载。
                            break;
                        case 2:
                            e.Value = imgCollectionCoursetypeIcon.Images[1];
                            break;
                        default:
                            e.Value = imgCollectionCoursetypeIcon.Images[2];
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// Draws the usage steps only when the grid has no rows, for example before a teacher is
        /// chosen. The text is inset 5 pixels on every side.
        /// </summary>
        private void gridViewTeacherCourse_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)   //customDrawEmptyForeground自定View控件前景时发生。
        {
            GridView view = sender as GridView;
            if (view.RowCount != 0)
                return;
            StringFormat format = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near
            };
            e.Graphics.DrawString("排课流程\n\n1.选择教师获取课程\n\n2.选中教师的课程\n\n3.拖放课程到右侧排课",
                e.Appearance.Font,
                SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X + 5, e.Bounds.Y + 5, e.Bounds.Width - 10, e.Bounds.Height - 10),
                format);

        }
        /// <summary>
        /// Replaces the default grid menu every time it opens. Copy and "view course" start
        /// disabled and are enabled only on a right-click over a row cell. "Add course" depends
        /// only on the add authority for the focused school.
        /// </summary>
        private void gridViewTeacherCourse_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)   //gridview:PopupMenuShowing处理
        {
            GridView view = sender as GridView;
            // Keeps the hit info from the moment the menu opened. The click handler reads the row
            // from it, not from the focused row.
            MenuItemInfo menuItemInfo = new MenuItemInfo(view, e.HitInfo, null);
            e.Menu = new GridViewMenu(view);   //进入GridView的菜单栏构数
            DXMenuItem copyItem = cbTeacherCourseHelper.CopyMenuItem(false);
            copyItem.Enabled = false;
            e.Menu.Items.Add(copyItem);  //菜单栏控件分组将Copy控件作为一个item写入

            DXMenuItem showItem = new DXMenuItem("查看课程", OnShowTeacherCourseClick, Properties.Resources.btn_search_icon);//拼入另一个item,设置icon，设置onclick
            showItem.Tag = menuItemInfo;
            showItem.BeginGroup = true;
            showItem.Enabled = false;
            e.Menu.Items.Add(showItem);

            DXMenuItem addItem = new DXMenuItem("新增课程", OnAddCourseClick, Properties.Resources.btn_add_icon);  //复用相同代码。开启权限限制add按钮
            addItem.Tag = menuItemInfo;
            addItem.Enabled = UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_COURSE_ADD_L, focusSchoolId, false) == AuthorityResult.HasAuthority;
            e.Menu.Items.Add(addItem);

            if (e.MenuType == GridMenuType.Row && e.HitInfo.Column != null) //HitInfo测试列
            {
                copyItem.Enabled = true;
                showItem.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the right-clicked course in a new CourseEditView tab. The course id is read from
        /// the row handle kept in the menu item's Tag.
        /// </summary>
        private void OnShowTeacherCourseClick(object sender, EventArgs e) //onclick查看当前老师课程
        {
            DXMenuItem menuItem = sender as DXMenuItem;
            MenuItemInfo menuItemInfo = (MenuItemInfo)menuItem.Tag;

            int focusRowHandle = menuItemInfo.GridHitInfo.RowHandle;
            int courseId = (int)gridViewTeacherCourse.GetRowCellValue(focusRowHandle, colTeacherCourseId);
            CourseEditView courseEditView = new CourseEditView();
            courseEditView.CourseId = courseId;
            ETabPage courseEditPage = new ETabPage(courseEditView, null);
            AppLocator.ETabControl.AddTabPage(courseEditPage, true, false);
        }

        /// <summary>
        /// After a course is added, focus moves to the teacher node of that course. That fires
        /// FocusedNodeChanged, and the load completion handler then focuses the new course through
        /// courseInfoParam.
        /// </summary>
        private void OnAddCourseClick(object sender, EventArgs e)
        {
            CourseAddForm activeForm = new CourseAddForm();
            activeForm.SchoolId = Convert.ToInt32(lookUpEditSchool.EditValue);
            DialogResult dr = activeForm.ShowDialog();
            if (dr.Equals(DialogResult.OK))
            {
                courseInfoParam = new CourseInfoParam();
                courseInfoParam.CourseId = activeForm.CourseId;
                courseInfoParam.TeacherId = activeForm.TeacherId;
                // When the teacher is already focused, focus is cleared first. Setting the same
                // node again would raise no focus change, and nothing would reload.
                if (courseInfoParam.TeacherId.Equals(focusTeacherId))
                {
                    treeTeacher.FocusedNode = null;
                }
                // Focuses the node whose teacher Id column matches. A teacher listed under several
                // subjects has more than one such node.
                treeTeacher.FocusedNode = treeTeacher.FindNodeByFieldValue(colTreeTeacherId.FieldName, courseInfoParam.TeacherId);
            }
        }

        /// <summary>
        /// A left click on a row cell focuses that row and starts a copy drag. The drag carries a
        /// CourseCellInfo marked New for the focused teacher.
        /// </summary>
        private void gridViewTeacherCourse_MouseDown(object sender, MouseEventArgs e)  //鼠标按下动作
        {
            if (e.Button != MouseButtons.Left)
            {
                return;  //左键控制
            }
            GridHitInfo hitInfo = gridViewTeacherCourse.CalcHitInfo(new Point(e.X, e.Y));  //获取坐标
            if (hitInfo != null && hitInfo.InRowCell)  //点击中的数据类型为rowCell.则激活默认行
            {
                gridViewTeacherCourse.FocusedRowHandle = hitInfo.RowHandle;  //激活
                gridViewTeacherCourse.FocusedColumn = colTeacherCourseName;
                DataTable teacherCourseTable = gridTeacherCourse.DataSource as DataTable;
                // Uses the grid row handle as the DataTable row index.
                DataRow courseRow = teacherCourseTable.Rows[hitInfo.RowHandle];
                // Keeps the text before the first '(' of FullName, so "Piano A(3)" becomes "Piano
                // A". A name with no '(' is kept whole.
                string oldClassName = ((string)courseRow["FullName"]).Split('(')[0];
                var cellInfo = new CourseCellInfo();
                cellInfo.TeacherId = focusTeacherId;
                cellInfo.CourseId = (int)courseRow["CourseId"];
                cellInfo.CourseShortName = courseRow["ShortName"].ToString();
                cellInfo.CellState = CourseCellState.New;
                cellInfo.FullName = oldClassName;
                // DoDragDrop returns only after the drop ends or is cancelled.
                gridTeacherCourse.DoDragDrop(cellInfo, DragDropEffects.Copy);  //左键DRAG

                // Marks the mouse-down as handled, so the grid does no default processing of this
                // click after the drag.
                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
        }
        #endregion gridViewTeacherCourse EventHandler

        /// <summary>
        /// The caption names the teacher and school only while a teacher node is focused. Otherwise
        /// it shows the generic title.
        /// </summary>
        private void ShowTeacherCourseTitle()
        {
            string schoolName = lookUpEditSchool.Text;
            string teacherName = "教师";
            if (treeTeacher.FocusedNode != null && treeTeacher.FocusedNode.Level == 1)
            {
                teacherName = treeTeacher.FocusedNode["TeacherName"] as string;
                bandTeacherCourseTitle.Caption = "[" + teacherName + "] " + schoolName + "的课程";
            }
            else
            {
                bandTeacherCourseTitle.Caption = "教师当前课程";
            }
        }

        #region 克隆教师课堂
        /// <summary>
        /// Schema for the clone preview rows. Each column from CourseDate to NoteEndtime is copied
        /// from a selected new row. The three conflict columns are filled from the server's
        /// conflict result.
        /// </summary>
        private DataTable InitCloneCourseDetailTableColumn()
        {
            var table = new DataTable()
            {
                Columns = {   //DateTime 配合DateUtility.GetWeekdayDate(day,DateTime)进行取得克隆周内的日期具体值
                    { "CourseDate", typeof(DateTime) },
                    { "CourseId", typeof(int) },
                    { "ShortName", typeof(string) },
                    { "LessonId", typeof(int) },
                    { "Starttime", typeof(string) },
                    { "RoomId", typeof(int) },
                    { "RoomName", typeof(string) },
                    { "LessonTagId", typeof(int) },
                    { "IsNormalTime", typeof(bool) },
                    { "NoteStarttime", typeof(string) },
                    { "NoteEndtime", typeof(string) },
                    { G_CLONE_IS_CONFLICT, typeof(bool) },
                    { G_CLONE_IS_ROOM_CONFLICT, typeof(bool) },
                    { G_CLONE_IS_LESSON_CONFLICT, typeof(bool) },
                }
            };
            return table;
        }

        /// <summary>
        /// Shows the weekday name of the row's CourseDate instead of the date itself.
        /// </summary>
        private void gridViewCloneDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Equals(colCloneDetailWeekdayId))
            {
                e.DisplayText = DateUtility.GetWeekdayName((DateTime)e.Value);
            }

        }

        /// <summary>
        /// Draws the start time in red for a lesson conflict and the room name in red for a room
        /// conflict. A DBNull flag is not equal to true, so unflagged cells are drawn normally.
        /// </summary>
        private void gridViewCloneDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataView cloneCourseDetailView = gridCloneDetail.DataSource as DataView;
            if (e.Column.Equals(colCloneDetailStarttime))
            {
                bool isConflict = cloneCourseDetailView[e.RowHandle][colCloneDetailIsLessonConflict.FieldName].Equals(true);
                if (isConflict)
                {
                    e.Graphics.DrawString(e.CellValue.ToString(), e.Appearance.Font, foreRedBrush, e.Bounds, e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
            }
            else if (e.Column.Equals(colCloneDetailRoomName))
            {
                bool isConflict = cloneCourseDetailView[e.RowHandle][colCloneDetailIsRoomConflict.FieldName].Equals(true);
                if (isConflict)
                {
                    e.Graphics.DrawString(e.CellValue.ToString(), e.Appearance.Font, foreRedBrush, e.Bounds, e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Delegates the button click to ClickCloneButton.
        /// </summary>
        private void btnStartCloneNewDetail_Click(object sender, EventArgs e)  //克隆点击触发
        {
            ClickCloneButton();
        }

        /*点击克隆按钮就会弹出一个对话框，
        确认克隆的周次及周次克隆位置。
        然后发出两个请求获取到目标日期区间内的信息并判断哪些日期内的课程安排可能发生冲突。
        */
        private void ClickCloneButton()  //克隆操作
        {
            // rowHandle counts every new row, selected or not, so the warning can give a 1-based
            // row number.
            int selectedCount = 0;
            int rowHandle = 0;
            string earliestValidDate = null;

            IList<CourseDetailConflictDetect> conflictDetectList
                = new List<CourseDetailConflictDetect>();
            CourseDetailConflictDetect conflictDetect = null;

            foreach (DataRow cloneDetailRow in _newCourseDetailTable.Rows)  //获取排课表中的TABLES数据集
            {
                if (cloneDetailRow[G_NEW_IS_SELECTED].Equals(true))
                {
                    DateTime tempCourseDateTime = Convert.ToDateTime(cloneDetailRow["CourseDate"]);
                    int tempWeekdayId = DateUtility.GetWeekdayId(tempCourseDateTime.DayOfWeek);
                    // The limit comes from GetWeekdayDate with a week offset of 1, and the clone
                    // loop also uses that last argument as a week offset. If any selected row's
                    // timetable expires before that Sunday, the whole clone stops with a warning
                    // and no request is sent.
                    if (Convert.ToDateTime(cloneDetailRow[G_NEW_VALID_DATE]).Date.CompareTo(
                        DateUtility.GetWeekdayDate(DayOfWeek.Sunday, focusWeekMonday,1).Date) < 0)  //如果课表失效，作出提示
                    {
                        string tempValidDate = Convert.ToDateTime(cloneDetailRow[G_NEW_VALID_DATE]).Date.ToShortDateString();
                        // Tab pages are indexed by weekday id, and each tab's Tag holds its
                        // WeekdayTabPageInfo.
                        string lessonTag = ((WeekdayTabPageInfo)tabControlCourseDetail.TabPages[tempWeekdayId].Tag).LessonTagName;
                        ObnorixMessageBox.Show("第一周排课中第 " + (rowHandle + 1) + " 行所在时间对应的课表“" + lessonTag + "”的有效日期至" + tempValidDate
                            + "\n\n克隆课堂的上课日期不能超过对应课表的最后有效日期"
                            + "\n\n如果课程需要在不同课表中排课，请直接跳转到对应日期后再直接排课", MessageBoxButtons.OK, ObnorixDialogIcon.Warning);
                        return;
                    }

                    // One conflict-detect entry per selected row, with its lesson, note times,
                    // weekday and room.
                    conflictDetect = new CourseDetailConflictDetect();
                    conflictDetect.LessonId = Convert.ToInt32(cloneDetailRow["LessonId"]);
                    conflictDetect.StartTime = cloneDetailRow["NoteStarttime"].ToString();
                    conflictDetect.EndTime = cloneDetailRow["NoteEndtime"].ToString();
                    conflictDetect.WeekdayId = tempWeekdayId;
                    conflictDetect.RoomId = Convert.ToInt32(cloneDetailRow["RoomId"]);
                    conflictDetectList.Add(conflictDetect);

                    // earliestValidDate ends as the minimum valid date of the selected rows. For
                    // example, rows valid to June 30 and May 31 pass May 31 to the dialog. It is
                    // stored as a string and parsed again with Convert.ToDateTime.
                    selectedCount++;
                    if (selectedCount == 1)
                    {
                        earliestValidDate = cloneDetailRow[G_NEW_VALID_DATE].ToString();
                    }
                    else
                    {
                        if (Convert.ToDateTime(earliestValidDate).Date.CompareTo(Convert.ToDateTime(cloneDetailRow[G_NEW_VALID_DATE]).Date) > 0)
                        {
                            earliestValidDate = cloneDetailRow[G_NEW_VALID_DATE].ToString();
                        }
                    }
                }
                rowHandle++;
            }

            if (selectedCount > 0)
            {
                CourseDetailCloneForm detailCloneForm = new CourseDetailCloneForm();
                // A null result means the dialog was cancelled, and nothing further happens.
                var cloneResult = detailCloneForm.ShowCourseDetailCloneForm(focusWeekMonday, earliestValidDate);
                if (cloneResult != null)
                {
                    cloneWeekStartDate = Convert.ToDateTime(cloneResult["StartDate"]);
                    cloneWeekEndDate = Convert.ToDateTime(cloneResult["EndDate"]);
                    cloneWeekCount = Convert.ToInt32(cloneResult["WeekCount"]);

                    // The clone count is written on every row flagged as new. Selection is not
                    // checked here.
                    foreach (DataRow cloneRow in _newCourseDetailTable.Rows)//克隆处理
                    {
                        if (true.Equals(cloneRow[G_NEW_IS_NEW]))
                        {
                            cloneRow[G_NEW_CLONE_COUNT] = cloneWeekCount;
                        }
                    }
                    gridNewCourseDetail.Focus();

                    //克隆冲突检查
                    var req = new CourseDetailConflictDetectReq();
                    // The request's values are fixed before the task starts, and the lambda only
                    // sends it.
                    req.StartDate = cloneWeekStartDate;
                    req.EndDate = cloneWeekEndDate;
                    req.TeacherId = focusTeacherId;
                    req.CloneDetailConflictDetectList = conflictDetectList;
                    Func<BaseResponse> taskFunc = () =>
                    {
                        CourseDetailServiceClient detailClient = new CourseDetailServiceClient();
                        var resp = detailClient.ConflictDetect(req);
                        return resp;
                    };

                    TaskHelper taskHelper = new TaskHelper();
                    taskHelper.CompletedUIHandler += CloneDetailConflictDetect_CompletedUIHandler;
                    taskHelper.RunTaskWithPopupLoading(taskFunc, this);
                }
                
            }
            else
            {
                // Reached when no new row is selected. Nothing is shown or sent besides this hint.
                ObnorixMessageBox.Show("请在第一周排课中选中需要克隆的记录", Obnorix.FrontBase.Langs.zh_CN.BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Builds the clone preview once the server's conflict table arrives. Each selected row
        /// gets one preview row per cloned week. For example, 2 selected rows over 3 weeks give 6
        /// rows. A failed response leaves the preview as it was and shows no error.
        /// </summary>
        private void CloneDetailConflictDetect_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= CloneDetailConflictDetect_CompletedUIHandler;
            taskHelper = null;

            CourseDetailConflictDetectResponse response = result as CourseDetailConflictDetectResponse;
            if (response != null && response.RespCode == ServiceRespCode.SUCCESS)
            {
                _cloneDetailConflictTable = response.CloneDetailConflictTable;

                // The week count and start date come from fields set by ClickCloneButton, read
                // when this handler runs.
                int weekCount = cloneWeekCount;

                DateTime firstCloneDate = cloneWeekStartDate;

                // Clears the earlier preview only after a successful response.
                _cloneCourseDetailTable.Clear();
                foreach (DataRow cloneRow in _newCourseDetailTable.Rows)
                {
                    if (cloneRow[G_NEW_IS_SELECTED].Equals(true))
                    {
                        for (int i = 0; i < weekCount; i++)
                        {
                            DataRow detailRow = _cloneCourseDetailTable.NewRow();

                            DateTime cloneCourseDate = Convert.ToDateTime(cloneRow["CourseDate"]);

                            // Week i keeps the source row's weekday. For a Wednesday row, i = 0
                            // gives the Wednesday of the first cloned week and i = 1 the Wednesday
                            // after it.
                            detailRow["CourseDate"] = DateUtility.GetWeekdayDate(cloneCourseDate.DayOfWeek, firstCloneDate, i).Date;
                            detailRow["CourseId"] = cloneRow["CourseId"];
                            detailRow["ShortName"] = cloneRow["ShortName"];
                            detailRow["LessonId"] = cloneRow["LessonId"];
                            detailRow["Starttime"] = cloneRow["Starttime"];
                            detailRow["RoomId"] = cloneRow["RoomId"];
                            detailRow["RoomName"] = cloneRow["RoomName"];
                            detailRow["LessonTagId"] = cloneRow["LessonTagId"];
                            detailRow["IsNormalTime"] = cloneRow["IsNormalTime"];
                            detailRow["NoteStarttime"] = cloneRow["NoteStarttime"];
                            detailRow["NoteEndtime"] = cloneRow["NoteEndtime"];

                            // Conflicts are matched by date and note start time only. Any server
                            // row with that date and start time marks this preview row, whatever
                            // its room or lesson.
                            DataRow[] conflictDetectRows = _cloneDetailConflictTable.Select(
                                "CourseDate='" + detailRow["CourseDate"] + "' and StartTime='" + detailRow["NoteStarttime"] + "'");
                            // With no match, only the overall flag is set. The room and lesson
                            // flags stay DBNull, and the cell drawing treats that as no conflict.
                            if (conflictDetectRows.Length == 0)
                            {
                                detailRow[G_CLONE_IS_CONFLICT] = false;
                            }
                            else
                            {
                                // One match sets the flag for its ConflictType only. Two matches
                                // set both flags. More than two set only the overall flag.
                                if (conflictDetectRows.Length == 1)
                                {
                                    if (Convert.ToInt32(conflictDetectRows[0]["ConflictType"]).Equals(CourseDetailConflictDetect.CONFLICT_ROOM))
                                    {
                                        detailRow[G_CLONE_IS_ROOM_CONFLICT] = true;
                                    }
                                    else
                                    {
                                        detailRow[G_CLONE_IS_LESSON_CONFLICT] = true;
                                    }
                                }
                                else if (conflictDetectRows.Length == 2)
                                {
                                    detailRow[G_CLONE_IS_ROOM_CONFLICT] = true;
                                    detailRow[G_CLONE_IS_LESSON_CONFLICT] = true;
                                }
                                detailRow[G_CLONE_IS_CONFLICT] = true;
                            }
                            _cloneCourseDetailTable.Rows.Add(detailRow);
                        }
                    }
                }
            }
        }

        private void btnCancelCloneNewDetail_Click(object sender, EventArgs e)
        {
            // Cancelling removes the whole preview. It also clears the clone count on every new
            // row, undoing what ClickCloneButton wrote.
            _cloneCourseDetailTable.Rows.Clear();
            foreach (DataRow cloneRow in _newCourseDetailTable.Rows)
            {
                if (true.Equals(cloneRow[G_NEW_IS_NEW]))
                {
                    cloneRow[G_NEW_CLONE_COUNT] = DBNull.Value;
                }
            }
            gridNewCourseDetail.Focus();
        }
        #endregion 克隆教师课堂

    }
}
