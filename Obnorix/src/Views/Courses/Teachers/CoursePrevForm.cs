/*
 * Lets the user bind a course to a course of the previous issue. On Load it asks the course
 * service, by course id, for the candidate courses, lists them and preselects the one already
 * bound, and Save sends the chosen id back. ShowCoursePrevForm must store the course id before
 * ShowDialog, because the Load handler reads it. The dialog returns OK only after a successful
 * save, and a failed load shows the error and closes it.
 */
using System;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 绑定上一期课程：从上一期的课程中选一门，作为本课程的上一期
    /// </summary>
    public partial class CoursePrevForm : EBaseForm
    {
        #region 字段

        private int _courseId;
        private int _prevCourseId;

        #endregion

        #region 构造函数/显示窗体

        public CoursePrevForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；保存成功返回OK
        /// </summary>
        /// <param name="subjectId">科目ID</param>
        /// <param name="teacherId">教师ID</param>
        /// <param name="courseId">课程ID</param>
        /// <param name="currentCourseIssueId">当前期号ID</param>
        /// <param name="schoolId">校区ID</param>
        /// <param name="seriesNum">系列号</param>
        /// <param name="currentCourseIssue">当前期号</param>
        /// <param name="prevCourseId">已绑定的上一期课程ID</param>
        public DialogResult ShowCoursePrevForm(int subjectId, int teacherId, int courseId, int currentCourseIssueId, int schoolId, int seriesNum, string currentCourseIssue, int prevCourseId)
        {
            // These are read by the Load handler, which runs inside ShowDialog, so they must be
            // set before it.
            _courseId = courseId;
            _prevCourseId = prevCourseId;
            lblCurrentCourseIssue.Text = "当前期号：" + currentCourseIssue;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void CoursePrevForm_Load(object sender, EventArgs e)
        {
            Func<BaseResponse> func = () =>
            {
                GetCourseListByCourseIssueIdReq req = new GetCourseListByCourseIssueIdReq();
                req.CourseId = _courseId;
                return new CourseServiceClient().GetCourseListByCourseIssueId(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            GetCourseListByCourseIssueIdResp response = (GetCourseListByCourseIssueIdResp)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // An empty list only changes the hint text: the form stays open, and Save then
                // refuses because nothing can be selected.
                if (response.PrevIssueCourseList.Count == 0)
                {
                    label1.Text = "没有可选的课程（须同科目且已设期号）";
                }
                foreach (CourseRelated course in response.PrevIssueCourseList)
                {
                    // The CourseRelated objects themselves go in and are displayed by Name through
                    // DisplayMember, so SelectedItem hands the object back to btnOk_Click.
                    listPrevCourse.Items.Add(course);
                    // Matching the already bound id preselects that course, and with an id that is
                    // not in the list nothing is selected.
                    if (course.Id == _prevCourseId)
                    {
                        listPrevCourse.SelectedItem = course;
                    }
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                // Closing a modal form sets its DialogResult to Cancel, so ShowCoursePrevForm
                // reports no change.
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The as cast yields null both when nothing is selected and when the item is not a
            // CourseRelated.
            CourseRelated prev = listPrevCourse.SelectedItem as CourseRelated;
            if (prev == null)
            {
                ObnorixMessageBox.ShowHint(listPrevCourse, "请选择上一期课程");
                return;
            }
            // 已被别的课程绑定为上一期的课程，不能再绑定
            if (prev.IsUsed)
            {
                ObnorixMessageBox.ShowHint(listPrevCourse, "该课程已是其它课程的上一期");
                return;
            }

            Func<BaseResponse> func = () =>
            {
                UpdatePrevCourseIssueReq req = new UpdatePrevCourseIssueReq();
                req.CourseId = _courseId;
                // prev is captured by the lambda, so the request uses the selection made at click
                // time.
                req.PrevCourseId = prev.Id;
                return new CourseServiceClient().UpdatePrevCourseIssue(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            BaseResponse response = (BaseResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // Setting DialogResult closes the modal dialog with OK. On failure the form stays
                // open so the user can pick again.
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
