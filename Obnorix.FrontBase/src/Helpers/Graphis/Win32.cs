/*
 * P/Invoke declarations for painting a per-pixel-alpha bitmap onto a layered window, and for
 * finding, showing and activating windows. UpdateLayeredWindow needs a memory DC from
 * CreateCompatibleDC holding a bitmap selected with SelectObject. Each DC and handle must then be
 * given back with ReleaseDC, DeleteDC or DeleteObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Obnorix.Helper.Graphis
{
    /// <summary>
    /// Win32 窗口与绘图函数 (layered window painting, window lookup and activation)
    /// </summary>
    public class Win32
    {
        public const byte AC_SRC_OVER = 0x00;
        /// <summary>
        /// With AC_SRC_ALPHA the source bitmap's own alpha channel is used, which needs
        /// premultiplied 32-bit pixels.
        /// </summary>
        public const byte AC_SRC_ALPHA = 0x01;
        /// <summary>
        /// ULW_ALPHA tells UpdateLayeredWindow to blend using the BLENDFUNCTION argument.
        /// </summary>
        public const int ULW_ALPHA = 0x02;

        /// <summary>
        /// Sequential layout so it marshals as the native POINT of two ints.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Point
        {
            public int X;
            public int Y;

            public Point(int x, int y)
            {
                X = x;
                Y = y;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct Size
        {
            public int Width;
            public int Height;

            public Size(int width, int height)
            {
                Width = width;
                Height = height;
            }
        }

        /// <summary>
        /// Pack = 1 keeps the four bytes in native BLENDFUNCTION order with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            /// <summary>
            /// Opacity from 0 to 255 applied to the whole window on top of per-pixel alpha; 255
            /// keeps the bitmap's own alpha.
            /// </summary>
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll")]
        public static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pprSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr hWnd);

        /// <summary>
        /// Either argument may be null to match any class or any title; the result is zero when no
        /// window matches.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
