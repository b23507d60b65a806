/*
 * Modeless window that compares the formal students of a course with those of the previous-term
 * course linked to it. Show stores the course Id and issue name, then opens the form. Load fetches
 * the current course through LoadCourse. Its handler closes the window if the request fails or no
 * previous course is linked; otherwise it keeps the response in _current and fetches the linked
 * course with the same helper. The second handler fills both lists, marking each current student
 * whose StudentId also appears in the previous list, and writes the counts into the labels.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 比较前一期的课程：上一期与本期的学员并列，标出续读的学员
    /// </summary>
    public partial class CourseCompareForm : EBaseForm
    {
        #region 字段

        private int _courseId;
        /// <summary>
        /// The issue name is used only as the caption prefix of the current list.
        /// </summary>
        private string _courseIssueName;

        /// <summary>
        /// 本期课程
        /// </summary>
        private BaseCourseResp _current;

        #endregion

        #region 构造

        public CourseCompareForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗体（非模式）
        /// </summary>
        /// <param name="courseId">本期课程ID</param>
        /// <param name="courseIssueName">本期期号</param>
        public void Show(int courseId, string courseIssueName)
        {
            // Both values must be set before Show, because the Load event reads _courseId.
            _courseId = courseId;
            _courseIssueName = courseIssueName;
            Show();
        }

        #endregion

        #region 事件

        private void CourseCompareForm_Load(object sender, EventArgs e)
        {
            LoadCourse(_courseId, Load_CompletedUIHandler);
        }

        /// <summary>
        /// 本期课程已取得，再取其绑定的上一期课程
        /// </summary>
        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            BaseCourseResp response = (BaseCourseResp)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // A linked Id of zero or less means there is no previous course. The user is told,
                // and the window closes without a second request.
                if (response.CourseUpdateShowBaseInfoResp.RelatedPrevCourseId <= 0)
                {
                    ObnorixMessageBox.Show("该课程没有绑定上一期课程", ObnorixDialogIcon.Information);
                    Close();
                    return;
                }
                // The current response is kept because the second handler needs its student list,
                // course name and linked course name.
                _current = response;
                LoadCourse(response.CourseUpdateShowBaseInfoResp.RelatedPrevCourseId, LoadPrev_CompletedUIHandler);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                Close();
            }
        }

        private void LoadPrev_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadPrev_CompletedUIHandler;
            taskHelper = null;

            BaseCourseResp prev = (BaseCourseResp)result;
            if (prev != null && ServiceRespCode.SUCCESS == prev.RespCode)
            {
                List<StudentOfCourse> prevStudents = prev.GetApplyStudentByCourseResp.FormalStudentList;
                List<StudentOfCourse> currStudents = _current.GetApplyStudentByCourseResp.FormalStudentList;
                // Collecting the previous Ids in a set makes each membership check below a hash
                // lookup; a duplicate Id is stored once.
                HashSet<int> prevIds = new HashSet<int>();
                foreach (StudentOfCourse s in prevStudents)
                {
                    prevIds.Add(s.StudentId);
                    listPrev.Items.Add(s.StudentName);
                }
                int continued = 0;
                foreach (StudentOfCourse s in currStudents)
                {
                    // Matching is by StudentId, not by name. For example, previous Ids {3, 5} and
                    // current students 5 and 8 mark only student 5 as 续读, so continued ends at 1.
                    bool isContinued = prevIds.Contains(s.StudentId);
                    if (isContinued)
                    {
                        continued++;
                    }
                    listCurrent.Items.Add(s.StudentName + (isContinued ? "（续读）" : ""));
                }

                // The previous course's name comes from the current course's link information, not
                // from the previous course's own response.
                lblPrev.Text = "上一期：" + _current.CourseUpdateShowBaseInfoResp.RelatedPrevCourseName + "（" + prevStudents.Count + " 人）";
                lblCurrent.Text = _courseIssueName + "：" + _current.CourseUpdateShowBaseInfoResp.Course.ShortName + "（" + currStudents.Count + " 人）";
                lblSummary.Text = "续读 " + continued + " 人";
            }
            else
            {
                // A failure on the second request also closes the window, even though the current
                // course has already loaded.
                ServiceRespHelper.PopupErrResponse(prev);
                Close();
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 异步取课程的全部信息，完成时交给handler
        /// </summary>
        private void LoadCourse(int courseId, TaskHelperEventHandler handler)
        {
            // courseId is captured by the lambda, so one helper serves both the current and the
            // previous course.
            Func<BaseResponse> func = () =>
            {
                BaseCourseReq req = new BaseCourseReq();
                req.CourseId = courseId;
                return new CourseServiceClient().GetCourseAllMessage(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            // Each call uses a new TaskHelper. The handler passed in must detach itself, as both
            // completion handlers here do.
            taskHelper.CompletedUIHandler += handler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        #endregion
    }
}
