/*
 * Turns a failed service response into one error dialog for the user. A caller passes the response
 * and its form to PopupErrResponse, which moves onto that form's UI thread. ShowAlertDialog then
 * maps the response code to a message, and a null response is reported as a lost connection.
 */
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Events;

namespace Obnorix.Login.Helpers
{
    public class ServiceRespHelper
    {
        public static void PopupErrResponse(BaseResponse resp)
        {
            
        }
        /// <summary>
        /// 显示响应的错误信息
        /// </summary>
        /// <param name="resp">响应</param>
        /// <param name="containerForm">调用该函数的窗体</param>
        public static void PopupErrResponse(BaseResponse resp, Form containerForm)
        {
            // Control.Invoke runs the delegate on the thread that owns containerForm's handle and
            // blocks the caller until ShowAlertDialog returns, so this can be called from a worker
            // thread that received the response.
            containerForm.Invoke(new DoTaskEvenHandler(() => ShowAlertDialog(resp)));
        }

        /// <summary>
        /// The checks run in a fixed order, and the first code that matches shows its dialog and
        /// returns, so each call raises at most one dialog.
        /// </summary>
        private static void ShowAlertDialog(BaseResponse resp)
        {
            // A null response is taken as a request that got no reply, so it is reported as a
            // network timeout before RespCode is ever read.
            if (resp == null)
            {
                ObnorixMessageBox.Show("连接超时，请查看您的网络", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // DB_CONNECT_FAIL 数据库服务器连接失败
            if (ServiceRespCode.DB_CONNECT_FAIL == resp.RespCode)
            {
                ObnorixMessageBox.Show("数据库连接失败，请稍后再尝试", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // For CUSTOM_FAIL the service's own description is shown as it is.
            if (ServiceRespCode.CUSTOM_FAIL == resp.RespCode)
            {
                // The description is shown here without the emptiness check that the UNKNOWN_FAIL
                // branch below applies.
                ObnorixMessageBox.Show(resp.RespDesc, "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // DB_FIELD_DUPLICATED 角色已经存在错误
            if (ServiceRespCode.DB_FIELD_DUPLICATED == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录已经存在", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // DB_OPERATION_CONFLICT 修改信息过期，应该查询最新的数据
            if (ServiceRespCode.DB_OPERATION_CONFLICT == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录已经被其他人修改，请刷新信息后再操作", "错误提示", MessageBoxButtons.OK,
                    ObnorixDialogIcon.Error);
                return;
            }
            // FAIL shows the same general text as the closing fallback.
            if (ServiceRespCode.FAIL == resp.RespCode)
            {
                ObnorixMessageBox.Show("操作失败，请稍后重试", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // DB_REF_RESTRICT 角色正在被使用，删除失败
            if (ServiceRespCode.DB_REF_RESTRICT == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录正在使用，不能删除", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // UNKNOWN_FAIL 通用的服务器错误
            if (resp.RespCode == ServiceRespCode.UNKNOWN_FAIL && !StringUtility.IsEmpty(resp.RespDesc))
            {
                ObnorixMessageBox.Show(resp.RespDesc, "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
                return;
            }
            // Any other code, and UNKNOWN_FAIL without a description, gets the general message.
            ObnorixMessageBox.Show("操作失败，请稍后重试", "错误提示", MessageBoxButtons.OK, ObnorixDialogIcon.Error);
        }
    }
}
