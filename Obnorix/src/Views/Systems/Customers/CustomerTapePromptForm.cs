/*
 * A modal notice that recording files have grown past the configured size. Its only button closes
 * it with OK.
 */
using Obnorix.Controls.Forms;

namespace Obnorix.Views.Systems.Customers
{
    /// <summary>
    /// 录音文件超出大小提示
    /// </summary>
    public partial class CustomerTapePromptForm : EBaseForm
    {
        #region 构造函数

        public CustomerTapePromptForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 显示提示
        /// </summary>
        public void ShowCustomerTapePromptForm()
        {
            // Blocks the caller until the notice is dismissed.
            this.ShowDialog();
        }

        #endregion
    }
}
