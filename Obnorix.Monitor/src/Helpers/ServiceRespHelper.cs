/*
 * Turns a service response into a dialog for the user and runs that dialog on a form's UI thread.
 * Both public overloads marshal through Control.Invoke and then share one private method. That
 * method maps the response code to a fixed message or to the server's own description, and picks
 * an icon. A null response counts as a network timeout. Codes that match no branch show nothing.
 */
using System;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Events;
using Obnorix.Commons.Utilities;

namespace Obnorix.Monitor.Helpers
{
    public class ServiceRespHelper
    {
        /// <summary>
        /// Uses the main form as the marshalling target. Control.Invoke runs the delegate on that
        /// form's thread and waits for it to finish, so worker threads can call this method.
        /// </summary>
        public static void PopupErrResponse(BaseResponse resp)
        {
            AppBaseLocator.MainForm.Invoke(new DoTaskEvenHandler(delegate()
            {
                ShowAlertDialog( resp);
            }));
        }

        /// <summary>
        /// Same as the other overload, but marshals through the given form instead of the main
        /// form.
        /// </summary>
        public static void PopupErrResponse(BaseResponse resp, Form containerForm)
        {
            containerForm.Invoke(new DoTaskEvenHandler(delegate()
            {
                ShowAlertDialog( resp);
            }));
        }

        private static void ShowAlertDialog(BaseResponse resp)
        {
            // A missing response is taken as a connection timeout rather than a server error.
            if (null == resp)
            {
                ObnorixMessageBox.Show("连接超时，请查看您的网络", ObnorixDialogIcon.Error);
                return;
            }
            if (ServiceRespCode.DB_CONNECT_FAIL == resp.RespCode)
            {
                ObnorixMessageBox.Show("数据库连接失败，请稍后再尝试", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.CUSTOM_FAIL == resp.RespCode)
            {
                // Shows the server's own description as is, with no check that it is empty.
                ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.DB_FIELD_DUPLICATED == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录已经存在", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.DB_OPERATION_CONFLICT == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录已经被其他人修改，请刷新信息后再操作", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.UNKNOWN_FAIL == resp.RespCode)
            {
                ObnorixMessageBox.Show("操作失败，请稍后重试", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.DB_REF_RESTRICT == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录正在使用，不能删除", ObnorixDialogIcon.Error);
            }
            else if (resp.RespCode == ServiceRespCode.SUCCESS && !StringUtility.IsEmpty(resp.RespDesc))
            {
                // A SUCCESS code with a non-empty description is still shown, with the Error icon.
                ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.CUSTOM_WARNING == resp.RespCode
                && !StringUtility.IsEmpty(resp.RespDesc))
            {
                // Warning and info codes show a dialog only when a description exists; if it is
                // empty, nothing is shown.
                ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Warning);
            }
            else if (ServiceRespCode.CUSTOM_INFO == resp.RespCode
                && !StringUtility.IsEmpty(resp.RespDesc))
            {
                ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Information);
            }
        }
    }
}
