/*
 * Paging state for an export: page counters, row counts and an output path, all plain settable
 * properties with no checks linking them.
 */
namespace Obnorix.Commons.Models.Tables
{
    public class SimpleExportContent
    {
        private int _currPageNum;
        public int CurrPageNum
        {
            get { return _currPageNum; }
            set { _currPageNum = value; }
        }

        /// <summary>
        /// TotalRecordCount is a long, while every page-related field is an int.
        /// </summary>
        private long _totalRecordCount;
        public long TotalRecordCount
        {
            get { return _totalRecordCount; }
            set { _totalRecordCount = value; }
        }

        /// <summary>
        /// PageMaxRowCount and PerPageMaxRowCount both exist, and nothing in this class relates
        /// them, so each must be set on its own.
        /// </summary>
        private int _pageMaxRowCount;
        public int PageMaxRowCount
        {
            get { return _pageMaxRowCount; }
            set { _pageMaxRowCount = value; }
        }
        private int _perPageMaxRowCount;
        public int PerPageMaxRowCount
        {
            get { return _perPageMaxRowCount; }
            set { _perPageMaxRowCount = value; }
        }

        private int _startPageIndex;
        public int StartPageIndex
        {
            get { return _startPageIndex; }
            set { _startPageIndex = value; }
        }


        /// <summary>
        /// TotalPageNum is stored, not computed from TotalRecordCount and a page size, so it keeps
        /// whatever value was last assigned.
        /// </summary>
        private int _TotalPageNum;
        public int TotalPageNum
        {
            get { return _TotalPageNum; }
            set { _TotalPageNum = value; }
        }

        private string _exportPath;

        public string ExportPath
        {

            get { return _exportPath; }
            set { _exportPath = value; }
        }
    }
}
