using System;
using System.Data;
using System.Drawing;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 课程时间表：子页签“教师周课程表”按周列出一位教师各时段的课程
    /// </summary>
    public partial class CourseTimeHomeView : BaseView, ITabPageContent
    {
        /// <summary>
        /// 教师周课程表子页签的序号
        /// </summary>
        public const int TABPAGE_TEACHER_COURSE_DETAIL = 0;

        private DateTime _weekMonday;

        /// <summary>
        /// 打开时选中的子页签序号
        /// </summary>
        public int SelectedSubTabPageIndex { get; set; }

        /// <summary>
        /// 打开时选中的教师ID
        /// </summary>
        public int SelectedTeacherId { get; set; }

        public CourseTimeHomeView()
        {
            InitializeComponent();
        }

        public string TabPageTitle
        {
            get { return "周课程表"; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        public void RenderView(ETabPage tabPage)
        {
            _tabPage = tabPage;
            tabControlSub.SelectedIndex = SelectedSubTabPageIndex;
            _weekMonday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, 0);
            cmbTeacher.DisplayMember = "Name";
            cmbTeacher.ValueMember = "Id";
            cmbTeacher.DataSource = AppBaseLocator.TeacherDt;
            cmbTeacher.SelectedValue = SelectedTeacherId;
            cmbTeacher.SelectedIndexChanged += cmbTeacher_SelectedIndexChanged;
            LoadWeek();
        }

        private void LoadWeek()
        {
            lblWeek.Text = _weekMonday.ToString("yyyy-MM-dd") + " ~ " + _weekMonday.AddDays(6).ToString("yyyy-MM-dd");
            DataRowView teacher = cmbTeacher.SelectedItem as DataRowView;
            if (teacher == null)
            {
                return;
            }
            TeacherWeekSchCourseDetailReq req = new TeacherWeekSchCourseDetailReq();
            req.TeacherId = Convert.ToInt32(teacher["Id"]);
            req.SchoolId = Convert.ToInt32(teacher["SchoolId"]);
            req.WeekStartDate = _weekMonday;
            req.WeekEndDate = _weekMonday.AddDays(6);
            TeacherWeekSchCourseDetailResp resp = new TeacherWeekCourseDetailServiceClient().GetTeacherWeekSchCourseDetail(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            gridWeek.DataSource = resp.WeekCourseDetailTable;
        }

        private void cmbTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadWeek();
        }

        private void btnPrevWeek_Click(object sender, EventArgs e)
        {
            _weekMonday = _weekMonday.AddDays(-7);
            LoadWeek();
        }

        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            _weekMonday = _weekMonday.AddDays(7);
            LoadWeek();
        }
    }
}
