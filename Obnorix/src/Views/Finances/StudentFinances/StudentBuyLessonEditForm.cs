/*
 * Lets staff pick which remaining lessons of one course a student buys, plus a material fee, and
 * creates an unpaid order for them. ShowCourseBuyLessonForm stores the course info in _info and
 * opens the form modally. The Load handler then chains two background requests: first the lessons
 * the student already bought for the course, then all of the course's lessons, and it lists the
 * lessons still open. Confirming builds an order request from the checked rows; once the service
 * returns success, the form exposes OrderNum and IsPayImmediately and closes with OK.
 * _courseDetailIds is kept in step with the list rows, so a checked index maps back to a lesson
 * id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Finances.Orders;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Finances.Orders;
using Obnorix.ServiceClients.Courses;
using Obnorix.ServiceClients.Finances;
using Obnorix.ViewModels.Courses.Students;

namespace Obnorix.Views.Finances.StudentFinances
{
    /// <summary>
    /// 购买课时：选择学员要购买的课时（及教材费），生成待缴费的订单
    /// </summary>
    public partial class StudentBuyLessonEditForm : EBaseForm
    {
        #region 字段

        /// <summary>
        /// Set by ShowCourseBuyLessonForm before ShowDialog, so Load and every handler can read it;
        /// it supplies the student, course, school and price for each request built here.
        /// </summary>
        private BuyCourseTabInfo _info;
        /// <summary>
        /// Lesson ids in the same order as listLesson's items: both are appended together in one
        /// loop and neither is ever removed from, so item index i maps to _courseDetailIds[i] when
        /// the order is built.
        /// </summary>
        private readonly List<int> _courseDetailIds = new List<int>();
        // 学员已正式购买的课时
        private readonly HashSet<int> _heldCourseDetailIds = new HashSet<int>();

        #endregion

        #region 属性

        /// <summary>
        /// 是否立即缴费
        /// </summary>
        public bool IsPayImmediately { get; private set; }

        /// <summary>
        /// 生成的订单号
        /// </summary>
        public int OrderNum { get; private set; }

        #endregion

        #region 构造函数/显示窗体

        public StudentBuyLessonEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；订单生成后返回OK
        /// </summary>
        public DialogResult ShowCourseBuyLessonForm(BuyCourseTabInfo info)
        {
            _info = info;
            // The header is built only from the passed info, and the price shown is per lesson.
            lblStudent.Text = "学员：" + info.StudentName + "    课程：" + info.CourseName + "    ￥" + info.CoursePrice + " 元/小节";
            return ShowDialog();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 先读学员已有的课时，再读课程的课时
        /// </summary>
        private void StudentBuyLessonEditForm_Load(object sender, EventArgs e)
        {
            // Only the bought-lesson query runs here; the course lesson query starts from its
            // completion handler, so the filter set is complete before any row is listed.
            Func<BaseResponse> func = () =>
            {
                StudentSpecifiedCourseDetailRequest heldReq = new StudentSpecifiedCourseDetailRequest();
                heldReq.StudentId = _info.StudentId;
                heldReq.CourseId = _info.CourseId;
                return new StudentCourseDetailServiceClient().GetStudentCourseDetailsByCourseId(heldReq);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadHeld_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void LoadHeld_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Unhooks itself so this helper's callback handles this one request only.
            taskHelper.CompletedUIHandler -= LoadHeld_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<DataTable> response = (SimpleResponse<DataTable>)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                foreach (DataRow row in response.Result.Rows)
                {
                    // Only rows in the formal-purchase state count as held; a lesson in any other
                    // state stays purchasable.
                    if (Convert.ToInt32(row["State"]) == StudentCourseDetail.STATE_NORMAL_BUY)
                    {
                        _heldCourseDetailIds.Add(Convert.ToInt32(row["CourseDetailId"]));
                    }
                }
                Func<BaseResponse> func = () =>
                {
                    SimpleRequest<int> req = new SimpleRequest<int>();
                    req.Message = _info.CourseId;
                    return new CourseServiceClient().GetCourseDetailsByCourseId(req);
                };
                TaskHelper loadTaskHelper = new TaskHelper();
                loadTaskHelper.CompletedUIHandler += LoadCourseDetail_CompletedUIHandler;
                loadTaskHelper.RunTaskWithPopupLoading(func, this);
            }
            else
            {
                // On failure the course lessons are never requested and the form closes, so no
                // order can be built from an unfiltered list.
                ServiceRespHelper.PopupErrResponse(response);
                Close();
            }
        }

        private void LoadCourseDetail_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadCourseDetail_CompletedUIHandler;
            taskHelper = null;

            CourseArrangeInitLoadDataResp response = (CourseArrangeInitLoadDataResp)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // 已正式购买的课时不再列出；只能购买还未上的课时
                listLesson.BeginUpdate();
                foreach (ClassCourseDetail detail in response.CourseDetailList)
                {
                    // Example: if lessons 11, 12 and 13 are all waiting confirmation and 12 is
                    // already held, only 11 and 13 are listed and recorded, at rows 0 and 1.
                    if (detail.AttendState == CourseAttendance.STATE_WAITING_CONFIRM && !_heldCourseDetailIds.Contains(detail.Id))
                    {
                        _courseDetailIds.Add(detail.Id);
                        // The second argument checks each new row, so every eligible lesson starts
                        // selected and the user unticks the ones not wanted.
                        listLesson.Items.Add(detail.CourseDate.ToString("yyyy-MM-dd") + " " + detail.CourseTime.StartTime + "~" + detail.CourseTime.EndTime + " " + detail.RoomName, true);
                    }
                }
                listLesson.EndUpdate();
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
                // Closing a modal form this way leaves the caller with Cancel rather than OK.
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listLesson.CheckedIndices.Count == 0)
            {
                ObnorixMessageBox.ShowHint(listLesson, "请选择购买的课时");
                return;
            }
            decimal materialAmount;
            // Blank text, non-numbers and negatives are rejected; zero, the default text, is
            // accepted and means no material fee.
            if (!decimal.TryParse(txtMaterial.Text.Trim(), out materialAmount) || materialAmount < 0)
            {
                ObnorixMessageBox.ShowHint(txtMaterial, "请输入正确的教材费");
                return;
            }

            OrderCourseSaveReq req = new OrderCourseSaveReq();
            req.OrderCourseSave = new OrderCourseSave();
            req.OrderCourseSave.SchoolId = _info.CourseSchoolId;
            req.OrderCourseSave.StudentId = _info.StudentId;
            req.OrderCourseSave.StudentName = _info.StudentName;
            req.OrderCourseSave.CourseId = _info.CourseId;
            req.OrderCourseSave.BuyLesson = listLesson.CheckedIndices.Count;
            // Example: a price of 80 with 3 checked rows gives BuyLesson 3, MarketAmount 240 and
            // the same PayableAmount, with no discount applied. The material fee travels
            // separately and is not added in.
            req.OrderCourseSave.MarketAmount = _info.CoursePrice * listLesson.CheckedIndices.Count;
            req.OrderCourseSave.PayableAmount = req.OrderCourseSave.MarketAmount;
            req.OrderCourseSave.MaterialAmount = materialAmount;
            req.OrderCourseDetailSaveList = new List<OrderCourseDetailSave>();
            foreach (int index in listLesson.CheckedIndices)
            {
                OrderCourseDetailSave detail = new OrderCourseDetailSave();
                // CheckedIndices yields row positions, which index _courseDetailIds directly
                // because the two lists were built in step; each detail carries the unit price,
                // not a share of the total.
                detail.CourseDetailId = _courseDetailIds[index];
                detail.Price = _info.CoursePrice;
                req.OrderCourseDetailSaveList.Add(detail);
            }
            Func<BaseResponse> func = () =>
            {
                return new StudentOrderServiceClient().OrderCourseSave(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<int> response = (SimpleResponse<int>)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                OrderNum = response.Result;
                // The checkbox is read only after the order succeeds, so the caller sees
                // IsPayImmediately together with a valid OrderNum; setting DialogResult then
                // closes the modal form with OK.
                IsPayImmediately = chkPayImmediately.Checked;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the form stays open with its selections intact, so the user can try
                // again.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
