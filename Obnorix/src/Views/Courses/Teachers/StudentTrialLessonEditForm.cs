/*
 * Lets a user choose which untaken lessons of a course a student will attend as a trial, and saves
 * that choice as one trial booking. The caller sets the student, the course and the trial mode
 * through ShowStudentTrialLessonEditForm, which fills _info before ShowDialog raises Load; the
 * load handler needs _info.CourseId. On load, the course's lessons are fetched through TaskHelper,
 * and only those still waiting for confirmation fill the checked list, with their ids kept at the
 * same positions. Saving maps the checked rows back to ids, sends the lesson count and fee, and
 * ends the dialog with OK only on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Students;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;
using Obnorix.ViewModels.Courses.Students;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 预约试听：选择学员试听的课时；优惠试听另填试听费（记为欠费，待缴）
    /// </summary>
    public partial class StudentTrialLessonEditForm : EBaseForm
    {
        #region 字段

        private BuyCourseTabInfo _info;
        /// <summary>
        /// Runs parallel to listLesson.Items: entry i holds the course detail id of list row i, so
        /// the two are always appended together and must stay in the same order.
        /// </summary>
        private readonly List<int> _courseDetailIds = new List<int>();

        #endregion

        #region 构造函数/显示窗体

        public StudentTrialLessonEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；预约成功返回OK
        /// </summary>
        /// <param name="trialWay">试听方式（StudentCourseDetail.STATE_LASTPAID_TRIAL 免费试听，STATE_DISCOUNT_TRIAL 优惠试听）</param>
        /// <param name="info">学员与课程</param>
        public DialogResult ShowStudentTrialLessonEditForm(int trialWay, BuyCourseTabInfo info)
        {
            _info = info;
            // Only the free-trial state counts as free; any other trialWay value gets the
            // discounted title and an editable fee box.
            bool isFree = trialWay == StudentCourseDetail.STATE_LASTPAID_TRIAL;
            Text = isFree ? "免费试听" : "优惠试听";
            lblStudent.Text = "学员：" + info.StudentName + "    课程：" + info.CourseName;
            // A disabled fee box also makes btnOk_Click skip parsing, so a free trial always saves
            // a premium of 0.
            txtPremium.Enabled = !isFree;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void StudentTrialLessonEditForm_Load(object sender, EventArgs e)
        {
            // The request is built inside the delegate given to TaskHelper; its result arrives
            // later in Load_CompletedUIHandler.
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _info.CourseId;
                return new CourseServiceClient().GetCourseDetailsByCourseId(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaching the handler stops this TaskHelper from calling back into the form again;
            // nulling the parameter only clears this method's copy.
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            CourseArrangeInitLoadDataResp response = (CourseArrangeInitLoadDataResp)result;
            // A null result or a failure code shows the error and closes the form, because there
            // would be no lessons to choose from.
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // 只能试听还未上的课时
                foreach (ClassCourseDetail detail in response.CourseDetailList)
                {
                    // Example: with lesson states [attended, waiting, waiting], only the last two
                    // lessons become list rows 0 and 1, and their ids go to _courseDetailIds[0]
                    // and [1].
                    if (detail.AttendState == CourseAttendance.STATE_WAITING_CONFIRM)
                    {
                        _courseDetailIds.Add(detail.Id);
                        // Each row reads as a yyyy-MM-dd date, then start~end time, then the room
                        // name.
                        listLesson.Items.Add(detail.CourseDate.ToString("yyyy-MM-dd") + " " + detail.CourseTime.StartTime + "~" + detail.CourseTime.EndTime + " " + detail.RoomName);
                    }
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listLesson.CheckedIndices.Count == 0)
            {
                ObnorixMessageBox.ShowHint(listLesson, "请选择试听的课时");
                return;
            }
            // premium stays 0 when the box is disabled; when enabled, the text is trimmed, so " 50
            // " gives 50, while non-numeric or negative input is rejected.
            decimal premium = 0;
            if (txtPremium.Enabled && (!decimal.TryParse(txtPremium.Text.Trim(), out premium) || premium < 0))
            {
                ObnorixMessageBox.ShowHint(txtPremium, "请输入正确的试听费");
                return;
            }

            StudentCourseTrialSaveReq req = new StudentCourseTrialSaveReq();
            req.StudentCourseTrial = new StudentCourseTrial();
            req.StudentCourseTrial.StudentId = _info.StudentId;
            req.StudentCourseTrial.StudentName = _info.StudentName;
            req.StudentCourseTrial.SchoolId = _info.CourseSchoolId;
            req.StudentCourseTrial.TeacherId = _info.TeacherId;
            req.StudentCourseTrial.TeacherName = _info.TeacherName;
            req.StudentCourseTrial.CourseId = _info.CourseId;
            req.StudentCourseTrial.CourseName = _info.CourseName;
            // The count of checked rows, so LessonCount always equals the length of
            // CourseDetailIdList.
            req.StudentCourseTrial.LessonCount = listLesson.CheckedIndices.Count;
            req.CourseDetailIdList = new List<int>();
            foreach (int index in listLesson.CheckedIndices)
            {
                // CheckedIndices are list positions; _courseDetailIds turns them into detail ids,
                // so checking rows 0 and 2 sends the ids stored at positions 0 and 2.
                req.CourseDetailIdList.Add(_courseDetailIds[index]);
            }
            req.Premium = premium;
            req.LoginUserId = UserHelper.LoginUser.TeacherId;
            Func<BaseResponse> func = () =>
            {
                // Both trial modes go through this call; in the request they differ only by
                // Premium.
                return new StudentCourseServiceClient().SaveLastPayTrialCourse(req);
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
                // Setting DialogResult closes the modal form so the show method returns OK; after
                // a failure the form stays open and the user can try again.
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
