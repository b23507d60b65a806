/*
 * Schedules a course as a weekly series, where the user picks a first date, a lesson slot and room
 * valid on that date, and a count. Saving builds one record per week and sends them all in one
 * batch request. Whenever the first date changes, a background task reloads that date's slots and
 * rooms, and its completion handler fills both lookups and keeps the lesson tag id that saving
 * copies into every record. Callers must open the form through ShowCourseDetailAddHomeForm,
 * because the load and save paths read the course it stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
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
    /// 填表单排课：从首次上课日期起每周一次，在同一课节与教室排若干次课
    /// </summary>
    public partial class CourseDetailAddHomeForm : EBaseForm
    {
        #region 字段

        /// <summary>
        /// Set by ShowCourseDetailAddHomeForm before ShowDialog; every request takes the school and
        /// teacher ids from it.
        /// </summary>
        private Course _courseInfo;
        /// <summary>
        /// Taken from the latest successful load, 0 when the response has no lesson tag; copied
        /// into each saved record.
        /// </summary>
        private int _lessonTagId;

        #endregion

        #region 构造

        public CourseDetailAddHomeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；保存成功时DialogResult为OK
        /// </summary>
        /// <param name="courseInfo">课程</param>
        public DialogResult ShowCourseDetailAddHomeForm(Course courseInfo)
        {
            _courseInfo = courseInfo;
            lblCourse.Text = "课程：" + courseInfo.ShortName + courseInfo.ExtName + "    教师：" + courseInfo.TeacherName;
            // Set before the change handler is attached in Load, so this assignment starts no
            // request of its own.
            dateStart.EditValue = DateUtility.SysDateTime.Date;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void CourseDetailAddHomeForm_Load(object sender, EventArgs e)
        {
            // Attaching here and then calling the handler once runs exactly one load for the
            // initial date, after the form exists as the popup's owner.
            dateStart.EditValueChanged += dateStart_EditValueChanged;
            dateStart_EditValueChanged(sender, e);
        }

        /// <summary>
        /// 读取首次上课日期当天的课节与教室
        /// </summary>
        private void dateStart_EditValueChanged(object sender, EventArgs e)
        {
            DateTime startDate = Convert.ToDateTime(dateStart.EditValue).Date;
            Func<BaseResponse> func = () =>
            {
                LessontimesAndRoomsByDateReq req = new LessontimesAndRoomsByDateReq();
                req.IsReturnLessontimeDt = true;
                req.IsReturnRoomDt = true;
                req.SchoolId = _courseInfo.SchoolId;
                req.TeacherId = _courseInfo.TeacherId;
                req.CourseDate = startDate;
                return new CourseDetailServiceClient().GetLessontimesAndRooms(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            // Each request uses its own TaskHelper, and the completion handler unsubscribes
            // itself.
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            LessontimesAndRoomsResp resp = (LessontimesAndRoomsResp)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                _lessonTagId = resp.LessonTag == null ? 0 : resp.LessonTag.Id;
                // Expression column giving text such as "08:00~08:45" from StartTime "08:00" and
                // EndTime "08:45"; the slot lookup shows it.
                resp.DayLessonTimeDt.Columns.Add("Display", typeof(string), "StartTime + '~' + EndTime");
                cmbLesson.Properties.DisplayMember = "Display";
                cmbLesson.Properties.ValueMember = "LessonId";
                cmbLesson.Properties.DataSource = resp.DayLessonTimeDt;
                // Preselects the first slot; an empty table leaves null, which btnOk_Click rejects
                // with a hint.
                cmbLesson.EditValue = resp.DayLessonTimeDt.Rows.Count > 0 ? resp.DayLessonTimeDt.Rows[0]["LessonId"] : null;
                cmbRoom.Properties.DisplayMember = "Name";
                cmbRoom.Properties.ValueMember = "Id";
                cmbRoom.Properties.DataSource = resp.RoomTable;
                cmbRoom.EditValue = resp.RoomTable.Rows.Count > 0 ? resp.RoomTable.Rows[0]["Id"] : null;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
                // Without slot and room data nothing can be scheduled, so the dialog closes
                // without an OK result.
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbLesson.EditValue == null || cmbRoom.EditValue == null)
            {
                ObnorixMessageBox.ShowHint(cmbLesson, "请选择课节与教室");
                return;
            }
            // Looks up the full slot row by its id; the start and end times are read from this
            // row, not from the lookup text.
            DataRow lesson = ((DataTable)cmbLesson.Properties.DataSource).Select("LessonId=" + cmbLesson.EditValue)[0];

            IList<CourseDetailSave> saveList = new List<CourseDetailSave>();
            // A count of 3 gives the first date, then 7 and 14 days later; a count of 0 sends an
            // empty list.
            for (int i = 0; i < numCount.Value; i++)
            {
                // 每周一次：第 i 次在首次日期后 i 周
                DateTime courseDate = Convert.ToDateTime(dateStart.EditValue).Date.AddDays(7 * i);
                CourseDetailSave save = new CourseDetailSave();
                save.CourseId = _courseInfo.Id;
                save.CourseDate = courseDate;
                save.WeekdayId = DateUtility.GetWeekdayId(courseDate.DayOfWeek);
                // Slot and room come from the first date's lists and are reused unchanged for
                // every later week.
                save.LessonId = Convert.ToInt32(lesson["LessonId"]);
                save.StartTime = lesson["StartTime"].ToString();
                save.EndTime = lesson["EndTime"].ToString();
                // Times are copied straight from the chosen slot, so they are marked as the slot's
                // normal time.
                save.IsNormalTime = true;
                save.RoomId = Convert.ToInt32(cmbRoom.EditValue);
                save.LessonTagId = _lessonTagId;
                saveList.Add(save);
            }

            CourseDetailBatchSaveReq req = new CourseDetailBatchSaveReq();
            req.SchoolId = _courseInfo.SchoolId;
            req.TeacherId = _courseInfo.TeacherId;
            req.TeacherName = _courseInfo.TeacherName;
            req.CourseArrDetailSaveList = saveList;
            req.LoginUserId = UserHelper.LoginUser.TeacherId;
            Func<BaseResponse> func = () => new CourseDetailServiceClient().BatchSave(req);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            BaseResponse resp = (BaseResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                // Setting DialogResult closes the modal dialog with OK; on failure it stays open
                // so the user can retry.
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion
    }
}
