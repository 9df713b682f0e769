using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using FrontEndV1_4.Common;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model.Unmapped.Layaways;

namespace FrontEndV1_4.Services
{
    // The layaway tables: the central rows of this company (and store) are copied into the local
    // database, a row replacing its local copy when it is newer (LastUpdate); the screens read the
    // local copy.
    public static class LayawayManagementService
    {
        public static void GetAllRemoteContractsAndInsertOrUpdateThemLocally(PersistenceManager pm, long companyCode, long invGroupId)
        {
            CopyToLocal(pm, "LayawayContract", "CompanyCode = @p0", companyCode);
        }
        public static void GetAllRemotePaymentsAndInsertOrUpdateThemLocally(PersistenceManager pm, long companyCode, long invGroupId)
        {
            CopyToLocal(pm, "LayawayPayment", "CompanyCode = @p0", companyCode);
        }
        public static void GetRemoteLayawayInventoryByInvGroupId(PersistenceManager pm, long companyCode, long invGroupId)
        {
            CopyToLocal(pm, "LayawayInventory", "CompanyCode = @p0 AND InvGroupId = @p1", companyCode, invGroupId);
        }
        public static void GetRemoteLayawayDownpaymentCalculationAndInsertOrUpdateThemLocally(PersistenceManager pm, long companyCode)
        {
            CopyToLocal(pm, "LayawayDownpaymentCalculation", "CompanyCode = @p0", companyCode);
        }

        public static List<LayawayContract> GetLocalLayawayContracts() { return ReadLocal<LayawayContract>("LayawayContract"); }
        public static List<LayawayPayment> GetLocalLayawayPayments() { return ReadLocal<LayawayPayment>("LayawayPayment"); }
        public static List<LayawayInventory> GetLocalLayawayInventory() { return ReadLocal<LayawayInventory>("LayawayInventory"); }
        public static List<LayawayDownpaymentCalculation> GetLocalLayawayDownpaymentCalculations() { return ReadLocal<LayawayDownpaymentCalculation>("LayawayDownpaymentCalculation"); }

        private static DbCommand Command(DbConnection c, string sql, object[] args)
        {
            DbCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = args[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private static void CopyToLocal(PersistenceManager pm, string table, string where, params object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            using (DbConnection c = new SqlServer.Client.SqlConnection(pm.GetConnectionString()))
            {
                c.Open();
                using (DbCommand cmd = Command(c, "SELECT * FROM " + table + " WHERE " + where, args))
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < r.FieldCount; i++) row[r.GetName(i)] = r.GetValue(i);
                        rows.Add(row);
                    }
            }
            using (DbConnection c = cSqlConnection.Open("Local"))
            {
                var local = new Dictionary<string, object>();
                using (DbCommand cmd = Command(c, "SELECT Guid, LastUpdate FROM " + table, new object[0]))
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read()) local[Convert.ToString(r.GetValue(0)).ToLowerInvariant()] = r.GetValue(1);
                foreach (var row in rows)
                {
                    try
                    {
                        string key = Convert.ToString(row["Guid"]).ToLowerInvariant();
                        if (local.TryGetValue(key, out object was))
                        {
                            if (!(row.TryGetValue("LastUpdate", out object now) && now is DateTime n && (!(was is DateTime w) || n > w))) continue;
                            using (DbCommand del = Command(c, "DELETE FROM " + table + " WHERE Guid = @p0", new[] { row["Guid"] })) del.ExecuteNonQuery();
                        }
                        string[] cols = row.Keys.ToArray();
                        string sql = "INSERT INTO " + table + " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", cols.Select((x, i) => "@p" + i)) + ")";
                        using (DbCommand ins = Command(c, sql, cols.Select(x => row[x] is DBNull ? null : row[x]).ToArray())) ins.ExecuteNonQuery();
                    }
                    catch (Exception ex) { cDebug.log_Exception(ex, table); }
                }
            }
        }

        // The local table's rows, each column into the property of the same name.
        private static List<T> ReadLocal<T>(string table) where T : new()
        {
            var list = new List<T>();
            try
            {
                using (DbConnection c = cSqlConnection.Open("Local"))
                using (DbCommand cmd = Command(c, "SELECT * FROM " + table, new object[0]))
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            PropertyInfo p = typeof(T).GetProperty(r.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                            if (p != null && p.CanWrite && !r.IsDBNull(i)) p.SetValue(item, To(r.GetValue(i), p.PropertyType));
                        }
                        list.Add(item);
                    }
            }
            catch (Exception ex) { cDebug.log_Exception(ex, table); }
            return list;
        }

        private static object To(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(Guid)) return v is Guid g ? g : v is byte[] b ? new Guid(b) : Guid.Parse(Convert.ToString(v));
            if (t == typeof(bool)) return Convert.ToInt64(v) != 0;
            return Convert.ChangeType(v, t);
        }
    }
}
