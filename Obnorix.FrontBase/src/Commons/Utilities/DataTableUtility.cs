using System;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// DataTable工具
    /// </summary>
    public static class DataTableUtility
    {
        /// <summary>
        /// A table named tableName with the given columns, holding one row per item (each column
        /// read from the item's property of the same name).
        /// </summary>
        public static DataTable ToDataTable<T>(IEnumerable<T> items, IDictionary<string, Type> columns, string tableName)
        {
            DataTable dt = new DataTable(tableName);
            foreach (var column in columns)
            {
                dt.Columns.Add(column.Key, column.Value);
            }
            if (items != null)
            {
                foreach (T item in items)
                {
                    DataRow row = dt.NewRow();
                    foreach (var column in columns)
                    {
                        row[column.Key] = typeof(T).GetProperty(column.Key).GetValue(item, null) ?? DBNull.Value;
                    }
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }
    }
}
