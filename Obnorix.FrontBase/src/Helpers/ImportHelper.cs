/*
 * Lets the user pick a legacy .xls workbook and reads columns A to K of its first sheet through
 * the Jet OLE DB provider. Each row is mapped by header name into a DataTable shaped after
 * StudentInput, which becomes the grid's data source. Failures at each stage are shown in a
 * message box and give a false result, while true means the grid was filled. Grade names become
 * values by matching the supplied list's display texts, and phone cells go through a float-style
 * integer parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Data;
using Obnorix.Commons.Utilities;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Controls.Dialog;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 导入助手
    /// </summary>
    public class ImportHelper
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since ImportExcel is
        /// static.
        /// </summary>
        private ImportHelper() { }

        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="form">窗体</param>
        /// <param name="gridControl">网格</param>
        /// <param name="_gradeList">年级下拉列表</param>
        /// <returns></returns>
        public static bool ImportExcel(Form form, GridControl gridControl, IList<ComboBoxEntry> _gradeList)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "导入Excel";
            openFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            // Cancelling the dialog returns false without touching the grid.
            DialogResult result = openFileDialog.ShowDialog(form);
            if (result == DialogResult.OK)
            {
                DataSet dsexcel = new DataSet();
                string filepath = openFileDialog.FileName;
                OleDbConnectionStringBuilder connBuilder = new OleDbConnectionStringBuilder();
                connBuilder.Provider = "Microsoft.Jet.OLEDB.4.0";
                connBuilder.DataSource = filepath;
                // HDR=Yes takes the first row as column names, which the mapping below looks up by
                // name, and IMEX=1 reads mixed-type columns as text.
                connBuilder["Extended Properties"] = "Excel 8.0;HDR=Yes;IMEX=1";
                string connectionString = connBuilder.ConnectionString;
                OleDbConnection connection = new OleDbConnection(connectionString);
                try
                {
                    // A file held open elsewhere is rejected before the connection is opened, with
                    // its own message.
                    if (FileUtil.IsFileInUse(filepath))
                    {
                        ObnorixMessageBox.Show("该文件正在被打开使用，请先关闭文件后再导入", ObnorixDialogIcon.Error);
                        return false;
                    }
                    connection.Open();
                }
                catch (Exception ex)
                {
                    // Failures while opening are shown with the provider's message appended.
                    ObnorixMessageBox.Show("无法打开该文档，可能原因：\n\n" + ex.Message, ObnorixDialogIcon.Error);
                    return false;
                }

                try
                {
                    DataTable schemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // Column 2 of the tables schema is TABLE_NAME, and row 0 is taken as the
                    // sheet. Appending "A:K" limits the read to eleven columns.
                    string firstsheet = schemaTable.Rows[0][2].ToString().Trim(); //获取到第一个sheet名称 
                    string strexcel = "Select   *   From   [" + firstsheet +
                                      "A:K]";
                    // The adapter opens its own connection from the same string, while the first
                    // connection only served the schema lookup and is closed after the fill.
                    OleDbDataAdapter myData = new OleDbDataAdapter(strexcel, connectionString);
                    myData.Fill(dsexcel, firstsheet);
                    connection.Close();
                    myData.Dispose();
                    //定义
                    Dictionary<string, Type> dict = new Dictionary<string, Type>();
                    dict.Add("Name", typeof(string));
                    dict.Add("Sex", typeof(int));
                    dict.Add("Birth", typeof(DateTime));
                    // GradeName is typed int because it receives the matched grade's Value, not
                    // its name.
                    dict.Add("GradeName", typeof(int));
                    dict.Add("AttendSchool", typeof(string));
                    dict.Add("Address", typeof(string));
                    dict.Add("MobilePhone", typeof(string));
                    dict.Add("Remark", typeof(string));
                    dict.Add("PhoneOne", typeof(string));
                    dict.Add("PhoneTwo", typeof(string));
                    dict.Add("PhoneRelation", typeof(string));
                    DataTable dt = DataTableUtility.ToDataTable<StudentInput>(null, dict, null);
                    // Sheets with more than 500 data rows are refused outright rather than
                    // truncated, and the header row is not counted because of HDR=Yes.
                    if (dsexcel.Tables[0].Rows.Count <= 500)
                    {
                        //将取出的数据导入到内存表
                        foreach (DataRow row in dsexcel.Tables[0].Rows)
                        {
                            DataRow peodRow = dt.NewRow();
                            peodRow["Name"] = row["姓名"];
                            // Sex text other than the three recognised values leaves the column
                            // unset.
                            if (row["性别"].ToString().Equals("男"))
                            {
                                peodRow["Sex"] = Obnorix.Models.Tables.Persons.Person.SEX_MALE;
                            }
                            else if (row["性别"].ToString().Equals("女"))
                            {
                                peodRow["Sex"] = Obnorix.Models.Tables.Persons.Person.SEX_FEMALE;
                            }
                            else if (row["性别"].ToString().Equals("未知"))
                            {
                                peodRow["Sex"] = Obnorix.Models.Tables.Persons.Person.SEX_UNKNOWN;
                            }
                            try
                            {
                                // An unusable birth date is swallowed and the cell stays unset.
                                peodRow["Birth"] = row["出生日期"];
                            }
                            catch { }
                            // The first grade whose display text equals the cell wins, and no
                            // match leaves GradeName unset.
                            foreach (ComboBoxEntry entry in _gradeList)
                            {
                                if (row["年级"].ToString().Equals(entry.Display))
                                {
                                    peodRow["GradeName"] = entry.Value;
                                    break;
                                }
                            }
                            peodRow["AttendSchool"] = row["就读学校"];
                            peodRow["Address"] = row["地址"];
                            peodRow["Remark"] = row["备注"];
                            // Text longer than 4 characters is cut to its first 4; a 6-character
                            // value keeps characters 0 to 3.
                            if (row["手机归属人"].ToString().Length <= 4)
                            {
                                peodRow["PhoneRelation"] = row["手机归属人"];
                            }
                            else
                            {
                                peodRow["PhoneRelation"] = row["手机归属人"].ToString().Substring(0, 4);
                            }
                            try
                            {
                                // The Float style also accepts exponent forms, so "1.2E+3" parses
                                // to 1200, while fractional or non-numeric text throws and the
                                // catch sets the cell to null. Empty cells are skipped.
                                if (!string.IsNullOrEmpty(row["家长电话"].ToString()))
                                    peodRow["PhoneOne"] = Convert.ToInt64(Int64.Parse(row["家长电话"].ToString(), System.Globalization.NumberStyles.Float));
                            }
                            catch
                            {
                                peodRow["PhoneOne"] = null;
                            }
                            try
                            {
                                if (!string.IsNullOrEmpty(row["家长2电话"].ToString()))
                                    peodRow["PhoneTwo"] = Convert.ToInt64(Int64.Parse(row["家长2电话"].ToString(), System.Globalization.NumberStyles.Float));
                            }
                            catch
                            {
                                peodRow["PhoneTwo"] = null;
                            }
                            try
                            {
                                if (!string.IsNullOrEmpty(row["默认手机"].ToString()))
                                    peodRow["MobilePhone"] = Convert.ToInt64(Int64.Parse(row["默认手机"].ToString(), System.Globalization.NumberStyles.Float));
                            }
                            catch
                            {
                                peodRow["MobilePhone"] = null;
                            }
                            // Rows with an empty name are dropped, so the grid may hold fewer rows
                            // than the sheet.
                            if (!StringUtility.IsEmpty(peodRow["Name"]))
                            {
                                dt.Rows.Add(peodRow);
                            }
                        }
                        gridControl.DataSource = dt;
                        return true;
                    }
                    else
                    {
                        ObnorixMessageBox.Show("导入数据不能超过500条", ObnorixDialogIcon.Warning);
                        return false;
                    }
                }
                catch
                {
                    // Any error while reading or mapping, such as a missing expected column
                    // header, is reported as a preview failure.
                    ObnorixMessageBox.Show("预览失败", ObnorixDialogIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
