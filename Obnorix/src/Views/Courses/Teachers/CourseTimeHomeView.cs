/*
 * Shows one teacher's courses for one week in a grid inside a tab page. RenderView must run after
 * SelectedSubTabPageIndex and SelectedTeacherId are set; it fills the teacher lookup from
 * AppBaseLocator.TeacherDt, sets the week start and loads once. Changing the teacher, or stepping
 * the week by seven days with the buttons, calls LoadWeek again. LoadWeek sends the request on a
 * TaskHelper, and LoadWeek_CompletedUIHandler binds the returned table.
 */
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
        #region 常量

        /// <summary>
        /// 教师周课程表子页签的序号
        /// </summary>
        public const int TABPAGE_TEACHER_COURSE_DETAIL = 0;

        #endregion

        #region 字段

        /// <summary>
        /// Start of the shown week; every move changes it by exactly seven days, so it keeps the
        /// weekday it started on.
        /// </summary>
        private DateTime _weekMonday;

        #endregion

        #region 属性

        /// <summary>
        /// 打开时选中的子页签序号
        /// </summary>
        public int SelectedSubTabPageIndex { get; set; }

        /// <summary>
        /// 打开时选中的教师ID
        /// </summary>
        public int SelectedTeacherId { get; set; }

        #endregion

        #region 构造

        public CourseTimeHomeView()
        {
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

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
            tabControlSub.SelectedTabPageIndex = SelectedSubTabPageIndex;
            _weekMonday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, 0);
            cmbTeacher.Properties.DisplayMember = "Name";
            cmbTeacher.Properties.ValueMember = "Id";
            cmbTeacher.Properties.DataSource = AppBaseLocator.TeacherDt;
            // The value is set before EditValueChanged is subscribed, so this assignment does not
            // trigger a load; the LoadWeek call below does the single first load.
            cmbTeacher.EditValue = SelectedTeacherId;
            cmbTeacher.EditValueChanged += cmbTeacher_EditValueChanged;
            LoadWeek();
        }

        #endregion

        #region 事件

        private void LoadWeek_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadWeek_CompletedUIHandler;
            taskHelper = null;

            // On failure the grid keeps the previous table while the label may already show the
            // new range.
            TeacherWeekSchCourseDetailResp resp = (TeacherWeekSchCourseDetailResp)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                gridWeek.DataSource = resp.WeekCourseDetailTable;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        private void cmbTeacher_EditValueChanged(object sender, EventArgs e)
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

        #endregion

        #region 方法

        /// <summary>
        /// 异步读取所选教师这一周的课程
        /// </summary>
        private void LoadWeek()
        {
            // The label is updated before the teacher check, so it shows the new week even when no
            // request follows; the range is the start day through the start plus 6 days.
            lblWeek.Text = _weekMonday.ToString("yyyy-MM-dd") + " ~ " + _weekMonday.AddDays(6).ToString("yyyy-MM-dd");
            // EditValue is matched against TeacherDt's Id column, and a null EditValue converts to
            // 0. With no matching row the method returns without a request, and the grid keeps its
            // previous table.
            DataRow[] teacher = AppBaseLocator.TeacherDt.Select("Id=" + Convert.ToInt32(cmbTeacher.EditValue));
            if (teacher.Length == 0)
            {
                return;
            }
            TeacherWeekSchCourseDetailReq req = new TeacherWeekSchCourseDetailReq();
            req.TeacherId = Convert.ToInt32(teacher[0]["Id"]);
            // The school comes from the teacher's own row, not from any separate selection.
            req.SchoolId = Convert.ToInt32(teacher[0]["SchoolId"]);
            req.WeekStartDate = _weekMonday;
            // The end date is inclusive: the start plus 6 days covers seven days.
            req.WeekEndDate = _weekMonday.AddDays(6);
            Func<BaseResponse> func = () => new TeacherWeekCourseDetailServiceClient().GetTeacherWeekSchCourseDetail(req);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadWeek_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        #endregion
    }
}
