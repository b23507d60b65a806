/*
 * Shows one existing order's courses and total due, takes the amount actually received and a
 * receipt number, and submits the payment. ShowStudentSubmitOrderForm keeps the order number and
 * opens the form modally. Load fetches the order in the background, and its handler fills the
 * labels, prefills the amount and keeps the returned order in _order. The pay button builds the
 * submission from _order and the typed values, and a successful reply closes the form with OK.
 */
using System;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.ServiceClients.Finances;
using Obnorix.ServiceClients.Persons;

namespace Obnorix.Views.Finances.StudentFinances
{
    /// <summary>
    /// 订单缴费：显示订单的课程与应缴金额，录入实收金额与收据号后缴费
    /// </summary>
    public partial class StudentSubmitOrderForm : EBaseForm
    {
        #region 字段

        private int _orderNum;
        /// <summary>
        /// Filled only by a successful load; the submission reads the student, school and order
        /// number from here rather than from _orderNum.
        /// </summary>
        private StudentSubmitOrderInitData _order;

        #endregion

        #region 构造函数/显示窗体

        public StudentSubmitOrderForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；缴费成功返回OK
        /// </summary>
        /// <param name="orderNum">订单号</param>
        public DialogResult ShowStudentSubmitOrderForm(int orderNum)
        {
            _orderNum = orderNum;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void StudentSubmitOrderForm_Load(object sender, EventArgs e)
        {
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _orderNum;
                return new StudentOrderDetailServiceClient().GetStudentSubmitOrderInitData(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            GetStudentSubmitOrderInitDataResp response = (GetStudentSubmitOrderInitDataResp)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                _order = response.StudentSubmitOrderInitData;
                lblOrder.Text = "订单号：" + _order.OrderNum + "    学员：" + _order.StudentName;
                // The due amount is the sum of BuySumAmount over every course; for example,
                // courses of 240 and 150 give 390, which is shown in lblDue and prefilled as the
                // received amount.
                double due = 0;
                foreach (StudentSubmitOrderCourse course in response.StudentSubmitOrderCourseList)
                {
                    // Each row shows the lesson count, lesson fee and material fee of one course;
                    // these displayed figures are not used in the total.
                    listCourse.Items.Add(course.SubjectName + "  " + course.LessonCount + " 节  课时费 ￥" + course.DiscountMarketSumAmount + "  教材费 ￥" + course.MaterialSumAmount);
                    due += course.BuySumAmount;
                }
                lblDue.Text = "应缴：￥" + due;
                txtPay.Text = due.ToString();
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                // A failed load closes the dialog, so the caller does not get OK.
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double pay;
            // Any non-negative number is accepted, including zero or a value other than the amount
            // due; it is sent unchanged as TopupAmount.
            if (!double.TryParse(txtPay.Text.Trim(), out pay) || pay < 0)
            {
                ObnorixMessageBox.ShowHint(txtPay, "请输入正确的实收金额");
                return;
            }
            SubmitStudentOrderRequest req = new SubmitStudentOrderRequest();
            req.StudentId = _order.StudentId;
            req.StudentName = _order.StudentName;
            req.OrderSchoolId = _order.SchoolId;
            req.OrderNum = _order.OrderNum;
            req.TopupAmount = pay;
            // The receipt number is trimmed but not required, so an empty one is sent as is.
            req.ReceiptNum = txtReceiptNum.Text.Trim();
            Func<BaseResponse> func = () =>
            {
                return new StudentPaymentServiceClient().SubmitStudentOrder(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            BaseResponse response = (BaseResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                ObnorixMessageBox.Show("缴费成功");
                DialogResult = DialogResult.OK;
            }
            else
            {
                // A failed submission leaves the form open with the entries kept for another try.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
