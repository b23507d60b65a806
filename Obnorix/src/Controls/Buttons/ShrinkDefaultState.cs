/*
 * Whether a shrink button starts collapsed or expanded.
 */
namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// 收缩按钮的默认状态
    /// </summary>
    public enum ShrinkDefaultState
    {
        /// <summary>
        /// Value 0, the default of an unset field.
        /// </summary>
        Collapse,
        Expand
    }
}
