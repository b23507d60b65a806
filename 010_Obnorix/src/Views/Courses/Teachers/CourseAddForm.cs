using System;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 新增课程：在校区(SchoolId)为一位教师新开课程，保存后给出课程ID(CourseId)与教师ID(TeacherId)
    /// </summary>
    public partial class CourseAddForm : EBaseForm
    {
        private int _schoolId;
        private int _teacherId;
        private int _courseId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int TeacherId
        {
            get { return _teacherId; }
        }

        public int CourseId
        {
            get { return _courseId; }
        }

        public CourseAddForm()
        {
            InitializeComponent();
        }

        private void CourseAddForm_Load(object sender, EventArgs e)
        {
            // 本校区的教师（登录时取得）
            cmbTeacher.DisplayMember = "Name";
            cmbTeacher.ValueMember = "Id";
            cmbTeacher.DataSource = new DataView(AppBaseLocator.TeacherDt, "SchoolId=" + _schoolId, "Id", DataViewRowState.CurrentRows);
        }

        private void cmbTeacher_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 所选教师的科目
            cmbSubject.DisplayMember = "SubjectName";
            cmbSubject.ValueMember = "SubjectId";
            cmbSubject.DataSource = new DataView(AppBaseLocator.TeacherSubjectDt, "TeacherId=" + Convert.ToInt32(cmbTeacher.SelectedValue), null, DataViewRowState.CurrentRows);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cmbTeacher.SelectedValue == null || cmbSubject.SelectedValue == null || txtShortName.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtShortName, "请选择教师、科目并填写课程简称");
                return;
            }

            CourseSave courseSave = new CourseSave();
            courseSave.SchoolId = _schoolId;
            courseSave.TeacherId = Convert.ToInt32(cmbTeacher.SelectedValue);
            courseSave.SubjectId = Convert.ToInt32(cmbSubject.SelectedValue);
            courseSave.ShortName = txtShortName.Text.Trim();
            courseSave.ExtName = txtExtName.Text.Trim();
            CourseAddSaveRequest req = new CourseAddSaveRequest();
            req.CourseSave = courseSave;

            SimpleResponse<int> resp = new CourseServiceClient().Save(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                _teacherId = courseSave.TeacherId;
                _courseId = resp.Result;
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
