namespace Obnorix.FrontBase.Controls.Dialog {
    /// <summary>
    /// 气泡提示图标; Custom means an icon set directly.
    /// </summary>
    public enum EToolTipIconType {
        None,
        Custom,
        Error,
        Information,
        Warning,
        Question,
        Hand,
        Asterisk,
        Success,
        Application
    }

    /// <summary>
    /// 气泡箭头方向
    /// </summary>
    public enum Direction {
        Up,
        Down,
        Left,
        Right
    }
}
