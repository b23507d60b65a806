/*
 * Moves lessons of a course to another teacher of the same school. The caller passes a lesson
 * table, which the form binds to its grid and also writes conflict results into, and the teacher
 * list comes from AppBaseLocator.TeacherDt without the current teacher. Each time a teacher is
 * chosen, the lessons' dates, times and rooms go to the conflict service, and its answer marks
 * rows in the Conflict and ConflictPrompt columns. Transfer is refused while any row is marked;
 * otherwise a whole-course or selected-lessons request is sent, and on success the dialog returns
 * OK with Message and NewCourseId set.
 */
using System;
using System.Collections.Generic;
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
    /// 转移教师：把课程的全部或部分课堂（含学员）转给同校区的另一位教师。
    /// 全部转移时Message为"all"；部分转移时Message为"part"，NewCourseId为新课程ID
    /// </summary>
    public partial class CourseShiftForm : EBaseForm
    {
        #region 字段

        private DataTable _detailTable;
        private bool _isAllTransfer;
        private int _schoolId;
        private int _courseId;
        private string _message;
        private int _newCourseId;

        #endregion

        #region 属性

        public string Message
        {
            get { return _message; }
        }

        public int NewCourseId
        {
            get { return _newCourseId; }
        }

        #endregion

        #region 构造

        public CourseShiftForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；转移成功返回OK
        /// </summary>
        /// <param name="detailTable">要转移的课堂（CourseDate, StartEndTime, RoomId, RoomName, Id, Conflict, LessonTagId, LessonId, IsNormalTime, ConflictPrompt）</param>
        /// <param name="isAllTransfer">是否转移全部课堂</param>
        /// <param name="schoolId">校区ID</param>
        /// <param name="courseId">课程ID</param>
        /// <param name="shortName">课程简称</param>
        /// <param name="teacherId">当前教师ID</param>
        public DialogResult ShowCourseShiftForm(DataTable detailTable, bool isAllTransfer, int schoolId, int courseId, string shortName, int teacherId)
        {
            // The table is kept by reference, so conflict flags written later are seen by the grid
            // and by the caller.
            _detailTable = detailTable;
            _isAllTransfer = isAllTransfer;
            _schoolId = schoolId;
            _courseId = courseId;
            lblCourse.Text = "课程：" + shortName + (isAllTransfer ? "（转移全部课堂）" : "（转移选中的 " + detailTable.Rows.Count + " 节课堂）");
            gridDetail.DataSource = detailTable;

            // 同校区的其他教师
            DataView teachers = new DataView(AppBaseLocator.TeacherDt, "SchoolId=" + schoolId + " AND Id<>" + teacherId, "Id", DataViewRowState.CurrentRows);
            cmbTeacher.Properties.DisplayMember = "Name";
            cmbTeacher.Properties.ValueMember = "Id";
            cmbTeacher.Properties.DataSource = teachers;
            // For school 3 and teacher 7 the view above filters SchoolId=3 AND Id<>7 sorted by Id,
            // so the lowest-id other teacher is preselected. With none, EditValue stays null,
            // which makes DetectConflict return early and btnOk_Click refuse.
            cmbTeacher.EditValue = teachers.Count > 0 ? teachers[0]["Id"] : null;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void CourseShiftForm_Load(object sender, EventArgs e)
        {
            // The handler is attached only here, after ShowCourseShiftForm has set the default
            // teacher, so that assignment raises no check and Load runs the first check itself.
            cmbTeacher.EditValueChanged += cmbTeacher_EditValueChanged;
            DetectConflict();
        }

        private void cmbTeacher_EditValueChanged(object sender, EventArgs e)
        {
            DetectConflict();
        }

        private void DetectConflict_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= DetectConflict_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<IDictionary<int, string>> resp = (SimpleResponse<IDictionary<int, string>>)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                // Result maps lesson Id to a conflict message. Every row is rewritten: a lesson in
                // the map is marked Conflict with its message, and all others are cleared,
                // including when Result is null.
                foreach (DataRow row in _detailTable.Rows)
                {
                    string prompt = null;
                    bool isConflict = resp.Result != null && resp.Result.TryGetValue(Convert.ToInt32(row["Id"]), out prompt);
                    row["Conflict"] = isConflict ? CourseShiftConflict.Conflict : CourseShiftConflict.NotConflict;
                    row["ConflictPrompt"] = isConflict ? prompt : "";
                }
            }
            else
            {
                // On failure the flags from the previous check stay in the table.
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbTeacher.EditValue == null)
            {
                ObnorixMessageBox.ShowHint(cmbTeacher, "请选择要转给的教师");
                return;
            }
            // The check reads whatever flags are in the table at this moment, so one marked row
            // blocks the whole transfer.
            if (_detailTable.Select("Conflict=" + CourseShiftConflict.Conflict).Length > 0)
            {
                ObnorixMessageBox.Show("所选教师在部分课堂的时间已有课，请先调整这些课堂", ObnorixDialogIcon.Warning);
                return;
            }

            int teacherId = Convert.ToInt32(cmbTeacher.EditValue);
            Func<BaseResponse> func;
            // Moving everything needs only the course and the new teacher. A partial transfer also
            // sends the school, the logged-in staff id and the Id of every row in the table.
            if (_isAllTransfer)
            {
                ShiftAllCourseDetailReq req = new ShiftAllCourseDetailReq();
                req.CourseId = _courseId;
                req.TeacherId = teacherId;
                func = () => new CourseDetailServiceClient().ShiftAllCourseDetail(req);
            }
            else
            {
                ShiftPartCourseDetailReq req = new ShiftPartCourseDetailReq();
                req.CourseId = _courseId;
                req.TeacherId = teacherId;
                req.SchoolId = _schoolId;
                req.StaffId = UserHelper.LoginUser.Id;
                req.CourseDetailIdList = new List<int>();
                foreach (DataRow row in _detailTable.Rows)
                {
                    req.CourseDetailIdList.Add(Convert.ToInt32(row["Id"]));
                }
                func = () => new CourseDetailServiceClient().ShiftPartCourseDetail(req);
            }
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Shift_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Shift_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Shift_CompletedUIHandler;
            taskHelper = null;

            BaseResponse resp = (BaseResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                // 部分转移时，选中的课堂所在的新课程
                if (resp is SimpleResponse<int>)
                {
                    // Any response carrying an int result has it stored as NewCourseId, and
                    // otherwise the field keeps its default 0.
                    _newCourseId = ((SimpleResponse<int>)resp).Result;
                }
                _message = _isAllTransfer ? "all" : "part";
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 检查新教师在这些课堂的时间是否已有课，结果写入Conflict与ConflictPrompt列
        /// </summary>
        private void DetectConflict()
        {
            if (cmbTeacher.EditValue == null)
            {
                return;
            }
            IList<CourseShiftConflict> list = new List<CourseShiftConflict>();
            foreach (DataRow row in _detailTable.Rows)
            {
                // StartEndTime holds start and end joined by ~, so 08:00~09:30 gives 08:00 and
                // 09:30. A value without ~ makes times[1] throw.
                string[] times = row["StartEndTime"].ToString().Split('~');
                CourseShiftConflict conflict = new CourseShiftConflict();
                conflict.CourseDetailId = Convert.ToInt32(row["Id"]);
                conflict.CourseDate = Convert.ToDateTime(row["CourseDate"]);
                conflict.Starttime = times[0];
                conflict.Endtime = times[1];
                conflict.RoomId = Convert.ToInt32(row["RoomId"]);
                list.Add(conflict);
            }
            CourseShiftConflictReq req = new CourseShiftConflictReq();
            req.TeacherId = Convert.ToInt32(cmbTeacher.EditValue);
            req.CourseShiftConflictList = list;
            Func<BaseResponse> func = () => new CourseDetailServiceClient().CourseShiftConflict(req);
            // Each check uses its own TaskHelper, so changing teacher again starts another request
            // and does not cancel one already running.
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += DetectConflict_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        #endregion
    }
}
