/*
 * Gives static shortcuts for two kinds of feedback: modal message dialogs and non-modal balloon
 * hints. Every Show overload builds a new ObnorixDialog from the text, a caption, the button set
 * and an icon, blocks in ShowDialog, and returns the DialogResult the dialog closed with. Every
 * ShowHint overload fills an EToolTipInfo, or takes a filled one, and passes it to whatever
 * EToolTipDialog GetInstance returns; nothing is returned to the caller.
 */
using Obnorix.FrontBase.Controls.Dialog;
using Obnorix.FrontBase.Langs.zh_CN;
using System.Windows.Forms;

namespace Obnorix.Controls.Dialog
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public class ObnorixMessageBox
    {
        /// <summary>
        /// 显示消息框
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static DialogResult Show(string text)
        {
            // A call with only a string binds here rather than to an overload with optional
            // parameters, because C# prefers the candidate that needs no defaults filled in; it
            // forwards to the caption overload with MESSAGE_TIP, an OK button and the Normal icon.
            return ObnorixMessageBox.Show(text, BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Normal);
        }

        /// <summary>
        /// 显示消息提示框
        /// </summary>
        /// <param name="text">提示内容</param>
        /// <param name="buttons"></param>
        /// <param name="icon"></param>
        /// <returns></returns>
        public static DialogResult Show(string text, MessageBoxButtons buttons = MessageBoxButtons.OK, ObnorixDialogIcon icon = ObnorixDialogIcon.Normal)
        {
            // The caption starts as MESSAGE_TIP and is replaced only for the Question icon, so
            // Show(text, MessageBoxButtons.YesNo, ObnorixDialogIcon.Question) resolves here and
            // shows the PLEASE_CHOOSE caption.
            string caption = BaseOperationLang.MESSAGE_TIP;
            if (icon == ObnorixDialogIcon.Question)
            {
                caption = BaseOperationLang.PLEASE_CHOOSE;
            }
            ObnorixDialog obnorixDlg = new ObnorixDialog(text, caption, buttons, icon);
            DialogResult result = obnorixDlg.ShowDialog();
            return result;
        }

        /// <summary>
        /// 显示消息提示框
        /// </summary>
        /// <param name="text">提示内容</param>
        /// <param name="icon"></param>
        /// <returns></returns>
        public static DialogResult Show(string text, ObnorixDialogIcon icon = ObnorixDialogIcon.Normal)
        {
            // Unlike the overload that takes buttons, this one keeps MESSAGE_TIP for every icon,
            // Question included, and always shows a single OK button.
            ObnorixDialog obnorixDlg = new ObnorixDialog(text, BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, icon);
            DialogResult result = obnorixDlg.ShowDialog();
            return result;
        }

        /// <summary>
        /// 显示消息提示框
        /// </summary>
        /// <param name="text">提示内容</param>
        /// <param name="caption">提示标题</param>
        /// <param name="buttons"></param>
        /// <param name="icon"></param>
        /// <returns></returns>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK, ObnorixDialogIcon icon = ObnorixDialogIcon.Normal)
        {
            // The caller's caption is passed on as given; nothing here substitutes MESSAGE_TIP for
            // a null or empty caption.
            ObnorixDialog obnorixDlg = new ObnorixDialog(text, caption, buttons, icon);
            DialogResult result = obnorixDlg.ShowDialog();
            return result;
        }

        /// <summary>
        /// 显示消息提示框
        /// </summary>
        /// <param name="text">提示内容</param>
        /// <param name="caption">提示标题</param>
        /// <param name="buttonTexts">按钮上显示的是字符串</param>
        /// <param name="icon">提示图标</param>
        /// <returns></returns>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, string[] buttonTexts, ObnorixDialogIcon icon)
        {
            // buttonTexts is handed to ObnorixDialog unchanged, to label the buttons chosen by the
            // buttons argument.
            ObnorixDialog obnorixDlg = new ObnorixDialog(text, caption, buttons, icon, buttonTexts);
            DialogResult result = obnorixDlg.ShowDialog();
            return result;
        }

        /// <summary>
        /// 显示气泡提示信息
        /// </summary>
        /// <param name="selectedControl"></param>
        /// <param name="text"></param>
        /// <param name="tooltipLocation"></param>
        public static void ShowHint(System.Windows.Forms.Control selectedControl, string text, DevExpress.Utils.ToolTipLocation tooltipLocation = DevExpress.Utils.ToolTipLocation.TopRight)
        {
            // The arrow is anchored to selectedControl at the given location, TopRight unless the
            // caller chooses another; Title and IconType keep EToolTipInfo's defaults.
            EToolTipInfo toolTipInfo = new EToolTipInfo();
            toolTipInfo.Content = text;
            toolTipInfo.SelectedControl = selectedControl;
            toolTipInfo.ToolTipLocation = tooltipLocation;
            EToolTipDialog dlg = EToolTipDialog.GetInstance();
            dlg.ShowHint(toolTipInfo);
        }

        /// <summary>
        /// 显示气泡提示信息
        /// </summary>
        /// <param name="selectedControl"></param>
        /// <param name="title"></param>
        /// <param name="text"></param>
        /// <param name="tooltipLocation"></param>
        /// <param name="iconType"></param>
        public static void ShowHint(System.Windows.Forms.Control selectedControl, string title, string text, DevExpress.Utils.ToolTipLocation tooltipLocation, EToolTipIconType iconType)
        {
            // Works like the control overload but also sets a title and an icon type, and here the
            // location has no default and must be passed.
            EToolTipInfo toolTipInfo = new EToolTipInfo();
            toolTipInfo.Content = text;
            toolTipInfo.SelectedControl = selectedControl;
            toolTipInfo.ToolTipLocation = tooltipLocation;
            toolTipInfo.Title = title;
            toolTipInfo.IconType = iconType;
            EToolTipDialog dlg = EToolTipDialog.GetInstance();
            dlg.ShowHint(toolTipInfo);
        }

        /// <summary>
        /// 显示气泡提示信息
        /// </summary>
        /// <param name="text"></param>
        public static void ShowHint(string text)
        {
            EToolTipInfo toolTipInfo = new EToolTipInfo();
            toolTipInfo.Content = text;
            // With no control to point at, anchoring to a control is turned off and the arrow is
            // placed relative to Control.MousePosition, the cursor position in screen coordinates
            // at the moment of the call, so the hint appears near the cursor.
            toolTipInfo.IsArrowPointControl = false;
            toolTipInfo.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopRight;
            toolTipInfo.ArrowRelativedPosition = System.Windows.Forms.Control.MousePosition;
            EToolTipDialog dlg = EToolTipDialog.GetInstance();
            dlg.ShowHint(toolTipInfo);
        }

        /// <summary>
        /// 显示气泡提示信息
        /// </summary>
        /// <param name="toolTipInfo"></param>
        public static void ShowHint(EToolTipInfo toolTipInfo)
        {
            // The caller's EToolTipInfo is passed on unchanged, so any field left unset keeps its
            // default.
            EToolTipDialog dlg = EToolTipDialog.GetInstance();
            dlg.ShowHint(toolTipInfo);
        }
    }
}
