/*
 * Computes, all inside the constructor, what a pager control needs from a record count, a page
 * size and the current page. That covers the last page number, the neighbouring page numbers,
 * which of four navigation buttons are enabled, the zero-based index of the page's first row, and
 * a strip of up to five page numbers. The properties only expose the stored values, and setting
 * one does not recompute the others, so a changed count or page needs a new instance.
 */
using System;

namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 分页对象
    /// </summary>
    public class Pagination
    {
        /// <summary>
        /// 首页页号常量
        /// </summary>
        public static readonly int FIRST_PAGE_NUM = 1;

        /// <summary>
        /// 首页页号
        /// </summary>
        public int FirstPageNum
        {
            get { return _firstPageNum; }
            set { _firstPageNum = value; }
        }

        /// <summary>
        /// 上一页页号
        /// </summary>
        public int PrevPageNum
        {
            get { return _prevPageNum; }
            set { _prevPageNum = value; }
        }

        /// <summary>
        /// 下一页页号
        /// </summary>
        public int NextPageNum
        {
            get { return _nextPageNum; }
            set { _nextPageNum = value; }
        }

        /// <summary>
        /// 末页页号
        /// </summary>
        public int LastPageNum
        {
            get { return _lastPageNum; }
            set { _lastPageNum = value; }
        }

        /// <summary>
        /// 当前页页号
        /// </summary>
        public int CurrPageNum
        {
            get { return _currPageNum; }
            set { _currPageNum = value; }
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        public long TotalRecordCount
        {
            get { return _totalRecordCount; }
            set { _totalRecordCount = value; }
        }
        
        /// <summary>
        /// 每页最大行数
        /// </summary>
        public int PageMaxRowCount
        {
            get { return _pageMaxRowCount; }
            set { _pageMaxRowCount = value; }
        }

        /// <summary>
        /// 首页按钮可用
        /// </summary>
        public bool IsFirstPageBtnEnabled
        {
            get { return _isFirstPageBtnEnabled; }
            set { _isFirstPageBtnEnabled = value; }
        }

        /// <summary>
        /// 上一页按钮可用
        /// </summary>
        public bool IsPrevPageBtnEnabled
        {
            get { return _isPrevPageBtnEnabled; }
            set { _isPrevPageBtnEnabled = value; }
        }

        /// <summary>
        /// 下一页按钮可用
        /// </summary>
        public bool IsNextPageBtnEnabled
        {
            get { return _isNextPageBtnEnabled; }
            set { _isNextPageBtnEnabled = value; }
        }

        /// <summary>
        /// 末页按钮可用
        /// </summary>
        public bool IsLastPageBtnEnabled
        {
            get { return _isLastPageBtnEnabled; }
            set { _isLastPageBtnEnabled = value; }
        }

        /// <summary>
        /// 当前页第一小行的序号
        /// </summary>
        public int FirstRecordIndex
        {
            get { return _firstRecordIndex; }
            set { _firstRecordIndex = value; }
        }

        /// <summary>
        /// 分页页号列表
        /// </summary>
        public int[] PageNums
        {
            get { return _pageNums; }
            set { _pageNums = value; }
        }

        #region Member Variables
        //私有属性定义
        private int _firstPageNum;
        private int _prevPageNum;
        private int _nextPageNum;
        private int _lastPageNum;
        private int _currPageNum;
        private long _totalRecordCount;
        private int _pageMaxRowCount; //每页最多记录数
        private bool _isFirstPageBtnEnabled;
        private bool _isPrevPageBtnEnabled;
        private bool _isNextPageBtnEnabled;
        private bool _isLastPageBtnEnabled;
        private int _firstRecordIndex;
        private int[] _pageNums;

        /// <summary>
        /// Width of the page-number strip: PageNums never holds more than five consecutive numbers.
        /// </summary>
        private readonly int PAGE_NUM_LIST_COUNT = 5;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_totalRecordCount">总记录数（0-N）</param>
        /// <param name="_pageMaxRowCount">每页最多记录数（0-N）</param>
        /// <param name="_currPageNum">当前页的页号</param>
        public Pagination(long _totalRecordCount, int _pageMaxRowCount = 20, int _currPageNum = 1)
        {
            //构造函数传入的参数
            this._totalRecordCount = _totalRecordCount;
            // The parameters share the field names, so this. is required here. Later unqualified
            // uses of _currPageNum and _pageMaxRowCount read the parameters, which hold the same
            // values.
            this._pageMaxRowCount = _pageMaxRowCount;
            this._currPageNum = _currPageNum;

            //构造函数中计算规定的相关参数
            int lastPageNum = (int)Math.Ceiling((double)this._totalRecordCount / (double)this._pageMaxRowCount);

            // lastPageNum is the Math.Ceiling result above, which rounds a partial page up. For
            // example, 101 records at 20 per page give 6 pages, and 0 records give 0 pages.
            _firstPageNum = FIRST_PAGE_NUM;
            // The neighbours are not clamped: on page 1 PrevPageNum is 0, and on the last page
            // NextPageNum is one past it. The button flags below are what say whether those pages
            // can actually be used.
            _prevPageNum = this._currPageNum - 1;
            _nextPageNum = this._currPageNum + 1;
            _lastPageNum = lastPageNum;

            //填充按钮是否可用相关开关
            _isFirstPageBtnEnabled = false;
            // First is enabled only when there is at least one page and the current page is not 1.
            // With 0 records, every button stays disabled.
            if (lastPageNum >= 1 && this._currPageNum != FIRST_PAGE_NUM)
            {
                _isFirstPageBtnEnabled = true;
            }

            _isPrevPageBtnEnabled = false;
            if (this._currPageNum > _firstPageNum)
            {
                _isPrevPageBtnEnabled = true;
            }

            _isNextPageBtnEnabled = false;
            if (this._currPageNum < lastPageNum)
            {
                _isNextPageBtnEnabled = true;
            }

            _isLastPageBtnEnabled = false;
            if (lastPageNum >= 1 && this._currPageNum < lastPageNum)
            {
                _isLastPageBtnEnabled = true;
            }

            //获取第一条记录在该页中的索引序号
            _firstRecordIndex = (_currPageNum - FIRST_PAGE_NUM) * _pageMaxRowCount;

            //计算分页页码列表
            int _subpageNumBegin = FIRST_PAGE_NUM;
            // The unnumbered line above sets _firstRecordIndex to a zero-based row offset. For
            // example, page 3 at 20 rows per page gives (3 - 1) × 20 = 40.
            int _subpageNumEnd = 0;
            if (this._currPageNum % PAGE_NUM_LIST_COUNT == 0)
            {
                // For pages 5, 10, 15 and so on, the start is page - 2 + 1. Page 5 therefore gives
                // a strip starting at 4, with page 5 second in the strip.
                _subpageNumBegin = this._currPageNum - PAGE_NUM_LIST_COUNT / 2 + 1;
            }
            else if (this._currPageNum != FIRST_PAGE_NUM && (this._currPageNum - FIRST_PAGE_NUM) % PAGE_NUM_LIST_COUNT == 0)
            {
                // For pages 6, 11, 16 and so on, the start is page - 2, so page 6 starts the strip
                // at 4. Page 1 is excluded here so that it falls through to the block rule below.
                _subpageNumBegin = this._currPageNum - PAGE_NUM_LIST_COUNT / 2;
            }
            else
            {
                // Any other page starts its own block of five. Page 3 gives 1 (strip 1..5), and
                // page 7 gives 7 / 5 × 5 + 1 = 6 (strip 6..10).
                _subpageNumBegin = this._currPageNum / PAGE_NUM_LIST_COUNT * PAGE_NUM_LIST_COUNT + 1;
            }
            // The end is capped at the last page. With 6 pages and a start of 4, the strip becomes
            // 4..6 instead of 4..8.
            if (_lastPageNum > _subpageNumBegin + PAGE_NUM_LIST_COUNT - 1)
            {
                _subpageNumEnd = _subpageNumBegin + PAGE_NUM_LIST_COUNT - 1;
            }
            else
            {
                _subpageNumEnd = _lastPageNum;
            }

            //生成分页页码列表
            int _pageCount = _subpageNumEnd - _subpageNumBegin + 1;
            // The count goes negative when the current page lies past the last one. For example, 0
            // records on page 5 give a start of 4 and an end of 0, so the else branch returns an
            // empty array. A count of exactly 0 also produces an empty array through this branch.
            if (_pageCount >= 0)
            {
                _pageNums = new int[_pageCount];
                for (int i = _subpageNumBegin; i <= _subpageNumEnd; i++)
                {
                    // Numbers are stored from index 0, so PageNums[0] is always the start of the
                    // strip.
                    _pageNums[i - _subpageNumBegin] = i;
                }
            }
            else
            {
                _pageNums = new int[0];
            }
        }

    }
}
