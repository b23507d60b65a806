/*
 * How a drawn line is laid out: horizontal, vertical or middle.
 */
namespace Obnorix.Controls.Images
{
    /// <summary>
    /// 线条方向
    /// </summary>
    public enum LineAlignment
    {
        Horizontal,
        Vertical,
        Middle
    }
}
