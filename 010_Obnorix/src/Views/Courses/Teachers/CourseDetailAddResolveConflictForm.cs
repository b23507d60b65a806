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
        private int _schoolId;
        private int _teacherId;
        private int _lessonTagId;
        private DataTable _otherCloneTable;
        private ReturnCourseDetailData _result;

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

            dateCourse.Value = courseDate;
            _otherCloneTable = otherCloneTable;
            LoadLessonsAndRooms();
            cmbLesson.SelectedValue = courseTime.LessonId;
            txtStartTime.Text = courseTime.StartTime;
            txtEndTime.Text = courseTime.EndTime;
            cmbRoom.SelectedValue = roomId;
            ShowDialog();
            return _result;
        }

        private static string ConflictText(DataTable conflicts)
        {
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
            LessontimesAndRoomsByDateReq req = new LessontimesAndRoomsByDateReq();
            req.IsReturnLessontimeDt = true;
            req.IsReturnRoomDt = true;
            req.SchoolId = _schoolId;
            req.TeacherId = _teacherId;
            req.CourseDate = dateCourse.Value.Date;
            LessontimesAndRoomsResp resp = new CourseDetailServiceClient().GetLessontimesAndRooms(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }

            _lessonTagId = resp.LessonTag == null ? 0 : resp.LessonTag.Id;
            resp.DayLessonTimeDt.Columns.Add("Display", typeof(string), "StartTime + '~' + EndTime");
            cmbLesson.DisplayMember = "Display";
            cmbLesson.ValueMember = "LessonId";
            cmbLesson.DataSource = resp.DayLessonTimeDt;
            cmbRoom.DisplayMember = "Name";
            cmbRoom.ValueMember = "Id";
            cmbRoom.DataSource = resp.RoomTable;
        }

        private void dateCourse_ValueChanged(object sender, EventArgs e)
        {
            if (_otherCloneTable != null)
            {
                LoadLessonsAndRooms();
            }
        }

        private void cmbLesson_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView lesson = cmbLesson.SelectedItem as DataRowView;
            if (lesson != null)
            {
                txtStartTime.Text = lesson["StartTime"].ToString();
                txtEndTime.Text = lesson["EndTime"].ToString();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataRowView lesson = cmbLesson.SelectedItem as DataRowView;
            DateTime start;
            DateTime end;
            if (_lessonTagId == 0 || lesson == null || cmbRoom.SelectedValue == null)
            {
                ObnorixMessageBox.ShowHint(dateCourse, "所选日期未设置课程表或教室");
                return;
            }
            if (!DateTime.TryParse(txtStartTime.Text, out start) || !DateTime.TryParse(txtEndTime.Text, out end) || end <= start)
            {
                ObnorixMessageBox.ShowHint(txtStartTime, "请输入正确的上下课时间，如 09:00 与 10:30");
                return;
            }

            CourseDetailAddConflictDetect detect = new CourseDetailAddConflictDetect();
            detect.CourseDate = dateCourse.Value.Date;
            detect.TeacherId = _teacherId;
            detect.RoomId = Convert.ToInt32(cmbRoom.SelectedValue);
            detect.LessonTagId = _lessonTagId;
            detect.LessonId = Convert.ToInt32(lesson["LessonId"]);
            detect.StartTime = start.ToString("HH:mm");
            detect.EndTime = end.ToString("HH:mm");
            detect.IsNormalTime = detect.StartTime == lesson["StartTime"].ToString() && detect.EndTime == lesson["EndTime"].ToString();

            // 与其它克隆课的冲突：同日时间相交，同教室为教室冲突，否则为教师课时冲突
            DataTable conflictTable = new DataTable();
            conflictTable.Columns.Add("ConflictType", typeof(int));
            foreach (DataRow clone in _otherCloneTable.Rows)
            {
                if (Convert.ToDateTime(clone["CourseDate"]).Date == detect.CourseDate
                    && Convert.ToDateTime(clone["NoteStarttime"]) < end && start < Convert.ToDateTime(clone["NoteEndtime"]))
                {
                    conflictTable.Rows.Add(Convert.ToInt32(clone["RoomId"]) == detect.RoomId ? CourseDetailConflictDetect.CONFLICT_ROOM : CourseDetailConflictDetect.CONFLICT_LESSON);
                }
            }

            // 与已保存课程的冲突
            CourseDetailAddConflictDetectReq req = new CourseDetailAddConflictDetectReq();
            req.ConflictDetect = detect;
            SimpleResponse<DataTable> resp = new CourseDetailServiceClient().SimpleConflictDetect(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            conflictTable.Merge(resp.Result);
            if (conflictTable.Rows.Count > 0)
            {
                lblConflict.Text = ConflictText(conflictTable);
                return;
            }

            _result = new ReturnCourseDetailData();
            _result.CourseDate = detect.CourseDate;
            _result.CourseTime = detect;
            _result.LessonTagId = _lessonTagId;
            _result.RoomId = detect.RoomId;
            _result.RoomName = cmbRoom.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
