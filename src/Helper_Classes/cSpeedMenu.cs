/*
 * Lookup helpers for the company's speed menu, its pages and sales-order detail lines, plus a sort
 * order for detail lines. Every query is filtered on cCompany.CompanyCode and run through
 * cPersMgr, except one detail overload that takes its own PersistenceManager. The menu and page
 * lookups key on cCompany.SpeedMenuId, so that value must be set before they are called.
 * Detail-line queries reach the order header, its location and the inventory item through
 * subqueries. The isNullEntity helpers share one rule: null, a null entity, or a missing
 * CompanyCode all count as absent.
 */
using System;
using System.Collections.Generic;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;


namespace FrontEndV1_4.Helper_Classes
{
    public class cSpeedMenu
    {
        /// <summary>
        /// Returns at most one SpeedMenu for the current company and SpeedMenuId; a null entity or
        /// a row without CompanyCode is turned into a plain null, so callers test with == null.
        /// </summary>
        public static SpeedMenu getCurrent()
        {
            RdbQuery qry = new RdbQuery(typeof(SpeedMenu));

            qry.AddClause(SpeedMenu.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(SpeedMenu.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, cCompany.SpeedMenuId);

            SpeedMenu retVal = cPersMgr.GetEntity<SpeedMenu>(qry, QueryStrategy.Normal);

            if (!isNullEntity(retVal)) return retVal;
            else return null;
        }

        public static bool isNullEntity(SpeedMenu aItem)
        {
            if (aItem == null) return true;
            else if (aItem.IsNullEntity) return true;
            else if (!aItem.CompanyCode.HasValue) return true;
            return false;
        }
    }

    public class cSpeedPage
    {
        /// <summary>
        /// Loads every page of the current speed menu, with a span on SpeedPage_SpeedPageItem so
        /// each page's items are fetched along with the pages.
        /// </summary>
        public static EntityList<Model.SpeedPage> getCurrentMenu()
        {
            EntityList<Model.SpeedPage> aList = new EntityList<Model.SpeedPage>();

            RdbQuery qry = new RdbQuery(typeof(Model.SpeedPage));

            qry.AddClause(SpeedPage.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model.SpeedPage.SpeedMenuIdEntityColumn, EntityQueryOp.EQ, cCompany.SpeedMenuId);
            qry.AddSpan(EntityRelations.SpeedPage_SpeedPageItem);

            aList.ReplaceRange(cPersMgr.GetEntities<Model.SpeedPage>(qry, QueryStrategy.Normal));

            return aList;
        }

        public static bool isNullEntity(SpeedPage aItem)
        {
            if (aItem == null) return true;
            else if (aItem.IsNullEntity) return true;
            else if (!aItem.CompanyCode.HasValue) return true;
            return false;
        }
    }

    public class cSODetail
    {
        Model.SODetail aDetail = null;
        public cSODetail(Model.SODetail vItem)
        {
            aDetail = vItem;
        }

        /// <summary>
        /// Each of these four accessors reads one field of the line's Inventory item; any
        /// exception, such as a null receiptDetail, is caught and turned into an empty string, or
        /// into null for DepartmentCode.
        /// </summary>
        public static string CategoryCode(Model.SODetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.CategoryCode;
            }
            catch
            {
                return "";
            }
        }

        public static string CategoryName(Model.SODetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.CategoryName;
            }
            catch
            {
                return "";
            }
        }

        public static long? DepartmentCode(Model.SODetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.DepartmentCode;
            }
            catch
            {
                return null;
            }
        }

        public static string DepartmentName(Model.SODetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.DepartmentName;
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// All lines of one order, matched on soHeader.Id within the current company.
        /// </summary>
        public static EntityList<SODetail> getList(SOHeader soHeader)
        {
            EntityList<SODetail> aList = new EntityList<SODetail>();

            RdbQuery qry = new RdbQuery(typeof(SODetail));

            qry.AddClause(SODetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(SODetail.SOIdEntityColumn, EntityQueryOp.EQ, soHeader.Id);

            aList.ReplaceRange(cPersMgr.GetEntities<SODetail>(qry, QueryStrategy.Normal));

            return aList;
        }

        /// <summary>
        /// Lines from completed orders whose OrderCompleteDate falls between start and end; this
        /// overload tests the OrderComplete flag, while the two date-range overloads below test
        /// only the date.
        /// </summary>
        public static EntityList<SODetail> getList(DateTime start, DateTime end)
        {
            EntityList<SODetail> aList = new EntityList<SODetail>();
            RdbQuery qry = new RdbQuery(typeof(SODetail));
            qry.AddClause(SODetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery soHeaderQry = qry.AddSubquery(EntityRelations.SOHeader_SODetail);
            soHeaderQry.AddClause(SOHeader.OrderCompleteEntityColumn, EntityQueryOp.EQ, true);
            soHeaderQry.AddClause(SOHeader.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            
            // The query is paged 1000 rows at a time without overlap: the first page replaces the
            // list contents, then each further page is appended until IsLastPage is true. For
            // example, 2500 matching lines are read as pages of 1000, 1000 and 500.
            PagedRdbQuery pQry = new PagedRdbQuery(qry);
            pQry.PageSize = 1000;
            pQry.PagesShouldOverlap = false;
            aList.ReplaceRange(cPersMgr.GetEntities<SODetail>(pQry, QueryStrategy.Normal));
            while (!pQry.IsLastPage)
            {
                pQry.NextPage();
                aList.AddRange(cPersMgr.GetEntities<SODetail>(pQry, QueryStrategy.Normal));
            }
            
            return aList;
        }

        /// <summary>
        /// Lines from orders completed in the date range at any location whose InvGroupId equals
        /// cCompany.currentInvGroupId, restricted to inventory items in categoryCode. The query
        /// runs on the supplied pPersMgr, not cPersMgr.
        /// </summary>
        public static EntityList<SODetail> getList(PersistenceManager pPersMgr, DateTime dateStart, DateTime dateEnd, string categoryCode)
        {
            EntityList<SODetail> aList = new EntityList<SODetail>();

            RdbQuery qry = new RdbQuery(typeof(SODetail));

            qry.AddClause(SODetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery soHeaderQry = qry.AddSubquery(Model.EntityRelations.SOHeader_SODetail);
            soHeaderQry.AddClause(Model.SOHeader.OrderCompleteDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            // Nested subquery from detail to header to CompanyLocation, so the inventory-group
            // test applies to the location of each line's order.
            RdbSubquery locationQry = soHeaderQry.AddSubquery(Model.EntityRelations.CompanyLocation_SOHeader);
            locationQry.AddClause(Model.CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);

            RdbSubquery qryInventory = qry.AddSubquery(Model.EntityRelations.Inventory_SODetail);
            qryInventory.AddClause(Model.Inventory.CategoryCodeEntityColumn, EntityQueryOp.EQ, categoryCode);
            qryInventory.AddSpan(Model.EntityRelations.Categories_Inventory);

            aList.ReplaceRange(pPersMgr.GetEntities<Model.SODetail>(qry, QueryStrategy.Normal));
            return aList;
        }

        /// <summary>
        /// Same header and location filters as the category overload, but matches
        /// Inventory.DepartmentCode and runs through cPersMgr.
        /// </summary>
        public static EntityList<SODetail> getList(DateTime dateStart, DateTime dateEnd, long? departmentCode)
        {
            EntityList<SODetail> aList = new EntityList<SODetail>();

            RdbQuery qry = new RdbQuery(typeof(SODetail));

            qry.AddClause(SODetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery soHeaderQry = qry.AddSubquery(Model.EntityRelations.SOHeader_SODetail);
            soHeaderQry.AddClause(Model.SOHeader.OrderCompleteDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            RdbSubquery locationQry = soHeaderQry.AddSubquery(Model.EntityRelations.CompanyLocation_SOHeader);
            locationQry.AddClause(Model.CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);


            RdbSubquery qryInventory = qry.AddSubquery(Model.EntityRelations.Inventory_SODetail);
            qryInventory.AddClause(Model.Inventory.DepartmentCodeEntityColumn, EntityQueryOp.EQ, departmentCode);

            aList.ReplaceRange(cPersMgr.GetEntities<Model.SODetail>(qry, QueryStrategy.Normal));
            return aList;
        }

        public static bool isNullEntity(SODetail pDetail)
        {
            if (pDetail == null) return true;
            else if (pDetail.IsNullEntity) return true;
            else if (!pDetail.CompanyCode.HasValue) return true;
            else return false;
        }

    }

    /// <summary>
    /// Sorts detail lines by Price descending, then by Quantity descending; null references and
    /// null entities go to the end, and a line that has a value sorts before one that lacks it.
    /// </summary>
    public class cSODetailSortSaleCoupon : IComparer<SODetail>
    {
        public int Compare(SODetail pDetail1, SODetail pDetail2)
        {
            // Both null
            if ((pDetail1 == null || pDetail1.IsNullEntity) && (pDetail2 == null || pDetail2.IsNullEntity)) return 0;
            // Detail2 is bigger if its null
            else if (pDetail2 == null || pDetail2.IsNullEntity) return -1;
            // Detail1 is bigger if its null
            else if (pDetail1 == null || pDetail1.IsNullEntity) return 1;
            else
            {
                // Price order desc
                if (!pDetail2.Price.HasValue) return pDetail1.Price.HasValue ? -1 : 0;
                else if (!pDetail1.Price.HasValue) return 1;
                // The arguments are reversed to get descending order: prices 5 and 3 give
                // Decimal.Compare(3, 5) = -1, so the line priced 5 comes first.
                int retVal = Decimal.Compare(pDetail2.Price.Value, pDetail1.Price.Value);
                // Only a price tie reaches the quantity check; when both prices are missing, the
                // earlier returns give 0 and quantity is never compared.
                if (retVal == 0)
                {
                    // Quantity follows the same missing-value rule as Price, and both values are
                    // cast to decimal before they are compared.
                    if (!pDetail2.Quantity.HasValue) return pDetail1.Quantity.HasValue ? -1 : 0;
                    else if (!pDetail1.Quantity.HasValue) return 1;
                    else return Decimal.Compare((decimal)pDetail2.Quantity.Value, (decimal)pDetail1.Quantity.Value);
                }
                else return retVal;
            }
        }
    }
}
