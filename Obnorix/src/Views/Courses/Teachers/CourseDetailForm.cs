/*
 * Edits one course's basic fields in a modal dialog. On load it fetches the course, its school
 * name and the available issues in a background task, fills the editors, and only then enables
 * Save. Save copies the editors back into the same Course object fetched on load and sends it as
 * an update. Success closes the dialog with OK; failure shows the error and leaves the form open
 * for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 编辑课程基本信息（课程简称、扩展名、单价、当前期号、备注），确定时保存
    /// </summary>
    public partial class CourseDetailForm : EBaseForm
    {
        #region 字段

        private int _courseId;
        /// <summary>
        /// Fetched on load and edited in place on save, so btnOk_Click depends on the load having
        /// succeeded; the designer keeps Save disabled until then.
        /// </summary>
        private Course _course;

        #endregion

        #region 构造

        public CourseDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；保存成功返回OK
        /// </summary>
        /// <param name="courseId">课程ID</param>
        public DialogResult ShowCourseDetailForm(int courseId)
        {
            _courseId = courseId;
            // Returns Cancel when the user cancels, or when loading fails and the form closes
            // itself.
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void CourseDetailForm_Load(object sender, EventArgs e)
        {
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _courseId;
                return new CourseServiceClient().GetInitUpdateLoadData(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            // The handler runs once the task finishes and detaches itself from this TaskHelper.
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            CourseInitUpdateLoadDataResponse resp = (CourseInitUpdateLoadDataResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                _course = resp.Course;
                lblSchoolName.Text = resp.SchoolName;
                txtShortName.Text = _course.ShortName;
                txtExtName.Text = _course.ExtName;
                // NumericUpDown throws if the stored price falls outside its Minimum (default 0)
                // and the Maximum of 100000 set in the designer.
                numPrice.Value = _course.Price;
                txtRemark.Text = _course.Remark;
                // 第一项“未设置”对应期号0
                CourseIssue none = new CourseIssue();
                none.Name = "未设置";
                List<CourseIssue> issues = new List<CourseIssue>();
                issues.Add(none);
                issues.AddRange(resp.CourseIssueList);
                cmbCourseIssue.Properties.DataSource = issues;
                // Selects the placeholder first. The loop below replaces it when an issue's Id
                // matches the course's CourseIssueId, so an id not in the list falls back to the
                // placeholder.
                cmbCourseIssue.EditValue = none.Id;
                foreach (CourseIssue issue in resp.CourseIssueList)
                {
                    if (issue.Id == _course.CourseIssueId)
                    {
                        cmbCourseIssue.EditValue = issue.Id;
                    }
                }
                btnOk.Enabled = true;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
                // Closing here ends the modal dialog without ever enabling Save.
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected; the other text fields are trimmed but may be
            // left empty.
            if (txtShortName.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtShortName, "请填写课程简称");
                return;
            }

            _course.ShortName = txtShortName.Text.Trim();
            _course.ExtName = txtExtName.Text.Trim();
            _course.Price = numPrice.Value;
            _course.Remark = txtRemark.Text.Trim();
            // The lookup's value member is Id, so this is the chosen issue's Id or the
            // placeholder's Id.
            _course.CourseIssueId = Convert.ToInt32(cmbCourseIssue.EditValue);
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<Course> req = new SimpleRequest<Course>();
                req.Message = _course;
                return new CourseServiceClient().Update(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<DateTime> resp = (SimpleResponse<DateTime>)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult is left unset on failure, so the form stays open with the edits
                // already written into _course.
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion
    }
}
