/*
 * Generic response holding one page of rows: the current page number, the page size, a long total
 * count and the Records list. TableModel is simply the name of the generic type parameter, not an
 * existing type.
 */
using System.Collections.Generic;

namespace Obnorix.Commons.Models.Responses
{
    public class PaginateResponse<TableModel> : BaseResponse
    {
        private int _currPageNum;
        public int CurrPageNum {
            get { return _currPageNum; }
            set { _currPageNum = value; }
        }
        
        private int _pageMaxRowCount;
        public int PageMaxRowCount {
            get { return _pageMaxRowCount; }
            set { _pageMaxRowCount = value; }
        }

        private long _totalCount;
        public long TotalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// Records stays null until a list is assigned.
        /// </summary>
        private IList<TableModel> _records;
        public IList<TableModel> Records {
            get { return _records; }
            set { _records = value; }
        }

    }
}
