/*
 * Shows a dropdown tree of teachers for a DevExpress popup container. LoadTeacherData fetches
 * teachers and their subjects for a role type in the background. When the call succeeds, the
 * control builds two levels: school nodes from AppBaseLocator.SchoolComboList, each with its
 * teacher-subject rows beneath it. Clicking a teacher row stores its Id and display text in
 * SelectedTeacherInfo and closes the owning popup. FocusTeacherId can be set before or after
 * loading, because the load callback reapplies the stored id once the tree exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Requests;
using Obnorix.Helpers;
using Obnorix.ServiceClients.Persons;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.Models.Tables.Persons;

namespace Obnorix.Controls.PopupContainer
{
    /// <summary>
    /// 教师下拉框
    /// </summary>
    public class TeacherPopupControl : PopupContainerControl
    {
        #region Field and Property
        /// <summary>
        /// 全校教师
        /// </summary>
        private const int ALL_SCHOOL_TEACHER = -1;

        /// <summary>
        /// Created lazily on the first successful load and null until then, which is why
        /// FocusTeacherId checks it before touching nodes.
        /// </summary>
        private TreeList treeList;

        /// <summary>
        /// Written both by a click and by the FocusTeacherId setter; Display holds the node text,
        /// which may read "Name-Subject" rather than the bare name.
        /// </summary>
        private ComboBoxEntry _selectedTeacherInfo;
        // 页面加载后，焦点放在指定id
        private int _focusTeacherId = ALL_SCHOOL_TEACHER;
        // 教师角色类型
        private int _teacherRoleType = 1;
        /// <summary>
        /// 设置当前获取焦点的教师Id
        /// </summary>
        public int FocusTeacherId
        {
            get { return _focusTeacherId; }
            set
            {
                _focusTeacherId = value;
                // Before the data has loaded treeList is null, so setting this property early only
                // stores the id; it is applied once loading finishes.
                if (_focusTeacherId != ALL_SCHOOL_TEACHER && treeList != null)
                {
                    // A teacher with several subjects has one node per subject, all sharing the
                    // same Id, so the first matching node found is the one focused. If no node
                    // matches, FocusedNode is set to null.
                    treeList.FocusedNode = treeList.FindNodeByFieldValue("Id", _focusTeacherId);
                    // When nothing matches, SelectedTeacherInfo keeps whatever value it had
                    // before.
                    if (treeList.FocusedNode != null)
                    {
                        SelectedTeacherInfo = new ComboBoxEntry();
                        SelectedTeacherInfo.Value = Convert.ToInt32(treeList.FocusedNode["Id"]);
                        SelectedTeacherInfo.Display = treeList.FocusedNode["Name"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 设置教师角色类型
        /// </summary>
        public int TeacherRoleType
        {
            // Write-only, and LoadTeacherData overwrites the field with its own argument, so this
            // setter has effect only until the next load.
            set { _teacherRoleType = value; }
        }

        /// <summary>
        /// 返回指定的教师信息
        /// </summary>
        public ComboBoxEntry SelectedTeacherInfo
        {
            get{return _selectedTeacherInfo;}
            set{_selectedTeacherInfo=value;}
        }

        #endregion

        #region Initializer
        /// <summary>
        /// Constructor
        /// </summary>
        public TeacherPopupControl()
        {
            //双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // Repaints the whole control on resize, so the docked tree is redrawn at its new size.
            this.ResizeRedraw = true;
        }
        #endregion
        #region Action

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="teacherRoleType"></param> 
        public void LoadTeacherData(int teacherRoleType)
        {
            // The lambda reads the field rather than the parameter, so it sees whatever
            // _teacherRoleType holds at the moment it executes.
            _teacherRoleType = teacherRoleType;
            Func<BaseResponse> function = () =>
            {
                // 请求数据
                SimpleRequest<int> teacherRoleTypeRequest = new SimpleRequest<int>();
                teacherRoleTypeRequest.Message = _teacherRoleType;
                // 发送请求
                TeacherServiceClient client = new TeacherServiceClient();
                // 获取响应
                TeacherAndSubjectResponse teacherAndSubjectResponse = client.GetTeacherAndStaffDt(teacherRoleTypeRequest);
                return teacherAndSubjectResponse;
            };
            // Each load uses a new TaskHelper. The completion handler is attached before RunTask
            // starts, so the result cannot arrive unhandled.
            TaskHelper loadDataTask = new TaskHelper();
            loadDataTask.CompletedUIHandler += new TaskHelperEventHandler(LoadData_CompletedUIHandler);
            loadDataTask.RunTask(function, this, null);
        }

        /// <summary>
        /// 加载完成回调方法
        /// </summary>
        /// <param name="taskHelper"></param> 
        /// <param name="param"></param> 
        /// <param name="result"></param> 
        private void LoadData_CompletedUIHandler(TaskHelper taskHelper, Object param, Object result)
        {
            // Detaches from this helper so it no longer holds a reference to the control once
            // loading is done.
            taskHelper.CompletedUIHandler -= new TaskHelperEventHandler(LoadData_CompletedUIHandler);
            taskHelper = null;
            TeacherAndSubjectResponse response = (TeacherAndSubjectResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                //创建treeList
                if (treeList == null)
                    CreatedTreeList();
                //指定图标;
                treeList.StateImageList = TreeNodeCheckImage.GetImageList();
                // 清除菜单
                treeList.Nodes.Clear();
                // 绑定Tree
                BindTreeList(response.TeacherSubjectDt,response.TeacherDt);
                // Reassigning runs the setter now that the tree exists; this focuses and selects a
                // node id stored before loading finished. With the default of -1, nothing is
                // focused.
                FocusTeacherId = _focusTeacherId;
            }
            else
            {
                // Reached both when the response is null and when RespCode is not SUCCESS;
                // in either case the tree is left as it was.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        /// <summary>
        /// 创建树形菜单TreeList
        /// </summary>
        private void CreatedTreeList()
        {
            // This column is never made visible but must stay, because nodes carry their Id in it
            // for FindNodeByFieldValue and node["Id"].
            TreeListColumn treeListColumn3 = new TreeListColumn();
            treeListColumn3.Caption = "treeListColumn1";
            treeListColumn3.FieldName = "Id";
            treeListColumn3.Name = "treeListColumn3";


            TreeListColumn treeListColumn4 = new TreeListColumn();
            treeListColumn4.Caption = "treeListColumn1";
            treeListColumn4.FieldName = "Name";
            treeListColumn4.Name = "treeListColumn4";
            treeListColumn4.Visible = true;
            treeListColumn4.VisibleIndex = 0;

            treeList = new TreeList();
            treeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            treeList.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.SteelBlue;
            treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            treeList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            treeList.Dock = DockStyle.Fill;
            // Column order fixes the layout of the arrays passed to AppendNode: element 0 is Id
            // and element 1 is Name.
            treeList.Columns.AddRange(new TreeListColumn[] { treeListColumn3,treeListColumn4 });
            treeList.Name = "treeList";
            treeList.OptionsBehavior.Editable = false;
            treeList.OptionsPrint.UsePrintStyles = true;
            treeList.OptionsView.ShowColumns = false;
            treeList.OptionsView.ShowHorzLines = false;
            treeList.OptionsView.ShowIndicator = false;
            treeList.OptionsView.ShowVertLines = false;
            // Uses a plain Click and resolves the target by hit-testing, instead of reacting to
            // focus changes. Moving focus with the keyboard therefore selects nothing.
            treeList.Click += new EventHandler(treeList_Click);

            this.Controls.Add(this.treeList);
        }

        /// <summary>
        /// 节点点击事件
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void treeList_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates and must be converted to the tree's client
            // coordinates before hit-testing.
            TreeListHitInfo hit = treeList.CalcHitInfo(treeList.PointToClient(MousePosition));
            // Only cells on level 1, the teacher rows, count; clicks on level-0 school nodes or on
            // non-cell areas are ignored.
            if (hit.HitInfoType == HitInfoType.Cell
                && hit.Node.Level == 1)
            {
                _selectedTeacherInfo = new ComboBoxEntry();
                _selectedTeacherInfo.Value = Convert.ToInt32(hit.Node["Id"]);
                _selectedTeacherInfo.Display = hit.Node["Name"].ToString();
                // Closing the owner's popup is what hands SelectedTeacherInfo back to the hosting
                // editor.
                this.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// 绑定TreeList 
        /// </summary>
        private void BindTreeList(DataTable subjectdt, DataTable teacherDt)
        {
            IList<ComboBoxEntry> subjectComboList = AppBaseLocator.SchoolComboList;
            TreeListNode schoolNode = null, teacherNode = null;
            object[] data = null;
            DataRow[] dr;
            DataRow[] subjectdr;
            //创建学校节点
            foreach (ComboBoxEntry entry in subjectComboList)
            {
                data = new object[2];
                // Example: a school whose Value is 3 is stored with Id -3.
                data[0] = -entry.Value; //设置为负数，以便点击节点时可以区分学校节点
                data[1] = entry.Display;
                schoolNode = treeList.AppendNode(data, -1);
                //指定学校图标
                schoolNode.StateImageIndex = TreeNodeCheckImage.IMG_SCHOOL;

                //获得该学校的教师
                dr = teacherDt.Select("SchoolId=" + entry.Value);
                foreach (DataRow row in dr)
                {
                    // Nodes come from subject rows, not teacher rows. A teacher with no rows in
                    // subjectdt gets no node at all, and one with Math and Physics rows gets two
                    // nodes, "Name-Math" and "Name-Physics", with the same Id.
                    subjectdr = subjectdt.Select("TeacherId=" + row["Id"]);
                    foreach (DataRow subjectrow in subjectdr)
                    {
                        data = new object[2];
                        data[0] = row["Id"];
                        // A null or empty SubjectName shows the bare teacher name, with no
                        // trailing dash.
                        if (string.IsNullOrEmpty(subjectrow["SubjectName"].ToString()))
                        {
                            data[1] = row["Name"];
                        }
                        else
                        {
                            data[1] = row["Name"] + "-" + subjectrow["SubjectName"];
                        }
                        teacherNode = treeList.AppendNode(data, schoolNode);
                        //指定教师图标
                        object sex = row["Sex"];
                        // A null or DBNull sex leaves the node without a state icon. Any value
                        // other than Person.SEX_MALE gets the woman icon.
                        if (sex != null && sex != DBNull.Value)
                        {
                            if (Convert.ToInt32(sex) == Person.SEX_MALE)
                                teacherNode.StateImageIndex = TreeNodeCheckImage.IMG_MAN;
                            else
                                teacherNode.StateImageIndex = TreeNodeCheckImage.IMG_WOMAN;
                        }
                    }
                }

            }
            // Repaints once after all nodes are appended, instead of once per node.
            treeList.Refresh();
        }

        #endregion
    }
}
