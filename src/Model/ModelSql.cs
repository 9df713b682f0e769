/*
 * Runs SQL text and stored procedures against the database named by a PersistenceManager's
 * connection string, opening and disposing a fresh connection on each call. Execute and Scalar
 * pass values as named parameters built by Command. NextDocNum builds on Scalar and reports
 * failure through cReceiptNum instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
    /// <summary>
    /// When Exception is set, DocNum keeps its default of 0, so check Exception before using the
    /// number.
    /// </summary>
    public class cReceiptNum
    {
        public long DocNum { get; set; }
        public Exception Exception { get; set; }
    }

    // SQL run by the server methods of the entities, on the database of the given manager, with parameters for values
    internal static class ModelSql
    {
        private static SqlServer.Client.SqlCommand Command(SqlServer.Client.SqlConnection conn, string sql, object[] nameValues)
        {
            var cmd = new SqlServer.Client.SqlCommand(sql, conn);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.Add(new SqlServer.Client.SqlParameter((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value));
            return cmd;
        }

        public static int Execute(PersistenceManager pm, string sql, params object[] nameValues)
        {
            using (var conn = new SqlServer.Client.SqlConnection(pm.GetConnectionString()))
            {
                conn.Open();
                return Command(conn, sql, nameValues).ExecuteNonQuery();
            }
        }

        public static object Scalar(PersistenceManager pm, string sql, params object[] nameValues)
        {
            using (var conn = new SqlServer.Client.SqlConnection(pm.GetConnectionString()))
            {
                conn.Open();
                var v = Command(conn, sql, nameValues).ExecuteScalar();
                // DBNull from the query becomes null, so callers test a single value for "no
                // result".
                return v == DBNull.Value ? null : v;
            }
        }

        public static int Procedure(PersistenceManager pm, string name, IEnumerable<SqlServer.Client.SqlParameter> parameters)
        {
            using (var conn = new SqlServer.Client.SqlConnection(pm.GetConnectionString()))
            {
                conn.Open();
                var cmd = new SqlServer.Client.SqlCommand(name, conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // A null list runs the procedure with no parameters; only each parameter's name
                // and value are copied, and null values are sent as DBNull.
                foreach (var p in parameters ?? new SqlServer.Client.SqlParameter[0])
                    cmd.Parameters.Add(new SqlServer.Client.SqlParameter(p.ParameterName, p.Value ?? DBNull.Value));
                return cmd.ExecuteNonQuery();
            }
        }

        // args { companyCode, locationId }: the highest number so far plus one, or 1 for a store without documents
        public static cReceiptNum NextDocNum(PersistenceManager pm, string maxSql, object[] args)
        {
            var result = new cReceiptNum();
            try
            {
                var max = Scalar(pm, maxSql, "@CompanyCode", args[0], "@LocationId", args[1]);
                // If the query returns 41, the result is 42; a null result gives 1. A short args
                // array throws inside the try, so that error also lands in Exception.
                result.DocNum = max == null ? 1 : Convert.ToInt64(max) + 1;
            }
            catch (Exception ex)
            {
                result.Exception = ex;
            }
            return result;
        }
    }
}
