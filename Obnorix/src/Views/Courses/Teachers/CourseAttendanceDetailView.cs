/*
 * Tab page content showing one course session's attendance: the course, teacher, time, room, state
 * and a grid of each student's attendance. The constructor only stores the session Id. RenderView
 * receives the hosting tab, keeps it, and starts an asynchronous GetById request behind a loading
 * popup. Load_CompletedUIHandler then fills the labels and grid and renames the tab, or shows the
 * error response.
 */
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
        #region 字段

        private int _courseDetailId;

        #endregion

        #region 构造函数

        public CourseAttendanceDetailView(int courseDetailId)
        {
            _courseDetailId = courseDetailId;
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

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
            // The tab is kept so the completion handler can retitle it once the course name is
            // known.
            _tabPage = tabPage;
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _courseDetailId;
                return new CourseAttendanceDetailServiceClient().GetById(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        #endregion

        #region 异步加载课堂考勤

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaches itself, so this TaskHelper calls the handler only once.
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            CourseDetailInfoResp response = (CourseDetailInfoResp)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // For example, a short name "数学A" gives the tab title "数学A 考勤".
                _tabPage.Text = response.ShortName + " 考勤";
                lblCourse.Text = "课程：" + response.ShortName + response.ExtName + "    教师：" + response.TeacherName;
                // Start and end times are printed as hours:minutes with an escaped colon, for
                // example 08:30~10:00.
                lblTime.Text = "时间：" + response.CourseDate.ToString("yyyy-MM-dd") + " " + response.StartTime.ToString(@"hh\:mm") + "~" + response.EndTime.ToString(@"hh\:mm") + "    教室：" + response.RoomName;
                // Waiting-confirm shows 待确认 and attend-confirm shows 已确认. Any other state falls
                // through to 已结算.
                lblState.Text = "状态：" + (response.AttendanceState == CourseAttendance.STATE_WAITING_CONFIRM ? "待确认"
                    : response.AttendanceState == CourseAttendance.STATE_ATTEND_CONFIRM ? "已确认" : "已结算");
                // The grid columns read StudentName and AttendStateName from this table.
                gridStudent.DataSource = response.StudentDt;
            }
            else
            {
                // On failure the labels stay empty and the tab keeps its original title.
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
