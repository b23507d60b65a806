using System;
using System.Windows.Forms;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.ServiceClients.Persons;
using Obnorix.ViewModels.Courses.Students;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 报名/试听课程：查找并选定学员，选择报读方式（正式报名、免费试听、优惠试听）
    /// </summary>
    public partial class CourseStudentSignUpForm : EBaseForm
    {
        private int _schoolId;

        public CourseStudentSignUpForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 报读方式：StudentCourseDetail.STATE_NORMAL_BUY 为正式报名，其它为试听方式
        /// </summary>
        public int BillingWay { get; private set; }

        public int StudentId { get; private set; }

        public string StudentName { get; private set; }

        /// <summary>
        /// 弹出窗体；选定学员后返回OK
        /// </summary>
        /// <param name="viewModel">课程信息</param>
        /// <param name="gradeId">课程年级ID</param>
        /// <param name="gradeName">课程年级</param>
        /// <param name="isTrial">是否试听模式</param>
        public DialogResult ShowDialog(BuyCourseTabInfo viewModel, int gradeId, string gradeName, bool isTrial)
        {
            _schoolId = viewModel.CourseSchoolId;
            lblCourse.Text = "课程：" + viewModel.CourseName + "    年级：" + gradeName;
            rbNormalBuy.Checked = !isTrial;
            rbFreeTrial.Checked = isTrial;
            Text = isTrial ? "试听课程" : "报名课程";
            btnSearch_Click(btnSearch, EventArgs.Empty);
            return ShowDialog();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            AlikeQueryRequest req = new AlikeQueryRequest();
            req.IsSchoolId = true;
            req.SchoolId = _schoolId;
            req.Name = txtName.Text.Trim();
            GetStudentAutoListResponse resp = new StudentServiceClient().GetAutoNameList(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            listStudent.Items.Clear();
            foreach (ComboBoxEntry<string, object> entry in resp.AutoList)
            {
                listStudent.Items.Add(entry);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ComboBoxEntry<string, object> student = listStudent.SelectedItem as ComboBoxEntry<string, object>;
            if (student == null)
            {
                ObnorixMessageBox.ShowHint(listStudent, "请选择学员");
                return;
            }
            StudentId = Convert.ToInt32(student.Value);
            StudentName = student.Display;
            // 免费试听与优惠试听的取值同课表“报读”列（3 免费试听，2 优惠试听）
            BillingWay = rbNormalBuy.Checked ? StudentCourseDetail.STATE_NORMAL_BUY
                : rbFreeTrial.Checked ? StudentCourseDetail.STATE_LASTPAID_TRIAL : 2;
            DialogResult = DialogResult.OK;
        }
    }
}
