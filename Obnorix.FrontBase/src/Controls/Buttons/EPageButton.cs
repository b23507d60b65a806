/*
 * Draws a page-number button as a Label that paints itself from a sprite sheet resource cut into
 * two equal frames: the left frame is the normal look and the right frame is the hover or selected
 * look. The mouse handlers set buttonState and invalidate the control. OnPaint maps that state, or
 * the selection flag, to a frame, crops the frame and tiles it across the control. It then draws
 * Text centred in white on top. Height is pinned to the sprite height on every resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Obnorix.FrontBase.Properties;
using System.Drawing.Drawing2D;

namespace Obnorix.Controls.Buttons
{
    public class EPageButton : Label
    {
        private static Bitmap bitmapBg = Resources.btn_pagenum;
        /// <summary>
        /// Each frame is half the sheet width, so a 60-pixel-wide sheet gives 30-pixel frames.
        /// </summary>
        static int perImgW = Resources.btn_pagenum.Width / 2;
        /// <summary>
        /// Frame numbers are 1-based; OnPaint turns them into an x offset with perImgW * (index -
        /// 1).
        /// </summary>
        public readonly int INDEX_IMG_NORMAL = 1;
        public readonly int INDEX_IMG_OVER = 2;
        EButtonState buttonState = EButtonState.Normal;
        private bool _isSelected = false;
        private bool _autoSize = false;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public override bool AutoSize
        {
            get { return _autoSize; }
            // The assigned value is ignored, so AutoSize always reads false and the Label never
            // sizes itself to its text.
            set { _autoSize = false; }
        }

        protected override void OnResize(EventArgs e)
        {
            // The height always equals the sprite height, so only the width can be changed from
            // outside.
            Height = bitmapBg.Height;
            this.Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.buttonState = EButtonState.MouseOver;
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            this.buttonState = EButtonState.Normal;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only a left press changes the look; other buttons return before base.OnMouseDown, so
            // MouseDown is not raised for them.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
                return;

            buttonState = EButtonState.MouseDown;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A left release resets the state to Normal even if the pointer is still over the
            // button.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                buttonState = EButtonState.Normal;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = this.ClientRectangle;
            Graphics g = e.Graphics;
            // Selection wins over the mouse state: a selected button always shows the hover frame,
            // and MouseDown falls back to the normal frame.
            int imageIndex = !IsSelected ? GetImageIndex(buttonState) : GetImageIndex(EButtonState.MouseOver);

            // Index 1 gives x = 0 and index 2 gives x = perImgW, the start of the right half.
            int cropX = perImgW * (imageIndex - 1);

            // The crop is a new Bitmap made on every paint and disposed at the end of OnPaint.
            Bitmap bitmap = CropBitmap(bitmapBg, cropX, 0, perImgW, bitmapBg.Height);

            // 创建纹理画刷
            TextureBrush textureBrush = new TextureBrush(bitmap);
            // 设置纹理样式
            textureBrush.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // 按照按钮大小绘制拉伸填充
            g.FillRectangle(textureBrush, new Rectangle(0, 0, Width, Height));

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            if (this.RightToLeft == RightToLeft.Yes)
            {
                sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            }

            SolidBrush textBrush = new SolidBrush(Color.White);
            g.DrawString(Text, this.Font, textBrush, bounds, sf);
            textBrush.Dispose();
            sf.Dispose();
            textureBrush.Dispose();
            bitmap.Dispose();
        }

        private Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(cropX, cropY, cropWidth, cropHeight);
            System.Drawing.Bitmap cropedBitmap = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropedBitmap;
        }

        /// <summary>
        /// MouseOver and Focus share the hover frame; Normal, MouseDown and any other state use the
        /// normal frame.
        /// </summary>
        private int GetImageIndex(EButtonState buttonState)
        {
            switch (buttonState)
            {
                case EButtonState.MouseOver:
                case EButtonState.Focus:
                    return INDEX_IMG_OVER;
                default:
                    return INDEX_IMG_NORMAL;
            }
        }

    }
}
