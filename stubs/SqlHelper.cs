// Stand-in for SQL Server: runs the BLL's SQL on the site's SQLite file App_Data/MIS.db.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using Mono.Data.Sqlite;

namespace ZoomLa.BLL
{
    public static class SqlHelper
    {
        private static SqliteCommand Command(string sql, SqlParameter[] sp)
        {
            var conn = new SqliteConnection("Data Source=" + Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", "MIS.db"));
            conn.Open();
            var cmd = new SqliteCommand(sql, conn);
            foreach (SqlParameter p in sp)
            {
                cmd.Parameters.AddWithValue("@" + p.ParameterName, p.Value ?? DBNull.Value);
            }
            return cmd;
        }

        public static DataTable ExecuteTable(string sql, params SqlParameter[] sp)
        {
            using (SqliteCommand cmd = Command(sql, sp))
            using (cmd.Connection)
            {
                var dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                return dt;
            }
        }

        public static int ExecuteSql(string sql, params SqlParameter[] sp)
        {
            using (SqliteCommand cmd = Command(sql, sp))
            using (cmd.Connection)
            {
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
