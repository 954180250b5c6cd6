/*
 * Runs one parameterised SQL statement against a SQLite database file on a fresh connection and
 * returns the affected row count.
 */
using Mono.Data.Sqlite;

namespace SelraVan.DBUtility
{
    /// <summary>
    /// 数据库访问
    /// </summary>
    public class DbHelperSQL
    {
        public static int ExecuteSql(string SQLString, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=|DataDirectory|xunjia.db"))
            using (SqliteCommand cmd = new SqliteCommand(SQLString, connection))
            {
                // Parameters are unnamed, so each value binds to the next ? placeholder in the
                // order passed.
                foreach (object value in values)
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                }
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
