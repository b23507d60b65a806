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
        public TeacherFileTeacherContractView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载教师的合同
        /// </summary>
        /// <param name="teacherId">教师ID</param>
        /// <param name="schoolId">教师所属校区ID</param>
        /// <param name="teacherName">教师姓名</param>
        public void LoadView(int teacherId, int schoolId, string teacherName)
        {
            lblTitle.Text = teacherName + "（" + AppBaseLocator.GetSchoolNameById(schoolId) + "）的合同";
            SimpleRequest<int> req = new SimpleRequest<int>();
            req.Message = teacherId;
            SimpleResponse<DataTable> resp = new TeacherContractServiceClient().GetTeacherContractTableForFileView(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            gridContract.DataSource = resp.Result;
        }
    }
}
