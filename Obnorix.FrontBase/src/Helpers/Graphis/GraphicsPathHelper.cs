/*
 * Builds GraphicsPath outlines for rectangles with a chosen set of rounded corners. CreatePath
 * fills a table on first use that maps RoundStyle values and combinations to builder methods,
 * looks up the requested style, runs the matching builder and closes the figure. Each builder
 * calls corner-arc and edge-line helpers in clockwise order. GraphicsPath automatically joins each
 * new arc or line to the previous point, and CloseFigure joins the last point back to the first,
 * so some edges are never added explicitly. Each arc's bounding box is radius pixels square, which
 * makes the visible curve's radius half the value passed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

namespace Obnorix.Helpers.Graphis
{

    public static class GraphicsPathHelper
    {

        /// <summary>
        /// The static constructor leaves this table empty, and CreatePath replaces it with the full
        /// table on its first call.
        /// </summary>
        private static IDictionary<RoundStyle, Action<GraphicsPath, Rectangle, int,int>> RoundStylesEventContainer { get; set; }
        


        static GraphicsPathHelper() {
            RoundStylesEventContainer = new Dictionary<RoundStyle, Action<GraphicsPath, Rectangle, int, int>>();
        }

        /// <summary>
        /// 创建圆角或带边框的圆角图形路径
        /// </summary>
        /// <param name="rect">矩形对象</param>
        /// <param name="radius">半径</param>
        /// <param name="style">负责显示圆角的方位</param>
        /// <param name="showBorder">是否显示边角</param>
        /// <returns>绘图的GraphicsPath对象</returns>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style = RoundStyle.All,bool showBorder = false)
        {
            GraphicsPath path = new GraphicsPath();
            // With a border, every coordinate is pulled in by 1 pixel on each side; for example,
            // RoundStyle.None on (0,0,100,50) becomes the rectangle (1,1,98,48).
            int radiusAdjustment = showBorder ? 1 : 0;
            // An empty table is the signal that the builders have not been registered yet.
            if (RoundStylesEventContainer.Count == 0) {
                RoundStylesEventContainer = CreateRoundStylesEventContainer();
            }
            // A style value that matches no key exactly returns an empty, unclosed path.
            if (!RoundStylesEventContainer.ContainsKey(style))
            {
                return path;
            }
            Action<GraphicsPath, Rectangle, int, int> action = RoundStylesEventContainer[style];
            // DynamicInvoke passes the arguments in declared order; an exception thrown by a
            // builder arrives wrapped in a TargetInvocationException.
            action.DynamicInvoke(path, rect, radius, radiusAdjustment);
            // CloseFigure adds the last edge, running from the final point back to the start of
            // the first arc or line.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Keys combine RoundStyle values with |, so a requested style must equal one of these
        /// combinations exactly. Only None is built inline, as a plain inset rectangle.
        /// </summary>
        private static IDictionary<RoundStyle, Action<GraphicsPath, Rectangle, int, int>> CreateRoundStylesEventContainer() {
            return new Dictionary<RoundStyle, Action<GraphicsPath, Rectangle, int, int>> {
                {RoundStyle.None , (GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment) => {
                    // The adjustment is subtracted twice from the width and height because the
                    // rectangle is inset on both sides.
                    path.AddRectangle(new Rectangle(rect.X + radiusAdjustment, rect.Y + radiusAdjustment, rect.Width - 2 * radiusAdjustment, rect.Height - 2 * radiusAdjustment));
                } },
                { RoundStyle.All , AddAllRoundStyle},
                { RoundStyle.BottomLeft , AddBottomLeftRoundStyle},
                { RoundStyle.BottomRight , AddBottomRightRoundStyle},
                { RoundStyle.TopLeft , AddTopLeftRoundStyle},
                 { RoundStyle.TopRight , AddTopRightRoundStyle},
                { RoundStyle.BottomLeft | RoundStyle.BottomRight , AddBottomRightAndBottomLeftRoundStyle},
                { RoundStyle.TopRight | RoundStyle.BottomRight , AddBottomRightAndTopRightRoundStyle},
                { RoundStyle.TopLeft | RoundStyle.TopRight  , AddTopRightAndTopLeftRoundStyle},
                { RoundStyle.TopLeft | RoundStyle.BottomLeft , AddBottomLeftAndTopLeftRoundStyle},
                { RoundStyle.TopLeft | RoundStyle.BottomRight , AddBottomRightAndTopLeftRoundStyle},
                { RoundStyle.TopRight | RoundStyle.BottomLeft , AddTopRightAndBottomLeftRoundStyle},
                { RoundStyle.TopLeft | RoundStyle.BottomLeft | RoundStyle.BottomRight , AddBottomAndTopLeftRoundStyle},
                { RoundStyle.TopRight | RoundStyle.BottomLeft | RoundStyle.BottomRight , AddBottomAndTopRightRoundStyle},
                { RoundStyle.TopLeft | RoundStyle.TopRight | RoundStyle.BottomLeft , AddTopAndBottomLeftRoundStyle},
                { RoundStyle.TopLeft | RoundStyle.TopRight | RoundStyle.BottomRight , AddTopAndBottomRightRoundStyle},
            };
        }


        /// <summary>
        /// Trace: the top-right arc ends on the right edge, and the bottom line drawn right to left
        /// adds the right edge as its join. The bottom-left arc follows, and its end joins up to
        /// the top line's start, giving the left edge. CloseFigure finishes the top edge.
        /// </summary>
        private static void AddTopRightAndBottomLeftRoundStyle(GraphicsPath path , Rectangle rect , int radius , int radiusAdjustment) {
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLineWithLeftOffset(path, rect, radius, radiusAdjustment, false);
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLineWithRightOffset(path, rect, radius, radiusAdjustment);
        }

        /// <summary>
        /// The bottom-right arc ends at its bottom midpoint, and the bottom line runs left from
        /// radius short of the corner. The top-left arc and top line follow, and closing back to
        /// the first arc's start gives the right edge.
        /// </summary>
        private static void AddBottomRightAndTopLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLineWithRightOffset(path, rect, radius, radiusAdjustment);
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLineWithLeftOffset(path, rect, radius, radiusAdjustment);
        }

        /// <summary>
        /// The join between the two left arcs forms the left edge, and the join from the top-left
        /// arc to the right line forms the top edge. CloseFigure draws the bottom edge back to the
        /// bottom-left arc.
        /// </summary>
        private static void AddBottomLeftAndTopLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddRightLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The two top arcs are joined along the top edge, the join into the bottom line forms the
        /// right edge, and CloseFigure adds the left edge.
        /// </summary>
        private static void AddTopRightAndTopLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The left line runs bottom to top, so CloseFigure draws the top edge from the top-left
        /// corner to the top-right arc's start.
        /// </summary>
        private static void AddBottomRightAndTopRightRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddLeftLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The top line starts at the top-left corner, so its join from the bottom-left arc forms
        /// the left edge, and CloseFigure draws the right edge down to the bottom-right arc.
        /// </summary>
        private static void AddBottomRightAndBottomLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The outline runs from the bottom-left arc to the square top-left and top-right corners
        /// and down the right edge. CloseFigure then draws the bottom edge back to the arc.
        /// </summary>
        private static void AddBottomLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLine(rect, path, radiusAdjustment);
            AddRightLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The left line runs bottom to top and the top line left to right; CloseFigure then draws
        /// the right edge down to the bottom-right arc.
        /// </summary>
        private static void AddBottomRightRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddLeftLine(rect, path, radiusAdjustment);
            AddTopLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// After the top-right arc, the bottom and left lines run counter to the arc's sweep only
        /// as joins require. CloseFigure draws the top edge back to the arc.
        /// </summary>
        private static void AddTopRightRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLine(rect, path, radiusAdjustment);
            AddLeftLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The right line and bottom line cover the square corners; CloseFigure draws the left edge
        /// up to the top-left arc.
        /// </summary>
        private static void AddTopLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddRightLine(rect, path, radiusAdjustment);
            AddBottomLine(rect, path, radiusAdjustment);
        }

        /// <summary>
        /// The bottom line starts radius short of the right side, just inside the bottom-right
        /// arc's end, and runs to the square bottom-left corner. CloseFigure draws the left edge.
        /// </summary>
        private static void AddTopAndBottomRightRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLineWithRightOffset(path, rect, radius, radiusAdjustment);
        }

        /// <summary>
        /// The bottom line is drawn right to left (leftToRight false), so it flows from the
        /// top-right arc's join into the bottom-left arc.
        /// </summary>
        private static void AddTopAndBottomLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLineWithLeftOffset(path, rect, radius, radiusAdjustment, false);
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
        }

        /// <summary>
        /// The top line stops radius short of the right side so the top-right arc can follow.
        /// CloseFigure draws the right edge from that arc down to the bottom-right arc.
        /// </summary>
        private static void AddBottomAndTopRightRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLineWithRightOffset(path, rect, radius, radiusAdjustment);
            AddTopRightArc(rect, radius, path, radiusAdjustment);
        }


        /// <summary>
        /// After the three arcs, the top line runs from radius past the left side to the square
        /// top-right corner, and CloseFigure draws the right edge.
        /// </summary>
        private static void AddBottomAndTopLeftRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddTopLineWithLeftOffset(path, rect, radius, radiusAdjustment);
        }

        /// <summary>
        /// Worked example for (0,0,100,50) with radius 10: the arcs run (0,5)→(5,0),
        /// (95,0)→(100,5), (100,45)→(95,50) and (5,50)→(0,45). The automatic joins supply the top,
        /// right and bottom edges, and CloseFigure supplies the left edge.
        /// </summary>
        private static void AddAllRoundStyle(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            AddTopLeftArc(rect, radius, path, radiusAdjustment);
            AddTopRightArc(rect, radius, path, radiusAdjustment);
            AddBottomRightArc(rect, radius, path, radiusAdjustment);
            AddBottomLeftArc(rect, radius, path, radiusAdjustment);
        }

        /// <summary>
        /// The line runs right to left; the builders depend on this direction when joining to the
        /// next segment.
        /// </summary>
        private static void AddBottomLine(Rectangle rect, GraphicsPath path, int radiusAdjustment)
        {
            path.AddLine(rect.Right - radiusAdjustment, rect.Bottom - radiusAdjustment, rect.Left + radiusAdjustment, rect.Bottom - radiusAdjustment);
        }

        /// <summary>
        /// The line runs bottom to top.
        /// </summary>
        private static void AddLeftLine(Rectangle rect, GraphicsPath path, int radiusAdjustment)
        {
            path.AddLine(rect.Left + radiusAdjustment, rect.Bottom - radiusAdjustment, rect.Left + radiusAdjustment, rect.Top + radiusAdjustment);
        }

        /// <summary>
        /// The line runs left to right.
        /// </summary>
        private static void AddTopLine(Rectangle rect, GraphicsPath path, int radiusAdjustment)
        {
            path.AddLine(rect.Left + radiusAdjustment, rect.Top + radiusAdjustment, rect.Right - radiusAdjustment, rect.Top + radiusAdjustment);
        }

        /// <summary>
        /// The line runs top to bottom.
        /// </summary>
        private static void AddRightLine(Rectangle rect, GraphicsPath path, int radiusAdjustment)
        {
            path.AddLine(rect.Right - radiusAdjustment, rect.Y + radiusAdjustment, rect.Right - radiusAdjustment, rect.Bottom - radiusAdjustment);
        }

        /// <summary>
        /// GDI+ angles run clockwise from the positive x-axis, so a 90-degree sweep starting at 90
        /// goes from the bottom midpoint of the box to its left midpoint.
        /// </summary>
        private static void AddBottomLeftArc(Rectangle rect, int radius, GraphicsPath path, int radiusAdjustment)
        {
            path.AddArc(rect.X + radiusAdjustment, rect.Bottom - radius - radiusAdjustment, radius, radius, 90, 90);
        }

        /// <summary>
        /// The sweep runs from the box's right midpoint to its bottom midpoint.
        /// </summary>
        private static void AddBottomRightArc(Rectangle rect, int radius, GraphicsPath path, int radiusAdjustment)
        {
            path.AddArc(rect.Right - radius - radiusAdjustment, rect.Bottom - radius - radiusAdjustment, radius, radius, 0, 90);
        }

        /// <summary>
        /// The sweep runs from the box's top midpoint to its right midpoint.
        /// </summary>
        private static void AddTopRightArc(Rectangle rect, int radius, GraphicsPath path, int radiusAdjustment)
        {
            path.AddArc(rect.Right - radius - radiusAdjustment, rect.Y + radiusAdjustment, radius, radius, 270, 90);
        }

        /// <summary>
        /// The sweep runs from the box's left midpoint to its top midpoint.
        /// </summary>
        private static void AddTopLeftArc(Rectangle rect, int radius, GraphicsPath path, int radiusAdjustment)
        {
            path.AddArc(rect.X + radiusAdjustment, rect.Y + radiusAdjustment, radius, radius, 180, 90);
        }

        /// <summary>
        /// The line ends radius pixels before the right side, leaving room for the top-right arc
        /// that follows it.
        /// </summary>
        private static void AddTopLineWithRightOffset(GraphicsPath path , Rectangle rect , int radius , int radiusAdjustment)
        {
            path.AddLine(rect.Left + radiusAdjustment, rect.Top + radiusAdjustment, rect.Right - radiusAdjustment - radius, rect.Top + radiusAdjustment);
        }

        /// <summary>
        /// Both callers use the default, so this top line always runs left to right, starting
        /// radius pixels in from the left.
        /// </summary>
        private static void AddTopLineWithLeftOffset(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment, bool leftToRight = true)
        {
            Point startPoint = new Point(rect.Left + radiusAdjustment + radius, rect.Top + radiusAdjustment);
            Point endPoint = new Point(rect.Right - radiusAdjustment, rect.Top + radiusAdjustment);
            path.AddLine(leftToRight ? startPoint : endPoint, leftToRight ? endPoint : startPoint);
        }

        /// <summary>
        /// Both callers pass false, so the line runs from the right side to radius pixels in from
        /// the left, where the bottom-left arc begins.
        /// </summary>
        private static void AddBottomLineWithLeftOffset(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment, bool leftToRight = true)
        {
            Point startPoint = new Point(rect.Left + radiusAdjustment + radius, rect.Bottom - radiusAdjustment);
            Point endPoint = new Point(rect.Right - radiusAdjustment, rect.Bottom - radiusAdjustment);
            path.AddLine(leftToRight ? startPoint : endPoint, leftToRight ? endPoint : startPoint);
        }

        /// <summary>
        /// The line runs right to left, starting radius pixels in from the right, just inside where
        /// the bottom-right arc ends.
        /// </summary>
        private static void AddBottomLineWithRightOffset(GraphicsPath path, Rectangle rect, int radius, int radiusAdjustment)
        {
            path.AddLine(rect.Right - radiusAdjustment - radius, rect.Bottom - radiusAdjustment, rect.Left + radiusAdjustment, rect.Bottom - radiusAdjustment);
        }
    }

}
