/*
 * Opens a modal dialog that moves a course's recurring weekly lesson, from a given date on, to
 * another weekday, lesson slot, time and room in one request. ShowBatchUpdateCourseForm fills the
 * shared CourseDetailRequest and then calls ShowDialog, so Load runs only after those fields are
 * set. Load fetches that day's lesson times and rooms in the background and fills the pickers.
 * Save validates the picks, adds the new time, weekday shift and room to the same request, and
 * sends it. The dialog closes with OK only when the service reports success.
 */
using System;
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
using Obnorix.Statics;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 批量调整课程：把一门课从某日起每周同一时间的课节，一并调到另一星期、课节、时间与教室
    /// </summary>
    public partial class CourseDetailBatchUpdateForm : EBaseForm
    {
        #region 字段

        /// <summary>
        /// Filled in stages: identity and old-time fields at open, NewLessonTagId after Load, and
        /// the new time, day shift and room on save.
        /// </summary>
        private CourseDetailRequest _request = new CourseDetailRequest();
        /// <summary>
        /// Weekday id of the original course date; save subtracts it from the chosen weekday to get
        /// DateDiffDay.
        /// </summary>
        private int _weekdayId;

        /// <summary>
        /// 打开时的课节、课堂、下课时间与教室
        /// </summary>
        private int _lessonId;
        private int _courseDetailId;
        private string _endTime;
        private string _roomName;

        #endregion

        #region 构造

        public CourseDetailBatchUpdateForm()
        {
            InitializeComponent();
        }

        public void ShowBatchUpdateCourseForm(int schoolId, int teacherId, string teacherName, int courseDetailId, int courseId, int lessonId, string courseShortName, DateTime courseDate, string startTime, string endTime, string roomName, int lessonTagId)
        {
            _weekdayId = DateUtility.GetWeekdayId(courseDate.DayOfWeek);
            _request.SchoolId = schoolId;
            _request.TeacherId = teacherId;
            _request.TeacherName = teacherName;
            _request.CourseId = courseId;
            _request.CourseName = courseShortName;
            _request.UpdateStartDate = courseDate.Date;
            _request.WeekdayId = _weekdayId;
            _request.StartTime = startTime;
            _request.LessonTagId = lessonTagId;
            _request.LoginUserId = UserHelper.LoginUser.TeacherId;
            _lessonId = lessonId;
            _courseDetailId = courseDetailId;
            _endTime = endTime;
            _roomName = roomName;

            lblCourse.Text = "课程：" + courseShortName + "    教师：" + teacherName;
            lblOldArrange.Text = "自 " + courseDate.ToString("yyyy-MM-dd") + " 起每" + DateUtility.GetWeekdayName(courseDate)
                + " " + startTime + "~" + endTime + " " + roomName + " 的课节";

            cmbWeekday.Properties.DisplayMember = "Display";
            cmbWeekday.Properties.ValueMember = "Value";
            cmbWeekday.Properties.DataSource = WeekCourseDetailStatic.GetWeekList();
            cmbWeekday.EditValue = _weekdayId;
            // Modal call; the fields above must be set first because the Load handler reads them
            // from _request.
            ShowDialog();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 读取该日的课节与教室
        /// </summary>
        private void CourseDetailBatchUpdateForm_Load(object sender, EventArgs e)
        {
            Func<BaseResponse> func = () =>
            {
                LessontimesAndRoomsByDateReq req = new LessontimesAndRoomsByDateReq();
                req.IsReturnLessontimeDt = true;
                req.IsReturnRoomDt = true;
                req.SchoolId = _request.SchoolId;
                req.TeacherId = _request.TeacherId;
                req.CourseDate = _request.UpdateStartDate;
                req.LessonId = _lessonId;
                req.CourseDetailId = _courseDetailId;
                return new CourseDetailServiceClient().GetLessontimesAndRooms(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// Runs on the UI thread once the background fetch ends. On failure it shows the error and
        /// closes, so the dialog never opens with empty pickers.
        /// </summary>
        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            LessontimesAndRoomsResp resp = (LessontimesAndRoomsResp)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                // Uses the lesson tag returned for that day, or keeps the original tag when the
                // response has none.
                _request.NewLessonTagId = resp.LessonTag == null ? _request.LessonTagId : resp.LessonTag.Id;
                // Computed column, so each lesson is listed as its time range, for example
                // "08:00~08:45".
                resp.DayLessonTimeDt.Columns.Add("Display", typeof(string), "StartTime + '~' + EndTime");
                cmbLesson.Properties.DisplayMember = "Display";
                cmbLesson.Properties.ValueMember = "LessonId";
                cmbLesson.Properties.DataSource = resp.DayLessonTimeDt;
                // This assignment fires cmbLesson_EditValueChanged, which overwrites the time
                // boxes with the slot's standard times. The next two lines then restore the
                // original times, which may have been adjusted.
                cmbLesson.EditValue = _lessonId;
                txtStartTime.Text = _request.StartTime;
                txtEndTime.Text = _endTime;
                cmbRoom.Properties.DisplayMember = "Name";
                cmbRoom.Properties.ValueMember = "Id";
                cmbRoom.Properties.DataSource = resp.RoomTable;
                // 选中原来的教室（没有同名教室时为第一间）
                cmbRoom.EditValue = resp.RoomTable.Rows.Count > 0 ? resp.RoomTable.Rows[0]["Id"] : null;
                // Compares names, not ids: the caller passes only the room name. If no name
                // matches, the first room chosen above stays selected.
                foreach (DataRow room in resp.RoomTable.Rows)
                {
                    if (room["Name"].ToString() == _roomName)
                    {
                        cmbRoom.EditValue = room["Id"];
                        break;
                    }
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
                Close();
            }
        }

        /// <summary>
        /// Copies the chosen slot's standard start and end times into the time boxes. The user may
        /// edit them afterwards.
        /// </summary>
        private void cmbLesson_EditValueChanged(object sender, EventArgs e)
        {
            DataRow lesson = SelectedLesson();
            if (lesson != null)
            {
                txtStartTime.Text = lesson["StartTime"].ToString();
                txtEndTime.Text = lesson["EndTime"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow lesson = SelectedLesson();
            DateTime start;
            DateTime end;
            // Rejects a missing slot or room, times that do not parse, and an end time not later
            // than the start. For example, 09:30~09:00 shows the hint and sends nothing.
            if (lesson == null || cmbRoom.EditValue == null
                || !DateTime.TryParse(txtStartTime.Text, out start) || !DateTime.TryParse(txtEndTime.Text, out end) || end <= start)
            {
                ObnorixMessageBox.ShowHint(txtStartTime, "请选择课节、教室并输入正确的上下课时间");
                return;
            }

            CourseTime newCourseTime = new CourseTime();
            newCourseTime.LessonId = Convert.ToInt32(lesson["LessonId"]);
            newCourseTime.StartTime = start.ToString("HH:mm");
            newCourseTime.EndTime = end.ToString("HH:mm");
            // True only when the reformatted times equal the slot's own strings. For example, a
            // typed "8:00" becomes "08:00" and still matches a slot starting at "08:00".
            newCourseTime.IsNormalTime = newCourseTime.StartTime == lesson["StartTime"].ToString() && newCourseTime.EndTime == lesson["EndTime"].ToString();
            _request.NewCourseTime = newCourseTime;
            // Shift in days within the week. For example, moving weekday id 1 to 3 gives 2; moving
            // back to an earlier day gives a negative number.
            _request.DateDiffDay = Convert.ToInt32(cmbWeekday.EditValue) - _weekdayId;
            _request.RoomId = Convert.ToInt32(cmbRoom.EditValue);
            _request.RoomName = cmbRoom.Text;

            Func<BaseResponse> func = () => new CourseDetailServiceClient().BatchUpdate(_request);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// Setting DialogResult to OK ends ShowDialog. On failure the dialog stays open, so the
        /// user can change the picks and save again.
        /// </summary>
        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            CourseDetailResp resp = (CourseDetailResp)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Information);
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 所选的课节（没有选中时为null）
        /// </summary>
        private DataRow SelectedLesson()
        {
            // Returns null when the lesson list has not loaded, nothing is selected, or no row has
            // that LessonId. The filter uses the edit value as a plain number.
            DataTable lessons = cmbLesson.Properties.DataSource as DataTable;
            DataRow[] rows = lessons == null || cmbLesson.EditValue == null ? new DataRow[0] : lessons.Select("LessonId=" + cmbLesson.EditValue);
            return rows.Length > 0 ? rows[0] : null;
        }

        #endregion
    }
}
