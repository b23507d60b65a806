/*
 * Turns a service response into a message dialog shown on a form's UI thread. Both
 * PopupErrResponse overloads wrap ShowAlertDialog in a delegate and pass it to Invoke: one uses
 * the application's main form, the other a form the caller supplies. ShowAlertDialog picks the
 * text and icon from the response code. For unknown failures that carry a description, it also
 * posts that description to a web endpoint.
 */
using Obnorix.Commons.Configs;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Events;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Obnorix.Helpers
{
    public class ServiceRespHelper
    {
        /// <summary>
        /// 弹框报错回调(主体form)
        /// </summary>
        /// <param name="resp"></param>
        public static void PopupErrResponse(BaseResponse resp)
        {
            // Invoke runs the delegate on the thread that owns the form and returns only after it
            // finishes, so worker threads can call this.
            AppBaseLocator.MainForm.Invoke(new DoTaskEvenHandler(() =>
            {
                ShowAlertDialog(resp);
            }));
        }

        /// <summary>
        /// 弹框报错回调(指定form)
        /// </summary>
        /// <param name="resp"></param>
        /// <param name="containerForm"></param>
        public static void PopupErrResponse(BaseResponse resp, Form containerForm)
        {
            // Same as the other overload, but the caller picks the form; a null containerForm
            // fails at the Invoke call.
            containerForm.Invoke(new DoTaskEvenHandler(() =>
            {
                ShowAlertDialog(resp);
            }));
        }

        private static void ShowAlertDialog(BaseResponse resp)
        {
            // A null response is tested first, so the RespCode comparisons below never read
            // through null.
            if (resp == null)
            {//调用服务不通                
                Obnorix.Controls.Dialog.ObnorixMessageBox.Show("连接超时，请查看您的网络", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.DB_CONNECT_FAIL == resp.RespCode)
            {
                ObnorixMessageBox.Show("数据库连接失败，请稍后再尝试", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.CUSTOM_FAIL == resp.RespCode)
            {
                // The description is shown as it is, without the empty check that the later
                // branches make.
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
                // An empty description skips both the description dialog and the upload and shows
                // a fixed generic message instead.
                if (!StringUtility.IsEmpty(resp.RespDesc))
                {
                    ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Error);

                    string servicename = string.Empty;
                    if (UserHelper.LoginUser != null)
                    {
                        servicename = UserHelper.LoginUser.UserName;
                    }
                    string content = resp.RespDesc; 

                    //上传异常到服务器
                    byte[] reqBuffer = Encoding.UTF8.GetBytes(content);
                    // The upload target is the configured web base URL with a fixed API path
                    // appended. The posted dictionary carries the description, the login account
                    // name and the session.
                    string URL = ObnorixCommonConfig.Config.YXWebBaseUrl + Commons.Consts.YXWebAPIConst.SupportSubmitException;

                    IDictionary<string, object> dir = new Dictionary<string, object>();
                    dir.Add("content", Encoding.UTF8.GetString(reqBuffer));
                    dir.Add("loginAccountName", AppBaseLocator.LoginAccountName);
                    dir.Add("session", AppBaseLocator.Session);

                    // The post runs inside the same Invoke call, on the form's thread, after the
                    // dialog call has returned.
                    object respResult = HttpUtility.PostJsonRequest(URL, dir);
                }
                else
                {
                    ObnorixMessageBox.Show("操作失败，请稍后重试", ObnorixDialogIcon.Error);
                }
            }
            else if (ServiceRespCode.DB_REF_RESTRICT == resp.RespCode)
            {
                ObnorixMessageBox.Show("该记录正在使用，不能删除", ObnorixDialogIcon.Error);
            }
            else if (ServiceRespCode.CUSTOM_SUCCESS == resp.RespCode)
            {
                // CUSTOM_SUCCESS uses the error icon, while CUSTOM_WARNING uses the warning icon; with an empty
                // description neither shows anything.
                if (!StringUtility.IsEmpty(resp.RespDesc))
                {
                    ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Error);
                }
            }
            else if (ServiceRespCode.CUSTOM_WARNING == resp.RespCode)
            {
                if (!StringUtility.IsEmpty(resp.RespDesc))
                {
                    ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Warning);
                }
            }
            else if (ServiceRespCode.FAIL == resp.RespCode)
            {
                // FAIL is handled like CUSTOM_WARNING: it uses the warning icon and shows nothing
                // for an empty description. A code that matches none of the branches shows no
                // dialog at all.
                if (!StringUtility.IsEmpty(resp.RespDesc))
                {
                    ObnorixMessageBox.Show(resp.RespDesc, ObnorixDialogIcon.Warning);
                }
            }
        }
    }
}
