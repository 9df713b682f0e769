/*
 * Small lookup and creation helpers for sales documents, covering package groups and their items,
 * service items, customer account audit rows and per-workstation day rows. Most queries filter by
 * the current company code and use the company's query strategy. The creation methods add new
 * entities to the shared manager without saving them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Package groups of a package item (PackagesGroup rows whose ItemNum is the package's item).
    public class cPackagesGroup
    {
        public static EntityList<PackagesGroup> getList(Inventory pItem)
        {
            EntityList<PackagesGroup> list = new EntityList<PackagesGroup>();
            // Returns an empty list when the item is missing or when PackagesGroup has no valid
            // ItemNum column. The column is checked first because the clause names it by string.
            if (cInventory.isNullEntity(pItem) || !cPersMgr.isColumnValid<PackagesGroup>("ItemNum")) return list;
            RdbQuery q = new RdbQuery(typeof(PackagesGroup));
            q.AddClause(PackagesGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause("ItemNum", EntityQueryOp.EQ, pItem.ItemNum);
            list.ReplaceRange(cPersMgr.GetEntities<PackagesGroup>(q, cCompany.StrategyVar));
            return list;
        }
    }

    // The items a package group offers; the first is the default choice.
    public class cPackagesItem
    {
        public static EntityList<PackagesItem> getList(PackagesGroup pGroup)
        {
            EntityList<PackagesItem> list = new EntityList<PackagesItem>();
            // Items are sorted by Id, so the lowest Id is the default choice. A missing group
            // gives an empty list.
            if (pGroup != null && !pGroup.IsNullEntity) list.ReplaceRange(pGroup.PackagesItems.OrderBy(x => x.Id));
            return list;
        }
        /// <summary>
        /// Returns a null entity rather than null when the group offers no items.
        /// </summary>
        public static PackagesItem getDefault(PackagesGroup pGroup) { return getList(pGroup).FirstOrDefault() ?? cPersMgr.GetNullEntity<PackagesItem>(); }
    }

    // Service (labour) items sold on service documents, found by their service number.
    public class cServiceItem
    {
        public static ServiceItem getItem(string serviceNum)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceItem));
            q.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ServiceItemDataRow.ServiceNumEntityColumn, EntityQueryOp.EQ, serviceNum);
            ServiceItem item = cPersMgr.GetEntity<ServiceItem>(q, cCompany.StrategyVar);
            // Unlike the other lookups, this one turns a null entity into a plain null.
            return item == null || item.IsNullEntity ? null : item;
        }
    }

    public class cServiceObject
    {
        /// <summary>
        /// True for null or for the null entity.
        /// </summary>
        public static bool isNullEntity(ServiceObject pItem) { return pItem == null || pItem.IsNullEntity; }
    }

    // Audit rows of customer account changes (store credit, AR charge).
    public class cAccountAudit
    {
        public const string AccountType_ArCharge = "AR Charge";

        /// <summary>
        /// The customer's fields are read directly, so pCustomer must not be null. The workstation
        /// number is empty when there is no current workstation, and the user name is empty when
        /// there is no current user.
        /// </summary>
        public static AccountAudit createNew(Customer pCustomer, string accountType, string creationPointId, string docNameFull, string docType, decimal valueChange, decimal valueNew, decimal valueOld)
        {
            CompanyLocation wkst = cCompany.currentWkst;
            AccountAudit e = AccountAudit.Create(cPersMgr.mPersMgr, cCompany.CompanyCode, pCustomer.CustomerCode,
                ((pCustomer.FirstName ?? "") + " " + (pCustomer.LastName ?? "")).Trim(), cCompany.currentInvGroupId, cCompany.StoreName,
                cCompany.LocationId, wkst == null || wkst.IsNullEntity ? "" : wkst.StoreNum, cEmployee.EmployeeId,
                cEmployee.currentUser == null ? "" : cEmployee.currentUser.UserName, "FrontEndV1_4");
            e.AccountType = accountType;
            e.CreationPointId = creationPointId;
            e.DocNameFull = docNameFull;
            e.DocType = docType;
            e.ValueChange = valueChange;
            e.ValueNew = valueNew;
            e.ValueOld = valueOld;
            e.UniqueKey = cCompany.GetUniqueKey();
            return e;
        }

        // AR charges booked against a sales order, as receipt lines for its printout.
        public static List<cReceiptARCharge> GetAccountAudits(cSOHeaderInfo pHeader)
        {
            RdbQuery q = new RdbQuery(typeof(AccountAudit));
            q.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Matches rows by the order's full number as printed, only for AR charges, and orders
            // them by time stamp.
            q.AddClause(AccountAuditDataRow.DocNameFullEntityColumn, EntityQueryOp.EQ, pHeader.SONum);
            q.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, AccountType_ArCharge);
            q.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn);
            return cPersMgr.GetEntities<AccountAudit>(q, cCompany.StrategyVar).Select(a => new cReceiptARCharge(a)).ToList();
        }
    }

    // Per-workstation day rows (WkstDailyTotal): a receipt opens the day's row of its workstation.
    public class cWkstTotals
    {
        public static void UpdateWkstTotalsReceipt(ReceiptHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            // The day is the receipt's date with the time removed, for example 14:32 on a day
            // becomes that day at 00:00. A receipt with no date uses today.
            DateTime day = (pHeader.ReceiptDateTime ?? DateTime.Now).Date;
            RdbQuery q = new RdbQuery(typeof(WkstDailyTotal));
            q.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(WkstDailyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            q.AddClause(WkstDailyTotalDataRow.DayStartEntityColumn, EntityQueryOp.EQ, day);
            WkstDailyTotal row = cPersMgr.GetEntity<WkstDailyTotal>(q, cCompany.StrategyVar);
            // When no row exists for this company, location and day, one is created. An existing
            // row has only its ModifyDate touched.
            if (row == null || row.IsNullEntity)
            {
                PersistenceManager pm = cPersMgr.mPersMgr;
                row = pm.CreateEntity<WkstDailyTotal>();
                pm.GenerateId(row, WkstDailyTotalDataRow.IdEntityColumn);
                row.CompanyCode = cCompany.CompanyCode;
                row.LocationId = pHeader.LocationId;
                row.InvGroupId = cCompany.currentInvGroupId;
                row.DayStart = day;
                row.AddToManager();
            }
            row.ModifyDate = DateTime.Now;
        }
    }

    public class cWkstHelper
    {
        // A voided receipt changes its day's totals: the workstation's day row is marked changed as for a new receipt.
        public static void UpdateWkstTotalsVoidReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            // Runs the same find-or-create path as a new receipt, keyed by the receipt's own date
            // rather than the date of the void.
            cWkstTotals.UpdateWkstTotalsReceipt(pHeader);
        }
    }

    public class cWebOrderHelper
    {
        // ShippedVia of a web order that was cancelled
        public const string CancelledOrder = "Cancelled";
    }
}
