/*
 * Borderless drop-down menu of MenuButton items over a Silver background that TransparencyKey
 * makes transparent. Clicking a button stores that button's Name in ClickButton, which matches one
 * of the BTN_NAME_ constants, and then closes the form; leaving the menu closes it with
 * ClickButton still empty.
 */
using Obnorix.Controls.Buttons;
using System;
using System.Windows.Forms;

namespace Obnorix.Controls.Forms
{
    public partial class DropDownMenuForm : Form
    {
        #region 专有属性
        
        bool isClose;
        /// <summary>
        /// 是否关闭窗口
        /// </summary>
        public bool IsClose
        {
            get { return isClose; }
            set { isClose = value; }
        }

        string clickButton;
        /// <summary>
        /// 单击按钮名称
        /// </summary>
        public string ClickButton
        {
            get { return clickButton; }
            set { clickButton = value; }
        }
        #endregion

        public DropDownMenuForm()
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            this.clickButton = "";
            // The buttons cover the form, so the pointer leaves the menu through one of them.
            foreach (Control child in this.Controls)
            {
                child.MouseLeave += DropDownMenuForm_MouseLeave;
            }
        }
        private void DropDownMenuForm_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave also fires when the pointer moves from the form onto a button, so the
            // form closes only when the screen cursor is outside its bounds.
            if (!this.Bounds.Contains(Cursor.Position))
                this.Close();
        }

        private void menuButton_Click(object sender, EventArgs e)
        {
            MenuButton menuButton = (MenuButton)sender;
            this.ClickButton = menuButton.Name;
            this.Close();
        }

    }
}
