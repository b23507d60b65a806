/*
 * Writes grid, chart and DataTable contents to legacy .xls Excel files in two ways. The DevExpress
 * path takes a file name from a SaveFileDialog or from the caller, lets GridControl or
 * ChartControl.ExportToXls write the file, then shows a success box. The NPOI path builds a styled
 * sheet by hand in the static hssfworkbook field. Each NPOI export calls InitializeWorkbook to
 * replace that field, fills one sheet with a two-remark title row, a grey header row and bordered
 * data rows, and ends with WriteToFile, which saves whatever the field holds. SetExportColumnProp
 * stores the extended properties that ExportDataTableToExcel reads back, and
 * ExportTwoGridViewToExcel reads ColWidth from the same properties. NPOI-path errors are caught
 * and shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using DevExpress.XtraCharts;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 导出Excel帮助类
    /// </summary>
    public class ExportHelper
    {
        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private ExportHelper()
        {
        }

        /// <summary>
        /// 导出Excel单一文件
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="gridcontrol">要导出的GridControl</param>
        public static void ExportExcel(Form form, GridControl gridcontrol, string prefixName)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "导出Excel";
            // The suggested name is prefixName, an underscore, and the string
            // DateUtility.ParseToStr returns for the yyyyMMdd_HHmmss pattern; the .xls filter lets
            // the dialog append that extension.
            saveFile.FileName = prefixName + "_" + DateUtility.ParseToStr("yyyyMMdd_HHmmss");
            saveFile.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = saveFile.ShowDialog(form);

            // Cancelling or closing the dialog returns without exporting and without any message.
            if (result == DialogResult.OK)
            {
                XlsExportOptions options = new XlsExportOptions();
                // TextExportMode.Value writes the underlying cell values, so numbers and dates
                // keep their types in Excel instead of becoming displayed text; ExportExcelText is
                // the text-mode counterpart.
                gridcontrol.ExportToXls(saveFile.FileName, new XlsExportOptions(TextExportMode.Value, true, false));
                ObnorixMessageBox.Show("导出成功！");
            }
        }

        /// <summary>
        /// Same Value-mode export without a dialog: fileFullPath is used as given, and nothing here
        /// catches exceptions, so any exception from ExportToXls reaches the caller.
        /// </summary>
        public static void ExportExcel(GridControl gridcontrol, string fileFullPath)
        {
            gridcontrol.ExportToXls(fileFullPath, new XlsExportOptions(TextExportMode.Value, true, false));
            ObnorixMessageBox.Show("导出成功！");
        }

        /// <summary>
        /// 导出Excel单一文件
        /// </summary>
        /// <param name="form">父窗体</param>
        /// <param name="gridcontrol">要导出的GridControl</param>
        public static void ExportExcelText(Form form, GridControl gridcontrol, string prefixName)
        {
            // Same dialog and default name as ExportExcel; only the export mode differs.
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "导出Excel";
            saveFile.FileName = prefixName + "_" + DateUtility.ParseToStr("yyyyMMdd_HHmmss");
            saveFile.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = saveFile.ShowDialog(form);

            if (result == DialogResult.OK)
            {
                // TextExportMode.Text writes each cell as the grid displays it, formatting
                // included, so values land in Excel as text.
                gridcontrol.ExportToXls(saveFile.FileName, new XlsExportOptions(TextExportMode.Text, true, false));
                ObnorixMessageBox.Show("导出成功！");
            }
        }
        /// <summary>
        /// Dialog-free text-mode variant; the path is used as given and exceptions propagate to the
        /// caller.
        /// </summary>
        public static void ExportExcelText(GridControl gridcontrol, string fileFullPath)
        {
            gridcontrol.ExportToXls(fileFullPath, new XlsExportOptions(TextExportMode.Text, true, false));
            ObnorixMessageBox.Show("导出成功！");
        }

        /// <summary>
        /// With datetimeSuffix false the suggested name is prefixName alone; the caller's options
        /// go to ExportToXls unchanged, so the export mode and other settings come entirely from
        /// the caller.
        /// </summary>
        public static void ExportExcel(Form form, GridControl gridcontrol, string prefixName, XlsExportOptions options, bool datetimeSuffix = true)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "导出Excel";
            saveFile.FileName = prefixName + (datetimeSuffix ? "_" + DateUtility.ParseToStr("yyyyMMdd_HHmmss") : "");
            saveFile.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = saveFile.ShowDialog(form);

            if (result == DialogResult.OK)
            {
                gridcontrol.ExportToXls(saveFile.FileName, options);
                ObnorixMessageBox.Show("导出成功！");
            }
        }

        /// <summary>
        /// Chart counterpart of the options overload: it always adds the timestamp suffix and hands
        /// the caller's options to ChartControl.ExportToXls.
        /// </summary>
        public static void ExportExcel(Form form, ChartControl chartcontrol, string prefixName, XlsExportOptions options)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "导出Excel";
            saveFile.FileName = prefixName + "_" + DateUtility.ParseToStr("yyyyMMdd_HHmmss");
            saveFile.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = saveFile.ShowDialog(form);

            if (result == DialogResult.OK)
            {
                chartcontrol.ExportToXls(saveFile.FileName, options);
                ObnorixMessageBox.Show("导出成功！");
            }
        }

        /// <summary>
        /// 设置数据列属性
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="visible">是否显示</param>
        /// <param name="isMerge">是否合并</param>
        /// <param name="caption">列名</param>
        /// <param name="colwidth">列宽度</param>
        /// <param name="colformat">列格式</param>
        public static void SetExportColumnProp(DataColumn column, bool visible = false, bool isMerge = false, string caption = "", int colwidth = 15, string colformat = "@")
        {
            // Clearing first lets the method run again on the same column, where Add on an
            // existing key would throw; any other extended properties on the column are dropped as
            // well. Example: SetExportColumnProp(col, true, false, "Name", 20) leaves Visible
            // true, Caption "Name" and ColWidth 20. ExportDataTableToExcel later makes that column
            // 20 * 500 = 10000 width units wide.
            column.ExtendedProperties.Clear();
            column.ExtendedProperties.Add("Caption", caption);
            // Stored as a boxed bool; ExportDataTableToExcel tests it with true.Equals, so only a
            // bool true here includes the column in the export.
            column.ExtendedProperties.Add("Visible", visible);
            column.ExtendedProperties.Add("IsMerge", isMerge);
            column.ExtendedProperties.Add("ColWidth", colwidth);
            column.ExtendedProperties.Add("ColmunFormat", colformat);
        }

        /// <summary>
        /// Shared workbook for the NPOI exports. InitializeWorkbook replaces it at the start of
        /// each export and WriteToFile saves it, so it holds only the latest export's content and
        /// must be initialized before WriteToFile runs.
        /// </summary>
        private static HSSFWorkbook hssfworkbook = null;

        /// <summary>
        /// 初始化HSSFWorkbook
        /// </summary>
        private static void InitializeWorkbook()
        {
            //create a entirely new workbook
            hssfworkbook = new HSSFWorkbook();

            //create a new document summary information
            DocumentSummaryInformation dsi = PropertySetFactory.CreateDocumentSummaryInformation();
            // Both property sets are attached as the file's document metadata and carry no sheet
            // content.
            dsi.Company = "NPOI Team";
            hssfworkbook.DocumentSummaryInformation = dsi;

            //create a new summary information
            SummaryInformation si = PropertySetFactory.CreateSummaryInformation();
            si.Subject = "NPOI SDK Example";
            hssfworkbook.SummaryInformation = si;
        }

        /// <summary>
        /// Excel行高
        /// </summary>
        private static readonly int ROW_HEIGHT = 20;

        /// <summary>
        /// 将数据写入路径指定的文件
        /// </summary>
        /// <param name="path"></param>
        private static void WriteToFile(string path)
        {
            //Write the stream data of workbook to the file
            FileStream file = new FileStream(path, FileMode.Create);
            // FileMode.Create creates the file at path or overwrites an existing one, and the
            // whole workbook is serialized before the stream is closed.
            hssfworkbook.Write(file);
            file.Close();
        }

        /// <summary>
        /// 根据GridView导出Excel（带样式）
        /// </summary>
        /// <param name="gridView">导出的GridView</param>
        /// <param name="filePath">导出文件名</param>
        public static void ExportGridViewToExcel(GridView gridView, int rptRemarkSchoolId, string filePath, IList<string> numberColumnNameList)
        {
            // filePath is passed straight to WriteToFile as the full file path, so it must
            // already include the folder and extension.
            try
            {
                //初始化
                InitializeWorkbook();
                //创建Sheet表
                ISheet sheet = hssfworkbook.CreateSheet();

                // colcount_index is the next sheet column to fill, rowtotalindex the next sheet
                // row, and validcol the count of visible grid columns. Hidden columns are skipped
                // everywhere, so visible columns pack leftward: visible grid columns 0, 2 and 5
                // become sheet columns 0, 1 and 2.
                int colcount_index = 0;
                int rowtotalindex = 0;
                int validcol = 0;
                //判断Visible为True的列的数量
                for (int col = 0; col < gridView.Columns.Count; col++)
                {
                    // Visible is the grid column's own flag, so columns hidden in the grid are not
                    // exported.
                    if (gridView.Columns[col].Visible)
                    {
                        validcol++;
                    }
                }
                //头部标题
                IRow row = sheet.CreateRow(rowtotalindex);
                // ROW_HEIGHT gives every row these exports write a height of 20 points.
                row.HeightInPoints = ROW_HEIGHT;

                ICell cell = row.CreateCell(0);
                // Row 0 holds two remarks from AppBaseLocator.GetReportRemark for
                // rptRemarkSchoolId; the one for key 10001 goes left-aligned into the first
                // column.
                cell.SetCellValue(AppBaseLocator.GetReportRemark(rptRemarkSchoolId, 10001));

                ICellStyle csTitle = hssfworkbook.CreateCellStyle();
                csTitle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                csTitle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                IFont fontTitle = hssfworkbook.CreateFont();
                // FontHeight is in twentieths of a point, so 225 gives 11.25 pt; Boldweight 700 is
                // bold.
                fontTitle.FontHeight = 225;
                fontTitle.Boldweight = 700;
                csTitle.SetFont(fontTitle);
                cell.CellStyle = csTitle;

                // The key 10002 remark goes right-aligned into the last visible column, so the two
                // remarks sit at opposite ends of the table; with 4 visible columns, validcol - 1
                // is 3.
                cell = row.CreateCell(validcol - 1);
                cell.SetCellValue(AppBaseLocator.GetReportRemark(rptRemarkSchoolId, 10002));

                ICellStyle csReportDateRange = hssfworkbook.CreateCellStyle();
                csReportDateRange.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                csReportDateRange.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                IFont fontReportDateRange = hssfworkbook.CreateFont();
                fontReportDateRange.FontHeight = 225;
                fontReportDateRange.Boldweight = 700;
                csReportDateRange.SetFont(fontReportDateRange);
                cell.CellStyle = csReportDateRange;

                // The title row is row 0, headers go on row 1, and data starts on row 2.
                rowtotalindex++;

                //标题行
                row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;

                // One header style is built and shared by every header cell, which keeps the
                // workbook's style count fixed; .xls files cap the number of cell styles.
                ICellStyle csHeader = hssfworkbook.CreateCellStyle();
                csHeader.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csHeader.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csHeader.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.FillPattern = FillPattern.SolidForeground;
                csHeader.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;

                for (int col = 0; col < gridView.Columns.Count; col++)
                {
                    if (gridView.Columns[col].Visible)
                    {
                        int colwidth = gridView.Columns[col].Width;
                        cell = row.CreateCell(colcount_index);
                        string headervalue = gridView.Columns[col].Caption;
                        cell.SetCellValue(headervalue);
                        // GridColumn.Width is in pixels, while SetColumnWidth takes 1/256 of a
                        // character width, so multiplying by 50 turns a 100-pixel column into 5000
                        // units, about 19.5 characters.
                        sheet.SetColumnWidth(colcount_index, colwidth * 50);

                        cell.CellStyle = csHeader;
                        colcount_index++;
                    }
                }

                // Data cells get the same thin black borders as the header but no fill.
                ICellStyle csCell = hssfworkbook.CreateCellStyle();
                csCell.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csCell.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                
                // Each row handle from 0 to RowCount - 1 becomes one sheet row, starting at sheet
                // row 2 because rowtotalindex is incremented before the row is created.
                for (int rowIndex = 0; rowIndex < gridView.RowCount; rowIndex++)
                {
                    rowtotalindex++;
                    // The column position restarts for each row, so data lines up under the header
                    // row, which was built with the same visibility test.
                    colcount_index = 0;

                    row = sheet.CreateRow(rowtotalindex);
                    row.HeightInPoints = ROW_HEIGHT;

                    // foreach walks gridView.Columns in the same order as the header loop's index,
                    // so each value lands under its own header.
                    foreach (GridColumn gridColumn in gridView.Columns)
                    {
                        if (gridColumn.Visible)
                        {
                            cell = row.CreateCell(colcount_index);

                            string cellvalue = "";
                            object cellObj = gridView.GetRowCellValue(rowIndex, gridColumn);
                            // A null cell value becomes an empty string, which the number check
                            // below then writes as text.
                            if (cellObj != null)
                            {
                                cellvalue = cellObj.ToString();
                            }

                            bool isNumber = false;
                            // A column counts as numeric when its Name, not its caption, exactly
                            // and case-sensitively matches an entry of numberColumnNameList.
                            foreach (string columnName in numberColumnNameList)
                            {
                                if (gridColumn.Name.Equals(columnName))
                                {
                                    isNumber = true;
                                    break;
                                }
                            }

                            if (isNumber && !string.IsNullOrEmpty(cellvalue))
                            {
                                cell.SetCellValue(Convert.ToDouble(cellvalue));
                            }
                            else
                            {
                                // Non-numeric columns and empty values are stored as text, so
                                // Excel treats them as strings even when they look like numbers.
                                cell.SetCellValue(cellvalue);
                            }

                            // Every data cell shares the one csCell style, numbers included, so
                            // numeric cells get no number format of their own.
                            cell.CellStyle = csCell;
                            colcount_index++;
                        }
                    }
                }
                //Write the stream data of workbook to the file
                WriteToFile(filePath);
            }
            catch (System.Exception ex)
            {
                // The error is shown to the user and not rethrown. The method returns normally
                // either way and shows no message on success.
                string ExpInfo = "Error: " + ex.Message + "\n\nLine: " + ex.Source;
                ObnorixMessageBox.Show(ExpInfo);
            }
        }

        /// <summary>
        /// 根据DataTable导出Excel（带样式）
        /// </summary>
        /// <param name="dataTable">导出的DataTable</param>
        /// <param name="filePath">导出文件名</param>
        public static void ExportDataTableToExcel(Control invoker, DataTable dataTable, int rptRemarkSchoolId, string filePath)
        {
            // filePath is the full output path handed to WriteToFile.
            try
            {
                //初始化
                InitializeWorkbook();
                //创建Sheet表
                ISheet sheet = hssfworkbook.CreateSheet();

                // col_count places the header cells and colcount_index the data cells. Both
                // advance only on visible columns, so headers and data share the same sheet
                // columns.
                int col_count = 0;

                int colcount_index = 0;
                int rowtotalindex = 0;
                int validcol = 0;
                for (int col = 0; col < dataTable.Columns.Count; col++)
                {
                    // Only a boxed bool true passes true.Equals: a column with no Visible property
                    // (null) or with the string "True" is left out.
                    if (true.Equals(dataTable.Columns[col].ExtendedProperties["Visible"]))
                    {
                        validcol++;
                    }
                }
                //头部标题
                IRow row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;

                ICell cell = row.CreateCell(0);
                cell.SetCellValue(AppBaseLocator.GetReportRemark(rptRemarkSchoolId, 10001));

                ICellStyle csTitle = hssfworkbook.CreateCellStyle();
                csTitle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                csTitle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                IFont fontTitle = hssfworkbook.CreateFont();
                fontTitle.FontHeight = 225;
                fontTitle.Boldweight = 700;
                csTitle.SetFont(fontTitle);
                cell.CellStyle = csTitle;

                // As in ExportGridViewToExcel, the key 10002 remark sits in the last visible
                // column, validcol - 1.
                cell = row.CreateCell(validcol - 1);
                cell.SetCellValue(AppBaseLocator.GetReportRemark(rptRemarkSchoolId, 10002));

                ICellStyle csReportDateRange = hssfworkbook.CreateCellStyle();
                csReportDateRange.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                csReportDateRange.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                IFont fontReportDateRange = hssfworkbook.CreateFont();
                fontReportDateRange.FontHeight = 225;
                fontReportDateRange.Boldweight = 700;
                csReportDateRange.SetFont(fontReportDateRange);
                cell.CellStyle = csReportDateRange;


                rowtotalindex++;

                //标题行
                row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;

                ICellStyle csHeader = hssfworkbook.CreateCellStyle();
                csHeader.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csHeader.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csHeader.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.FillPattern = FillPattern.SolidForeground;
                csHeader.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;

                // Header cells are created only for visible columns, in the DataTable's column
                // order.
                for (int col = 0; col < dataTable.Columns.Count; col++)
                {
                    if (true.Equals(dataTable.Columns[col].ExtendedProperties["Visible"]))
                    {
                        // Convert.ToInt32 turns a missing ColWidth into 0. Multiplying by 500
                        // makes the default ColWidth of 15 from SetExportColumnProp 7500 units,
                        // about 29 characters.
                        int width = Convert.ToInt32(dataTable.Columns[col].ExtendedProperties["ColWidth"]);
                        cell = row.CreateCell(col_count);
                        // Every visible column needs a Caption, because ToString is called on it
                        // directly; SetExportColumnProp always sets one.
                        string headervalue = dataTable.Columns[col].ExtendedProperties["Caption"].ToString();
                        cell.SetCellValue(headervalue);
                        sheet.SetColumnWidth(col_count, width * 500);
                        cell.CellStyle = csHeader;
                        col_count++;
                    }

                }


                ICellStyle csCell = hssfworkbook.CreateCellStyle();
                csCell.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csCell.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;

                // Each DataRow, in Rows order, becomes a sheet row from row 2 onward.
                for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; rowIndex++)
                {
                    rowtotalindex++;
                    colcount_index = 0;

                    row = sheet.CreateRow(rowtotalindex);
                    row.HeightInPoints = ROW_HEIGHT;

                    for (int col = 0; col < dataTable.Columns.Count; col++)
                    {
                        if (true.Equals(dataTable.Columns[col].ExtendedProperties["Visible"]))
                        {
                            cell = row.CreateCell(colcount_index);

                            // Numeric output is decided by the column's DataType, not by the
                            // values it holds; a DBNull goes through ToString below.
                            if (NumericUtility.IsNumericType(dataTable.Columns[col].DataType) && dataTable.Rows[rowIndex][col] != DBNull.Value)
                            {
                                // A value in a numeric DataType column is written as a double, so
                                // Excel can sum and sort it; a decimal 3.5 goes in as 3.5.
                                cell.SetCellValue(Convert.ToDouble(dataTable.Rows[rowIndex][col]));
                            }
                            else
                            {
                                // DBNull.ToString gives an empty string, so a null numeric value
                                // becomes an empty text cell rather than 0.
                                cell.SetCellValue(dataTable.Rows[rowIndex][col].ToString());
                            }

                            cell.CellStyle = csCell;
                            colcount_index++;
                        }
                    }
                }
                //Write the stream data of workbook to the file
                WriteToFile(filePath);
            }
            catch (System.Exception ex)
            {
                // Unlike the GridView export, this message also includes the stack trace.
                string ExpInfo = "Error: " + ex.Message + "\n\nLine: " + ex.Source + "\n\n" + ex.StackTrace;
                ObnorixMessageBox.Show(ExpInfo);
            }
        }

        /// <summary>
        /// 根据两个DataTable导出Excel（带样式,上下结构）
        /// </summary>
        /// <param name="coursetable">课程考勤表</param>
        /// <param name="teachertable">教师考勤表</param>
        /// <param name="filePath">导出文件名</param>
        public static void ExportTwoGridViewToExcel(Control invoker, DataTable coursetable, DataTable teachertable, int rptRemarkSchoolId, string filePath)
        {
            // filePath is the full output path handed to WriteToFile. Both tables go on one
            // sheet, the course table above and the teacher table below.
            try
            {
                //初始化
                InitializeWorkbook();
                //创建Sheet表
                ISheet sheet = hssfworkbook.CreateSheet();

                //头部标题
                int col_count = coursetable.Columns.Count;
                // colcount_index is reused for the course header, course rows, teacher header and
                // teacher rows, and reset to 0 before each; rowtotalindex keeps counting through
                // both tables.
                int colcount_index = 0;
                int rowtotalindex = 0;


                IRow row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;


                ICell cell = row.CreateCell(0);
                cell.SetCellValue(AppBaseLocator.GetReportRemark(rptRemarkSchoolId, 10001));

                ICellStyle csTitle = hssfworkbook.CreateCellStyle();
                csTitle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                csTitle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                IFont fontTitle = hssfworkbook.CreateFont();
                fontTitle.FontHeight = 225;
                fontTitle.Boldweight = 700;
                csTitle.SetFont(fontTitle);
                cell.CellStyle = csTitle;

                // The key 10002 remark is placed at the fixed column 5, whatever the widths of the
                // two tables.
                cell = row.CreateCell(5);
                cell.SetCellValue(AppBaseLocator.GetReportRemark(rptRemarkSchoolId, 10002));

                ICellStyle csReportDateRange = hssfworkbook.CreateCellStyle();
                csReportDateRange.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                csReportDateRange.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                IFont fontReportDateRange = hssfworkbook.CreateFont();
                fontReportDateRange.FontHeight = 225;
                fontReportDateRange.Boldweight = 700;
                csReportDateRange.SetFont(fontReportDateRange);
                cell.CellStyle = csReportDateRange;


                rowtotalindex++;

                //标题行
                row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;


                ICellStyle csHeader = hssfworkbook.CreateCellStyle();
                csHeader.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csHeader.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csHeader.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.FillPattern = FillPattern.SolidForeground;
                csHeader.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;

                for (int col = 0; col < coursetable.Columns.Count; col++)
                {
                    // Columns named 学校, 课程 or CourseId are left out; the match is on ColumnName
                    // and is exact and case-sensitive.
                    if (coursetable.Columns[col].ColumnName.Equals("学校") || coursetable.Columns[col].ColumnName.Equals("课程") || coursetable.Columns[col].ColumnName.Equals("CourseId"))
                    {

                    }
                    else
                    {
                        // Width comes from the ColWidth extended property times 500;
                        // Convert.ToInt32 gives 0 when the property is missing, so such a column
                        // gets width 0.
                        int colwidth = Convert.ToInt32(coursetable.Columns[col].ExtendedProperties["ColWidth"]);
                        cell = row.CreateCell(colcount_index);
                        // The header text is the raw ColumnName, not a Caption extended property.
                        string headervalue = coursetable.Columns[col].ColumnName;
                        cell.SetCellValue(headervalue);
                        sheet.SetColumnWidth(colcount_index, colwidth * 500);

                        cell.CellStyle = csHeader;
                        colcount_index++;
                    }
                }

                ICellStyle csCell = hssfworkbook.CreateCellStyle();
                csCell.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csCell.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;

                // Course rows start at sheet row 2, and every value, numeric or not, is written as
                // text via ToString.
                for (int rowIndex = 0; rowIndex < coursetable.Rows.Count; rowIndex++)
                {
                    rowtotalindex++;
                    colcount_index = 0;

                    row = sheet.CreateRow(rowtotalindex);
                    row.HeightInPoints = ROW_HEIGHT;

                    for (int col = 0; col < coursetable.Columns.Count; col++)
                    {
                        // Same exclusion test as the header loop; if the two ever differ, values
                        // shift under the wrong headers.
                        if (coursetable.Columns[col].ColumnName.Equals("学校") || coursetable.Columns[col].ColumnName.Equals("课程") || coursetable.Columns[col].ColumnName.Equals("CourseId"))
                        {

                        }
                        else
                        {
                            cell = row.CreateCell(colcount_index);
                            cell.SetCellValue(coursetable.Rows[rowIndex][col].ToString());
                            cell.CellStyle = csCell;
                            colcount_index++;
                        }
                    }
                }

                //课程考勤和教师考勤之间空三行
                rowtotalindex += 4;
                // rowtotalindex was just advanced by 4, which leaves three empty rows after the
                // last course row. With 10 course rows on sheet rows 2 to 11, rows 12 to 14 stay
                // empty, and the caption lands on row 15, merged across columns 0 to 2.
                CellRangeAddress region = new CellRangeAddress(rowtotalindex, rowtotalindex, 0, 2);
                sheet.AddMergedRegion(region);
                row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;

                cell = row.CreateCell(0);
                // The caption for the second table is centered in the merged cell, with the grey
                // fill and the bold 11.25 pt font.
                cell.SetCellValue("教师考勤记录");
                ICellStyle csCaption = hssfworkbook.CreateCellStyle();
                IFont font = hssfworkbook.CreateFont();
                font.FontHeight = 225;
                font.Boldweight = 700;
                csCaption.SetFont(font);
                csCaption.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csCaption.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csCaption.FillPattern = FillPattern.SolidForeground;
                csCaption.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;
                cell.CellStyle = csCaption;

                colcount_index = 0;

                //标题行
                rowtotalindex += 1;
                row = sheet.CreateRow(rowtotalindex);
                row.HeightInPoints = ROW_HEIGHT;


                // These are fresh style objects with the same settings as the course table's.
                // Reassigning csHeader and csCell does not change cells already styled, which keep
                // the earlier objects.
                csHeader = hssfworkbook.CreateCellStyle();
                csHeader.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csHeader.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csHeader.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csHeader.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csHeader.FillPattern = FillPattern.SolidForeground;
                csHeader.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;

                // Teacher headers use every column, with no exclusions and no SetColumnWidth call.
                // Their widths therefore come from the course table's settings for the same sheet
                // column, or from the sheet default.
                for (int col = 0; col < teachertable.Columns.Count; col++)
                {
                    cell = row.CreateCell(colcount_index);
                    string headervalue = teachertable.Columns[col].ColumnName;
                    cell.SetCellValue(headervalue);

                    cell.CellStyle = csHeader;
                    colcount_index++;
                }


                csCell = hssfworkbook.CreateCellStyle();
                csCell.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                csCell.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                csCell.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                csCell.BottomBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.TopBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.LeftBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;
                csCell.RightBorderColor = NPOI.HSSF.Util.HSSFColor.Black.Index;

                // Teacher rows follow directly below their header: with the caption on row 15, the
                // header is row 16 and data starts at row 17.
                for (int rowIndex = 0; rowIndex < teachertable.Rows.Count; rowIndex++)
                {
                    rowtotalindex++;
                    row = sheet.CreateRow(rowtotalindex);
                    row.HeightInPoints = ROW_HEIGHT;
                    colcount_index = 0;

                    for (int col = 0; col < teachertable.Columns.Count; col++)
                    {
                        cell = row.CreateCell(colcount_index);
                        // All teacher values are written as text via ToString, and a DBNull gives
                        // an empty cell.
                        cell.SetCellValue(teachertable.Rows[rowIndex][col].ToString());
                        cell.CellStyle = csCell;
                        colcount_index++;
                    }
                }
                //Write the stream data of workbook to the file
                WriteToFile(filePath);
            }
            catch (System.Exception ex)
            {
                // The error is shown in a message box and the method returns; if the exception
                // comes before WriteToFile, no file is written.
                string ExpInfo = "Error: " + ex.Message + "\n\nLine: " + ex.Source;
                ObnorixMessageBox.Show(ExpInfo);
            }
        }
    }
}
