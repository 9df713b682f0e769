/*
 * Helpers for receipt lines. They cover absent-line checks, gift-card barcodes, exchange detection
 * and lookups of category, department and sale date that survive a missing inventory item or
 * header. RangeQuery builds the shared store-and-date query for the range lists. It hands back an
 * empty inventory subquery that the department and category overloads fill. The Set_ methods
 * assign fields, turning null into 0 for cost and receipt type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cReceiptDetail
    {
        public static bool isNullEntity(ReceiptDetail item)
        {
            // A line counts as absent when it is null, the null entity, deleted, detached or
            // without a company code.
            if (item == null || item.IsNullEntity) return true;
            if (item.RowState == DataRowState.Deleted || item.RowState == DataRowState.Detached) return true;
            return item.CompanyCode == null;
        }

        // the lines that sell or activate a gift card carry these barcodes
        public static bool isGiftCard(string barcode)
        {
            return barcode == "*GC Activate*" || barcode == "*GC Add Value*";
        }

        // an exchange: a return receipt that also sells items
        public static bool isComplexReturn(ReceiptHeader pHeader)
        {
            var details = pHeader.ReceiptDetails;
            // A null quantity matches neither test. Example: quantities -1 and 2 give true; -1
            // alone gives false.
            return details.Any(d => d.Quantity < 0) && details.Any(d => d.Quantity > 0);
        }

        public static DateTime getSaleDate(ReceiptDetail pDetail)
        {
            // The line's own sale date wins; otherwise the header's date is used, or
            // DateTime.MinValue if that is null or can't be read.
            if (pDetail.SaleDate.HasValue) return pDetail.SaleDate.Value;
            try { return pDetail.ReceiptHeader.ReceiptDateTime ?? DateTime.MinValue; } catch { return DateTime.MinValue; }
        }

        public static string CategoryCode(ReceiptDetail pDetail)
        {
            // With no linked inventory item the line's own stored code is used. Any exception
            // gives an empty string.
            try { return pDetail.Inventory.IsNullEntity ? pDetail.CategoryCode ?? "" : pDetail.Inventory.CategoryCode; } catch { return ""; }
        }

        public static string CategoryName(ReceiptDetail pDetail)
        {
            // These lookups read only the inventory item, with an empty string or null when the
            // read throws.
            try { return pDetail.Inventory.CategoryName; } catch { return ""; }
        }

        public static long? DepartmentCode(ReceiptDetail pDetail)
        {
            try { return pDetail.Inventory.DepartmentCode; } catch { return null; }
        }

        public static string DepartmentName(ReceiptDetail pDetail)
        {
            try { return pDetail.Inventory.IsNullEntity ? pDetail.DepartmentName ?? "" : pDetail.Inventory.DepartmentName; } catch { return ""; }
        }

        public static ReceiptDetail getSingle(PersistenceManager pPersMgr, long? id)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause(ReceiptDetailDataRow.IdEntityColumn, EntityQueryOp.EQ, id);
            // A null id is passed to the query as it stands.
            return pPersMgr.GetEntity<ReceiptDetail>(q, QueryStrategy.Normal);
        }

        // the lines of one receipt (a receipt is keyed by its location and number)
        public static EntityList<ReceiptDetail> getList(ReceiptHeader pHeader)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause(ReceiptDetailDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            q.AddClause(ReceiptDetailDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
            var list = new EntityList<ReceiptDetail>();
            // Sorted by Id after the fetch. The query matches location and receipt number but not
            // company code.
            list.ReplaceRange(cPersMgr.GetEntities<ReceiptDetail>(q, QueryStrategy.Normal).OrderBy(x => x.Id));
            return list;
        }

        // the current store's lines of receipts dated in the range
        static RdbQuery RangeQuery(DateTime dateStart, DateTime dateEnd, out RdbSubquery sqInventory)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptDetail));
            q.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery sqHeader = q.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
            // Between takes both the start and end dates. Only receipts of the current inventory
            // group match.
            sqHeader.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            sqHeader.AddClause(ReceiptHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            // The inventory subquery starts with no clause; the overloads below add the department
            // or category filter to it.
            sqInventory = q.AddSubquery(EntityRelations.Inventory_ReceiptDetail);
            return q;
        }

        /// <summary>
        /// This overload leaves the inventory subquery as it is.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(DateTime dateStart, DateTime dateEnd)
        {
            RdbSubquery sqInventory;
            var list = new EntityList<ReceiptDetail>();
            list.ReplaceRange(cPersMgr.GetEntities<ReceiptDetail>(RangeQuery(dateStart, dateEnd, out sqInventory), QueryStrategy.Normal));
            return list;
        }

        public static EntityList<ReceiptDetail> getList(DateTime dateStart, DateTime dateEnd, long? departmentCode)
        {
            RdbSubquery sqInventory;
            RdbQuery q = RangeQuery(dateStart, dateEnd, out sqInventory);
            sqInventory.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, departmentCode);
            var list = new EntityList<ReceiptDetail>();
            list.ReplaceRange(cPersMgr.GetEntities<ReceiptDetail>(q, QueryStrategy.Normal));
            return list;
        }

        /// <summary>
        /// Unlike the other range lists, this one queries the manager passed in.
        /// </summary>
        public static EntityList<ReceiptDetail> getList(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd, string categoryCode)
        {
            RdbSubquery sqInventory;
            RdbQuery q = RangeQuery(dateStart, dateEnd, out sqInventory);
            sqInventory.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, categoryCode);
            var list = new EntityList<ReceiptDetail>();
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptDetail>(q, QueryStrategy.Normal));
            return list;
        }

        public static void Set_Barcode(ReceiptDetail d, string v) { d.Barcode = v; }
        public static void Set_CategoryCode(ReceiptDetail d, string v) { d.CategoryCode = v; }
        /// <summary>
        /// A null cost is stored as 0.
        /// </summary>
        public static void Set_Cost(ReceiptDetail d, decimal? v) { d.Cost = v ?? 0m; }
        public static void Set_Description(ReceiptDetail d, string v) { d.Description = v; }
        public static void Set_EmployeeId(ReceiptDetail d, long? v) { d.EmployeeId = v; }
        public static void Set_ExtPrice(ReceiptDetail d, decimal? v) { d.ExtPrice = v; }
        public static void Set_ItemNum(ReceiptDetail d, long? v) { d.ItemNum = v; }
        public static void Set_LocationId(ReceiptDetail d, string v) { d.LocationId = v; }
        public static void Set_OrigPrice(ReceiptDetail d, decimal? v) { d.OrigPrice = v; }
        public static void Set_Price(ReceiptDetail d, decimal? v) { d.Price = v; }
        public static void Set_Quantity(ReceiptDetail d, decimal? v) { d.Quantity = v; }
        public static void Set_ReceiptNum(ReceiptDetail d, long? v) { d.ReceiptNum = v; }
        /// <summary>
        /// A null receipt type is stored as 0.
        /// </summary>
        public static void Set_ReceiptType(ReceiptDetail d, long? v) { d.ReceiptType = v ?? 0; }
        public static void Set_ReturnDetailId(ReceiptDetail d, long? v) { d.ReturnDetailId = v; }
        public static void Set_ReturnQty(ReceiptDetail d, decimal? v) { d.ReturnQty = v; }
        public static void Set_SaleDate(ReceiptDetail d, DateTime? v) { d.SaleDate = v; }
        public static void Set_Tax(ReceiptDetail d, decimal? v) { d.Tax = v; }
    }
}
