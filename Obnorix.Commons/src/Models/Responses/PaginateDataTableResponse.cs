/*
 * Returns one page of query results as a DataTable. Alongside it come the page number, page size
 * and total row count, which are the same three inputs that the Pagination constructor takes.
 */
using System.Data;

namespace Obnorix.Commons.Models.Responses
{
    /// <summary>
    /// 分页数据表响应对象
    /// </summary>
    [System.Serializable]
    public class PaginateDataTableResponse : BaseResponse
    {

        /// <summary>
        /// ResultTable is null until assigned. TotalCount is a long, which matches Pagination's
        /// record count, while the two page fields are int.
        /// </summary>
        public DataTable ResultTable
        {
            get { return _resultTable; }
            set { _resultTable = value; }
        }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrPageNum
        {
            get { return _currPageNum; }
            set { _currPageNum = value; }
        }

        /// <summary>
        /// 单页最大行数
        /// </summary>
        public int PageMaxRowCount
        {
            get { return _pageMaxRowCount; }
            set { _pageMaxRowCount = value; }
        }

        /// <summary>
        /// 数据总行数
        /// </summary>
        public long TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        #region Member Variables
        private int _currPageNum;
        private int _pageMaxRowCount;
        private long _totalCount; 
        private DataTable _resultTable;
        #endregion
    }
}
