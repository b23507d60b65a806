using System;
using System.Windows.Forms;
using System.Drawing;
using Obnorix.Helper.Graphis;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Obnorix.Helpers
{
    public class SkinFormHelper
    {
        /// <summary>
        /// 给窗口添加背景
        /// </summary>
        /// <param name="form">窗口</param>
        /// <param name="skinBitmap">皮肤图片</param>
        public static void PainFormBG(Form form, Bitmap skinBitmap)
        {
            // Layered windows are Win32 only; elsewhere (Mono on Linux) the bitmap is drawn on the
            // window as it is, without per-pixel alpha.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                using (Graphics g = form.CreateGraphics())
                {
                    g.DrawImage(skinBitmap, 0, 0);
                }
                return;
            }
            if ((!Image.IsCanonicalPixelFormat(skinBitmap.PixelFormat)) ||
                (!Image.IsAlphaPixelFormat(skinBitmap.PixelFormat)))
            {
                throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
            }

            IntPtr oldBits = IntPtr.Zero;
            IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr memDc = Win32.CreateCompatibleDC(screenDC);

            try
            {
                Win32.Point topLoc = new Win32.Point(form.Left, form.Top);
                Win32.Size bitMapSize = new Win32.Size(form.Width, form.Height);
                Win32.BLENDFUNCTION blendFunc = new Win32.BLENDFUNCTION();
                Win32.Point srcLoc = new Win32.Point(0, 0);

                hBitmap = skinBitmap.GetHbitmap(Color.FromArgb(0));
                oldBits = Win32.SelectObject(memDc, hBitmap);

                blendFunc.BlendOp = Win32.AC_SRC_OVER;
                blendFunc.SourceConstantAlpha = 255;
                blendFunc.AlphaFormat = Win32.AC_SRC_ALPHA;
                blendFunc.BlendFlags = 0;

                Win32.UpdateLayeredWindow(form.Handle, screenDC, ref topLoc, ref bitMapSize,
                memDc, ref srcLoc, 0, ref blendFunc, Win32.ULW_ALPHA);
            }
            finally
            {
                if (hBitmap != IntPtr.Zero)
                {
                    Win32.SelectObject(memDc, oldBits);
                    Win32.DeleteObject(hBitmap);
                }
                Win32.ReleaseDC(IntPtr.Zero, screenDC);
                Win32.DeleteDC(memDc);
            }
        }

        /// <summary>
        /// Closes a skin window (frame or hint). Mono ignores Close while another form is modal and
        /// active (under a window manager): the window is disposed then, as Close would have done.
        /// </summary>
        public static void CloseForm(Form form)
        {
            form.Close();
            if (!form.IsDisposed)
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// 从一张图片从截取制定范围的图片
        /// </summary>
        /// <param name="bitmap">要截取的原图</param>
        /// <param name="cropX">截取位置的横坐标</param>
        /// <param name="cropY">截取位置的纵坐标</param>
        /// <param name="cropWidth">截取图片的宽</param>
        /// <param name="cropHeight">截取图片的高</param>
        /// <returns></returns>
        public static Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(cropX, cropY, cropWidth, cropHeight);
            System.Drawing.Bitmap cropedBitmap = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropedBitmap;
        }
    }
}
