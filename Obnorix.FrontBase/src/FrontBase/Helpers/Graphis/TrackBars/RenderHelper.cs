/*
 * Paints GDI+ button-style backgrounds, small triangular arrows and semi-transparent images. The
 * background routine fills a rectangle or rounded path with a four-stop gradient derived from one
 * base color, overlays a half-transparent white band up to basePosition, optionally adds a glass
 * highlight over the remainder, and draws an outer and an inner border. The two shorter overloads
 * fill in a corner radius of 8 and a base position of 0.45 before chaining to the full one.
 * GetColor produces the lighter gradient tints; rounded shapes come from GraphicsPathHelper and
 * the glass from ControlPaintEx.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Obnorix.Helpers.Graphis;

namespace Obnorix.FrontBase.Helpers.Graphis.TrackBars
{
    internal class RenderHelper
    {
        /// <summary>
        /// Supplies corner radius 8; the next overload then adds basePosition 0.45.
        /// </summary>
        internal static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color innerBorderColor, RoundStyle style, bool drawBorder, bool drawGlass, LinearGradientMode mode)
        {
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, 8, drawBorder, drawGlass, mode);
        }

        internal static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color innerBorderColor, RoundStyle style, int roundWidth, bool drawBorder, bool drawGlass, LinearGradientMode mode)
        {
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, roundWidth, 0.45f, drawBorder, drawGlass, mode);
        }

        /// <summary>
        /// basePosition is the fraction along the gradient direction where the lighter leading part
        /// ends; the blend positions below assume it lies between 0 and 0.95.
        /// </summary>
        internal static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color innerBorderColor, RoundStyle style, int roundWidth, float basePosition, bool drawBorder, bool drawGlass, LinearGradientMode mode)
        {
            // A 1-pixel pen draws one pixel past a rectangle's Width and Height, so shrinking by
            // one keeps the right and bottom border lines inside the original area.
            if (drawBorder)
            {
                rect.Width--;
                rect.Height--;
            }
            // The two transparent colors are placeholders; InterpolationColors below replaces them
            // with the four-stop blend.
            using (LinearGradientBrush bgBrush = new LinearGradientBrush(rect, Color.Transparent, Color.Transparent, mode))
            {
                #region Draw interpolation gradient
                // Stops: a lighter tint at the start, a slighter tint at basePosition, the base
                // color from basePosition + 0.05, and the lighter tint again at the end. Example:
                // base (100,150,200) gives (135,174,209) at the ends and (113,158,203) at
                // basePosition, alpha unchanged.
                Color[] colors = new Color[] {
                GetColor(baseColor,0,35,24,9),
                GetColor(baseColor,0,13,8,3),
                baseColor,
                GetColor(baseColor,0,35,24,9)};
                ColorBlend blend = new ColorBlend();
                blend.Positions = new float[] { 0f, basePosition, basePosition + 0.05f, 1f };
                blend.Colors = colors;
                bgBrush.InterpolationColors = blend;
                #endregion
                // RoundStyle.None draws with plain rectangles; any other style builds paths with
                // roundWidth, the fill and borders using style and the white band always using
                // RoundStyle.Top.
                if (style != RoundStyle.None)
                {
                    #region Draw background with high quality
                    using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                        g.FillPath(bgBrush, path);
                    // The white band is skipped when the base color's alpha is 80 or less.
                    if (baseColor.A > 80)
                    {
                        #region Calculate base position
                        // The band covers the first basePosition share along the gradient
                        // direction; height 40 at 0.45 gives (int)18.0 = 18 pixels.
                        Rectangle basePositionRect = rect;
                        if (mode == LinearGradientMode.Vertical)
                            basePositionRect.Height = (int)(basePositionRect.Height * basePosition);
                        else
                            basePositionRect.Width = (int)(rect.Width * basePosition);
                        #endregion
                        using (GraphicsPath basePositionPath = GraphicsPathHelper.CreatePath(basePositionRect, roundWidth, RoundStyle.Top, false))
                            using (SolidBrush basePositionBrush = new SolidBrush(Color.FromArgb(128, 255, 255, 255)))
                                g.FillPath(basePositionBrush, basePositionPath);
                    }
                    if (drawGlass)
                    {
                        #region Calculate glass position
                        // The glass region starts at basePosition and is twice the remaining
                        // length, so it extends past the far edge; Y 0 and height 40 at 0.45 give
                        // Y 18 and height 44, ending at 62.
                        RectangleF glassRect = rect;
                        if (mode == LinearGradientMode.Vertical)
                        {
                            glassRect.Y = rect.Y + rect.Height * basePosition;
                            glassRect.Height = (rect.Height - rect.Height * basePosition) * 2;
                        }
                        else
                        {
                            glassRect.X = rect.X + rect.Width * basePosition;
                            glassRect.Width = (rect.Width - rect.Width * basePosition) * 2;
                        }
                        #endregion
                        // Passes 170 and 0 to DrawGlass, where the rectangular branch passes 200.
                        ControlPaintEx.DrawGlass(g, glassRect, 170, 0);
                    }
                    if (drawBorder)
                    {
                        using (GraphicsPath borderPath = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                            using (Pen pen = new Pen(borderColor))
                                g.DrawPath(pen, borderPath);
                        // Inflate(-1,-1) moves the inner border one pixel in on every side, just
                        // inside the outer one.
                        rect.Inflate(-1, -1);
                        using (GraphicsPath borderPath = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                            using (Pen pen = new Pen(innerBorderColor))
                                g.DrawPath(pen, borderPath);
                    }
                    #endregion
                }
                else
                {
                    #region Draw backgroud with normal quality
                    // Rectangular branch: same sequence as the rounded one, with rectangles in
                    // place of paths.
                    g.FillRectangle(bgBrush, rect);
                    if (baseColor.A > 80)
                    {
                        #region Calculate base position
                        Rectangle basePositionRect = rect;
                        if (mode == LinearGradientMode.Vertical)
                            basePositionRect.Height = (int)(basePositionRect.Height * basePosition);
                        else
                            basePositionRect.Width = (int)(rect.Width * basePosition);
                        #endregion
                        using (SolidBrush basePositionBrush = new SolidBrush(Color.FromArgb(128, 255, 255, 255)))
                            g.FillRectangle(basePositionBrush, basePositionRect);
                    }
                    if (drawGlass)
                    {
                        #region Calculate glass position
                        RectangleF glassRect = rect;
                        if (mode == LinearGradientMode.Vertical)
                        {
                            glassRect.Y = rect.Y + rect.Height * basePosition;
                            glassRect.Height = (rect.Height - rect.Height * basePosition) * 2;
                        }
                        else
                        {
                            glassRect.X = rect.X + rect.Width * basePosition;
                            glassRect.Width = (rect.Width - rect.Width * basePosition) * 2;
                        }
                        #endregion
                        ControlPaintEx.DrawGlass(g, glassRect, 200, 0);
                    }
                    if (drawBorder)
                    {
                        using (Pen pen = new Pen(borderColor))
                            g.DrawRectangle(pen, rect);
                        rect.Inflate(-1, -1);
                        using (Pen pen = new Pen(innerBorderColor))
                            g.DrawRectangle(pen, rect);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Builds a small triangle around the rectangle's center: Left, Up and Right each have
        /// their own points, and every other direction falls to default, which points down.
        /// Example: center (10,10) with Up gives (7,12), (13,12) and (10,8).
        /// </summary>
        internal static void RenderArrowInternal(Graphics g, Rectangle dropDownRect, ArrowDirection direction, Brush brush)
        {
            // Integer division rounds the center down for odd sizes; Left 0 and width 9 give X 4.
            Point p = new Point(dropDownRect.Left + dropDownRect.Width / 2, dropDownRect.Top + dropDownRect.Height / 2);
            Point[] points = null;
            switch (direction)
            {
                case ArrowDirection.Left:
                    points = new Point[]{
							new Point(p.X+2,p.Y-3),
							new Point(p.X+2,p.Y+3),
							new Point(p.X-1,p.Y)
						};
                    break;
                case ArrowDirection.Up:
                    points = new Point[]{
								new Point(p.X-3,p.Y+2),
								new Point(p.X+3,p.Y+2),
								new Point(p.X,p.Y-2)
							};
                    break;
                case ArrowDirection.Right:
                    points = new Point[]{
								new Point(p.X-2,p.Y-3),
								new Point(p.X-2,p.Y+3),
								new Point(p.X+1,p.Y)
							};
                    break;
                default:
                    points = new Point[]{
							new Point(p.X-3,p.Y-1),
							new Point(p.X+3,p.Y-1),
							new Point(p.X,p.Y+2)
							};
                    break;
            }
            g.FillPolygon(brush, points);
        }

        /// <summary>
        /// Draws the image scaled into imageRect with opaque pure green pixels remapped to fully
        /// transparent and every pixel's alpha multiplied by alpha, so 1 keeps opacity and 0 hides
        /// the image.
        /// </summary>
        internal static void RenderAlphaImage(Graphics g, Image image, Rectangle imageRect, float alpha)
        {
            using (ImageAttributes ia = new ImageAttributes())
            {
                ColorMap map = new ColorMap();
                map.OldColor = Color.FromArgb(255, 0, 255, 0);
                map.NewColor = Color.FromArgb(0, 0, 0, 0);
                ColorMap[] maps = new ColorMap[] { map };
                ia.SetRemapTable(maps, ColorAdjustType.Bitmap);
                // Identity matrix except the alpha diagonal: output alpha equals input alpha times
                // alpha, so 0.5 turns 255 into about half.
                float[][] colorMatrixData = new float[][] {
					new float[]{1,0,0,0,0},
					new float[]{0,1,0,0,0},
					new float[]{0,0,1,0,0},
					new float[]{0,0,0,alpha,0},
					new float[]{0,0,0,0,1}};
                ColorMatrix cm = new ColorMatrix(colorMatrixData);
                ia.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                // The source rectangle is the whole image in pixels, stretched to imageRect.
                g.DrawImage(image, imageRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
            }
        }

        /// <summary>
        /// Adds each offset to the matching channel of colorBase and clamps the sum to 0–255; R 240
        /// plus 35 gives 255, and an offset of -50 on R 30 gives 0.
        /// </summary>
        internal static Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            int numA = colorBase.A;
            int numR = colorBase.R;
            int numG = colorBase.G;
            int numB = colorBase.B;
            if (a + numA > 255)
                a = 255;
            else
                a = Math.Max(0, a + numA);
            if (r + numR > 255)
                r = 255;
            else
                r = Math.Max(0, r + numR);
            if (g + numG > 255)
                g = 255;
            else
                g = Math.Max(0, g + numG);
            if (b + numB > 255)
                b = 255;
            else
                b = Math.Max(0, b + numB);
            return Color.FromArgb(a, r, g, b);

        }
    }
}
