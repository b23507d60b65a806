using System;
using System.Drawing;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Persons;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.ServiceClients.Persons;

namespace Obnorix.Views.Persons.Students
{
    /// <summary>
    /// 学员档案：学员的基本信息
    /// </summary>
    public partial class StudentDetailView : BaseView, ITabPageContent
    {
        public StudentDetailView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 学员ID
        /// </summary>
        public int StudentId { get; set; }

        public string TabPageTitle
        {
            get { return "学员档案"; }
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
                GetStudentDetailReq req = new GetStudentDetailReq();
                req.StudentId = StudentId;
                return new StudentServiceClient().GetStudentDetailById(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            StudentDetailLoadDataResp resp = (StudentDetailLoadDataResp)result;
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            StudentDetail student = resp.StudentDetail;
            _tabPage.Text = student.Name + " 档案";
            lblName.Text = "姓名：" + student.Name + "    学号：" + student.StudentNum;
            lblSex.Text = "性别：" + (student.Sex == Person.SEX_MALE ? "男" : student.Sex == Person.SEX_FEMALE ? "女" : "未知") + "    年级：" + student.GradeName;
            lblPhone.Text = "手机：" + student.MobilePhone + "    卡号：" + student.CardNum;
        }
    }
}
