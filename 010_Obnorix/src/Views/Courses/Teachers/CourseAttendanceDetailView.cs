using System;
using System.Drawing;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Responses.Attendances.CourseAttendances;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.ServiceClients.Attendance;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 课堂考勤：一节课堂的课程、时间、教室与各学员的考勤
    /// </summary>
    public partial class CourseAttendanceDetailView : BaseView, ITabPageContent
    {
        private int _courseDetailId;

        public CourseAttendanceDetailView(int courseDetailId)
        {
            _courseDetailId = courseDetailId;
            InitializeComponent();
        }

        public string TabPageTitle
        {
            get { return "课堂考勤"; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        public void RenderView(ETabPage tabPage)
        {
            _tabPage = tabPage;
            Func<object> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _courseDetailId;
                return new CourseAttendanceDetailServiceClient().GetById(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            CourseDetailInfoResp resp = (CourseDetailInfoResp)result;
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }

            _tabPage.Text = resp.ShortName + " 考勤";
            lblCourse.Text = "课程：" + resp.ShortName + resp.ExtName + "    教师：" + resp.TeacherName;
            lblTime.Text = "时间：" + resp.CourseDate.ToString("yyyy-MM-dd") + " " + resp.StartTime.ToString(@"hh\:mm") + "~" + resp.EndTime.ToString(@"hh\:mm") + "    教室：" + resp.RoomName;
            lblState.Text = "状态：" + (resp.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM ? "待确认"
                : resp.AttendanceState == CourseAttendance.STATE_ATTEND_CONFIRM ? "已确认" : "已结算");
            gridStudent.DataSource = resp.StudentDt;
        }
    }
}
