/*
 * Keeps string settings in a SQLite key-value table named ObnorixSetting, reached through the
 * connection that SQLiteHelper resolves for that name. The public constants name the keys that
 * Read and Write take. Before their first use, Read and Write run Create once per process; each
 * call then opens the connection into the shared static field, works inside a transaction and
 * closes the connection in a finally block. Failures are swallowed: Write rolls back and returns
 * normally, and Read returns null.
 */
using Obnorix.FrontBase;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Obnorix.SQLites.ObnorixSettings
{
    /// <summary>
    /// 数据可持久化设置类
    /// </summary>
	public class ObnorixSettingSQLite
	{
        /// <summary>
        /// Set to true after the first Create call whether or not that call succeeded, because
        /// Create swallows its own exceptions, so creating the table is not attempted again for the
        /// rest of the process.
        /// </summary>
        private static bool hasDoCreate = false;

        private const string OBNORIX_SETTING_FILE = "ObnorixSetting.db";

        /// <summary>
        /// Each public constant below is a setting_key value for Read and Write; the strings must
        /// stay unchanged, or values saved under the old key are no longer found.
        /// </summary>
        public const string KEY_LOGIN_USERNAME = "login_username";

        public const string KEY_LOGIN_PASSWORD = "login_password";

        /// <summary>
        /// 课程咨询查询开始时间
        /// </summary>
        public const string COURSE_ENQUIRY_START_DATE = "search_startdate";

        /// <summary>
        /// 课程咨询查询结束时间
        /// </summary>
        public const string COURSE_ENQUIRY_END_DATE = "search_enddate";

        /// <summary>
        /// 最后一条消息记录(in file time)
        /// </summary>
        public const string KEY_MESSAGE_LAST_TIME = "message_last_time";

        /// <summary>
        /// 公司名称
        /// </summary>
        public const string KEY_COMPANY_NAME = "company_name";

        /// <summary>
        /// 自动考勤记录
        /// </summary>
        public const string AUTO_ATTENDSETTING = "auto_attend_setting";

        /// <summary>
        /// 短信公司名称
        /// </summary>
        public const string SMS_COMPANY_NAME = "sms_company_name";

        /// <summary>
        /// 主考勤机标记
        /// </summary>
        public const string KEY_IS_PRIMARY_ATTEND_MACHINE = "is_primary_attend_machine";

        /// <summary>
        /// 展开班级学员列表
        /// </summary>
        public const string IS_EXPAND_STUDENTS = "is_expand_students";

        /// <summary>
        /// 学员中心的选择切换校区
        /// </summary>
        public const string LOCATE_SCHOOL_ID = "locate_school_id";

        /// <summary>
        /// 监控信息参数
        /// </summary>
        public const string MONITOR_INFO_PARAM = "monitor_info_param";

        /// <summary>
        /// 考勤机是否连接入口
        /// </summary>
        public const string IS_ATTENDMACHINE_CONNTECTING = "is_attendmachine_conntecting";

        /// <summary>
        /// 公告的紧迫度ID
        /// </summary>
        public const string ANNOUNCEMENT_URGENCY_ID = "announcement_urgency_id";

        /// <summary>
        /// 服务器连接地址
        /// </summary>
        public const string KEY_SERVER_END_POINT = "server_end_point";

        /// <summary>
        /// 学员欠费提示
        /// </summary>
        public const string KEY_STUDENT_DEBT_PROMPT = "student_debt_prompt";

        /// <summary>
        /// 本地区号
        /// </summary>
        public const string LOCAL_AREA_CODE = "local_area_code";

        /// <summary>
        /// 自动录像
        /// </summary>
        public const string AUTO_TAPE = "auto_tape";

        /// <summary>
        /// 开机自动启动
        /// </summary>
        public const string IS_AUTO_STARTUP = "is_auto_startup";

        /// <summary>
        /// 录像保存位置
        /// </summary>
        public const string TAPE_SAVE_PATH = "tape_save_path";

        /// <summary>
        /// 保存文件大小（M）
        /// </summary>
        public const string FILE_SIZE = "file_size";

        /// <summary>
        /// Shared by Write, Read and Create, each of which reassigns it through GetConnection and
        /// closes it in its finally block.
        /// </summary>
        private static SQLiteConnection conn;

        /// <summary>
        /// 写数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void Write(string key, string value)
        {
            if (!hasDoCreate)
            {
                Create();
                hasDoCreate = true;
            }
            SQLiteTransaction tran = null;
            try
            {
                conn = GetConnection();
                tran = SQLiteHelper.BeginTransaction(conn);
                #region 写入设置
                //SQL语句
                string query_sql = "select setting_key from ObnorixSetting where setting_key=@key limit 1";
                // The key is looked up first because setting_key is the primary key and an insert
                // for an existing key would violate it, so an existing row is updated and only a
                // new key is inserted.
                SQLiteCommand command = new SQLiteCommand(query_sql, conn);
                command.Parameters.Add(new SQLiteParameter("key", key));
                // ExecuteScalar returns null when no row matches, which selects the insert branch.
                object obj = command.ExecuteScalar();
                if (obj != null)
                {
                    string update_sql = "update ObnorixSetting set setting_value=@value where setting_key=@key";
                    command = new SQLiteCommand(update_sql, conn);
                    command.Parameters.Add(new SQLiteParameter("key", key));
                    command.Parameters.Add(new SQLiteParameter("value", value));
                    command.ExecuteNonQuery();
                }
                else
                {
                    string insert_sql = "insert into ObnorixSetting (setting_key, setting_value) values (@key, @value)";
                    command = new SQLiteCommand(insert_sql, conn);
                    command.Parameters.Add(new SQLiteParameter("key", key));
                    command.Parameters.Add(new SQLiteParameter("value", value));
                    command.ExecuteNonQuery();
                }
                SQLiteHelper.CommitTransaction(tran);
                #endregion//end
            }
            catch
            {
                // Every exception from the lookup, update or insert ends here and is swallowed, so
                // the caller cannot tell that the value was not stored.
                SQLiteHelper.RollbackTransaction(tran);
            }
            finally
            {
                SQLiteHelper.CloseConnection(conn);
            }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="key"></param>
        public static string Read(string key)
        {
            if (!hasDoCreate)
            {
                Create();
                hasDoCreate = true;
            }
            SQLiteTransaction tran = null;
            try
            {
                conn = GetConnection();
                tran = SQLiteHelper.BeginTransaction(conn);
                #region 读取设置
                //SQL语句
                string query_sql = "select * from ObnorixSetting where setting_key=@key";
                SQLiteCommand command = new SQLiteCommand(query_sql, conn);
                command.Parameters.Add(new SQLiteParameter("key", key));
                SQLiteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Returning from inside the loop still runs the finally block that closes the
                    // connection, but it skips the CommitTransaction call below, which is reached
                    // only when no row matched. A stored NULL comes back as DBNull, whose ToString
                    // gives an empty string rather than null.
                    return reader["setting_value"].ToString();
                }
                SQLiteHelper.CommitTransaction(tran);
                #endregion//end
            }
            catch
            {
                SQLiteHelper.RollbackTransaction(tran);
            }
            finally
            {
                SQLiteHelper.CloseConnection(conn);
            }
            // Reached when no row has the key or when an exception was swallowed, so callers
            // cannot tell a missing setting from a failed read.
            return null;
        }

        /// <summary>
        /// Runs in its own connection and transaction; CREATE TABLE IF NOT EXISTS makes it harmless
        /// on a database that already has the table, and any error is rolled back and swallowed.
        /// </summary>
        private static void Create()
        {
            SQLiteTransaction tran = null;
            try
            {
                conn = GetConnection();
                tran = SQLiteHelper.BeginTransaction(conn);

                #region 创建EduSetting
                // Because setting_key is the primary key, each key has at most one row; SQLite
                // does not enforce the VARCHAR(45) length, so longer keys are still stored.
                string str_sql = @"CREATE TABLE IF NOT EXISTS [ObnorixSetting] (
                              [setting_key] VARCHAR(45) NOT NULL, 
                              [setting_value] VARCHAR, 
                              CONSTRAINT [] PRIMARY KEY ([setting_key]))";
                SQLiteCommand command = new SQLiteCommand(str_sql, conn);
                command.ExecuteNonQuery();
                #endregion//end

                SQLiteHelper.CommitTransaction(tran);
            }
            catch
            {
                SQLiteHelper.RollbackTransaction(tran);
            }
            finally
            {
                SQLiteHelper.CloseConnection(conn);
            }
        }

        /// <summary>
        /// Public, and every call overwrites the shared conn field that Read, Write and Create
        /// close in their finally blocks.
        /// </summary>
        public static SQLiteConnection GetConnection()
        {
            // The connection is resolved by the name "ObnorixSetting" through SQLiteHelper and also
            // stored in the shared static field.
            conn = SQLiteHelper.GetConnection("ObnorixSetting");
            return conn;
        }
	}
}
