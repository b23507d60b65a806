/*
 * Lists a teacher's contracts in a read-only grid under a title that names the teacher and school.
 * LoadView sets the title at once, then fetches the contract table in the background by teacher
 * ID. The UI-thread handler binds the returned DataTable to the grid, whose columns read
 * SchoolName, BeginDate, EndDate, BaseSalary and PcName, or it pops up the error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Helpers;
using Obnorix.ServiceClients.Finances;

namespace Obnorix.Views.Persons.Teachers
{
    /// <summary>
    /// 教师档案的财务收支页：教师的合同（校区、起止日期、课时费、提成方式）
    /// </summary>
    public partial class TeacherFileTeacherContractView : UserControl
    {
        #region 构造函数

        public TeacherFileTeacherContractView()
        {
            InitializeComponent();
        }

        #endregion

        #region 异步加载教师的合同

        /// <summary>
        /// 加载教师的合同
        /// </summary>
        /// <param name="teacherId">教师ID</param>
        /// <param name="schoolId">教师所属校区ID</param>
        /// <param name="teacherName">教师姓名</param>
        public void LoadView(int teacherId, int schoolId, string teacherName)
        {
            // With the name T and a school named S, the title reads T（S）的合同.
            lblTitle.Text = teacherName + "（" + AppBaseLocator.GetSchoolNameById(schoolId) + "）的合同";
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                // The teacher ID travels as the Message of a generic single-value request.
                req.Message = teacherId;
                return new TeacherContractServiceClient().GetTeacherContractTableForFileView(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadData_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 异步加载教师的合同完成后执行(UI线程)
        /// </summary>
        private void LoadData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadData_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<DataTable> response = result as SimpleResponse<DataTable>;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // Rebinding replaces any rows from an earlier LoadView call.
                gridContract.DataSource = response.Result;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
