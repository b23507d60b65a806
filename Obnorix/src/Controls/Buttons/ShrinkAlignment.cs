namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// 收缩方向
    /// </summary>
    public enum ShrinkAlignment
    {
        Horizonal
    }
}
