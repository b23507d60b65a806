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
        private StudentSubmitOrderInitData _order;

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
            SimpleRequest<int> req = new SimpleRequest<int>();
            req.Message = orderNum;
            GetStudentSubmitOrderInitDataResp resp = new StudentOrderDetailServiceClient().GetStudentSubmitOrderInitData(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return DialogResult.Cancel;
            }
            _order = resp.StudentSubmitOrderInitData;
            lblOrder.Text = "订单号：" + _order.OrderNum + "    学员：" + _order.StudentName;
            double due = 0;
            foreach (StudentSubmitOrderCourse course in resp.StudentSubmitOrderCourseList)
            {
                listCourse.Items.Add(course.SubjectName + "  " + course.LessonCount + " 节  课时费 ￥" + course.DiscountMarketSumAmount + "  教材费 ￥" + course.MaterialSumAmount);
                due += course.BuySumAmount;
            }
            lblDue.Text = "应缴：￥" + due;
            txtPay.Text = due.ToString();
            return ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double pay;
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
            req.ReceiptNum = txtReceiptNum.Text.Trim();
            BaseResponse resp = new StudentPaymentServiceClient().SubmitStudentOrder(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                ObnorixMessageBox.Show("缴费成功");
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
