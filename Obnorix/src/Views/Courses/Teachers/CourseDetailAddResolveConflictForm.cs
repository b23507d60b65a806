/*
 * Lets the user move one cloned lesson to another date, slot, time range and room, and accepts the
 * move only if it clashes neither with the caller's other clones nor with saved courses.
 * ShowResolveConflictForm stores the inputs and shows the dialog. Load fetches the date's slots
 * and rooms, and the first completed load reselects the clone's original slot, times and room. OK
 * validates the input and checks the other clones locally. It then asks the service, handing the
 * local conflicts through the task so the completion handler can merge both lists. The handler
 * either shows the conflicts or builds the result and closes. The method returns null unless a
 * conflict-free arrangement was accepted.
 */
using System;
using System.Data;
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
    /// 解决克隆冲突：为一节克隆课另选日期、课节、时间与教室，并检查与已排课程及其它克隆课的冲突
    /// </summary>
    public partial class CourseDetailAddResolveConflictForm : EBaseForm
    {
        #region 字段

        private int _schoolId;
        private int _teacherId;
        /// <summary>
        /// Starts as the caller's value but is replaced by every successful load; 0 blocks OK.
        /// </summary>
        private int _lessonTagId;
        /// <summary>
        /// Rows must carry CourseDate, NoteStarttime, NoteEndtime and RoomId. It stays null until
        /// ShowResolveConflictForm sets it, and the date handler relies on that.
        /// </summary>
        private DataTable _otherCloneTable;
        /// <summary>
        /// Stays null unless the conflict check passes, which is how a cancel is reported.
        /// </summary>
        private ReturnCourseDetailData _result;

        /// <summary>
        /// 克隆课原来的课节时间与教室，首次读取课节后选中
        /// </summary>
        private CourseTime _courseTime;
        /// <summary>
        /// Original room, applied together with _courseTime on the first load only.
        /// </summary>
        private int _roomId;

        /// <summary>
        /// 正在检查冲突的新安排
        /// </summary>
        private CourseDetailAddConflictDetect _conflictDetect;

        #endregion

        #region 构造

        public CourseDetailAddResolveConflictForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；确定时返回新的安排，取消时返回null
        /// </summary>
        public ReturnCourseDetailData ShowResolveConflictForm(int schoolId, string shortName, int teacherId, DateTime courseDate, CourseTime courseTime, int roomId, int lessonTagId, DataTable otherCloneTable, DataTable conflictList)
        {
            _schoolId = schoolId;
            _teacherId = teacherId;
            _lessonTagId = lessonTagId;
            lblCourse.Text = "课程：" + shortName;
            if (conflictList != null)
            {
                lblConflict.Text = ConflictText(conflictList);
            }

            // Assigned before _otherCloneTable, so the change event raised here skips loading;
            // Load performs the first load instead.
            dateCourse.EditValue = courseDate;
            _otherCloneTable = otherCloneTable;
            _courseTime = courseTime;
            _roomId = roomId;
            // The ShowDialog result is ignored; _result alone tells the caller the outcome.
            ShowDialog();
            return _result;
        }

        #endregion

        #region 事件

        private void CourseDetailAddResolveConflictForm_Load(object sender, EventArgs e)
        {
            LoadLessonsAndRooms();
        }

        private void LoadLessonsAndRooms_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadLessonsAndRooms_CompletedUIHandler;
            taskHelper = null;

            LessontimesAndRoomsResp resp = (LessontimesAndRoomsResp)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                _lessonTagId = resp.LessonTag == null ? 0 : resp.LessonTag.Id;
                resp.DayLessonTimeDt.Columns.Add("Display", typeof(string), "StartTime + '~' + EndTime");
                cmbLesson.Properties.DisplayMember = "Display";
                cmbLesson.Properties.ValueMember = "LessonId";
                cmbLesson.Properties.DataSource = resp.DayLessonTimeDt;
                cmbLesson.EditValue = resp.DayLessonTimeDt.Rows.Count > 0 ? resp.DayLessonTimeDt.Rows[0]["LessonId"] : null;
                cmbRoom.Properties.DisplayMember = "Name";
                cmbRoom.Properties.ValueMember = "Id";
                cmbRoom.Properties.DataSource = resp.RoomTable;
                cmbRoom.EditValue = resp.RoomTable.Rows.Count > 0 ? resp.RoomTable.Rows[0]["Id"] : null;
                // Setting the slot first triggers cmbLesson_EditValueChanged, which fills the
                // slot's standard times. The original, possibly custom, times then overwrite them.
                if (_courseTime != null)
                {
                    cmbLesson.EditValue = _courseTime.LessonId;
                    txtStartTime.Text = _courseTime.StartTime;
                    txtEndTime.Text = _courseTime.EndTime;
                    cmbRoom.EditValue = _roomId;
                    // Cleared so that later date changes keep the first-row defaults instead of
                    // forcing the original slot again.
                    _courseTime = null;
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        private void dateCourse_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the change raised while ShowResolveConflictForm is still filling in values.
            if (_otherCloneTable != null)
            {
                LoadLessonsAndRooms();
            }
        }

        private void cmbLesson_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a slot resets both time boxes to that slot's times, discarding any custom
            // times typed earlier.
            DataRow lesson = SelectedLesson();
            if (lesson != null)
            {
                txtStartTime.Text = lesson["StartTime"].ToString();
                txtEndTime.Text = lesson["EndTime"].ToString();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRow lesson = SelectedLesson();
            DateTime start;
            DateTime end;
            if (_lessonTagId == 0 || lesson == null || cmbRoom.EditValue == null)
            {
                ObnorixMessageBox.ShowHint(dateCourse, "所选日期未设置课程表或教室");
                return;
            }
            // Text such as "09:00" parses to a time; the end must be strictly later, so equal
            // times are rejected.
            if (!DateTime.TryParse(txtStartTime.Text, out start) || !DateTime.TryParse(txtEndTime.Text, out end) || end <= start)
            {
                ObnorixMessageBox.ShowHint(txtStartTime, "请输入正确的上下课时间，如 09:00 与 10:30");
                return;
            }

            CourseDetailAddConflictDetect detect = new CourseDetailAddConflictDetect();
            detect.CourseDate = Convert.ToDateTime(dateCourse.EditValue).Date;
            detect.TeacherId = _teacherId;
            detect.RoomId = Convert.ToInt32(cmbRoom.EditValue);
            detect.LessonTagId = _lessonTagId;
            detect.LessonId = Convert.ToInt32(lesson["LessonId"]);
            detect.StartTime = start.ToString("HH:mm");
            detect.EndTime = end.ToString("HH:mm");
            // Times are normalised to "HH:mm" before comparing; for example, typing "9:00" for a
            // slot stored as "09:00" still counts as normal time.
            detect.IsNormalTime = detect.StartTime == lesson["StartTime"].ToString() && detect.EndTime == lesson["EndTime"].ToString();

            // 与其它克隆课的冲突：同日时间相交，同教室为教室冲突，否则为教师课时冲突
            DataTable conflictTable = new DataTable();
            conflictTable.Columns.Add("ConflictType", typeof(int));
            foreach (DataRow clone in _otherCloneTable.Rows)
            {
                // Strict comparisons mean ranges that only touch at an end do not conflict.
                if (Convert.ToDateTime(clone["CourseDate"]).Date == detect.CourseDate
                    && Convert.ToDateTime(clone["NoteStarttime"]) < end && start < Convert.ToDateTime(clone["NoteEndtime"]))
                {
                    // Adds one row per clashing clone: the same room is a room conflict, and any
                    // other overlap is a lesson conflict for the teacher.
                    conflictTable.Rows.Add(Convert.ToInt32(clone["RoomId"]) == detect.RoomId ? CourseDetailConflictDetect.CONFLICT_ROOM : CourseDetailConflictDetect.CONFLICT_LESSON);
                }
            }

            // 与已保存课程的冲突
            _conflictDetect = detect;
            Func<BaseResponse> func = () =>
            {
                CourseDetailAddConflictDetectReq req = new CourseDetailAddConflictDetectReq();
                req.ConflictDetect = detect;
                return new CourseDetailServiceClient().SimpleConflictDetect(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += ConflictDetect_CompletedUIHandler;
            // The local conflict table rides along as the task parameter and comes back as param.
            taskHelper.RunTaskWithPopupLoading(func, this, conflictTable);
        }

        private void ConflictDetect_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= ConflictDetect_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<DataTable> resp = (SimpleResponse<DataTable>)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                DataTable conflictTable = (DataTable)param;
                // Appends the service's conflicts to the local ones so a single list covers both
                // sources.
                conflictTable.Merge(resp.Result);
                if (conflictTable.Rows.Count > 0)
                {
                    // Any conflict keeps the dialog open with the new message, so the user can
                    // adjust and press OK again.
                    lblConflict.Text = ConflictText(conflictTable);
                    return;
                }

                _result = new ReturnCourseDetailData();
                _result.CourseDate = _conflictDetect.CourseDate;
                _result.CourseTime = _conflictDetect;
                _result.LessonTagId = _lessonTagId;
                _result.RoomId = _conflictDetect.RoomId;
                // The room name is read from the lookup's current text, since the checked
                // arrangement holds only the id.
                _result.RoomName = cmbRoom.Text;
                // Closes the dialog; ShowResolveConflictForm then returns this _result.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On a failed check the dialog stays open and _result remains null.
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion

        #region 方法

        private static string ConflictText(DataTable conflicts)
        {
            // Builds one line per conflict row; an empty table gives an empty string.
            string text = string.Empty;
            foreach (DataRow row in conflicts.Rows)
            {
                text += (Convert.ToInt32(row["ConflictType"]) == CourseDetailConflictDetect.CONFLICT_ROOM
                    ? CourseDetailConflictDetect.D_CONFLICT_ROOM : CourseDetailConflictDetect.D_CONFLICT_LESSON) + "\n";
            }
            return text;
        }

        /// <summary>
        /// 取所选日期的课节与教室
        /// </summary>
        private void LoadLessonsAndRooms()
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
                return new CourseDetailServiceClient().GetLessontimesAndRooms(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadLessonsAndRooms_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 所选的课节（没有选中时为null）
        /// </summary>
        private DataRow SelectedLesson()
        {
            DataTable lessons = cmbLesson.Properties.DataSource as DataTable;
            // With no data source or no selection the result is an empty array, so the method
            // returns null.
            DataRow[] rows = lessons == null || cmbLesson.EditValue == null ? new DataRow[0] : lessons.Select("LessonId=" + cmbLesson.EditValue);
            return rows.Length > 0 ? rows[0] : null;
        }

        #endregion
    }
}
