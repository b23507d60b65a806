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
        // cmbSex 的各项（男、女、未知）对应的性别值
        private static readonly int[] SEX_VALUES = { Person.SEX_MALE, Person.SEX_FEMALE, Person.SEX_UNKNOWN };

        private Teacher _teacher;
        private int _customerId;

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
            lblSubject.Text = string.Join("、", subjects);
            lblNum.Text = teacher.Num;
            txtName.Text = teacher.Name;
            cmbSex.SelectedIndex = Array.IndexOf(SEX_VALUES, teacher.Sex);
            dateBirth.Checked = teacher.BirthDate.HasValue;
            if (teacher.BirthDate.HasValue)
            {
                dateBirth.Value = teacher.BirthDate.Value;
            }
            dateEntry.Value = teacher.EntryDate;
            cmbWorkType.DisplayMember = "Display";
            cmbWorkType.ValueMember = "Value";
            cmbWorkType.DataSource = TeacherStatic.TypeComboList();
            cmbWorkType.SelectedValue = teacher.WorkType;
            return ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtName, "请填写教师姓名");
                return;
            }

            TeacherUpdateReq req = new TeacherUpdateReq();
            req.Id = _teacher.Id;
            req.Name = txtName.Text.Trim();
            req.Sex = SEX_VALUES[cmbSex.SelectedIndex];
            req.BirthDate = dateBirth.Checked ? dateBirth.Value.Date : (DateTime?)null;
            req.EntryDate = dateEntry.Value.Date;
            req.WorkType = Convert.ToInt32(cmbWorkType.SelectedValue);
            req.SchoolId = _teacher.SchoolId;
            req.CustomerId = _customerId;

            SimpleResponse<DateTime> resp = new TeacherServiceClient().Update(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
