/*
 * Turns DataTables into XML strings and compares two tables by their data. CompareTable checks row
 * counts first, then writes each table through CDataToXml and compares the two strings. CDataToXml
 * renames the table for the duration of the write. SerializeDataTableXml uses XmlSerializer
 * instead, and EquelTable compares sorted copies cell by cell as text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Obnorix.Helpers
{
    public class DataToXmlHelper
    {
        /// <summary>
        /// Table遍历出生成xml数据
        /// </summary>
        public static string CDataToXml(DataTable dt)
        {
            if (dt != null)
            {

                // Renames the caller's table while writing so both tables in CompareTable write the same
                // element names and only their data decides equality.
                string oldName = dt.TableName;
                dt.TableName = "tempName";
                MemoryStream stream = null;
                XmlTextWriter writer = null;
                try
                {
                    stream = new MemoryStream();
                    // Encoding.Unicode writes UTF-16 bytes, which is why the buffer is decoded
                    // with UnicodeEncoding below.
                    writer = new XmlTextWriter(stream, Encoding.Unicode);
                    dt.WriteXml(writer);
                    int count = (int)stream.Length;
                    byte[] arr = new byte[count];
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.Read(arr, 0, count);

                    UnicodeEncoding utf = new UnicodeEncoding();

                    string returnXml = utf.GetString(arr).Trim();

                    return returnXml;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Restoring in finally gives the caller back the original name even when
                    // writing throws.
                    dt.TableName = oldName;
                    if (writer != null)
                    {
                        writer.Close();
                        stream.Close();
                        stream.Dispose();
                    }
                }
            }
            // A null table yields an empty string; CompareTable never passes null here.
            return "";
        }

        /// <summary>
        /// 序列化一个table为xml字符串
        /// </summary>
        /// <param name="dt">table</param>
        public static string SerializeDataTableXml(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriter writer = XmlWriter.Create(sb);
            XmlSerializer xz = new XmlSerializer(typeof(DataTable));
            xz.Serialize(writer, dt);
            // Closing flushes the writer so the StringBuilder holds the whole document before it
            // is read.
            writer.Close();
            return sb.ToString();
        }

        /// <summary>
        /// 比较两个DataTable是否相等
        /// </summary>
        public static bool CompareTable(DataTable dt1, DataTable dt2)
        {
            if (dt1 != null && dt2 != null)
            {
                // Differing row counts return false without writing any XML. Equal counts fall
                // through to exact string equality, so row order also matters.
                if (dt1.Rows.Count != dt2.Rows.Count)
                {
                    return false;
                }
                return CDataToXml(dt1).Equals(CDataToXml(dt2));
            }
            // Either table being null gives false, including when both are null.
            return false;
        }

        private bool EquelTable(DataTable dt1, DataTable dt2)
        {
            string fliter = "StudentId desc";
            DataView dv1 = dt1.DefaultView;
            // Sorting both views by StudentId descending puts rows in the same order, so row order
            // is ignored. Both tables need that column.
            dv1.Sort = fliter;
            dt1 = dv1.ToTable();

            DataView dv2 = dt2.DefaultView;
            dv2.Sort = fliter;
            dt2 = dv2.ToTable();

            // Cells are compared by ToString, so an integer 5 and the string "5" count as equal.
            // The bounds come from dt1.
            for (int r = 0; r < dt1.Rows.Count; ++r)
            {
                for (int c = 0; c < dt1.Columns.Count; ++c)
                {
                    if (!dt1.Rows[r][c].ToString().Equals(dt2.Rows[r][c].ToString()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

    }
}
