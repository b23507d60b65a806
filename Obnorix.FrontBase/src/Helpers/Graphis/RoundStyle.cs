/*
 * Bit flags for which corners are rounded; values combine with |, so Top is 1|2 = 3 and All is 15.
 */
using System;

namespace Obnorix.Helpers.Graphis
{
    /// <summary>
    /// 圆角的方位 (combinable)
    /// </summary>
    [Flags]
    public enum RoundStyle
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        Top = TopLeft | TopRight,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }
}
