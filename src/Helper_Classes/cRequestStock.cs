/*
 * Creates stock-request documents and looks up lines of requests and transfers. The request
 * header's createNew numbers each new request one past the company's highest stored request
 * number. Each detail line is tied to its header by the header's Id and is created in the header's
 * manager. A detail list for a header that has not yet been saved is read from the cache alone.
 * cInvVend reads vendor item numbers with a direct SQL query on the manager's connection string,
 * outside the entity cache.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Stock requests from this store (RequestStockHeader), numbered per company.
    public class cRequestStockHeader
    {
        public static bool isNullEntity(RequestStockHeader pItem) { return pItem == null || pItem.IsNullEntity; }

        /// <summary>
        /// The new header is added to the manager but not saved, and it is marked as not cancelled.
        /// </summary>
        public static RequestStockHeader createNew()
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            RdbQuery q = new RdbQuery(typeof(RequestStockHeader));
            q.AddClause(RequestStockHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(RequestStockHeaderDataRow.RequestNumEntityColumn, ListSortDirection.Descending);
            RequestStockHeader last = pm.GetEntity<RequestStockHeader>(q, cCompany.StrategyVar);

            RequestStockHeader e = pm.CreateEntity<RequestStockHeader>();
            pm.GenerateId(e, RequestStockHeaderDataRow.IdEntityColumn);
            e.CompanyCode = cCompany.CompanyCode;
            // Numbering is per company code. For example, if the last request is 7, the new one is
            // 8. With no earlier request, or one with a null number, it starts at 1.
            e.RequestNum = (isNullEntity(last) ? 0 : last.RequestNum ?? 0) + 1;
            e.StoreName = cCompany.StoreName;
            e.WkstName = cWkst.Name;
            e.IsCancelled = false;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }

    /// <summary>
    /// Lines of a stock request, tied to their header through RequestHeaderId.
    /// </summary>
    public class cRequestStockDetail
    {
        public static RequestStockDetail createNew(RequestStockHeader pHeader, Inventory pItem, decimal quantity)
        {
            // Uses the header's manager so the new line sits in the same cache as its header.
            PersistenceManager pm = pHeader.PersistenceManager ?? cPersMgr.mPersMgr;
            RequestStockDetail e = pm.CreateEntity<RequestStockDetail>();
            pm.GenerateId(e, RequestStockDetailDataRow.IdEntityColumn);
            e.RequestHeaderId = pHeader.Id;
            e.ItemNum = pItem.ItemNum;
            e.Quantity = quantity;
            e.AddToManager();
            return e;
        }

        public static EntityList<RequestStockDetail> getList(RequestStockHeader pHeader)
        {
            RdbQuery q = new RdbQuery(typeof(RequestStockDetail));
            q.AddClause(RequestStockDetailDataRow.RequestHeaderIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            // A header in the Added state is not yet in the database, so its lines can only be
            // found in the cache; otherwise the company's usual strategy applies.
            return cPersMgr.GetEntities<RequestStockDetail>(q, pHeader.RowState == System.Data.DataRowState.Added ? QueryStrategy.CacheOnly : cCompany.StrategyVar);
        }
    }

    // Lines of a transfer (TransferDetail).
    public class cTransferDetail
    {
        public static bool isNullEntity(TransferDetail pItem) { return pItem == null || pItem.IsNullEntity; }

        public static EntityList<TransferDetail> getList(TransferHeader pHeader, QueryStrategy pStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(TransferDetail));
            q.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, pHeader.TransferId);
            return cPersMgr.GetEntities<TransferDetail>(q, pStrategy);
        }
        /// <summary>
        /// Same as getList, using the company's default query strategy.
        /// </summary>
        public static EntityList<TransferDetail> get_List(TransferHeader pHeader) { return getList(pHeader, cCompany.StrategyVar); }
    }

    // Vendor item numbers (InvVend rows: ItemNum, VendorCode, VendorItemNum).
    public class cInvVend
    {
        /// <summary>
        /// Returns a map from ItemNum to VendorItemNum for one vendor within the current company.
        /// </summary>
        public static System.Collections.Generic.Dictionary<long, string> getVendorItemNum_passthru(PersistenceManager pPersMgr, string vendorCode)
        {
            var result = new System.Collections.Generic.Dictionary<long, string>();
            using (var cn = new SqlServer.Client.SqlConnection(pPersMgr.GetConnectionString()))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT ItemNum, VendorItemNum FROM InvVend WHERE CompanyCode = @company AND VendorCode = @vendor";
                cmd.Parameters.Add(new SqlServer.Client.SqlParameter("@company", cCompany.CompanyCode));
                // A null vendor code is sent as an empty string, so it matches only rows whose
                // VendorCode is empty.
                cmd.Parameters.Add(new SqlServer.Client.SqlParameter("@vendor", vendorCode ?? ""));
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        if (!r.IsDBNull(0)) result[Convert.ToInt64(r[0])] = r.IsDBNull(1) ? "" : Convert.ToString(r[1]);
            }
            return result;
        }
    }
}
