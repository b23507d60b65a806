using System;
using System.Drawing;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Staffs;
using Obnorix.Models.Responses.Persons.Staffs;
using Obnorix.Models.Tables.Persons;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.ServiceClients.Persons;

namespace Obnorix.Views.Persons.Staffs
{
    /// <summary>
    /// 员工档案：员工的工号、姓名、性别、校区、日期、电话与职位
    /// </summary>
    public partial class StaffFileView : BaseView, ITabPageContent
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

        public StaffFileView()
        {
            InitializeComponent();
        }

        public string TabPageTitle
        {
            get { return "加载员工档案 ..."; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        public void RenderView(ETabPage tabPage)
        {
            _tabPage = tabPage;
            Func<object> func = () =>
            {
                StaffDetailInfoReq req = new StaffDetailInfoReq();
                req.StaffId = StaffId;
                return new StaffServiceClient().GetRecord(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            StaffRecordResponse resp = result as StaffRecordResponse;
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }

            Staff staff = resp.Staff;
            _tabPage.Text = staff.Name;
            _tabPage.ToolTipText = staff.Name;
            lblName.Text = staff.Name;
            lblNum.Text = "工号：" + staff.StaffNum;
            lblSex.Text = "性别：" + (staff.Sex == Person.SEX_MALE ? "男" : staff.Sex == Person.SEX_FEMALE ? "女" : "未知");
            lblSchool.Text = "校区：" + AppBaseLocator.GetSchoolNameById(staff.SchoolId);
            lblEntryDate.Text = "入职日期：" + staff.EntryDate.ToShortDateString();
            lblBirthDate.Text = "出生日期：" + (staff.BirthDate.HasValue ? staff.BirthDate.Value.ToShortDateString() : "-");
            lblPhone.Text = "电话：" + staff.Phone;
            lblRole.Text = "职位：" + staff.StaffRoleNames;
        }
    }
}
