/*
 * Dialog that shifts a set of course sessions by a number of days and can move all of them to one
 * lesson slot and one room. ShowCourseAnyDetailBatchUpdateForm stores the school, teacher, course
 * and session list, fills the read-only grid and opens the form modally. The Load handler then
 * fetches lesson times and rooms for the first session's date and fills both lookups, each with a
 * leading "不变" row whose Id is 0. btnOk builds one update per session from those fields and the
 * lookups and sends them in one batch request. Only a successful save sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 批量调课：勾选的课节一并顺延若干天，并可改到另一课节与教室
    /// </summary>
    public partial class CourseAnyDetailBatchUpdateForm : EBaseForm
    {
        #region 字段

        private int _schoolId;
        private int _teacherId;
        private int _courseId;
        /// <summary>
        /// Sessions to move. The Load handler reads its first entry, so the list must hold at least
        /// one item before the form loads.
        /// </summary>
        private IList<CourseDetail> _detailList;

        #endregion

        #region 构造

        public CourseAnyDetailBatchUpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；保存成功时DialogResult为OK
        /// </summary>
        public void ShowCourseAnyDetailBatchUpdateForm(int schoolId, int teacherId, string teacherName, int courseId, string shortName, IList<CourseDetail> detailList)
        {
            // These fields must be set before ShowDialog, because the Load event it raises reads
            // them.
            _schoolId = schoolId;
            _teacherId = teacherId;
            _courseId = courseId;
            _detailList = detailList;
            lblCourse.Text = "课程：" + shortName + "    教师：" + teacherName;
            // Each column is named after a grid column's FieldName, so the grid binds the values
            // to the matching columns.
            DataTable detailTable = new DataTable();
            detailTable.Columns.Add(colCourseDate.FieldName);
            detailTable.Columns.Add(colStartEndTime.FieldName);
            detailTable.Columns.Add(colRoomName.FieldName);
            foreach (CourseDetail detail in detailList)
            {
                // The date is shown as yyyy-MM-dd and the time as StartTime~EndTime.
                detailTable.Rows.Add(detail.CourseDate.ToString("yyyy-MM-dd"), detail.CourseTime.StartTime + "~" + detail.CourseTime.EndTime, detail.RoomName);
            }
            gridDetail.DataSource = detailTable;
            // ShowDialog blocks until the form closes, and the caller then reads DialogResult.
            ShowDialog();
        }

        #endregion

        #region 事件

        private void CourseAnyDetailBatchUpdateForm_Load(object sender, EventArgs e)
        {
            // TaskHelper runs this request behind a loading popup and hands its result to
            // Load_CompletedUIHandler.
            Func<BaseResponse> func = () =>
            {
                LessontimesAndRoomsByDateReq req = new LessontimesAndRoomsByDateReq();
                req.IsReturnLessontimeDt = true;
                req.IsReturnRoomDt = true;
                req.SchoolId = _schoolId;
                req.TeacherId = _teacherId;
                // Only the first session's date is sent, so the lesson times and rooms offered are
                // those of that day for this teacher.
                req.CourseDate = _detailList[0].CourseDate.Date;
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
                // 第一项“不变”（Id为0）保留各课节原来的课节/教室
                DataTable lessons = resp.DayLessonTimeDt;
                DataRow keepLesson = lessons.NewRow();
                keepLesson["LessonId"] = 0;
                lessons.Rows.InsertAt(keepLesson, 0);
                // Computed column: the inserted row has no StartTime or EndTime, so the IIF shows
                // "不变" for LessonId 0 and, for example, "08:00~09:30" for other rows.
                lessons.Columns.Add("Display", typeof(string), "IIF(LessonId = 0, '不变', StartTime + '~' + EndTime)");
                cmbLesson.Properties.DisplayMember = "Display";
                cmbLesson.Properties.ValueMember = "LessonId";
                cmbLesson.Properties.DataSource = lessons;
                // Both lookups start on the "不变" row, so saving without touching them only shifts
                // the dates.
                cmbLesson.EditValue = keepLesson["LessonId"];
                DataTable rooms = resp.RoomTable;
                DataRow keepRoom = rooms.NewRow();
                keepRoom["Id"] = 0;
                keepRoom["Name"] = "不变";
                rooms.Rows.InsertAt(keepRoom, 0);
                cmbRoom.Properties.DisplayMember = "Name";
                cmbRoom.Properties.ValueMember = "Id";
                cmbRoom.Properties.DataSource = rooms;
                cmbRoom.EditValue = keepRoom["Id"];
                // Saving is enabled only after both lookups have data.
                btnOk.Enabled = true;
            }
            else
            {
                // If loading fails, the error is shown and the dialog closes with no result.
                ServiceRespHelper.PopupErrResponse(resp);
                Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Finds the selected lesson row. For example, EditValue 0 yields the filter
            // "LessonId=0", which matches the inserted "不变" row, and [0] takes that single match.
            DataRow lesson = ((DataTable)cmbLesson.Properties.DataSource).Select("LessonId=" + cmbLesson.EditValue)[0];
            int roomId = Convert.ToInt32(cmbRoom.EditValue);
            IList<CourseDetailUpdate> updateList = new List<CourseDetailUpdate>();
            foreach (CourseDetail detail in _detailList)
            {
                CourseDetailUpdate update = new CourseDetailUpdate();
                update.DetailId = detail.Id;
                update.CourseId = _courseId;
                // Every session moves by the same offset. For example, numDays 7 moves each
                // session one week later; the weekday is then recomputed from the new date.
                update.CourseDate = detail.CourseDate.Date.AddDays((double)numDays.Value);
                update.WeekdayId = DateUtility.GetWeekdayId(update.CourseDate.DayOfWeek);
                update.LessonTagId = detail.LessonTagId;
                // A room Id of 0 ("不变") keeps each session's own room; any other value puts every
                // session in that room.
                update.RoomId = roomId == 0 ? detail.RoomId : roomId;
                // With "不变", each session keeps its own lesson, times and IsNormalTime. Otherwise
                // all sessions take the chosen lesson's times and are marked as normal time.
                if (Convert.ToInt32(lesson["LessonId"]) == 0)
                {
                    update.LessonId = detail.CourseTime.LessonId;
                    update.StartTime = detail.CourseTime.StartTime;
                    update.EndTime = detail.CourseTime.EndTime;
                    update.IsNormalTime = detail.CourseTime.IsNormalTime;
                }
                else
                {
                    update.LessonId = Convert.ToInt32(lesson["LessonId"]);
                    update.StartTime = lesson["StartTime"].ToString();
                    update.EndTime = lesson["EndTime"].ToString();
                    update.IsNormalTime = true;
                }
                updateList.Add(update);
            }

            CourseDetailBatchUpdateReq req = new CourseDetailBatchUpdateReq();
            req.SchoolId = _schoolId;
            req.CourseArrDetailUpdateList = updateList;
            // The untouched original sessions are sent alongside the updates.
            req.OriCourseDetailList = _detailList;
            req.LoginUserId = UserHelper.LoginUser.TeacherId;
            Func<BaseResponse> func = () => new CourseDetailServiceClient().BatchUpdateUnConflictDetail(req);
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
                // Setting DialogResult closes the modal dialog. On failure it stays open, so the
                // user can change the input and save again.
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
