/*
 * Clips a control's visible area to a shape that GraphicsPathHelper builds from the bounds, radius
 * and corner style, and disposes the control's previous region when replacing it.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Obnorix.Helpers.Graphis;

namespace Obnorix.FrontBase.Helpers.Graphis.TrackBars
{
    /// <summary>
    /// 区域助手
    /// </summary>
    public static class RegionHelper
    {
        #region 设置区域
        /// <summary>
        /// 设置控件呈现区
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="bounds">边界范围</param>
        /// <param name="radius">半径</param>
        /// <param name="roundStyle">圆角类型</param>
        public static void CreateRegion(Control control, Rectangle bounds, int radius, RoundStyle roundStyle)
        {
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(bounds, radius, roundStyle, true))
            {
                Region region = new Region(path);
                // Widening the outline with a one-pixel pen and uniting it with the fill keeps the
                // path's edge pixels inside the region.
                path.Widen(Pens.White);
                region.Union(path);

                if (control.Region != null)
                {
                    control.Region.Dispose();
                }
                control.Region = region;
            }
        }
        /// <summary>
        /// 设置控件呈现区
        /// </summary>
        /// <param name="control"></param>
        /// <param name="bounds"></param>
        public static void CreateRegion(Control control, Rectangle bounds)
        {
            // Uses a radius of 8 with all corners rounded.
            CreateRegion(control, bounds, 8, RoundStyle.All);
        }
        #endregion
    }
}
