/*
 * Wraps SQL Server access in static helpers that each open their own connection from the given
 * string and dispose it before returning, so no connection is shared between calls. ExecuteCommand
 * differs by running a list of statements in one transaction on a single connection.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace CommonTools
{
    /// <summary>
    /// Sql Server 数据库访问帮助类
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// 返回第一行第一列，无数据时返回 null
        /// </summary>
        public static object ExecuteScalar(string connString, CommandType commandType, string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.CommandType = commandType;
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                // Gives DBNull.Value rather than null when the first column of the first row is
                // NULL.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行语句，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string connString, string sql, params SqlParameter[] parameters)
        {
            // No CommandType is set here, so sql always runs as text and never as a stored
            // procedure name.
            using (SqlConnection conn = new SqlConnection(connString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行全部语句，出错时回滚并抛出异常
        /// </summary>
        public static void ExecuteCommand(ArrayList statements, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Each item is cast to string, so a non-string entry throws inside the try
                        // and rolls back the statements already run; an empty list just commits
                        // nothing.
                        foreach (string sql in statements)
                        {
                            using (SqlCommand cmd = new SqlCommand(sql, conn, tran))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                    catch
                    {
                        // Rollback undoes every earlier statement in the list, then the original
                        // exception is rethrown unchanged to the caller.
                        tran.Rollback();
                        throw;
                    }
                }
            }
        }
    }
}
