/*
 * Tab page content that shows one staff member's record. The caller sets StaffId, and RenderView
 * keeps the hosting tab page and starts a background request. Its completion handler writes each
 * field into a label and renames the tab after the staff member. TabPageTitle is a loading
 * placeholder and TabPageIcon is null until the handler retitles the page.
 */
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
        #region 属性

        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

        #endregion

        #region 构造函数

        public StaffFileView()
        {
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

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
            // The page is kept so the later completion handler can set its text and tooltip;
            // StaffId must already be set, because the request reads it when the task runs.
            _tabPage = tabPage;
            AsynLoadDataWithRequest();
        }

        #endregion

        #region 异步加载员工档案

        /// <summary>
        /// 异步加载员工档案（弹开异步加载动画）
        /// </summary>
        private void AsynLoadDataWithRequest()
        {
            Func<BaseResponse> func = () =>
            {
                StaffDetailInfoReq req = new StaffDetailInfoReq();
                req.StaffId = StaffId;
                return new StaffServiceClient().GetRecord(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 异步加载员工档案完成后执行(UI线程)
        /// </summary>
        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            StaffRecordResponse response = result as StaffRecordResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                Staff staff = response.Staff;
                _tabPage.Text = staff.Name;
                _tabPage.ToolTipText = staff.Name;
                lblName.Text = staff.Name;
                lblNum.Text = "工号：" + staff.StaffNum;
                // Any value that matches neither sex constant shows as unknown.
                lblSex.Text = "性别：" + (staff.Sex == Person.SEX_MALE ? "男" : staff.Sex == Person.SEX_FEMALE ? "女" : "未知");
                // The school name is looked up locally from the id rather than taken from the
                // response.
                lblSchool.Text = "校区：" + AppBaseLocator.GetSchoolNameById(staff.SchoolId);
                lblEntryDate.Text = "入职日期：" + staff.EntryDate.ToShortDateString();
                // BirthDate is nullable, so a missing date shows a dash, while EntryDate is
                // formatted directly.
                lblBirthDate.Text = "出生日期：" + (staff.BirthDate.HasValue ? staff.BirthDate.Value.ToShortDateString() : "-");
                lblPhone.Text = "电话：" + staff.Phone;
                lblRole.Text = "职位：" + staff.StaffRoleNames;
            }
            else
            {
                // On failure the labels stay blank and the tab text is left unchanged; unlike the
                // dialogs, this view does not close.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
