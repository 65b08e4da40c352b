/*
 * Reads and deletes package-history rows in one table of the settings database, creating that
 * table before each statement. Both public methods wrap their work in using (this). Each call
 * therefore closes the inherited connection when it ends, and the next call reopens it through
 * Connection.
 */
using Mono.Data.Sqlite;
using System.Collections.Generic;

namespace DBOperatorLib
{
    /// <summary>
    /// 本地配置库中的历史包装记录（按所选保险公司分开）
    /// </summary>
    public class HistoryPackage : DBBase
    {
        private const string CreateTableSql = "CREATE TABLE IF NOT EXISTS maptransit_packageHistory (fInsuranceCompany int, fPackName text, fPackCode text)";

        /// <summary>
        /// 取保险公司 insuranceCompany 的历史包装（未选保险公司时取没有公司的记录）
        /// </summary>
        public List<PackageHsty> GetPackageList(int? insuranceCompany)
        {
            List<PackageHsty> list = new List<PackageHsty>();
            // 调用方不释放本对象：每次查完即关闭连接
            using (this)
            using (SqliteCommand cmd = this.Command("SELECT fPackName, fPackCode FROM maptransit_packageHistory WHERE fInsuranceCompany IS @company ORDER BY rowid"))
            {
                // IS rather than = lets a null company match rows whose company is NULL; with =
                // such rows would never match.
                cmd.Parameters.AddWithValue("@company", insuranceCompany);
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(new PackageHsty { PackName = reader.IsDBNull(0) ? null : reader.GetString(0), PackCode = reader.IsDBNull(1) ? null : reader.GetString(1) });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 删除用户输入过的包装名称（有包装代码的记录不删）
        /// </summary>
        public bool DeletePackName(string packName)
        {
            using (this)
            using (SqliteCommand cmd = this.Command("DELETE FROM maptransit_packageHistory WHERE fPackName = @name AND (fPackCode IS NULL OR fPackCode = '')"))
            {
                // Every matching row without a code is removed, so duplicates of a name go
                // together; true means at least one row went.
                cmd.Parameters.AddWithValue("@name", packName);
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        private SqliteCommand Command(string sql)
        {
            // CREATE TABLE IF NOT EXISTS runs ahead of every command, so neither method fails on a
            // database file that has no such table yet.
            using (SqliteCommand create = new SqliteCommand(CreateTableSql, Connection))
            {
                create.ExecuteNonQuery();
            }
            return new SqliteCommand(sql, Connection);
        }
    }
}
