/*
 * Wraps SQLite access through Mono.Data.Sqlite. Every call opens a fresh connection from the db
 * connection string, binds its values to the ? placeholders, runs, and disposes the connection, so
 * calls share no connection or state. getDataTable reads rows, getnumsql reduces a query to a
 * bool, and getsqlcom runs either one statement or a list of SqlStrParameter statements inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace DataClass
{
    /// <summary>
    /// 数据库访问类，连接字符串取自 App.config 中的 db
    /// </summary>
    public class MyModule
    {
        private static SqliteConnection Open()
        {
            // For a missing db entry the ConnectionStrings indexer returns null, and this line
            // then throws NullReferenceException.
            SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["db"].ConnectionString);
            conn.Open();
            return conn;
        }

        //按顺序填充语句中的 ? 参数
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            // Parameters carry no names, so the nth value binds to the nth ?. For example, "select
            // 图片 from t where id=?" with 5 binds 5 to id.
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }

        public DataTable getDataTable(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                // Fill copies the result rows into the DataTable, so the table is still usable
                // after the connection is disposed.
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 读取第一行第一列的是否值，没有记录时为 false
        /// </summary>
        public void getnumsql(string sql, out bool value)
        {
            DataTable dt = getDataTable(sql);
            // The && chain stops before converting when there is no row or the value is NULL.
            // Convert.ToBoolean turns a count such as 0 or 3 into false or true, which is how
            // FormMain uses count(*).
            value = dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToBoolean(dt.Rows[0][0]);
        }

        /// <summary>
        /// 执行一条语句，失败时抛出异常
        /// </summary>
        public int getsqlcom(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                // Returns the number of rows changed, as reported by ExecuteNonQuery.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条语句
        /// </summary>
        public void getsqlcom(List<SqlStrParameter> list)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                // Every statement uses this one connection and transaction. If any statement
                // throws, Commit is never reached and none of the list is committed.
                foreach (SqlStrParameter p in list)
                {
                    using (SqliteCommand cmd = Command(conn, p.Sql, p.Values))
                    {
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                }
                tran.Commit();
            }
        }
    }

    /// <summary>
    /// One statement for the list overload of getsqlcom; Values binds to its ? placeholders in
    /// order.
    /// </summary>
    public class SqlStrParameter
    {
        public string Sql;
        public object[] Values;

        public SqlStrParameter(string sql, params object[] values)
        {
            Sql = sql;
            Values = values;
        }
    }
}
