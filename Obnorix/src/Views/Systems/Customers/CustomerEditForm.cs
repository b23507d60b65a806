/*
 * Edits a customer's phone list, address and remark, and saves them in one request. ShowDialog
 * keeps the caller's phone table as the original and binds the grid to a copy, so edits never
 * touch the original rows. On save, every original phone id is sent for deletion. The remaining
 * grid rows are sent as new phones in display order, along with the address, the remark and the
 * first number as the default mobile. A success response sets DialogResult to OK, which closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Systems.Customers;
using Obnorix.Models.Tables.Systems.Customers;
using Obnorix.ServiceClients.Systems;

namespace Obnorix.Views.Systems.Customers
{
    /// <summary>
    /// 编辑客户的联系电话、地址与备注，保存后返回 OK
    /// </summary>
    public partial class CustomerEditForm : EBaseForm
    {
        #region 字段

        /// <summary>
        /// Holds the caller's original phone rows. They are only read on save, to collect the ids
        /// to delete.
        /// </summary>
        private DataTable _phoneDt;
        private int _customerId;
        private int _bindingId;

        #endregion

        #region 构造函数

        public CustomerEditForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 显示编辑窗体（模式）
        /// </summary>
        /// <param name="phoneDt">联系电话（Id, PhoneNum, Relation, RelativeName, Vocation）</param>
        /// <param name="address">地址</param>
        /// <param name="remark">备注</param>
        /// <param name="customerId">客户ID</param>
        /// <param name="bindingId">客户所属的人（学员或教师/员工）ID</param>
        /// <param name="bindingType">所属类型（CustomerBinding.TYPE_*）</param>
        public DialogResult ShowDialog(DataTable phoneDt, string address, string remark, int customerId, int bindingId, int bindingType)
        {
            _phoneDt = phoneDt;
            _customerId = customerId;
            _bindingId = bindingId;
            txtAddress.Text = address;
            txtRemark.Text = remark;
            // The copy gives the grid its own table, so row edits and deletions stay separate from
            // _phoneDt.
            gridPhone.DataSource = phoneDt.Copy();
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its value is in the bound table before
            // the rows are read.
            gridPhone.EndEdit();
            // 原有电话全部删除，表中的电话按顺序重新保存
            List<int> delList = new List<int>();
            foreach (DataRow row in _phoneDt.Rows)
            {
                delList.Add(Convert.ToInt32(row["Id"]));
            }
            List<CustomerPhoneSave> saveList = new List<CustomerPhoneSave>();
            foreach (DataRow row in ((DataTable)gridPhone.DataSource).Rows)
            {
                // RowState is tested first because reading a field of a deleted row throws. Rows
                // with a blank number are dropped as well.
                if (row.RowState == DataRowState.Deleted || Convert.ToString(row["PhoneNum"]).Trim().Length == 0)
                {
                    continue;
                }
                CustomerPhoneSave phone = new CustomerPhoneSave();
                phone.PhoneNum = Convert.ToString(row["PhoneNum"]).Trim();
                phone.Relation = Convert.ToString(row["Relation"]);
                phone.RelativeName = Convert.ToString(row["RelativeName"]);
                phone.Vocation = Convert.ToString(row["Vocation"]);
                // Priority is the position among kept rows. For rows A, blank, B, row A gets 0 and
                // row B gets 1, so skipped rows leave no gaps.
                phone.Priority = saveList.Count;
                saveList.Add(phone);
            }

            CustomerSave customerSave = new CustomerSave();
            customerSave.Address = txtAddress.Text.Trim();
            customerSave.Remark = txtRemark.Text.Trim();
            CustomerHomeUpdateReq req = new CustomerHomeUpdateReq();
            req.CustomerId = _customerId;
            req.BindingId = _bindingId;
            req.CustomerSave = customerSave;
            // The first kept number becomes the default mobile. With no numbers left, an empty
            // string is sent.
            req.DefMobilephone = saveList.Count > 0 ? saveList[0].PhoneNum : "";
            req.CustomerPhoneSaveList = saveList;
            req.CustomerPhoneDelList = delList;

            Func<BaseResponse> func = () => new CustomerServiceClient().UpdateCustomer(req);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;
            BaseResponse resp = (BaseResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                // Closes the modal form with OK. On failure the form stays open for another try.
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion
    }
}
