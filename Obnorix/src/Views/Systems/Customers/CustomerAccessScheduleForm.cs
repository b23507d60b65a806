/*
 * Collects a follow-up appointment for one consultation record. ShowDialog stores the record,
 * school and schedule ids, fills the header labels and a default start time, then shows the form
 * modally. When editing, the Load handler fetches the existing schedule in the background and
 * overwrites those defaults. Save checks the content, builds a Scheduler from the stored ids and
 * the editors, and sends either an update or an add request. On success the completion handler
 * sets DialogResult to OK, which closes the dialog.
 */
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
        #region 字段

        private int _customerAccessId;
        private int _schoolId;
        /// <summary>
        /// Set once in ShowDialog. It decides both whether Load fetches an existing schedule and
        /// whether Save sends Update or Save.
        /// </summary>
        private bool _updateSchedule;
        private int _scheduleId;

        #endregion

        #region 构造函数

        public CustomerAccessScheduleForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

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
            // Two spaces separate the name, consultation time and category on one header line.
            lblAccess.Text = studentName + "  " + dialingAt + "  " + accessGroup;
            lblRemark.Text = remark;
            // The default is midnight of the current system date plus one day and nine hours.
            // Whatever the current hour, the editor starts at 09:00 tomorrow, and Load may replace
            // it when editing.
            datePlanStart.EditValue = DateUtility.SysDateTime.Date.AddDays(1).AddHours(9);
            // The fields above must be set before this call, because Load runs during it and reads
            // _updateSchedule and _scheduleId.
            return ShowDialog();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 修改已有的预约时，读取其时间与内容
        /// </summary>
        private void CustomerAccessScheduleForm_Load(object sender, EventArgs e)
        {
            // A new appointment keeps the default time and empty content, so no request is made.
            if (!_updateSchedule)
            {
                return;
            }
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _scheduleId;
                return new SchedulerServiceClient().GetSchedulerById(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            // The handler is attached before the task starts so the completion is not missed, and
            // it detaches itself when called.
            taskHelper.CompletedUIHandler += LoadScheduler_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void LoadScheduler_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadScheduler_CompletedUIHandler;
            taskHelper = null;
            // The cast expects the lookup to return a SimpleResponse of Scheduler.
            SimpleResponse<Scheduler> resp = (SimpleResponse<Scheduler>)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                datePlanStart.EditValue = resp.Result.PlanStartAt;
                txtContent.Text = resp.Result.Content;
            }
            else
            {
                // A failed lookup shows the error and closes the form, so an edit never goes on
                // with the default values.
                ServiceRespHelper.PopupErrResponse(resp);
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Content made only of whitespace counts as empty. The hint appears beside the memo
            // and nothing is sent.
            if (txtContent.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtContent, "请填写预约内容");
                return;
            }
            Scheduler scheduler = new Scheduler();
            // Id is copied in both modes. When adding, it carries whatever schedule id the caller
            // passed.
            scheduler.Id = _scheduleId;
            scheduler.SchoolId = _schoolId;
            scheduler.CustomerAccessId = _customerAccessId;
            scheduler.PlanStartAt = Convert.ToDateTime(datePlanStart.EditValue);
            scheduler.Content = txtContent.Text.Trim();

            Func<BaseResponse> func = () =>
            {
                // An update sends the entity inside a generic SimpleRequest, while an add wraps it
                // in SchedulerAddReq.
                if (_updateSchedule)
                {
                    SimpleRequest<Scheduler> req = new SimpleRequest<Scheduler>();
                    req.Message = scheduler;
                    return new SchedulerServiceClient().Update(req);
                }
                SchedulerAddReq addReq = new SchedulerAddReq();
                addReq.Scheduler = scheduler;
                return new SchedulerServiceClient().Save(addReq);
            };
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
                // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
                // caller. On failure the form stays open so the user can retry.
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
