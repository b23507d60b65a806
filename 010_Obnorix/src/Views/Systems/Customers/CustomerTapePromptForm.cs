using System.Windows.Forms;

namespace Obnorix.Views.Systems.Customers
{
    /// <summary>
    /// 录音文件超出大小提示
    /// </summary>
    public partial class CustomerTapePromptForm : Form
    {
        public CustomerTapePromptForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示提示
        /// </summary>
        public void ShowCustomerTapePromptForm()
        {
            this.ShowDialog();
        }
    }
}
