/*
 * Pulls the layaway rows of one company and inventory group from a remote database with
 * parameterised SQL, writes each row into the local database by Guid, and maps the rows into model
 * objects; the GetLocal methods read the same tables back from the local copy. Query and Execute
 * open a connection for each call and bind name-value pairs as parameters. CopyLocally and the
 * mappers depend on each column list starting with Guid and on the order of its columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model.Unmapped.Layaways;

namespace FrontEndV1_4.Services
{
    // layaway contracts, payments, items and down-payment rules: copied from the central database into the
    // register's local one, and read back from there (values always as parameters)
    public static class LayawayManagementService
    {
        /// <summary>
        /// The order of each list fixes the row indexes the mappers read: Contract takes r[7] as
        /// TotalToBeCollected because it is the eighth name.
        /// </summary>
        const string ContractColumns = "Guid, CompanyCode, Location_Id, SequenceNumber, CustomerCode, CreatedBy, Notes, TotalToBeCollected, TotalTaxesToBeCollected, Completed, PaidOff";
        const string PaymentColumns = "Guid, LayawayContract_Guid, PaymentDate, PaymentTypes";
        const string InventoryColumns = "Guid, LayawayContract_Guid, ItemNum, Sku, Price";

        static List<object[]> Query(string connectionString, string sql, params object[] nameValues)
        {
            var rows = new List<object[]>();
            using (var conn = new SqlServer.Client.SqlConnection(connectionString))
            {
                conn.Open();
                var cmd = new SqlServer.Client.SqlCommand(sql, conn);
                // nameValues alternates names and values: ("@cc", 5, "@ig", 2) adds two
                // parameters. A trailing unpaired name is ignored, and a null value is sent as
                // DBNull.
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    cmd.Parameters.Add(new SqlServer.Client.SqlParameter((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value));
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new object[r.FieldCount];
                        r.GetValues(row);
                        // Rows come back with DBNull turned into null, which the mappers test with
                        // ?? and == null.
                        rows.Add(row.Select(v => v == DBNull.Value ? null : v).ToArray());
                    }
            }
            return rows;
        }

        static void Execute(string connectionString, string sql, params object[] nameValues)
        {
            using (var conn = new SqlServer.Client.SqlConnection(connectionString))
            {
                conn.Open();
                var cmd = new SqlServer.Client.SqlCommand(sql, conn);
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                    cmd.Parameters.Add(new SqlServer.Client.SqlParameter((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Evaluated on each use, by asking the local persistence manager for its connection
        /// string.
        /// </summary>
        static string Local { get { return Form1.localPersMgr.GetConnectionString(); } }

        // replaces the local copy of each remote row (same Guid) with the remote one
        static void CopyLocally(string table, string columns, List<object[]> rows)
        {
            string[] cols = columns.Split(',').Select(c => c.Trim()).ToArray();
            // For the payment columns this gives INSERT INTO LayawayPayment (Guid,
            // LayawayContract_Guid, PaymentDate, PaymentTypes) VALUES (@Guid,
            // @LayawayContract_Guid, @PaymentDate, @PaymentTypes); the trimmed column names double
            // as parameter names.
            string insert = "INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", cols.Select(c => "@" + c)) + ")";
            foreach (object[] row in rows)
            {
                try
                {
                    // Deleting by row[0] first turns the insert into a replace, so a row copied
                    // before is overwritten rather than duplicated. An exception on one row goes
                    // to cDebug.log_Exception with the table name, and the loop carries on with
                    // the next row.
                    Execute(Local, "DELETE FROM " + table + " WHERE Guid = @Guid", "@Guid", row[0]);
                    Execute(Local, insert, cols.SelectMany((c, i) => new object[] { "@" + c, row[i] }).ToArray());
                }
                catch (Exception ex) { cDebug.log_Exception(ex, "Layaway copy " + table); }
            }
        }

        /// <summary>
        /// Null maps to Guid.Empty; a value the reader did not return as a Guid is parsed from its
        /// text.
        /// </summary>
        static Guid ToGuid(object v) { return v == null ? Guid.Empty : v is Guid g ? g : Guid.Parse(v.ToString()); }

        /// <summary>
        /// Nullable columns stay null; SequenceNumber, the totals and both flags fall back to 0 or
        /// false.
        /// </summary>
        static LayawayContract Contract(object[] r)
        {
            return new LayawayContract
            {
                Guid = ToGuid(r[0]), CompanyCode = r[1] == null ? (long?)null : Convert.ToInt64(r[1]), Location_Id = r[2] as string,
                SequenceNumber = Convert.ToInt64(r[3] ?? 0L), CustomerCode = r[4] == null ? (long?)null : Convert.ToInt64(r[4]),
                CreatedBy = r[5] == null ? (long?)null : Convert.ToInt64(r[5]), Notes = r[6] as string,
                TotalToBeCollected = Convert.ToDecimal(r[7] ?? 0m), TotalTaxesToBeCollected = Convert.ToDecimal(r[8] ?? 0m),
                Completed = Convert.ToBoolean(r[9] ?? false), PaidOff = Convert.ToBoolean(r[10] ?? false)
            };
        }

        static LayawayPayment Payment(object[] r)
        {
            return new LayawayPayment { Guid = ToGuid(r[0]), LayawayContract_Guid = ToGuid(r[1]), PaymentDate = r[2] == null ? (DateTime?)null : Convert.ToDateTime(r[2]), PaymentTypes = r[3] as string };
        }

        static LayawayInventory Item(object[] r)
        {
            return new LayawayInventory { Guid = ToGuid(r[0]), LayawayContract_Guid = ToGuid(r[1]), ItemNum = Convert.ToInt64(r[2] ?? 0L), Sku = r[3] as string, Price = Convert.ToDecimal(r[4] ?? 0m) };
        }

        const string StoreContracts = "SELECT Guid FROM LayawayContract WHERE CompanyCode = @cc AND Location_Id IN (SELECT LocationId FROM CompanyLocation WHERE InvGroupId = @ig)";

        public static List<LayawayContract> GetAllRemoteContractsAndInsertOrUpdateThemLocally(PersistenceManager pm, long? companyCode, long invGroupId)
        {
            // The rows are copied locally before they are mapped, so the local table holds the
            // same rows as the returned list.
            var rows = Query(pm.GetConnectionString(), "SELECT " + ContractColumns + " FROM LayawayContract WHERE Guid IN (" + StoreContracts + ")", "@cc", companyCode, "@ig", invGroupId);
            CopyLocally("LayawayContract", ContractColumns, rows);
            return rows.Select(Contract).ToList();
        }

        public static List<LayawayPayment> GetAllRemotePaymentsAndInsertOrUpdateThemLocally(PersistenceManager pm, long? companyCode, long invGroupId)
        {
            var rows = Query(pm.GetConnectionString(), "SELECT " + PaymentColumns + " FROM LayawayPayment WHERE LayawayContract_Guid IN (" + StoreContracts + ")", "@cc", companyCode, "@ig", invGroupId);
            CopyLocally("LayawayPayment", PaymentColumns, rows);
            return rows.Select(Payment).ToList();
        }

        public static List<LayawayInventory> GetRemoteLayawayInventoryByInvGroupId(PersistenceManager pm, long? companyCode, long invGroupId)
        {
            var rows = Query(pm.GetConnectionString(), "SELECT " + InventoryColumns + " FROM LayawayInventory WHERE LayawayContract_Guid IN (" + StoreContracts + ")", "@cc", companyCode, "@ig", invGroupId);
            CopyLocally("LayawayInventory", InventoryColumns, rows);
            return rows.Select(Item).ToList();
        }

        public static List<LayawayDownpaymentCalculation> GetRemoteLayawayDownpaymentCalculationAndInsertOrUpdateThemLocally(PersistenceManager pm, long? companyCode)
        {
            const string cols = "Guid, CompanyCode, DisplayName, Percentage, FixedAmount, LastUpdate";
            // Down-payment rules are chosen by company alone, not by inventory group.
            var rows = Query(pm.GetConnectionString(), "SELECT " + cols + " FROM LayawayDownpaymentCalculation WHERE CompanyCode = @cc", "@cc", companyCode);
            CopyLocally("LayawayDownpaymentCalculation", cols, rows);
            return rows.Select(r => new LayawayDownpaymentCalculation()).ToList();
        }

        public static List<LayawayContract> GetLocalLayawayContracts()
        {
            // Local reads take no parameters and return every row of the local table, contracts
            // ordered by sequence number and payments by date.
            return Query(Local, "SELECT " + ContractColumns + " FROM LayawayContract ORDER BY SequenceNumber").Select(Contract).ToList();
        }

        public static List<LayawayPayment> GetLocalLayawayPayments()
        {
            return Query(Local, "SELECT " + PaymentColumns + " FROM LayawayPayment ORDER BY PaymentDate").Select(Payment).ToList();
        }

        public static List<LayawayInventory> GetLocalLayawayInventory()
        {
            return Query(Local, "SELECT " + InventoryColumns + " FROM LayawayInventory").Select(Item).ToList();
        }

        public static List<LayawayDownpaymentCalculation> GetLocalLayawayDownpaymentCalculations()
        {
            return Query(Local, "SELECT Guid FROM LayawayDownpaymentCalculation").Select(r => new LayawayDownpaymentCalculation()).ToList();
        }
    }
}
