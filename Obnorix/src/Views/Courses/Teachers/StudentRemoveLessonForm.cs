/*
 * Withdraws a student from chosen lessons of a course and records a refund amount.
 * ShowCourseRemoveLessonForm stores the student and course info and the pre-selected lesson IDs,
 * then opens the form. The Load event fetches the student's lessons and keeps only revocable rows
 * in _rows, in the same order as listLesson's items, checking the pre-selected ones. Each check
 * change recomputes a suggested refund after the check state has settled. OK validates the input,
 * sends the checked lesson IDs with the amount, and closes with OK on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.ServiceClients.Courses;
using Obnorix.ViewModels.Courses.Students;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 退读课程：选择学员要退的课时（还未上的），填写退款金额后退读；退完未上的课时，学员即离开本课程
    /// </summary>
    public partial class StudentRemoveLessonForm : EBaseForm
    {
        #region 字段

        /// <summary>
        /// Must be set before Load, which reads StudentId and CourseId from it; the OK request
        /// copies most of its fields.
        /// </summary>
        private CourseRevokeTabInfo _info;
        /// <summary>
        /// When null, every revocable lesson starts checked; otherwise only lessons whose
        /// CourseDetailId is in this list.
        /// </summary>
        private IList<int> _courseDetailIdList;
        /// <summary>
        /// _rows[i] is the data row behind listLesson item i; rows with CanRevoke false are left
        /// out of both.
        /// </summary>
        private readonly List<DataRow> _rows = new List<DataRow>();

        #endregion

        #region 构造函数/显示窗体

        public StudentRemoveLessonForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；退读成功时 DialogResult 为 OK
        /// </summary>
        /// <param name="info">学员与课程</param>
        /// <param name="courseDetailIdList">预先勾选的课时；为null时勾选全部可退的课时</param>
        public DialogResult ShowCourseRemoveLessonForm(CourseRevokeTabInfo info, IList<int> courseDetailIdList)
        {
            _info = info;
            _courseDetailIdList = courseDetailIdList;
            lblStudent.Text = "学员：" + info.StudentName + (info.IsTrialStudent ? "（试听）" : "") + "    课程：" + info.CourseName;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void StudentRemoveLessonForm_Load(object sender, EventArgs e)
        {
            Func<BaseResponse> func = () =>
            {
                StudentSpecifiedCourseDetailRequest req = new StudentSpecifiedCourseDetailRequest();
                req.StudentId = _info.StudentId;
                req.CourseId = _info.CourseId;
                return new CourseServiceClient().GetInitRemoveLessonLoadData(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            CourseRemoveInitLoadDataResponse response = (CourseRemoveInitLoadDataResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                foreach (DataRow row in response.StudentCourseDetailTable.Rows)
                {
                    if (Convert.ToBoolean(row["CanRevoke"]))
                    {
                        _rows.Add(row);
                        // Item text is date, lesson time and price. The item is checked when there
                        // is no pre-selection or its CourseDetailId was pre-selected.
                        listLesson.Items.Add(Convert.ToDateTime(row["CourseDate"]).ToString("yyyy-MM-dd") + " " + row["LessonTime"] + "  ￥" + row["Price"],
                            _courseDetailIdList == null || _courseDetailIdList.Contains(Convert.ToInt32(row["CourseDetailId"])));
                    }
                }
                // Fills in the refund for the initial check states.
                UpdateRevokeAmount();
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                // The form closes when the lessons cannot be loaded.
                Close();
            }
        }

        private void listLesson_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes, so the amount is updated afterwards.
            BeginInvoke(new MethodInvoker(UpdateRevokeAmount));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listLesson.CheckedIndices.Count == 0)
            {
                ObnorixMessageBox.ShowHint(listLesson, "请选择退读的课时");
                return;
            }
            decimal amount;
            // The text is trimmed and must parse as a decimal of zero or more; it may differ from
            // the suggested amount.
            if (!decimal.TryParse(txtRevokeAmount.Text.Trim(), out amount) || amount < 0)
            {
                ObnorixMessageBox.ShowHint(txtRevokeAmount, "请输入正确的退款金额");
                return;
            }
            RemoveLessonRequest req = new RemoveLessonRequest();
            req.SchoolId = _info.SchoolId;
            req.TeacherId = _info.TeacherId;
            req.TeacherName = _info.TeacherName;
            req.StudentId = _info.StudentId;
            req.IsTrialStudent = _info.IsTrialStudent;
            req.StudentName = _info.StudentName;
            req.CourseId = _info.CourseId;
            req.CourseName = _info.CourseName;
            // StaffId is the logged-in user's Id, sent alongside the course's own teacher.
            req.StaffId = UserHelper.LoginUser.Id;
            req.RevokeCourseAmount = amount;
            req.CourseDetailIdList = new List<int>();
            foreach (int index in listLesson.CheckedIndices)
            {
                // Checked list indices map straight to _rows, which gives each lesson's
                // CourseDetailId.
                req.CourseDetailIdList.Add(Convert.ToInt32(_rows[index]["CourseDetailId"]));
            }
            // Sent empty, so this form names no material records to revoke.
            req.StudentMaterialIdList = new List<int>();
            Func<BaseResponse> func = () =>
            {
                return new CourseServiceClient().CourseRevoke(req);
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
                // Setting DialogResult closes the form; on failure the form stays open for another
                // try.
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 退款金额默认为勾选课时中已付的课时费
        /// </summary>
        private void UpdateRevokeAmount()
        {
            // Adds the Price of each checked row whose OutlaystaState equals OUTLAYSTA_STATE_PAY.
            // For example, with three checked lessons at 100 each, two of them paid, the result is
            // 200. Unpaid lessons add nothing.
            decimal amount = 0;
            foreach (int index in listLesson.CheckedIndices)
            {
                if (Convert.ToInt32(_rows[index]["OutlaystaState"]) == StudentCourseDetail.OUTLAYSTA_STATE_PAY)
                {
                    amount += Convert.ToDecimal(_rows[index]["Price"]);
                }
            }
            // Overwrites whatever the user typed each time the checks change.
            txtRevokeAmount.Text = amount.ToString();
        }

        #endregion
    }
}
