/*
 * Swaps a Graphics object's TextRenderingHint for the life of a using block and puts the earlier
 * hint back when the block ends. The constructor saves the current hint before applying the new
 * one. Dispose writes the saved value back, so the same Graphics must still be usable at that
 * point.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;


namespace Obnorix.FrontBase.Helpers.Graphis.TrackBars
{
    class TextRenderingHintGraphics : IDisposable
    {
        /// <summary>
        /// 需要使用TextRenderingHint的事先保存TextRenderingHint属性,使用
        /// 
        /// using (new TextRenderingHintGraphics(graphics))
        /// {
        ///        
        ///       
        /// }
        /// 
        /// </summary>
        /// 
        private Graphics _graphics;
        private TextRenderingHint _oldTextRenderingHint;


        /// <summary>
        /// When no hint is given, AntiAlias is used.
        /// </summary>
        public TextRenderingHintGraphics(Graphics graphics) : this(graphics, TextRenderingHint.AntiAlias) { }

        public TextRenderingHintGraphics(Graphics graphics, TextRenderingHint newTextRenderingHint)
        {

            _graphics = graphics;
            // The old hint must be read before the assignment below, or Dispose would restore the
            // new hint.
            _oldTextRenderingHint = graphics.TextRenderingHint;
            _graphics.TextRenderingHint = newTextRenderingHint;
        }



        #region IDisposable 成员

        public void Dispose()
        {          
            _graphics.TextRenderingHint = _oldTextRenderingHint;           

        }

        #endregion
    }
}
