/*
 * Exposes the Win32 LPSTR_TEXTCALLBACK sentinel, an IntPtr of -1.
 */
using System;

namespace Obnorix.FrontBase.Helpers.Graphis.TrackBars.Win32s.Const
{
    internal class LPSTR
    {
        public static readonly IntPtr LPSTR_TEXTCALLBACK = new IntPtr(-1);
    }
}
