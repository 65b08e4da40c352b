/*
 * Gives each instance one SQLite connection to the settings file at DbPath. The connection opens
 * on first use, and the file is built from an embedded schema script when it did not exist.
 * GetRecord fills a detached DataTable, while UpdateRecord, AddRecord and ExcuteSqlFile all run
 * through Execute on that same connection. Dispose closes and clears the connection, so the
 * instance stays usable and reopens the file on its next call.
 */
using Mono.Data.Sqlite;
using System;
using System.Data;
using System.IO;

namespace DBOperatorLib
{
    /// <summary>
    /// 本地配置库(SQLite)的基本操作
    /// </summary>
    public class DBBase : IDisposable
    {
        /// <summary>
        /// 配置库文件路径，默认在用户的应用程序数据目录下
        /// </summary>
        public static string DbPath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Evverel", "LocalConfig.db3");

        /// <summary>
        /// Null until Connection is first read, and null again after Dispose.
        /// </summary>
        private SqliteConnection m_connection;

        /// <summary>
        /// 打开的连接；库文件不存在时先按随程序的建表脚本(Schema.sql)建库
        /// </summary>
        protected SqliteConnection Connection
        {
            get
            {
                if (m_connection == null)
                {
                    // Checked before Open because opening a missing SQLite file creates it empty,
                    // and the schema would then never run.
                    bool isNew = !File.Exists(DbPath);
                    if (isNew)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(DbPath));
                    }
                    // not enlisted in an ambient System.Transactions transaction: the settings are written at once, on their own
                    m_connection = new SqliteConnection("Data Source=" + DbPath + ";Enlist=N");
                    m_connection.Open();
                    if (isNew)
                    {
                        using (StreamReader reader = new StreamReader(typeof(DBBase).Assembly.GetManifestResourceStream("DBOperatorLib.Schema.sql")))
                        {
                            // m_connection is already set here, so Connection inside Execute
                            // returns this open connection instead of repeating this setup.
                            Execute(reader.ReadToEnd());
                        }
                    }
                }
                return m_connection;
            }
        }

        /// <summary>
        /// 查询记录
        /// </summary>
        public DataTable GetRecord(string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, Connection))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 修改(或删除)记录
        /// </summary>
        /// <returns>true,有记录被修改;false,否则</returns>
        public bool UpdateRecord(string sql)
        {
            return Execute(sql) > 0;
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <returns>true,写入成功;false,否则</returns>
        public bool AddRecord(string sql)
        {
            return Execute(sql) > 0;
        }

        /// <summary>
        /// 执行SQL脚本文件
        /// </summary>
        /// <param name="path">脚本文件路径</param>
        /// <returns>true,执行完成</returns>
        public bool ExcuteSqlFile(string path)
        {
            // Returns true whenever reading and running succeed; a failure surfaces as an
            // exception, never as false.
            Execute(File.ReadAllText(path));
            return true;
        }

        private int Execute(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, Connection))
            {
                // This is the count of changed rows; UpdateRecord and AddRecord report true only
                // when it is above zero.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Dispose()
        {
            if (m_connection != null)
            {
                m_connection.Dispose();
                // Clearing the field makes a repeated Dispose a no-op and lets the next Connection
                // read reopen the file.
                m_connection = null;
            }
        }
    }
}
