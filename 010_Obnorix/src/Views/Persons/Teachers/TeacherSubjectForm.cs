using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.ServiceClients.Persons;

namespace Obnorix.Views.Persons.Teachers
{
    /// <summary>
    /// 教师科目：勾选教师所授的科目，保存后返回 OK
    /// </summary>
    public partial class TeacherSubjectForm : EBaseForm
    {
        private int _teacherId;
        private IList<string> _teacherSubjects;

        public string TeacherName { get; set; }

        public string SchoolName { get; set; }

        public TeacherSubjectForm(int teacherId)
        {
            _teacherId = teacherId;
            InitializeComponent();
        }

        private void TeacherSubjectForm_Load(object sender, EventArgs e)
        {
            lblTeacher.Text = "教师：" + TeacherName + "    校区：" + SchoolName;

            SimpleRequest<int> req = new SimpleRequest<int>();
            req.Message = _teacherId;
            TeacherSubjectServiceClient client = new TeacherSubjectServiceClient();
            // 全部科目
            TeacherSubjectResponse subjectResp = client.GetTeacherSubjectById(req);
            if (subjectResp == null || ServiceRespCode.SUCCESS != subjectResp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(subjectResp);
                return;
            }
            // 教师已有的科目
            SimpleResponse<IList<string>> teacherResp = client.GetById(req);
            if (teacherResp == null || ServiceRespCode.SUCCESS != teacherResp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(teacherResp);
                return;
            }
            _teacherSubjects = teacherResp.Result;
            foreach (ComboBoxEntry subject in subjectResp.SubjectList)
            {
                checkedListSubject.Items.Add(subject, _teacherSubjects.Contains(subject.Display));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable saveDt = NewSubjectTable();
            DataTable deleteDt = NewSubjectTable();
            for (int i = 0; i < checkedListSubject.Items.Count; i++)
            {
                ComboBoxEntry subject = (ComboBoxEntry)checkedListSubject.Items[i];
                if (checkedListSubject.GetItemChecked(i))
                {
                    saveDt.Rows.Add(_teacherId, subject.Value);
                }
                else if (_teacherSubjects.Contains(subject.Display))
                {
                    deleteDt.Rows.Add(_teacherId, subject.Value);
                }
            }

            TeacherSubjectRequest req = new TeacherSubjectRequest();
            req.Coursedt = saveDt;
            req.DeleteTeacherSubjectDt = deleteDt;
            BaseResponse resp = new TeacherSubjectServiceClient().SaveTeacherSubject(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        private static DataTable NewSubjectTable()
        {
            DataTable table = new DataTable("TeacherSubjectTable");
            table.Columns.Add("TeacherId", typeof(int));
            table.Columns.Add("SubjectId", typeof(int));
            return table;
        }
    }
}
