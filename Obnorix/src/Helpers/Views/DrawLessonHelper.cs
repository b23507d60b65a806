/*
 * Paints one timetable grid cell by hand, replacing the grid's default drawing. It cuts three
 * pieces from a background image, tiles them over the cell, and then draws the cell's text or a
 * numbered picture on top. DrawLesson uses CropBitmap to cut the pieces and releases every bitmap
 * and brush it creates for the background before drawing the foreground. The background image must
 * be at least shrinkWidth (20) pixels wide and shrinkHeight + topBottomHeight (12) pixels high, or
 * a crop falls outside it.
 */
using System;
using Obnorix.Statics;
using Obnorix.Statics.Courses.Teachers;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Obnorix.Helpers.Views
{
    /// <summary>
    /// 课表单元格绘制
    /// </summary>
    public class DrawLessonHelper
    { 

        /// <summary>
        /// 课次节次
        /// </summary>
        public const int DRAWTYPE_SHOW_IMGORDER = 0;
        /// <summary>
        /// 上下课时间
        /// </summary>
        public const int DRAWTYPE_SHOW_IMGTIME = 1;
        /// <summary>
        /// 显示文字
        /// </summary>
        public const int DRAWTYPE_SHOW_DISPLAYTEXT = 2;

        /// <summary>
        /// 重写绘画公共方法
        /// </summary>
        /// <param name="e"></param>
        /// <param name="periodImage">绘画图片</param>
        /// <param name="drawType">绘画类型</param>
        public static void DrawLesson(RowCellCustomDrawEventArgs e, Image periodImage, int drawType = DRAWTYPE_SHOW_IMGORDER)
        {
            //缩放宽度
            int shrinkWidth = 20;
            //缩放高度
            int shrinkHeight = 10;
            //顶部和底部高度
            int topBottomHeight = 2;

            //移动量：用于隐藏右侧和顶部边框
            int moveUp = 1;

            //纹理笔刷
            TextureBrush textureBrush = null;
            //复制一个图片
            Bitmap image = new Bitmap(periodImage);
            //用来裁剪图片的参数：
            //图片右上角的块
            Bitmap bottomRightBottom = CropBitmap(image, image.Width - shrinkWidth, 0, shrinkWidth, shrinkHeight);
            //图片右侧的横条
            Bitmap bottomRightRight = CropBitmap(image, image.Width - shrinkWidth, shrinkHeight, shrinkWidth, topBottomHeight);
            //图片左上角的块
            Bitmap leftBottomBottom = CropBitmap(image, 0, 0, topBottomHeight, topBottomHeight);

            #region 画背景图片
            //画右上角图片，向上挪动一个高度。
            e.Graphics.DrawImage(bottomRightBottom,
                new Point(e.Bounds.X + e.Bounds.Width - shrinkWidth + moveUp, e.Bounds.Y - moveUp));

            //画右侧图片，贴图 shrinkHeight
            textureBrush = new TextureBrush(bottomRightRight);
            // Moving the brush origin to the rectangle's corner makes the tiles start at the
            // strip's top edge, not at the control's origin.
            textureBrush.TranslateTransform(e.Bounds.X + e.Bounds.Width - shrinkWidth + moveUp, e.Bounds.Y + shrinkHeight - moveUp);
            // TileFlipY repeats the 2-pixel strip downward with alternate rows mirrored, so it
            // stretches to any cell height.
            textureBrush.WrapMode = WrapMode.TileFlipY;
            // For bounds X=100, Y=50, W=120, H=40 this fills (201,59) with size 20x32, so it
            // reaches y=91 and sits just under the corner block drawn at (201,49).
            e.Graphics.FillRectangle(textureBrush,
                new Rectangle(e.Bounds.X + e.Bounds.Width - shrinkWidth + moveUp,
                e.Bounds.Y + shrinkHeight - moveUp, shrinkWidth, e.Bounds.Height - shrinkHeight + moveUp * 2));
            textureBrush.Dispose();

            //画其余区域，贴图 topBottomHeight
            textureBrush = new TextureBrush(leftBottomBottom);
            // The 2x2 top-left block is tiled from the cell's shifted top-left corner.
            textureBrush.TranslateTransform(e.Bounds.X - moveUp, e.Bounds.Y - moveUp);
            textureBrush.WrapMode = WrapMode.TileFlipXY;
            // With the same bounds this fills (99,49) with size 102x42, ending at x=201 where the
            // right strip begins, so the two fills cover the cell without overlap.
            e.Graphics.FillRectangle(textureBrush,
                new Rectangle(e.Bounds.X - moveUp, e.Bounds.Y - moveUp, e.Bounds.Width - shrinkWidth + moveUp * 2, e.Bounds.Height + moveUp * 2));
            textureBrush.Dispose();
            // Everything drawn afterwards uses only e.Graphics, so these bitmaps and the brush can
            // be freed at this point.
            image.Dispose();
            bottomRightBottom.Dispose();
            bottomRightRight.Dispose();
            leftBottomBottom.Dispose();
            #endregion

            Image img = null;
            #region 画课上课下图片或课程信息
            // Any drawType other than DRAWTYPE_SHOW_DISPLAYTEXT or DRAWTYPE_SHOW_IMGTIME falls
            // through to the lesson-order picture.
            if (drawType.Equals(DRAWTYPE_SHOW_DISPLAYTEXT))
            {
                //绘制文字
                e.Graphics.DrawString(e.DisplayText, //显示文字
                    new Font("Arial", 9, FontStyle.Bold), //新建字体
                    new SolidBrush(Color.White), //白色字体
                    e.Bounds,
                    e.Appearance.GetStringFormat()); //获取策略样式
            }
            else
            {
                //绘制图像
                if (drawType.Equals(DRAWTYPE_SHOW_IMGTIME))
                {
                    // Time pictures are indexed directly by the cell value, so a value of 0
                    // selects the first picture.
                    var imgTimeList = LessonTimeImageStatic.GetLessonTimeImgList();
                    img = imgTimeList[Convert.ToInt32(e.CellValue)];
                }
                else
                {
                    // Order pictures are indexed from 1, so a cell value of 3 selects
                    // imgOrderList[2], and a value of 0 would be out of range.
                    var imgOrderList = LessonOrderImageStatic.GetLessonOrderImgList();
                    img = imgOrderList[Convert.ToInt32(e.CellValue) - 1];
                }
                // The picture is right-aligned and stops shrinkWidth pixels short of the right
                // edge, so it stays clear of the corner graphic. It is lowered by shrinkHeight / 2
                // = 5 pixels.
                e.Graphics.DrawImage(img, new Point(e.Bounds.X + (e.Bounds.Width - img.Width - shrinkWidth), e.Bounds.Y + shrinkHeight / 2));
            }
            #endregion

            // Marking the event handled keeps the grid from painting its default content over this
            // drawing.
            e.Handled = true;
        }

        /// <summary>
        /// 裁剪图片
        /// </summary>
        /// <param name="bitmap">原始图片</param>
        /// <param name="cropX">起始坐标</param>
        /// <param name="cropY">起始坐标</param>
        /// <param name="cropWidth">宽度</param>
        /// <param name="cropHeight">高度</param>
        /// <returns>裁剪后的图片</returns>
        private static Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            // The rectangle must lie wholly inside the bitmap, or Clone fails.
            Rectangle rect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
            // Cloning with the source PixelFormat copies the region without converting its pixels.
            Bitmap cropped = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }
    }




}
