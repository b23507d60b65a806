/*
 * Shows a student's name, student number, sex, grade, mobile phone and card number in three labels
 * on a tab page. RenderView keeps the tab page and starts a background request for the student
 * whose StudentId is set, so StudentId must be set first. When the request completes, the handler
 * runs on the UI thread. It renames the tab after the student and fills the labels, or pops up the
 * error response.
 */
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
        #region 属性

        /// <summary>
        /// 学员ID
        /// </summary>
        public int StudentId { get; set; }

        #endregion

        #region 构造函数

        public StudentDetailView()
        {
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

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
            // Stored before the load starts, because the completion handler renames this tab page.
            _tabPage = tabPage;
            AsynLoadDataWithRequest();
        }

        #endregion

        #region 异步加载学员档案

        /// <summary>
        /// 异步加载学员档案（弹开异步加载动画）
        /// </summary>
        private void AsynLoadDataWithRequest()
        {
            // Runs off the UI thread, so it only builds the request from StudentId and calls the
            // service, and touches no controls.
            Func<BaseResponse> func = () =>
            {
                GetStudentDetailReq req = new GetStudentDetailReq();
                req.StudentId = StudentId;
                return new StudentServiceClient().GetStudentDetailById(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 异步加载学员档案完成后执行(UI线程)
        /// </summary>
        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Each load creates its own TaskHelper, and the handler detaches itself after its one
            // completion.
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            // A result of another type, or null, leaves response null and falls into the error
            // branch.
            StudentDetailLoadDataResp response = result as StudentDetailLoadDataResp;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                StudentDetail student = response.StudentDetail;
                _tabPage.Text = student.Name + " 档案";
                lblName.Text = "姓名：" + student.Name + "    学号：" + student.StudentNum;
                // Sex maps SEX_MALE to 男, SEX_FEMALE to 女 and any other value to 未知. For a female
                // student in grade G this reads 性别：女    年级：G.
                lblSex.Text = "性别：" + (student.Sex == Person.SEX_MALE ? "男" : student.Sex == Person.SEX_FEMALE ? "女" : "未知") + "    年级：" + student.GradeName;
                lblPhone.Text = "手机：" + student.MobilePhone + "    卡号：" + student.CardNum;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
