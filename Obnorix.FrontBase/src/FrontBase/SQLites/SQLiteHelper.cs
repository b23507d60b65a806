using System.Data.SQLite;
using System.IO;
using Obnorix.Commons.Configs;

namespace Obnorix.FrontBase
{
    /// <summary>
    /// Thin wrapper over System.Data.SQLite: one file per name in the configured SQLite folder
    /// (created on first open), and null-safe transaction and close calls for finally blocks.
    /// </summary>
    public static class SQLiteHelper
    {
        public static SQLiteConnection GetConnection(string name)
        {
            string path = Path.Combine(ObnorixFrontConfig.Config.SQLiteBasePath, name + ".db");
            var conn = new SQLiteConnection("Data Source=" + path);
            conn.Open();
            // A reader left open keeps its lock after Close until the GC finalizes it; in WAL
            // mode such a reader does not stop the next writer.
            using (var command = new SQLiteCommand("PRAGMA journal_mode=WAL", conn))
            {
                command.ExecuteNonQuery();
            }
            return conn;
        }

        public static SQLiteTransaction BeginTransaction(SQLiteConnection conn)
        {
            // Deferred: the write lock is taken only when the transaction writes.
            return conn.BeginTransaction(true);
        }

        public static void CommitTransaction(SQLiteTransaction tran)
        {
            if (tran != null)
            {
                tran.Commit();
            }
        }

        public static void RollbackTransaction(SQLiteTransaction tran)
        {
            if (tran != null)
            {
                tran.Rollback();
            }
        }

        public static void CloseConnection(SQLiteConnection conn)
        {
            if (conn != null)
            {
                conn.Close();
            }
        }
    }
}
