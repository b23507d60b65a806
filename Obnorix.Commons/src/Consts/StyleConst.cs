/*
 * Defines the main background colour once, plus a solid brush made from it, as static fields
 * shared by all callers.
 */
#region

using System.Drawing;

#endregion

namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 界面配色/配置相关常量
    /// </summary>
    public class StyleConst
    {
        public static readonly Color COLOR_BG_MAIN = Color.FromArgb(244, 246, 253);
        public static readonly Brush BRUSH_BG_MAIN = new SolidBrush(COLOR_BG_MAIN);
    }
}
