/*
 * Modal dialog that edits a teacher's name, sex, birth date, entry date and work type, and shows
 * the number and subjects read-only. ShowTeacherFileForm keeps the teacher and customer ID, fills
 * the controls from them and blocks in ShowDialog. Save checks the name, copies the controls into
 * an update request and sends it in the background. On success, setting DialogResult to OK closes
 * the dialog. On failure the error pops up and the dialog stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Tables.Persons;
using Obnorix.Models.Tables.Persons.Teachers;
using Obnorix.ServiceClients.Persons;
using Obnorix.Statics;

namespace Obnorix.Views.Persons.Teachers
{
    /// <summary>
    /// 编辑教师档案：姓名、性别、出生日期、入职日期与工作类型，保存后返回 OK
    /// </summary>
    public partial class TeacherEditForm : EBaseForm
    {
        #region 字段

        // cmbSex 的各项（男、女、未知）与其性别值
        private static readonly IList<ComboBoxEntry> SEX_LIST = new List<ComboBoxEntry>
        {
            new ComboBoxEntry("男", Person.SEX_MALE), new ComboBoxEntry("女", Person.SEX_FEMALE), new ComboBoxEntry("未知", Person.SEX_UNKNOWN)
        };

        /// <summary>
        /// Both are set only by ShowTeacherFileForm. btnSave_Click reads _teacher.Id and
        /// _teacher.SchoolId, so the form must be opened through that method rather than by
        /// ShowDialog alone.
        /// </summary>
        private Teacher _teacher;
        private int _customerId;

        #endregion

        #region 构造函数/显示窗体

        public TeacherEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示编辑窗体（模式）
        /// </summary>
        /// <param name="subjectList">教师的科目（只显示）</param>
        /// <param name="teacher">教师</param>
        /// <param name="customerId">教师的客户ID</param>
        public DialogResult ShowTeacherFileForm(IList<ComboBoxEntry> subjectList, Teacher teacher, int customerId)
        {
            _teacher = teacher;
            _customerId = customerId;

            List<string> subjects = new List<string>();
            foreach (ComboBoxEntry subject in subjectList)
            {
                subjects.Add(subject.Display);
            }
            // Only the display texts are joined: entries 数学 and 英语 give 数学、英语, and an empty list
            // gives an empty label.
            lblSubject.Text = string.Join("、", subjects);
            lblNum.Text = teacher.Num;
            txtName.Text = teacher.Name;
            cmbSex.Properties.DataSource = SEX_LIST;
            cmbSex.EditValue = teacher.Sex;
            dateBirth.EditValue = teacher.BirthDate;
            dateEntry.EditValue = teacher.EntryDate;
            cmbWorkType.Properties.DataSource = TeacherStatic.TypeComboList();
            cmbWorkType.EditValue = teacher.WorkType;
            return ShowDialog();
        }

        #endregion

        #region 事件

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only whitespace counts as empty, and the same trimmed text is what gets
            // sent.
            if (txtName.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtName, "请填写教师姓名");
                return;
            }

            TeacherUpdateReq req = new TeacherUpdateReq();
            req.Id = _teacher.Id;
            req.Name = txtName.Text.Trim();
            req.Sex = Convert.ToInt32(cmbSex.EditValue);
            // An empty birth date is sent as null. Otherwise .Date drops any time part, so only
            // the day is saved.
            req.BirthDate = dateBirth.EditValue == null ? (DateTime?)null : Convert.ToDateTime(dateBirth.EditValue).Date;
            // Unlike birth date, entry date has no null case here; the designer sets dateEntry to
            // refuse null input.
            req.EntryDate = Convert.ToDateTime(dateEntry.EditValue).Date;
            req.WorkType = Convert.ToInt32(cmbWorkType.EditValue);
            req.SchoolId = _teacher.SchoolId;
            req.CustomerId = _customerId;

            //异步保存教师档案
            Func<BaseResponse> func = () =>
            {
                // The lambda captures only req, which is complete before the task starts, so the
                // background thread reads no controls.
                return new TeacherServiceClient().Update(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 异步保存完成后执行(UI线程)
        /// </summary>
        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            BaseResponse response = result as BaseResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // Setting DialogResult on a modal form closes it, which ends ShowDialog in
                // ShowTeacherFileForm with OK.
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
