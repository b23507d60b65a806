namespace Obnorix.Controls.Dialog
{
    /// <summary>
    /// 提示框图标 (the values ObnorixDialog draws)
    /// </summary>
    public enum ObnorixDialogIcon
    {
        None,
        Normal,
        Error,
        Warning,
        Question,
        Information
    }
}
