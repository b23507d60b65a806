using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Finances.Orders;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Finances.Orders;
using Obnorix.ServiceClients.Courses;
using Obnorix.ServiceClients.Finances;
using Obnorix.ViewModels.Courses.Students;

namespace Obnorix.Views.Finances.StudentFinances
{
    /// <summary>
    /// 购买课时：选择学员要购买的课时（及教材费），生成待缴费的订单
    /// </summary>
    public partial class StudentBuyLessonEditForm : EBaseForm
    {
        private BuyCourseTabInfo _info;
        private readonly List<int> _courseDetailIds = new List<int>();

        public StudentBuyLessonEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否立即缴费
        /// </summary>
        public bool IsPayImmediately { get; private set; }

        /// <summary>
        /// 生成的订单号
        /// </summary>
        public int OrderNum { get; private set; }

        /// <summary>
        /// 弹出窗体；订单生成后返回OK
        /// </summary>
        public DialogResult ShowCourseBuyLessonForm(BuyCourseTabInfo info)
        {
            _info = info;
            lblStudent.Text = "学员：" + info.StudentName + "    课程：" + info.CourseName + "    ￥" + info.CoursePrice + " 元/小节";

            SimpleRequest<int> req = new SimpleRequest<int>();
            req.Message = info.CourseId;
            CourseArrangeInitLoadDataResp resp = new CourseServiceClient().GetCourseDetailsByCourseId(req);
            StudentSpecifiedCourseDetailRequest heldReq = new StudentSpecifiedCourseDetailRequest();
            heldReq.StudentId = info.StudentId;
            heldReq.CourseId = info.CourseId;
            SimpleResponse<DataTable> heldResp = new StudentCourseDetailServiceClient().GetStudentCourseDetailsByCourseId(heldReq);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return DialogResult.Cancel;
            }
            if (heldResp == null || ServiceRespCode.SUCCESS != heldResp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(heldResp);
                return DialogResult.Cancel;
            }
            // 已正式购买的课时不再列出；只能购买还未上的课时
            HashSet<int> held = new HashSet<int>();
            foreach (DataRow row in heldResp.Result.Rows)
            {
                if (Convert.ToInt32(row["State"]) == StudentCourseDetail.STATE_NORMAL_BUY)
                {
                    held.Add(Convert.ToInt32(row["CourseDetailId"]));
                }
            }
            foreach (ClassCourseDetail detail in resp.CourseDetailList)
            {
                if (detail.AttendState == CourseAttendance.STATE_WAITING_CONFIRM && !held.Contains(detail.Id))
                {
                    _courseDetailIds.Add(detail.Id);
                    listLesson.Items.Add(detail.CourseDate.ToString("yyyy-MM-dd") + " " + detail.CourseTime.StartTime + "~" + detail.CourseTime.EndTime + " " + detail.RoomName, true);
                }
            }
            return ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listLesson.CheckedIndices.Count == 0)
            {
                ObnorixMessageBox.ShowHint(listLesson, "请选择购买的课时");
                return;
            }
            decimal materialAmount;
            if (!decimal.TryParse(txtMaterial.Text.Trim(), out materialAmount) || materialAmount < 0)
            {
                ObnorixMessageBox.ShowHint(txtMaterial, "请输入正确的教材费");
                return;
            }

            OrderCourseSaveReq req = new OrderCourseSaveReq();
            req.OrderCourseSave = new OrderCourseSave();
            req.OrderCourseSave.SchoolId = _info.CourseSchoolId;
            req.OrderCourseSave.StudentId = _info.StudentId;
            req.OrderCourseSave.StudentName = _info.StudentName;
            req.OrderCourseSave.CourseId = _info.CourseId;
            req.OrderCourseSave.BuyLesson = listLesson.CheckedIndices.Count;
            req.OrderCourseSave.MarketAmount = _info.CoursePrice * listLesson.CheckedIndices.Count;
            req.OrderCourseSave.PayableAmount = req.OrderCourseSave.MarketAmount;
            req.OrderCourseSave.MaterialAmount = materialAmount;
            req.OrderCourseDetailSaveList = new List<OrderCourseDetailSave>();
            foreach (int index in listLesson.CheckedIndices)
            {
                OrderCourseDetailSave detail = new OrderCourseDetailSave();
                detail.CourseDetailId = _courseDetailIds[index];
                detail.Price = _info.CoursePrice;
                req.OrderCourseDetailSaveList.Add(detail);
            }
            SimpleResponse<int> resp = new StudentOrderServiceClient().OrderCourseSave(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                OrderNum = resp.Result;
                IsPayImmediately = chkPayImmediately.Checked;
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
