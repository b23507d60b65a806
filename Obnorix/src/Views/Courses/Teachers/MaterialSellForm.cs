/*
 * Lists a course's material sales with their pay states and a running total, and lets the user
 * sell the course's material to a student or cancel the focused sale. Selling and cancelling each
 * send a request through TaskHelper. Both share Change_CompletedUIHandler, which on success sets
 * _isChanged and starts a second request to reload the course's sales.
 * LoadMaterialSell_CompletedUIHandler then rebinds the grid and recomputes the total.
 * ShowMaterialSellForm must be used to open the form, because it sets _course, which both the sale
 * and the reload read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 教材销量：本课程学员购买的教材及其缴费状态；可把本课程的教材卖给本课程的学员，或撤销一笔销售
    /// </summary>
    public partial class MaterialSellForm : EBaseForm
    {
        #region 常量

        // 缴费状态，下标为 MaterialSell.PayState
        private static readonly string[] PayStateNames = { "未缴", "已缴", "退货", "已退款已缴", "已退款退货" };

        #endregion

        #region 字段

        /// <summary>
        /// Supplies MaterialId for a sale and Id for reloading the sales list; set in
        /// ShowMaterialSellForm.
        /// </summary>
        private Course _course;
        // 卖出或撤销过，关闭时返回OK
        private bool _isChanged;

        #endregion

        #region 构造函数/显示窗体

        public MaterialSellForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；卖出或撤销过时返回OK
        /// </summary>
        /// <param name="course">课程</param>
        /// <param name="studentList">本课程的学员</param>
        /// <param name="materialSellList">教材销售记录</param>
        public DialogResult ShowMaterialSellForm(Course course, List<StudentOfCourse> studentList, IList<MaterialSell> materialSellList)
        {
            _course = course;
            // lookUpStudent's ValueMember is StudentId, so its EditValue is the chosen student's
            // ID.
            lookUpStudent.Properties.DataSource = studentList;
            txtCount.Text = "1";
            // Defaults are one copy at the course's material price; the user may edit both.
            txtAmount.Text = course.MaterialPrice.ToString();
            ShowMaterialSellList(materialSellList);
            // The dialog's own result is ignored. The return comes from _isChanged, so the form
            // reports OK after any successful change even though the close button cancels.
            ShowDialog();
            return _isChanged ? DialogResult.OK : DialogResult.Cancel;
        }

        private void ShowMaterialSellList(IList<MaterialSell> materialSellList)
        {
            gridMaterialSell.DataSource = materialSellList;
            // Sums Price over the records; for example, three records priced 50, 50 and 30 show "共
            // 3 份，合计 ￥130". The count is the number of records, not the quantities sold.
            double total = 0;
            foreach (MaterialSell sell in materialSellList)
            {
                total += sell.Price;
            }
            lblTotal.Text = "共 " + materialSellList.Count + " 份，合计 ￥" + total;
        }

        #endregion

        #region 事件

        private void gridViewMaterialSell_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the PayState column is replaced: its numeric value indexes PayStateNames, so 1
            // shows "已缴". All other columns keep their default text.
            if (e.Column.Equals(colPayState))
            {
                e.DisplayText = PayStateNames[Convert.ToInt32(e.Value)];
            }
        }

        private void btnSell_Click(object sender, EventArgs e)
        {
            int count;
            double amount;
            // A student must be chosen, the count must be an integer above zero and the amount a
            // number of zero or more. So count "0" or amount "-1" is rejected, while amount "0" is
            // accepted.
            if (lookUpStudent.EditValue == null || !int.TryParse(txtCount.Text, out count) || count <= 0
                || !double.TryParse(txtAmount.Text, out amount) || amount < 0)
            {
                ObnorixMessageBox.ShowHint(lookUpStudent, "请选择学员并输入正确的数量与金额");
                return;
            }
            MaterialSellSave save = new MaterialSellSave();
            // EditValue holds the StudentId, which is sent as the customer.
            save.CustomerId = Convert.ToInt32(lookUpStudent.EditValue);
            // 本课程的教材
            save.MaterialId = _course.MaterialId;
            save.MaterialCount = count;
            save.Amount = amount;
            // Sale time and operator come from the current system time and the logged-in teacher.
            save.SellAt = DateUtility.SysDateTime;
            save.OperatorId = UserHelper.LoginUser.TeacherId;
            Func<BaseResponse> task = delegate()
            {
                SimpleRequest<MaterialSellSave> request = new SimpleRequest<MaterialSellSave>();
                request.Message = save;
                return new MaterialServiceClient().MaterialSell(request);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Change_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(task, this, null);
        }

        private void btnCancelSell_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (gridViewMaterialSell.FocusedRowHandle < 0)
            {
                ObnorixMessageBox.ShowHint(gridMaterialSell, "请先选择要撤销的销售");
                return;
            }
            // Read from the focused row's bound record; this field is not shown as a grid column.
            int studentMaterialId = Convert.ToInt32(gridViewMaterialSell.GetFocusedRowCellValue("StudentMaterialId"));
            Func<BaseResponse> task = delegate()
            {
                SimpleRequest<int> request = new SimpleRequest<int>();
                request.Message = studentMaterialId;
                return new MaterialServiceClient().CancelMaterialSell(request);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Change_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(task, this, null);
        }

        /// <summary>
        /// 卖出或撤销完成后，重新读取本课程的教材销售记录
        /// </summary>
        private void Change_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Shared by both sell and cancel, so any success triggers the same reload.
            taskHelper.CompletedUIHandler -= Change_CompletedUIHandler;
            taskHelper = null;
            BaseResponse response = (BaseResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // Set before the reload, so the form reports OK even if the reload itself fails.
                _isChanged = true;
                Func<BaseResponse> task = delegate()
                {
                    SimpleRequest<int> request = new SimpleRequest<int>();
                    request.Message = _course.Id;
                    return new CourseDetailServiceClient().GetMaterialSellList(request);
                };
                // A separate helper carries the reload, so its completion goes to
                // LoadMaterialSell_CompletedUIHandler.
                TaskHelper loadTaskHelper = new TaskHelper();
                loadTaskHelper.CompletedUIHandler += LoadMaterialSell_CompletedUIHandler;
                loadTaskHelper.RunTaskWithPopupLoading(task, this, null);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        private void LoadMaterialSell_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadMaterialSell_CompletedUIHandler;
            taskHelper = null;
            SimpleResponse<IList<MaterialSell>> response = (SimpleResponse<IList<MaterialSell>>)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // Replaces the grid's data source and recomputes the total label from the fresh
                // list.
                ShowMaterialSellList(response.Result);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
