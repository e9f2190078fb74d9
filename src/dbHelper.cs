/*
 * Runs SQL through Dapper, mapping each row to T by column name, with a new connection per call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;

namespace QUARANIA
{
    public static class dbHelper
    {
        /// <summary>
        /// Must be set before any Query call, because every call builds its connection from it.
        /// </summary>
        public static string dbConnStr { get; set; }
        public static List<T> Query<T>(string cmd)//Dapper查询
        {
            using (var conn = new SqlConnection(dbConnStr))
            {
                // ToList reads every row before the using block disposes the connection.
                return conn.Query<T>(cmd).ToList();
            }
        }
        public static List<T> Query<T>(string cmd, DynamicParameters sqlParam)//Dapper查询
        {
            using (var conn = new SqlConnection(dbConnStr))
            {
                return conn.Query<T>(cmd, sqlParam).ToList();
            }
        }
    }
}
