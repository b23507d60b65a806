/*
 * Shows a small non-modal window and dials a number through the phone device helper, reporting the
 * outcome in the state label. The hang-up button hangs up the default outgoing channel and closes
 * the window.
 */
using System;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.ViewModels.Systems.Customers;

namespace Obnorix.Views.Systems.Customers
{
    /// <summary>
    /// 外呼：通过电话盒拨打号码，显示呼叫状态，可挂断
    /// </summary>
    public partial class CustomerDialOutForm : EBaseForm
    {
        #region 构造函数

        public CustomerDialOutForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 显示窗体（非模式）并拨号
        /// </summary>
        /// <param name="phoneNum">电话号码</param>
        public void Show(string phoneNum)
        {
            lblPhone.Text = "拨打：" + phoneNum;
            // The window is shown before dialing so the status stays visible even when the device
            // cannot be opened.
            Show();
            if (!PhoneDeviceHelper.OpenDevice())
            {
                lblState.Text = "未检测到电话盒，无法拨号";
                return;
            }
            DialingOutResultCode code = PhoneDeviceHelper.DialingOut(phoneNum);
            // Only Success and ErrNotInit get their own messages. Any other result code reads as a
            // failed call.
            if (code == DialingOutResultCode.Success)
            {
                lblState.Text = "正在呼叫 ...";
            }
            else if (code == DialingOutResultCode.ErrNotInit)
            {
                lblState.Text = "电话盒未初始化";
            }
            else
            {
                lblState.Text = "呼叫失败";
            }
        }

        #endregion

        #region 事件

        private void btnHang_Click(object sender, EventArgs e)
        {
            PhoneDeviceHelper.PhoneHang(PhoneDeviceHelper.DIALING_OUT_DEFAULT_CHANNEL);
            Close();
        }

        #endregion
    }
}
