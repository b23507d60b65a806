/*
 * Carries paging parameters for a request as a data contract with an empty namespace. The five
 * data members are written in the order 0 to 4 given by their DataMember attributes.
 */
using System.Runtime.Serialization;

namespace Obnorix.Commons.Models.Requests
{
    /// <summary>
    /// 通用分页请求对象
    /// </summary>
    [DataContract(Name = "PaginateRequest", Namespace = "")]
    public class PaginateRequest : BaseRequest
    {
        /// <summary>
        /// 当前页码, 由1开始
        /// </summary>
        [DataMember(Order = 0)]
        public int TargetPageNum
        {
            get { return _targetPageNum; }
            set { _targetPageNum = value; }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        [DataMember(Order = 1)]
        public int PerPageRowCount
        {
            get { return _perPageRowCount; }
            set
            {
                // Setting the page size also overwrites CurrPageRowCount. If the actual row count
                // differs, CurrPageRowCount has to be set after this setter runs.
                _perPageRowCount = value;
                _currPageRowCount = value;
            }
            
        }

        /// <summary>
        /// 单页实际行数
        /// </summary>
        [DataMember(Order = 2)]
        public int CurrPageRowCount
        {
            get { return _currPageRowCount; }
            set { _currPageRowCount = value; }
        }

        /// <summary>
        /// 起始行序号
        /// </summary>
        [DataMember(Order = 3)]
        public int RowStartIndex
        {
            get { return _rowStartIndex; }
            set { _rowStartIndex = value; }
        }

        /// <summary>
        /// 是否需要返回总行数
        /// </summary>
        [DataMember(Order = 4)]
        public bool IsNeedTotalCount
        {
            get { return _isNeedTotalCount; }
            set { _isNeedTotalCount = value; }
        }

        /// <summary>
        /// 获取当前页记录的起始行序号
        /// </summary>
        public int GetPageRowStartIndex()
        {
            // Adds the rows of the earlier pages to the base offset. For example, RowStartIndex 0,
            // 10 rows per page and page 3 give 0 + 10 × 2 = 20. If TargetPageNum is left at 0, the
            // result falls one page below RowStartIndex.
            return RowStartIndex + _perPageRowCount * (TargetPageNum - 1);
        }

        #region Member Variables
        private int _targetPageNum;
        private int _perPageRowCount;
        private int _currPageRowCount;
        private int _rowStartIndex;
        /// <summary>
        /// A new request asks for the total row count unless a caller turns this off.
        /// </summary>
        private bool _isNeedTotalCount = true;
        #endregion
    }
}
