using System;

namespace Obnorix.Events.Args.Toolbars
{
    /// <summary>
    /// 翻页事件参数: the page to show and the rows per page.
    /// </summary>
    public class TurnedPageEventArgs : EventArgs
    {
        private int _targetPage;
        /// <summary>
        /// 目标页码
        /// </summary>
        public int TargetPage
        {
            get { return _targetPage; }
            set { _targetPage = value; }
        }

        private int _maxRowCount;
        /// <summary>
        /// 每页最多记录数
        /// </summary>
        public int MaxRowCount
        {
            get { return _maxRowCount; }
            set { _maxRowCount = value; }
        }
    }
}
