/*
 * Dialog that creates a course for one teacher in the school given by SchoolId, which the caller
 * sets before showing it. On load it lists that school's teachers from the cached teacher table
 * and selects the first one. Each change of teacher refills the subject list from the
 * teacher-subject table. Save validates the input and sends the request through TaskHelper. On
 * success the completion handler records the new CourseId and the TeacherId, then closes with
 * DialogResult.OK.
 */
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
        #region 字段

        /// <summary>
        /// Must be set before Load, since it both filters the teacher list and becomes the saved
        /// course's school.
        /// </summary>
        private int _schoolId;
        /// <summary>
        /// Both this and _courseId stay 0 until a save succeeds, so a cancelled dialog reports 0
        /// for each.
        /// </summary>
        private int _teacherId;
        private int _courseId;

        #endregion

        #region 属性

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

        #endregion

        #region 构造函数

        public CourseAddForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        private void CourseAddForm_Load(object sender, EventArgs e)
        {
            // 本校区的教师（登录时取得），默认选第一位
            DataView teachers = new DataView(AppBaseLocator.TeacherDt, "SchoolId=" + _schoolId, "Id", DataViewRowState.CurrentRows);
            lookUpTeacher.Properties.DataSource = teachers;
            // If the school has no teachers, this sets null and the subject combo is left with
            // nothing valid to choose.
            lookUpTeacher.EditValue = teachers.Count > 0 ? teachers[0]["Id"] : null;
        }

        private void lookUpTeacher_EditValueChanged(object sender, EventArgs e)
        {
            // 所选教师的科目，默认选第一门
            DataView subjects = new DataView(AppBaseLocator.TeacherSubjectDt, "TeacherId=" + Convert.ToInt32(lookUpTeacher.EditValue), null, DataViewRowState.CurrentRows);
            // Convert.ToInt32 turns a null teacher into 0, so with no teacher selected the subject
            // filter becomes TeacherId=0.
            lookUpSubject.Properties.DataSource = subjects;
            lookUpSubject.EditValue = subjects.Count > 0 ? subjects[0]["SubjectId"] : null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The class name is optional; only the teacher, the subject and a non-blank short name
            // are required.
            if (lookUpTeacher.EditValue == null || lookUpSubject.EditValue == null || txtShortName.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtShortName, "请选择教师、科目并填写课程简称");
                return;
            }

            CourseSave courseSave = new CourseSave();
            courseSave.SchoolId = _schoolId;
            courseSave.TeacherId = Convert.ToInt32(lookUpTeacher.EditValue);
            courseSave.SubjectId = Convert.ToInt32(lookUpSubject.EditValue);
            courseSave.ShortName = txtShortName.Text.Trim();
            courseSave.ExtName = txtExtName.Text.Trim();
            CourseAddSaveRequest req = new CourseAddSaveRequest();
            req.CourseSave = courseSave;

            Func<BaseResponse> func = () =>
            {
                return new CourseServiceClient().Save(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            // The teacher id chosen at click time is passed as the task parameter and returns as
            // param in the completion handler.
            taskHelper.RunTaskWithPopupLoading(func, this, courseSave.TeacherId);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            // A null response or any code other than SUCCESS goes to the error popup and leaves
            // the dialog open for another try.
            SimpleResponse<int> response = (SimpleResponse<int>)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                _teacherId = (int)param;
                _courseId = response.Result;
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
