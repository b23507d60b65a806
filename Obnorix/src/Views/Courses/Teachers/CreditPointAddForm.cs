/*
 * Lets the user grant the same number of credit points to each checked student in one batch.
 * ShowDialog(int, List<Student>) stores the school and student list and fills listStudent in list
 * order, so a checked index is also an index into _studentList. btnOk_Click builds one request
 * with an entry for each checked student and runs it through TaskHelper with a loading popup. The
 * completion handler closes the dialog with OK on success, or shows the error and leaves the
 * dialog open.
 */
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
        #region 字段

        /// <summary>
        /// Set only by the ShowDialog overload and sent as the request's SchoolId.
        /// </summary>
        private int _schoolId;
        /// <summary>
        /// Kept in the same order as listStudent's items; btnOk_Click reads it by CheckedIndices,
        /// so it must be set through the ShowDialog overload before OK is pressed.
        /// </summary>
        private List<Student> _studentList;

        #endregion

        #region 构造函数/显示窗体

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
                // Each student is added already checked, so by default every student gets the
                // points.
                listStudent.Items.Add(student.Name, true);
            }
            // Returns OK only when Save_CompletedUIHandler has set DialogResult after a successful
            // save.
            return ShowDialog();
        }

        #endregion

        #region 事件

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
                // Every checked student gets the same value; the decimal is truncated by the cast,
                // so 5.7 becomes 5.
                credit.CreditPoint = (int)numCreditPoint.Value;
                req.StudentCreditList.Add(credit);
            }
            Func<BaseResponse> func = () =>
            {
                return new StudentServiceClient().SaveStudentCredits(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            BaseResponse response = (BaseResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                ObnorixMessageBox.Show("赠送积分成功");
                // Setting DialogResult closes the modal form.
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
