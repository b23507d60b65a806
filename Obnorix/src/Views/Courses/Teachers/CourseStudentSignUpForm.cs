/*
 * Lets the user pick one student of a course's school and a billing way, then closes with OK so
 * the caller can read StudentId, StudentName and BillingWay. The ShowDialog overload stores the
 * school and presets the radio buttons before the form opens. The designer wires Load to
 * btnSearch_Click, so opening runs a first search with the name box empty. Each search runs on a
 * TaskHelper with a loading popup, and Search_CompletedUIHandler refills the list.
 */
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
        #region 字段

        /// <summary>
        /// School the student search is limited to; set only by the ShowDialog overload, so opening
        /// through the plain ShowDialog leaves it 0.
        /// </summary>
        private int _schoolId;

        #endregion

        #region 属性

        /// <summary>
        /// 报读方式：StudentCourseDetail.STATE_NORMAL_BUY 为正式报名，其它为试听方式
        /// </summary>
        public int BillingWay { get; private set; }

        /// <summary>
        /// Taken from the selected list entry's Value, and meaningful only after the dialog
        /// returned OK.
        /// </summary>
        public int StudentId { get; private set; }

        public string StudentName { get; private set; }

        #endregion

        #region 构造函数/显示窗体

        public CourseStudentSignUpForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体（打开时列出本校区的学员）；选定学员后返回OK
        /// </summary>
        /// <param name="viewModel">课程信息</param>
        /// <param name="gradeId">课程年级ID</param>
        /// <param name="gradeName">课程年级</param>
        /// <param name="isTrial">是否试听模式</param>
        public DialogResult ShowDialog(BuyCourseTabInfo viewModel, int gradeId, string gradeName, bool isTrial)
        {
            _schoolId = viewModel.CourseSchoolId;
            lblCourse.Text = "课程：" + viewModel.CourseName + "    年级：" + gradeName;
            // Only normal buy or free trial is preset here; the discount-trial button is left for
            // the user to choose.
            rbNormalBuy.Checked = !isTrial;
            rbFreeTrial.Checked = isTrial;
            Text = isTrial ? "试听课程" : "报名课程";
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            AlikeQueryRequest req = new AlikeQueryRequest();
            req.IsSchoolId = true;
            req.SchoolId = _schoolId;
            req.Name = txtName.Text.Trim();
            Func<BaseResponse> func = () =>
            {
                return new StudentServiceClient().GetAutoNameList(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Search_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Search_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Search_CompletedUIHandler;
            taskHelper = null;

            GetStudentAutoListResponse response = (GetStudentAutoListResponse)result;
            // On failure the previous list is kept and only the error is shown; on success the
            // list is cleared first, so repeated searches don't append to the old entries.
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                listStudent.Items.Clear();
                foreach (ComboBoxEntry<string, object> entry in response.AutoList)
                {
                    listStudent.Items.Add(entry);
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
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
            // Chosen by which radio button is checked: normal buy maps to STATE_NORMAL_BUY, free
            // trial to STATE_LASTPAID_TRIAL, and any other case to STATE_DISCOUNT_TRIAL.
            BillingWay = rbNormalBuy.Checked ? StudentCourseDetail.STATE_NORMAL_BUY
                : rbFreeTrial.Checked ? StudentCourseDetail.STATE_LASTPAID_TRIAL : StudentCourseDetail.STATE_DISCOUNT_TRIAL;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
