/*
 * Changes the date, lesson slot and room of one scheduled class. Each time the date changes, a
 * background request fetches the lesson times and rooms for that date and rebinds both lookups.
 * Save builds a CourseDetailUpdate from the selections, keeps the class's own start and end times
 * when its lesson slot is unchanged, and sends it. On success the saved values are copied into a
 * new CourseDetail that ShowCourseDetailUpdateForm returns; a cancel or a failed save leaves it
 * null.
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

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 调整一节课堂的日期、课节与教室，确定时保存并返回调整后的课堂
    /// </summary>
    public partial class CourseDetailUpdateForm : EBaseForm
    {
        #region 字段

        /// <summary>
        /// Must be set through LessonId before the dialog loads. It is sent with every lookup
        /// request and reselected after each one.
        /// </summary>
        private int _lessonId;
        private int _schoolId;
        private int _teacherId;
        private int _courseDetailId;
        private int _courseId;
        /// <summary>
        /// Passed in by the caller but replaced by each lookup response, so the saved tag follows
        /// the chosen date.
        /// </summary>
        private int _lessonTagId;
        private CourseTime _courseTime;
        private int _roomId;
        private CourseDetail _result;

        #endregion

        #region 属性

        /// <summary>
        /// 课堂当前的课节ID，打开时选中
        /// </summary>
        public int LessonId
        {
            get { return _lessonId; }
            set { _lessonId = value; }
        }

        #endregion

        #region 构造

        public CourseDetailUpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；确定时返回调整后的课堂，取消时返回null
        /// </summary>
        public CourseDetail ShowCourseDetailUpdateForm(int schoolId, int teacherId, int courseDetailId, int courseId, string shortName, DateTime courseDate, CourseTime courseTime, int lessonTagId, int roomId, IWin32Window owner)
        {
            _schoolId = schoolId;
            _teacherId = teacherId;
            _courseDetailId = courseDetailId;
            _courseId = courseId;
            _lessonTagId = lessonTagId;
            lblCourse.Text = "课程：" + shortName + "    原时间：" + courseDate.ToString("yyyy-MM-dd") + " " + courseTime.StartTime + "~" + courseTime.EndTime;
            _courseTime = courseTime;
            _roomId = roomId;
            // Set before the Load handler subscribes to EditValueChanged, so this assignment does
            // not start a lookup.
            dateCourse.EditValue = courseDate.Date;
            ShowDialog(owner);
            return _result;
        }

        #endregion

        #region 事件

        private void CourseDetailUpdateForm_Load(object sender, EventArgs e)
        {
            // Subscribing first and then calling the handler directly makes the first lookup run
            // once, for the date set by ShowCourseDetailUpdateForm.
            dateCourse.EditValueChanged += dateCourse_EditValueChanged;
            dateCourse_EditValueChanged(sender, e);
        }

        /// <summary>
        /// 读取所选日期的课节与教室
        /// </summary>
        private void dateCourse_EditValueChanged(object sender, EventArgs e)
        {
            DateTime courseDate = Convert.ToDateTime(dateCourse.EditValue).Date;
            Func<BaseResponse> func = () =>
            {
                LessontimesAndRoomsByDateReq req = new LessontimesAndRoomsByDateReq();
                req.IsReturnLessontimeDt = true;
                req.IsReturnRoomDt = true;
                req.SchoolId = _schoolId;
                req.TeacherId = _teacherId;
                req.CourseDate = courseDate;
                req.LessonId = _lessonId;
                req.CourseDetailId = _courseDetailId;
                return new CourseDetailServiceClient().GetLessontimesAndRooms(req);
            };
            TaskHelper taskHelper = new TaskHelper();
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
                // Set to 0 when the response carries no lesson tag.
                _lessonTagId = resp.LessonTag == null ? 0 : resp.LessonTag.Id;
                // Adds a computed column that joins start and end time; for example, 08:00 and
                // 08:45 display as 08:00~08:45.
                resp.DayLessonTimeDt.Columns.Add("Display", typeof(string), "StartTime + '~' + EndTime");
                cmbLesson.Properties.DisplayMember = "Display";
                cmbLesson.Properties.ValueMember = "LessonId";
                cmbLesson.Properties.DataSource = resp.DayLessonTimeDt;
                // Both lookups reselect the original lesson and room after every reload, which
                // discards any choice the user made for the previous date.
                cmbLesson.EditValue = _lessonId;
                cmbRoom.Properties.DisplayMember = "Name";
                cmbRoom.Properties.ValueMember = "Id";
                cmbRoom.Properties.DataSource = resp.RoomTable;
                cmbRoom.EditValue = _roomId;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
                // A failed lookup closes the whole dialog, so the caller gets null.
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRow lesson = SelectedLesson();
            // The room is checked only for null, while the lesson must match a row in the current
            // table.
            if (lesson == null || cmbRoom.EditValue == null)
            {
                ObnorixMessageBox.ShowHint(cmbLesson, "请选择课节与教室");
                return;
            }

            CourseDetailUpdate update = new CourseDetailUpdate();
            update.DetailId = _courseDetailId;
            update.CourseId = _courseId;
            update.CourseDate = Convert.ToDateTime(dateCourse.EditValue).Date;
            // The weekday is recomputed from the new date, so it stays consistent after a date
            // change.
            update.WeekdayId = DateUtility.GetWeekdayId(update.CourseDate.DayOfWeek);
            update.RoomId = Convert.ToInt32(cmbRoom.EditValue);
            update.LessonTagId = _lessonTagId;
            update.LessonId = Convert.ToInt32(lesson["LessonId"]);
            // 课节不变时保留课堂自定的上下课时间
            bool ownTime = !_courseTime.IsNormalTime && update.LessonId == _courseTime.LessonId;
            update.StartTime = ownTime ? _courseTime.StartTime : lesson["StartTime"].ToString();
            update.EndTime = ownTime ? _courseTime.EndTime : lesson["EndTime"].ToString();
            update.IsNormalTime = !ownTime;
            CourseDetailUpdateRequest req = new CourseDetailUpdateRequest();
            req.CourseDetail = update;
            req.TeacherId = _teacherId;
            req.SchoolId = _schoolId;
            // Uses the logged-in user's TeacherId, which is separate from the TeacherId above that
            // the caller passed in.
            req.LogionUserId = UserHelper.LoginUser.TeacherId;
            Func<BaseResponse> func = () => new CourseDetailServiceClient().Update(req);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            // The update is handed over with the task, and Save_CompletedUIHandler casts param
            // back to it to build the result.
            taskHelper.RunTaskWithPopupLoading(func, this, update);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            CourseDetailUpdateResponse resp = (CourseDetailUpdateResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                CourseDetailUpdate update = (CourseDetailUpdate)param;
                _result = new CourseDetail();
                _result.Id = _courseDetailId;
                _result.CourseId = _courseId;
                _result.CourseDate = update.CourseDate;
                CourseTime courseTime = new CourseTime();
                courseTime.LessonId = update.LessonId;
                courseTime.StartTime = update.StartTime;
                courseTime.EndTime = update.EndTime;
                courseTime.IsNormalTime = update.IsNormalTime;
                _result.CourseTime = courseTime;
                _result.LessonTagId = update.LessonTagId;
                _result.RoomId = update.RoomId;
                // The room name is the text shown in the room lookup. It is the only result field
                // taken from an editor rather than from the update.
                _result.RoomName = cmbRoom.Text;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On a failed save, _result stays null and the form stays open.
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
            DataTable lessons = cmbLesson.Properties.DataSource as DataTable;
            // Filters the bound table for LessonId equal to the selected value. No table, no
            // selection, or no matching row each yields an empty array and so a null result.
            DataRow[] rows = lessons == null || cmbLesson.EditValue == null ? new DataRow[0] : lessons.Select("LessonId=" + cmbLesson.EditValue);
            return rows.Length > 0 ? rows[0] : null;
        }

        #endregion
    }
}
