/*
 * A dialog that changes the logged-in user's password. btnOk_Click checks the old password against
 * the copy kept in AppBaseLocator.LoginUserPwd and requires a non-empty new password typed the
 * same way twice. It then sends a User holding only the id and the new password to UpdatePwd in
 * the background, passing the new password as the task parameter. The completion handler reads
 * that parameter back and stores it as the kept password only after the server reports success,
 * then closes with OK; on failure nothing local changes.
 */
using System;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClient.Systems;

namespace Obnorix.Views.Systems.Users
{
    /// <summary>
    /// 修改密码：原密码正确、两次输入的新密码一致时，保存为登录账号的新密码
    /// </summary>
    public partial class UserPwdUpdateForm : EBaseForm
    {
        #region 构造函数

        public UserPwdUpdateForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The check uses the locally kept password and makes no server call; the comparison is
            // exact, with no trimming.
            if (txtOldPwd.Text != AppBaseLocator.LoginUserPwd)
            {
                ObnorixMessageBox.ShowHint(txtOldPwd, "原密码不正确");
                return;
            }
            if (txtNewPwd.Text.Length == 0 || txtNewPwd.Text != txtConfirmPwd.Text)
            {
                ObnorixMessageBox.ShowHint(txtNewPwd, "请输入新密码，两次输入须一致");
                return;
            }
            User user = new User();
            user.Id = UserHelper.LoginUser.Id;
            user.Password = txtNewPwd.Text;
            Func<BaseResponse> task = delegate()
            {
                SimpleRequest<User> request = new SimpleRequest<User>();
                request.Message = user;
                return new UserServiceClient().UpdatePwd(request);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += UpdatePwd_CompletedUIHandler;
            // The third argument comes back as param in UpdatePwd_CompletedUIHandler.
            taskHelper.RunTaskWithPopupLoading(task, this, user.Password);
        }

        private void UpdatePwd_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= UpdatePwd_CompletedUIHandler;
            taskHelper = null;
            // A direct cast, so a result of any other type throws InvalidCastException.
            SimpleResponse<DateTime> response = (SimpleResponse<DateTime>)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                AppBaseLocator.LoginUserPwd = (string)param;
                ObnorixMessageBox.Show("密码已修改，下次登录请使用新密码", ObnorixDialogIcon.Information);
                // For a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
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
