using System;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Controls.Dialog;
using Obnorix.Helpers;

namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// 导出按钮: asks for the .xls file, raises ButtonExportExcel, and loads every page of the
    /// owner's list for the export (AysnRunAllPages → OnLoadedExportExcelData).
    /// </summary>
    public class ExportButton : Button
    {
        public delegate void ExportExcel(object sender, ExportExcelArgs e);

        public delegate void LoadedExportExcelData(object sender, object result);

        /// <summary>
        /// 导出参数
        /// </summary>
        public class ExportExcelArgs : EventArgs
        {
            private SimpleExportArgs _simpleExport = new SimpleExportArgs();

            public SimpleExportArgs SimpleExport
            {
                get { return _simpleExport; }
            }
        }

        /// <summary>
        /// 导出文件与当前导出页
        /// </summary>
        public class SimpleExportArgs
        {
            public string ExportPath { get; set; }

            public int CurrPageNum { get; set; }

            public int StartPageIndex { get; set; }

            public int PerPageMaxRowCount { get; set; }

            public int PageMaxRowCount { get; set; }
        }

        /// <summary>
        /// 单击导出
        /// </summary>
        public event ExportExcel ButtonExportExcel;

        /// <summary>
        /// 全部页加载完毕; result is the merged table, or null when a page failed.
        /// </summary>
        public event LoadedExportExcelData OnLoadedExportExcelData;

        private int _authority;
        private string _excelName;
        private bool _isExportFinsh;
        private int _operationSchoolId;
        private int _perPageMaxCount;
        private Pagination _tablePagination;

        /// <summary>
        /// 导出所需的功能权限; 0 needs none.
        /// </summary>
        public int Authority
        {
            get { return _authority; }
            set { _authority = value; }
        }

        public string ExcelName
        {
            get { return _excelName; }
            set { _excelName = value; }
        }

        public string ExportText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 导出完成; the button is disabled while an export runs and enabled again once this is set.
        /// </summary>
        public bool IsExportFinsh
        {
            get { return _isExportFinsh; }
            set
            {
                _isExportFinsh = value;
                if (value)
                {
                    this.Enabled = true;
                }
            }
        }

        public int OperationSchoolId
        {
            get { return _operationSchoolId; }
            set { _operationSchoolId = value; }
        }

        /// <summary>
        /// 导出时每次加载的记录数
        /// </summary>
        public int PerPageMaxCount
        {
            get { return _perPageMaxCount; }
            set { _perPageMaxCount = value; }
        }

        /// <summary>
        /// 列表当前的分页信息
        /// </summary>
        public Pagination TablePagination
        {
            get { return _tablePagination; }
            set { _tablePagination = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_authority > 0 && UserHelper.CheckFunAuthority(_authority, _operationSchoolId) != AuthorityResult.HasAuthority)
            {
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel|*.xls";
            dialog.FileName = _excelName;
            if (dialog.ShowDialog() == DialogResult.OK && ButtonExportExcel != null)
            {
                ExportExcelArgs args = new ExportExcelArgs();
                args.SimpleExport.ExportPath = dialog.FileName;
                args.SimpleExport.PerPageMaxRowCount = _perPageMaxCount;
                args.SimpleExport.PageMaxRowCount = _perPageMaxCount;
                ButtonExportExcel(this, args);
            }
        }

        /// <summary>
        /// Runs loadPage in the background once per page of TablePagination, PerPageMaxCount rows
        /// each, and raises OnLoadedExportExcelData with the pages' rows in one table.
        /// </summary>
        public void AysnRunAllPages(ExportExcelArgs e, Func<DataTable> loadPage)
        {
            this.Enabled = false;
            _isExportFinsh = false;
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += (helper, param, result) =>
            {
                if (result == null)
                {
                    this.Enabled = true;
                }
                if (OnLoadedExportExcelData != null)
                {
                    OnLoadedExportExcelData(this, result);
                }
            };
            taskHelper.RunTask(() =>
            {
                int pageCount = (int)Math.Ceiling((double)_tablePagination.TotalRecordCount / _perPageMaxCount);
                DataTable allRows = null;
                for (int page = 1; page <= pageCount; page++)
                {
                    e.SimpleExport.CurrPageNum = page;
                    DataTable pageRows = loadPage();
                    if (pageRows == null)
                    {
                        return null;
                    }
                    if (allRows == null)
                    {
                        allRows = pageRows.Clone();
                    }
                    allRows.Merge(pageRows);
                }
                return allRows;
            }, this);
        }

        /// <summary>
        /// Gives the list's request back the paging of TablePagination after an export changed it.
        /// </summary>
        public void ReSetRequest<T>(T request) where T : PaginateRequest
        {
            request.IsNeedTotalCount = true;
            request.RowStartIndex = 0;
            request.TargetPageNum = _tablePagination.CurrPageNum;
            request.PerPageRowCount = _tablePagination.PageMaxRowCount;
        }
    }
}
