/*
 * Fills a DevExpress lookup editor with the staff of one school and state, loaded in the
 * background, and reports the staff the user picks. UpdateStaffList saves the mode and the staff
 * ID, turns off change notification and starts the service call. LoadData_CompletedUIHandler binds
 * the result; in all-staff mode it adds an "all staff" row with value -1 and selects the saved ID.
 * Only after binding does it set _isLoadData. StaffQuery_EditValueChanged raises OnChoosedStaff
 * only while _isLoadData is true, so value changes made during a reload are not reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Obnorix.Models.Requests.Persons.Staffs;
using Obnorix.ServiceClients.Persons;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Commons.Models;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Obnorix.Helpers;
using Obnorix.Commons.Models.Responses;
using Obnorix.Events;

namespace Obnorix.Controls.LookUpEdits
{
    /// <summary>
    /// 员工列表框
    /// </summary>
    public class StaffQueryLookUpEdit : LookUpEdit
    {
        #region# Fields
        private IContainer components = null;
        private RepositoryItemLookUpEdit fProperties;
        /// <summary>
        /// Gate for OnChoosedStaff: false from the start of UpdateStaffList until a successful load
        /// has bound its data.
        /// </summary>
        private bool _isLoadData;
        /// <summary>
        /// When true, the bound list gets an extra first row with value -1, and _staffId is
        /// selected after loading.
        /// </summary>
        private bool _isAllStaff;
        /// <summary>
        /// Staff ID selected after a load in all-staff mode; -1 by default, which matches the added
        /// "all staff" row.
        /// </summary>
        private int _staffId;

        /// <summary>
        /// 选择员工事件
        /// </summary>
        public event SimpleEventHandler OnChoosedStaff;
        #endregion

        #region# Initialize Methods
        public StaffQueryLookUpEdit()
        {
            InitializeComponent();
            this.Width = 165;
            this.Height = 20;
            // With an empty NullText, the editor shows blank rather than placeholder text while no
            // value is selected.
            this.Properties.NullText = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribes StaffQuery_EditValueChanged; that handler stays silent until the first
        /// successful load sets _isLoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.fProperties = new RepositoryItemLookUpEdit();
            ((ISupportInitialize)this.fProperties).BeginInit();
            this.SuspendLayout();
            this.fProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.fProperties.Name = "fProperties";
            this.EditValueChanged += new EventHandler(this.StaffQuery_EditValueChanged);
            ((ISupportInitialize)this.fProperties).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region# AsynLoadData
        /// <summary>
        /// 异步加载员工列表数据
        /// </summary>
        /// <param name="schoolId">校区ID</param>
        /// <param name="state">状态</param>
        private void AsynLoadDataWithRequest(int schoolId, int state)
        {
            // Builds the request from the captured arguments and calls the staff service;
            // TaskHelper runs it, and the handler casts the result back to the list response.
            Func<BaseResponse> invokeFun = () =>
            {
                SchoolAndStateRequest req = new SchoolAndStateRequest();
                req.SchoolId = schoolId;
                req.State = state;
                StaffServiceClient client = new StaffServiceClient();
                SimpleResponse<IList<ComboBoxEntry>> resp = client.GetStaffListBySchoolAndState(req);
                return resp;
            };
            TaskHelper taskHelper = new TaskHelper();
            // The handler is attached before RunTask so the completion cannot be missed.
            taskHelper.CompletedUIHandler += new TaskHelperEventHandler(LoadData_CompletedUIHandler);
            taskHelper.RunTask(invokeFun, this);
        }

        /// <summary>
        /// 异步加载完毕的呈现
        /// </summary>
        /// <param name="taskHelper"></param>
        /// <param name="param"></param>
        /// <param name="result"></param>
        private void LoadData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaches from this helper instance so each load's helper holds no reference to the
            // control afterwards.
            taskHelper.CompletedUIHandler -= LoadData_CompletedUIHandler;
            taskHelper = null;
            SimpleResponse<IList<ComboBoxEntry>> resp = (SimpleResponse<IList<ComboBoxEntry>>)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                if (_isAllStaff)
                {
                    // The array is one slot longer than the result; for 3 staff it has 4 slots,
                    // the staff are copied into slots 1–3 and slot 0 gets the -1 "all staff" row.
                    ComboBoxEntry[] newList = new ComboBoxEntry[resp.Result.Count + 1];
                    resp.Result.CopyTo(newList, 1);
                    newList[0] = new ComboBoxEntry("所有员工", -1);
                    this.Properties.DataSource = newList;
                    this.Properties.DisplayMember = "Display";
                    this.Properties.ValueMember = "Value";
                    this.Properties.Columns.Clear();
                    this.Properties.Columns.Add(new LookUpColumnInfo("Display", "员工"));
                }
                else
                {
                    // Without all-staff mode the service list is bound as returned, and no value
                    // is selected by the load.
                    this.Properties.DataSource = resp.Result;
                    this.Properties.DisplayMember = "Display";
                    this.Properties.ValueMember = "Value";
                    this.Properties.Columns.Clear();
                    this.Properties.Columns.Add(new LookUpColumnInfo("Display", "员工"));
                }
                // Only in all-staff mode is the stored staff ID selected. Change notification is
                // turned on after that in both modes, so the selection made by the load does not
                // count as a user choice.
                if (_isAllStaff){
                    this.EditValue = _staffId;
                }
                _isLoadData = true;
            }
            else
            {
                /// 获取数据失败
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        /// <summary>
        /// 异步加载员工列表数据
        /// </summary>
        /// <param name="schoolId"></param>
        /// <param name="state"></param>
        public void UpdateStaffList(int schoolId, int state,bool isAllStaff = true,int staffId=-1)
        {
            // Clearing _isLoadData before the request means EditValue changes caused by rebinding
            // do not raise OnChoosedStaff.
            this._isAllStaff = isAllStaff;
             this._isLoadData = false;
            this._staffId = staffId;
            AsynLoadDataWithRequest(schoolId, state);
        }
        #endregion

        #region *** 私有方法 ***
        /// <summary>
        /// 选中值改变时通知所选员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StaffQuery_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoadData)
            {
                if (OnChoosedStaff != null)
                {
                    // Convert.ToInt32 turns a null EditValue into 0, so a cleared selection is
                    // reported as staff 0.
                    int staffId = Convert.ToInt32(this.EditValue);
                    OnChoosedStaff(staffId);
                }
            }
        }
        #endregion
    }
}
