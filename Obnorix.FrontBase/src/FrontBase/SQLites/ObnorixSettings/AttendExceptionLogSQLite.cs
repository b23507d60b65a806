/*
 * Static data access for the AttendExceptionLog table of the ObnorixSetting SQLite database. Each
 * method calls GetConnection to fill the shared static conn, runs one statement inside a
 * transaction, commits, and closes conn in finally. Any exception is caught, rolled back and not
 * rethrown, so callers see a method return normally with whatever was built: an empty or partial
 * list, a blank log, or nothing written. The log's fields map one to one onto the content,
 * logDate, logTime, exceptionType and usefulValue columns plus SQLite's rowid.
 */
using System.Data.SQLite;
using System;
using System.Collections.Generic;
using Obnorix.SQLites;
using Obnorix.FrontBase.SQLites.ObnorixSettings.Models;

namespace Obnorix.FrontBase.SQLites.ObnorixSettings {
    public class AttendExceptionLogSQLite {
        /// <summary>
        /// Reassigned by every GetConnection call; the other methods call GetConnection first and
        /// then work through this field, closing it in finally.
        /// </summary>
        private static SQLiteConnection conn;
        /// <summary>获取链接对象</summary>
        /// <returns></returns>
        public static SQLiteConnection GetConnection() {
            conn = SQLiteHelper.GetConnection("ObnorixSetting");
            return conn;
        }

        /// <summary>
        /// 保存日志记录
        /// </summary>
        /// <param name="log"></param>
        public static void SaveAttendExceptionLog(AttendExceptionLog log) {

            // Starts null so the catch block can run even when opening the connection or beginning
            // the transaction fails.
            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                // Named parameters bind each field of the log to its column instead of placing
                // values in the SQL text.
                string sql = "insert into AttendExceptionLog (content,logDate,logTime,exceptionType,usefulValue) values (@content, @logDate,@logTime,@exceptionType,@usefulValue)";
                
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.Add(new SQLiteParameter("content", log.Content));
                cmd.Parameters.Add(new SQLiteParameter("logDate", log.LogDate));
                cmd.Parameters.Add(new SQLiteParameter("logTime", log.LogTime));
                cmd.Parameters.Add(new SQLiteParameter("exceptionType", log.ExceptionType));
                cmd.Parameters.Add(new SQLiteParameter("usefulValue", log.UsefulValue));
                cmd.ExecuteNonQuery();
                // Commit follows the insert; an exception before it rolls back and is swallowed,
                // so the caller cannot tell the log was not saved.
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }

        }

        public static IList<AttendExceptionLog> GetAll() {
            IList<AttendExceptionLog> list = new List<AttendExceptionLog>();
            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                // select * does not return SQLite's implicit rowid, so it is listed to fill RowId.
                string sql = "select rowid,* from AttendExceptionLog";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    AttendExceptionLog log = new AttendExceptionLog();
                    // Convert throws on a NULL (DBNull) column; the catch then ends reading, and
                    // the list keeps only the rows read before it.
                    log.RowId = Convert.ToInt32(reader["rowid"]);
                    log.Content = reader["content"].ToString();
                    log.LogDate = Convert.ToDateTime(reader["logDate"]);
                    log.LogTime = Convert.ToDateTime(reader["logTime"]);
                    log.ExceptionType = Convert.ToInt32(reader["exceptionType"]);
                    log.UsefulValue = reader["usefulValue"].ToString();
                    list.Add(log);
                }
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }
            // Empty when the table is empty or the query fails at the first row.
            return list;
        }

        /// <summary>
        /// 获取指定日期之后的日志
        /// </summary>
        /// <param name="newtime"></param>
        /// <returns></returns>
        public static IList<AttendExceptionLog> GetNewLogs(DateTime newtime) {
            IList<AttendExceptionLog> list = new List<AttendExceptionLog>();
            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                // Matches rows on the same calendar day as newtime whose time of day is at or
                // after newtime's; later days are not included. Example: newtime at 14:30:00
                // returns that day's rows from 14:30:00 on.
                string sql = "select rowid,* from AttendExceptionLog where date(logDate)=date(@logDate) and time(logTime)>=time(@logTime)";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                // Formatted as yyyy-MM-dd and HH:mm:ss so SQLite's date() and time() can parse
                // them; stored values those functions cannot read give NULL and never match.
                cmd.Parameters.Add(new SQLiteParameter("@logDate", newtime.Date.ToString("yyyy-MM-dd")));
                cmd.Parameters.Add(new SQLiteParameter("@logTime", newtime.ToString("HH:mm:ss")));
                SQLiteDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    AttendExceptionLog log = new AttendExceptionLog();
                    log.RowId = Convert.ToInt32(reader["rowid"]);
                    log.Content = reader["content"].ToString();
                    log.LogDate = Convert.ToDateTime(reader["logDate"]);
                    log.LogTime = Convert.ToDateTime(reader["logTime"]);
                    log.ExceptionType = Convert.ToInt32(reader["exceptionType"]);
                    log.UsefulValue = reader["usefulValue"].ToString();
                    list.Add(log);
                }
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }
            return list;
        }

        public static AttendExceptionLog GetById(int id) {
            // Returned as a new, unfilled object, not null, when no row matches or the query
            // fails, so a null check cannot detect a missing row.
            AttendExceptionLog log = new AttendExceptionLog();
            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                string sql = "select rowid,* from AttendExceptionLog where rowid = @rowid";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.Add(new SQLiteParameter("rowid", id));
                SQLiteDataReader reader = cmd.ExecuteReader();
                // rowid is unique, so the loop runs at most once.
                while (reader.Read()) {
                    log.RowId = Convert.ToInt32(reader["rowid"]);
                    log.Content = reader["content"].ToString();
                    log.LogDate = Convert.ToDateTime(reader["logDate"]);
                    log.LogTime = Convert.ToDateTime(reader["logTime"]);
                    log.ExceptionType = Convert.ToInt32(reader["exceptionType"]);
                    log.UsefulValue = reader["usefulValue"].ToString();
                }
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }
            return log;
        }

        /// <summary>
        /// 清空所有日志
        /// </summary>
        public static void CleanAll() {

            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                // Removes every row in one statement; the table itself stays.
                string sql = "delete from AttendExceptionLog";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.ExecuteNonQuery();
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }
        }

        /// <summary>
        /// 清空之前的日志
        /// </summary>
        public static void CleanBefore(string nowDate) {
            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                // When logDate is stored as text this compares strings, so nowDate must use the
                // same layout as the stored values (e.g. both yyyy-MM-dd) for the order to follow
                // dates.
                string sql = "delete from AttendExceptionLog where logDate < @logDate";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.Add(new SQLiteParameter("logDate", nowDate));
                cmd.ExecuteNonQuery();
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }
        }

        /// <summary>
        /// 清特定rowid的日志
        /// </summary>
        public static void CleanByRowId(int rowid) {

            SQLiteTransaction trans = null;
            try {
                GetConnection();
                trans = SQLiteHelper.BeginTransaction(conn);
                string sql = "delete from AttendExceptionLog where rowid = @rowid";
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                // A rowid with no row deletes nothing and raises no error.
                cmd.Parameters.Add(new SQLiteParameter("rowid", rowid));
                cmd.ExecuteNonQuery();
                SQLiteHelper.CommitTransaction(trans);
            } catch {
                SQLiteHelper.RollbackTransaction(trans);
            } finally {
                SQLiteHelper.CloseConnection(conn);
            }
        }
    }
}
