/*
 * Draws a 32-bit bitmap with per-pixel alpha as a form's whole appearance by handing it to
 * UpdateLayeredWindow through a memory device context. It also crops sub-images out of a larger
 * skin bitmap. PainFormBG acquires GDI handles, selects the bitmap and pushes it, then restores
 * and frees the handles in finally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.Upgrade.Helpers.Forms;

namespace Obnorix.Upgrade.Helpers
{
    /// <summary>
    /// 皮肤窗体帮助
    /// </summary>
    public class SkinFormHelper
    {
        /// <summary>
        /// 刷新窗体背景
        /// </summary>
        /// <param name="form">刷新的窗体</param>
        /// <param name="skinBitmap">皮肤位图对象</param>
        public static void PainFormBG(Form form, Bitmap skinBitmap)
        {
            // Rejects formats without an alpha channel, such as 24bpp RGB, before any handle is
            // acquired.
            if (!Image.IsCanonicalPixelFormat(skinBitmap.PixelFormat)
                || !Image.IsAlphaPixelFormat(skinBitmap.PixelFormat))
            {
                throw new ApplicationException("图片必须是32位带Alhpa通道的图片。");
            }

            IntPtr oldBits = IntPtr.Zero;
            IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr memDc = Win32.CreateCompatibleDC(screenDC);

            try
            {
                // The window keeps its current screen position and size, and pixels are read from
                // the bitmap's top-left corner.
                Win32.Point topLoc = new Win32.Point(form.Left, form.Top);
                Win32.Size bitMapSize = new Win32.Size(form.Width, form.Height);
                Win32.BLENDFUNCTION blendFunc = new Win32.BLENDFUNCTION();
                Win32.Point srcLoc = new Win32.Point(0, 0);

                // Creates a GDI bitmap handle that this method owns and deletes in finally.
                hBitmap = skinBitmap.GetHbitmap(Color.FromArgb(0));
                // The previously selected object is kept so it can be restored before the bitmap
                // is deleted.
                oldBits = Win32.SelectObject(memDc, hBitmap);

                blendFunc.BlendOp = Win32.AC_SRC_OVER;
                // A constant alpha of 255 applies each pixel's own alpha with no extra fading
                // across the whole window.
                blendFunc.SourceConstantAlpha = 255;
                blendFunc.AlphaFormat = Win32.AC_SRC_ALPHA;
                blendFunc.BlendFlags = 0;

                Win32.UpdateLayeredWindow(form.Handle, screenDC, ref topLoc, ref bitMapSize, 
                    memDc, ref srcLoc, 0, ref blendFunc, Win32.ULW_ALPHA);
            }
            finally
            {
                // Selection and deletion are undone only when a bitmap was created. The two DCs
                // are released either way.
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
        /// 裁剪位图
        /// </summary>
        /// <param name="bitmap">待裁剪的位图</param>
        /// <param name="cropX">X坐标</param>
        /// <param name="cropY">Y坐标</param>
        /// <param name="cropWidth">宽度</param>
        /// <param name="cropHeight">高度</param>
        /// <returns>裁剪后的图片</returns>
        public static Bitmap CropBitmap(Bitmap bitmap, int cropX, int cropY, int cropWidth, int cropHeight)
        {
            Rectangle rect = new Rectangle(cropX, cropY, cropWidth, cropHeight);
            // Returns a new bitmap in the same pixel format, owned by the caller, and the
            // rectangle must lie inside the source. For example, cropping (0, 0, 100, 30) from a
            // 100x60 skin takes its top half.
            Bitmap cropBitmap = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropBitmap;
        }
    }
}
