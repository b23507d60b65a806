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
        private int _courseId;
        private string _courseIssueName;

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
            _courseId = courseId;
            _courseIssueName = courseIssueName;
            Show();
        }

        private void CourseCompareForm_Load(object sender, EventArgs e)
        {
            // 本期课程，及其绑定的上一期课程（没有时为null）
            Func<object> func = () =>
            {
                BaseCourseResp current = LoadCourse(_courseId);
                if (current == null || ServiceRespCode.SUCCESS != current.RespCode || current.CourseUpdateShowBaseInfoResp.RelatedPrevCourseId <= 0)
                {
                    return new BaseCourseResp[] { current, null };
                }
                return new BaseCourseResp[] { current, LoadCourse(current.CourseUpdateShowBaseInfoResp.RelatedPrevCourseId) };
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private static BaseCourseResp LoadCourse(int courseId)
        {
            BaseCourseReq req = new BaseCourseReq();
            req.CourseId = courseId;
            return new CourseServiceClient().GetCourseAllMessage(req);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            BaseCourseResp current = ((BaseCourseResp[])result)[0];
            BaseCourseResp prev = ((BaseCourseResp[])result)[1];
            if (current == null || ServiceRespCode.SUCCESS != current.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(current);
                Close();
                return;
            }
            if (current.CourseUpdateShowBaseInfoResp.RelatedPrevCourseId <= 0)
            {
                ObnorixMessageBox.Show("该课程没有绑定上一期课程", ObnorixDialogIcon.Information);
                Close();
                return;
            }
            if (prev == null || ServiceRespCode.SUCCESS != prev.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(prev);
                Close();
                return;
            }

            List<StudentOfCourse> prevStudents = prev.GetApplyStudentByCourseResp.FormalStudentList;
            List<StudentOfCourse> currStudents = current.GetApplyStudentByCourseResp.FormalStudentList;
            HashSet<int> prevIds = new HashSet<int>();
            foreach (StudentOfCourse s in prevStudents)
            {
                prevIds.Add(s.StudentId);
                listPrev.Items.Add(s.StudentName);
            }
            int continued = 0;
            foreach (StudentOfCourse s in currStudents)
            {
                bool isContinued = prevIds.Contains(s.StudentId);
                if (isContinued)
                {
                    continued++;
                }
                listCurrent.Items.Add(s.StudentName + (isContinued ? "（续读）" : ""));
            }

            lblPrev.Text = "上一期：" + current.CourseUpdateShowBaseInfoResp.RelatedPrevCourseName + "（" + prevStudents.Count + " 人）";
            lblCurrent.Text = _courseIssueName + "：" + current.CourseUpdateShowBaseInfoResp.Course.ShortName + "（" + currStudents.Count + " 人）";
            lblSummary.Text = "续读 " + continued + " 人";
        }
    }
}
