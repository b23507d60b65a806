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
        private CourseDetailRequest _request = new CourseDetailRequest();
        private int _weekdayId;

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

            lblCourse.Text = "课程：" + courseShortName + "    教师：" + teacherName;
            lblOldArrange.Text = "自 " + courseDate.ToString("yyyy-MM-dd") + " 起每" + DateUtility.GetWeekdayName(courseDate)
                + " " + startTime + "~" + endTime + " " + roomName + " 的课节";

            cmbWeekday.DisplayMember = "Display";
            cmbWeekday.ValueMember = "Value";
            cmbWeekday.DataSource = WeekCourseDetailStatic.GetWeekList();
            cmbWeekday.SelectedValue = _weekdayId;

            LessontimesAndRoomsByDateReq req = new LessontimesAndRoomsByDateReq();
            req.IsReturnLessontimeDt = true;
            req.IsReturnRoomDt = true;
            req.SchoolId = schoolId;
            req.TeacherId = teacherId;
            req.CourseDate = courseDate.Date;
            req.LessonId = lessonId;
            req.CourseDetailId = courseDetailId;
            LessontimesAndRoomsResp resp = new CourseDetailServiceClient().GetLessontimesAndRooms(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            _request.NewLessonTagId = resp.LessonTag == null ? lessonTagId : resp.LessonTag.Id;
            resp.DayLessonTimeDt.Columns.Add("Display", typeof(string), "StartTime + '~' + EndTime");
            cmbLesson.DisplayMember = "Display";
            cmbLesson.ValueMember = "LessonId";
            cmbLesson.DataSource = resp.DayLessonTimeDt;
            cmbLesson.SelectedValue = lessonId;
            txtStartTime.Text = startTime;
            txtEndTime.Text = endTime;
            cmbRoom.DisplayMember = "Name";
            cmbRoom.ValueMember = "Id";
            cmbRoom.DataSource = resp.RoomTable;
            cmbRoom.Text = roomName;
            ShowDialog();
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRowView lesson = cmbLesson.SelectedItem as DataRowView;
            DateTime start;
            DateTime end;
            if (lesson == null || cmbRoom.SelectedValue == null
                || !DateTime.TryParse(txtStartTime.Text, out start) || !DateTime.TryParse(txtEndTime.Text, out end) || end <= start)
            {
                ObnorixMessageBox.ShowHint(txtStartTime, "请选择课节、教室并输入正确的上下课时间");
                return;
            }

            CourseTime newCourseTime = new CourseTime();
            newCourseTime.LessonId = Convert.ToInt32(lesson["LessonId"]);
            newCourseTime.StartTime = start.ToString("HH:mm");
            newCourseTime.EndTime = end.ToString("HH:mm");
            newCourseTime.IsNormalTime = newCourseTime.StartTime == lesson["StartTime"].ToString() && newCourseTime.EndTime == lesson["EndTime"].ToString();
            _request.NewCourseTime = newCourseTime;
            _request.DateDiffDay = Convert.ToInt32(cmbWeekday.SelectedValue) - _weekdayId;
            _request.RoomId = Convert.ToInt32(cmbRoom.SelectedValue);
            _request.RoomName = cmbRoom.Text;

            CourseDetailResp resp = new CourseDetailServiceClient().BatchUpdate(_request);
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
    }
}
