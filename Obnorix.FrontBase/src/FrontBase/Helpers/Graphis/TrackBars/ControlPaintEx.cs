using System.Drawing;
using System.Drawing.Drawing2D;

namespace Obnorix.FrontBase.Helpers.Graphis.TrackBars
{
    /// <summary>
    /// 绘制玻璃高光
    /// </summary>
    public static class ControlPaintEx
    {
        /// <summary>
        /// Fills an ellipse over glassRect that fades from white at alphaCenter in the middle to
        /// white at alphaSurround at the edge.
        /// </summary>
        public static void DrawGlass(Graphics g, RectangleF glassRect, int alphaCenter, int alphaSurround)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(glassRect);
                using (PathGradientBrush brush = new PathGradientBrush(path))
                {
                    brush.CenterColor = Color.FromArgb(alphaCenter, Color.White);
                    brush.SurroundColors = new[] { Color.FromArgb(alphaSurround, Color.White) };
                    brush.CenterPoint = new PointF(glassRect.X + glassRect.Width / 2, glassRect.Y + glassRect.Height / 2);
                    g.FillPath(brush, path);
                }
            }
        }
    }
}
