/*
 * Database access for the settings database (database.dll, an SQLite file beside the program):
 * DbOpt builds the connection string, DbOleCtrl runs queries into DataTables and runs batches of
 * update statements in one transaction. Uses Mono's SQLite provider (Mono.Data.Sqlite), which
 * calls the system's libsqlite3.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using WinCtls;

namespace DevOpt
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DataBaseUseType
    {
        SQLite
    }

    /// <summary>
    /// 数据库连接串
    /// </summary>
    public static class DbOpt
    {
        /// <summary>
        /// 生成连接串。SQLite只用数据库文件路径(dbFile)，server/user/password不用。
        /// </summary>
        public static string GetDBTypeString(string server, string dbFile, string user, string password, DataBaseUseType type)
        {
            switch (type)
            {
                case DataBaseUseType.SQLite:
                    {
                        // The caller builds the path with Windows separators (StartupPath + @"\database.dll");
                        // they are turned into this system's separator so the file is found on Linux too.
                        SqliteConnectionStringBuilder sb = new SqliteConnectionStringBuilder();
                        sb.DataSource = dbFile.Replace('\\', Path.DirectorySeparatorChar);
                        sb.Version = 3;
                        return sb.ToString();
                    }
                default:
                    throw new NotSupportedException(type.ToString());
            }
        }
    }

    /// <summary>
    /// 数据库操作
    /// </summary>
    public class DbOleCtrl
    {
        private string _connString;

        public DbOleCtrl(string connString)
        {
            _connString = connString;
        }

        /// <summary>
        /// 查询，返回结果表
        /// </summary>
        public DataTable ExecSql(string sql)
        {
            return ExecSql(sql, false);
        }

        /// <summary>
        /// 查询，返回结果表。selectBox为true时加一列字符串列SelectBox（表格里的勾选列，"T"/"F"）。
        /// </summary>
        public DataTable ExecSql(string sql, bool selectBox)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection conn = new SqliteConnection(_connString))
            {
                conn.Open();
                Fill(conn, sql, dt);
            }
            if (selectBox)
            {
                dt.Columns.Add("SelectBox", typeof(string));
            }
            return dt;
        }

        /// <summary>
        /// 批量查询，每条语句一张表，顺序同sqls
        /// </summary>
        public DataSet ExecSqlList(List<string> sqls)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection conn = new SqliteConnection(_connString))
            {
                conn.Open();
                foreach (string sql in sqls)
                {
                    DataTable dt = new DataTable();
                    Fill(conn, sql, dt);
                    ds.Tables.Add(dt);
                }
            }
            return ds;
        }

        /// <summary>
        /// 批量执行（增删改），在一个事务里；全部成功返回true，否则回滚并返回false
        /// </summary>
        public bool NoExecSqlList(List<string> sqls)
        {
            using (SqliteConnection conn = new SqliteConnection(_connString))
            {
                conn.Open();
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        SqlList sl = sqls as SqlList;
                        for (int i = 0; i < sqls.Count; i++)
                        {
                            using (SqliteCommand cmd = new SqliteCommand(sqls[i], conn, tran))
                            {
                                if (sl != null)
                                    for (int j = 0; j < sl.Values[i].Length; j++)
                                        cmd.Parameters.AddWithValue("@p" + j, sl.Values[i][j]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        LogHelper.WriteLog(_connString, ex);
                        return false;
                    }
                }
            }
        }

        private static void Fill(SqliteConnection conn, string sql, DataTable dt)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                da.Fill(dt);
            }
        }
    }
}
