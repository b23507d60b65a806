/*
 * Carries what a track-bar tick painter needs: the Graphics to draw on, the track rectangle and
 * the list of tick positions. All three are fixed at construction and exposed read-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Obnorix.FrontBase.Helpers.Graphis.TrackBars
{
    /// <summary>
    /// 绘制刻度时的事件对象
    /// </summary>
    public class PaintTickEventArgs : IDisposable
    {
        private Graphics _graphics;
        private Rectangle _trackRect;
        private IList<float> _tickPosList;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="g">绘图对象</param>
        /// <param name="trackRect">滚动区域</param>
        /// <param name="tickPosList">刻度列表</param>
        public PaintTickEventArgs(Graphics g, Rectangle trackRect, IList<float> tickPosList)
        {
            _graphics = g;
            _trackRect = trackRect;
            _tickPosList = tickPosList;
        }

        /// <summary>
        /// 绘图对象
        /// </summary>
        public Graphics Graphics
        {
            get { return _graphics; }
        }

        /// <summary>
        /// 滚动区域
        /// </summary>
        public Rectangle TrackRect
        {
            get { return _trackRect; }
        }

        /// <summary>
        /// 刻度列表
        /// </summary>
        public IList<float> TickPosList
        {
            get { return _tickPosList; }
        }

        #region IDisposable 成员

        /// <summary>
        /// 释放本控件
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose only drops the references and does not call Dispose on the Graphics, so
            // whoever created it still owns releasing it; afterwards Graphics and TickPosList
            // return null while TrackRect keeps its value.
            _graphics = null;
            _tickPosList = null;
        }

        #endregion
    }

}
