using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.ServiceClients.Persons;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 赠送积分：给勾选的学员各加相同的积分
    /// </summary>
    public partial class CreditPointAddForm : EBaseForm
    {
        private int _schoolId;
        private List<Student> _studentList;

        public CreditPointAddForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；赠送成功返回OK
        /// </summary>
        /// <param name="schoolId">校区ID</param>
        /// <param name="studentList">可赠送的学员</param>
        public DialogResult ShowDialog(int schoolId, List<Student> studentList)
        {
            _schoolId = schoolId;
            _studentList = studentList;
            foreach (Student student in studentList)
            {
                listStudent.Items.Add(student.Name, true);
            }
            return ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listStudent.CheckedIndices.Count == 0)
            {
                ObnorixMessageBox.ShowHint(listStudent, "请选择学员");
                return;
            }
            StudentCreditBatchSaveReq req = new StudentCreditBatchSaveReq();
            req.SchoolId = _schoolId;
            req.Remark = txtRemark.Text.Trim();
            req.StudentCreditList = new List<StudentCredit>();
            foreach (int index in listStudent.CheckedIndices)
            {
                StudentCredit credit = new StudentCredit();
                credit.StudentId = _studentList[index].Id;
                credit.CreditPoint = (int)numCreditPoint.Value;
                req.StudentCreditList.Add(credit);
            }
            BaseResponse resp = new StudentServiceClient().SaveStudentCredits(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                ObnorixMessageBox.Show("赠送积分成功");
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
