/*
 * Paints DevExpress grid column headers by hand: slices of a header bitmap from the resources are
 * tiled across each header, and the caption is drawn in a color chosen per column and state. The
 * constructor only stores its arguments; nothing is drawn until DrawCol subscribes the handler to
 * the view's CustomDrawColumnHeader event, and ClearDrawEvent removes it again. On each paint the
 * handler picks the image and text color from the header's inner elements, fills the header,
 * writes the caption and marks the event handled so the default header is not drawn.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Obnorix.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Obnorix.Helpers.Views
{
    public class DrawColHeaderHelper
    {
        GridView gridView = null;
        /// <summary>
        /// Headers of these columns are painted at full width; all other headers are painted one
        /// pixel narrower, which leaves their right edge unpainted as a separator. The list is
        /// scanned on every paint, so it must not be null while the handler is attached.
        /// </summary>
        private List<DevExpress.XtraGrid.Columns.GridColumn> noCustomBoderColList;
        /// <summary>
        /// This column's caption turns orange, but only when the inner-element test switches to the
        /// normal image; null highlights no column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn hightLightColumn;

        public List<DevExpress.XtraGrid.Columns.GridColumn> NoCustomBoderColList
        {
            get { return noCustomBoderColList; }
            set { noCustomBoderColList = value; }
        }

        public DevExpress.XtraGrid.Columns.GridColumn HightLightColumn
        {
            get { return hightLightColumn; }
            set { hightLightColumn = value; }
        }

        /// <summary>
        /// When true, a visible inner element selects the normal image and colored text; when
        /// false, an invisible one does.
        /// </summary>
        bool _isHoverColor;
        /// <summary>
        /// 清除绘制
        /// </summary>
        public void ClearDrawEvent()
        {
            gridView.CustomDrawColumnHeader -= new ColumnHeaderCustomDrawEventHandler(gridViewMain_CustomDrawColumnHeader);
        }

        /// <summary>
        /// Each call adds one subscription and ClearDrawEvent removes one, so the two calls should
        /// be paired.
        /// </summary>
        public void DrawCol()
        {
            gridView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(gridViewMain_CustomDrawColumnHeader);
        }

        /// <summary>
        /// 绘制列头
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="nonDrawColumns">不绘制右边框的列</param>
        public DrawColHeaderHelper(GridView gridView, List<DevExpress.XtraGrid.Columns.GridColumn> nonDrawColumns, bool isHoverColor = false,
            DevExpress.XtraGrid.Columns.GridColumn hightLightColumn = null)
        {
            _isHoverColor = isHoverColor;
            this.hightLightColumn = hightLightColumn;
            this.gridView = gridView;
            noCustomBoderColList = nonDrawColumns;
        }

        private void gridViewMain_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {

                Bitmap img = null;
                TextureBrush brush = null;
                Brush brushText = null;

                int tileWidth = 2;
                int leftBoderWidth = 1;
                Image normalImage = Resources.colheader;
                Image hotImage = Resources.colheader_hover;
                //设置左边框宽度
                int borderWidth = 1;
                //当列是与右边不存在分隔列的列时，设置边框为0
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in noCustomBoderColList)
                {
                    if (e.Column.Equals(col))
                    {
                        borderWidth = 0;
                        break;
                    }
                }
                // Example: a 100x24 header that is not in the list gives a 99x24 rectangle.
                Rectangle rect = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - borderWidth, e.Bounds.Height);
                // The header starts as a copy of the hover resource with white text and keeps that
                // look when no inner element passes the test. Each match disposes the current
                // bitmap and brush before replacing them.
                img = new Bitmap(hotImage);
                brushText = new SolidBrush(Color.White);

                foreach (DrawElementInfo ei in e.Info.InnerElements)
                {
                    if (_isHoverColor)
                    {
                        if (ei.Visible)
                        {
                            //鼠标经过
                            img.Dispose();
                            img = new Bitmap(normalImage);
                            brushText.Dispose();
                            if (e.Column.Equals(hightLightColumn))//高亮
                            {
                                brushText = new SolidBrush(Color.Orange);
                            }
                            else
                            {
                                brushText = new SolidBrush(Color.FromArgb(111, 118, 152));//鼠标经过
                            }
                        }
                    }
                    else
                    {
                        if (!ei.Visible)
                        {
                            img.Dispose();
                            img = new Bitmap(normalImage);
                            brushText.Dispose();
                            if (e.Column.Equals(hightLightColumn))//高亮
                            {
                                brushText = new SolidBrush(Color.Orange);
                            }
                            else
                            {
                                brushText = new SolidBrush(Color.FromArgb(111, 118, 152));//鼠标经过
                            }
                        }
                    }
                }


                // Takes a 2x2 tile from the top-left corner and a 2x1 tile from the last row, so
                // the image must be at least 2 pixels wide and 2 pixels high.
                Bitmap topTile = CropBitmap(img, 0, 0, tileWidth, tileWidth);
                Bitmap bottomTile = CropBitmap(img, 0, img.Height - leftBoderWidth, tileWidth, leftBoderWidth);

                brush = new TextureBrush(topTile);
                // Translating the brush to the header origin lines the tiles up with the header's
                // corner. In the 99x24 example the flipped tile covers 99x23, and the last row is
                // filled separately below.
                brush.TranslateTransform(rect.X, rect.Y);
                brush.WrapMode = WrapMode.TileFlipXY;
                e.Graphics.FillRectangle(brush, new Rectangle(rect.X, rect.Y, rect.Width, rect.Height - leftBoderWidth));

                brush.Dispose();
                brush = new TextureBrush(bottomTile);
                brush.TranslateTransform(rect.X, rect.Y + rect.Height - leftBoderWidth);
                brush.WrapMode = WrapMode.TileFlipX;
                e.Graphics.FillRectangle(brush, new Rectangle(rect.X, rect.Y + rect.Height - leftBoderWidth, rect.Width, leftBoderWidth));


                // The text is laid out in the full bounds, not in the narrowed rectangle.
                e.Graphics.DrawString(e.Column.Caption, e.Appearance.Font, brushText, e.Bounds, e.Appearance.GetStringFormat());
                e.Handled = true;
                brush.Dispose();
                brushText.Dispose();
                topTile.Dispose();
                bottomTile.Dispose();
                img.Dispose();
                normalImage.Dispose();
                hotImage.Dispose();
            }
        }

        /// <summary>
        /// Returns a new bitmap, which the caller must dispose.
        /// </summary>
        private static Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            Rectangle rect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
            Bitmap cropped = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }
    }
}
