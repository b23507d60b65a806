using System;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Schedules;
using Obnorix.Models.Tables.Schedules;
using Obnorix.ServiceClients.Schedules;

namespace Obnorix.Views.Systems.Customers
{
    /// <summary>
    /// 咨询记录的跟进预约：新建或修改一条预约（时间与内容），保存后返回 OK
    /// </summary>
    public partial class CustomerAccessScheduleForm : EBaseForm
    {
        private int _customerAccessId;
        private int _schoolId;
        private bool _updateSchedule;
        private int _scheduleId;

        public CustomerAccessScheduleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示预约窗体（模式）
        /// </summary>
        /// <param name="customerAccessId">咨询记录ID</param>
        /// <param name="schoolId">校区ID</param>
        /// <param name="updateSchedule">是否修改已有的预约</param>
        /// <param name="accessGroup">咨询类别</param>
        /// <param name="remark">咨询内容</param>
        /// <param name="scheduleId">已有预约的ID（新建时为 -1）</param>
        /// <param name="studentName">客户名称</param>
        /// <param name="dialingAt">咨询时间</param>
        public DialogResult ShowDialog(int customerAccessId, int schoolId, bool updateSchedule, string accessGroup, string remark, int scheduleId, string studentName, string dialingAt)
        {
            _customerAccessId = customerAccessId;
            _schoolId = schoolId;
            _updateSchedule = updateSchedule;
            _scheduleId = scheduleId;
            lblAccess.Text = studentName + "  " + dialingAt + "  " + accessGroup;
            lblRemark.Text = remark;
            datePlanStart.Value = DateUtility.SysDateTime.Date.AddDays(1).AddHours(9);
            if (updateSchedule)
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = scheduleId;
                SimpleResponse<Scheduler> resp = new SchedulerServiceClient().GetSchedulerById(req);
                if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
                {
                    ServiceRespHelper.PopupErrResponse(resp);
                    return DialogResult.Cancel;
                }
                datePlanStart.Value = resp.Result.PlanStartAt;
                txtContent.Text = resp.Result.Content;
            }
            return ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtContent.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtContent, "请填写预约内容");
                return;
            }
            Scheduler scheduler = new Scheduler();
            scheduler.Id = _scheduleId;
            scheduler.SchoolId = _schoolId;
            scheduler.CustomerAccessId = _customerAccessId;
            scheduler.PlanStartAt = datePlanStart.Value;
            scheduler.Content = txtContent.Text.Trim();

            BaseResponse resp;
            if (_updateSchedule)
            {
                SimpleRequest<Scheduler> req = new SimpleRequest<Scheduler>();
                req.Message = scheduler;
                resp = new SchedulerServiceClient().Update(req);
            }
            else
            {
                SchedulerAddReq req = new SchedulerAddReq();
                req.Scheduler = scheduler;
                resp = new SchedulerServiceClient().Save(req);
            }
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
