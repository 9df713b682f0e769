/*
 * Provides static helpers around ServiceDetail entities: guarded accessors for the linked
 * inventory's category and department, and queries that load details by completion date, inventory
 * group and category or department, or by header. It also includes a test for whether an entity is
 * usable. The accessors catch any exception and return an empty string or null. The date-range
 * queries combine a company clause with subqueries through the service header, the header's
 * location and the inventory record.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

#endregion

namespace FrontEndV1_4.Helper_Classes
{
    public class cServiceDetail
    {
        #region Constants, Enums, Structs, Classes

        #endregion
        #region Constructors & Finalizer

        #endregion

        #region Public and Private Methods
        /// <summary>
        /// Returns the inventory's CategoryCode; any exception while reading it, such as a null
        /// detail, gives the empty string, while a null code itself is returned unchanged.
        /// </summary>
        public static string CategoryCode(ServiceDetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.CategoryCode;
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// Same catch-all pattern as CategoryCode, applied to CategoryName.
        /// </summary>
        public static string CategoryName(ServiceDetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.CategoryName;
            }
            catch
            {
            }
            return "";
        }
        /// <summary>
        /// Returns null rather than an empty string on failure, since the department code is a
        /// nullable number.
        /// </summary>
        public static long? DepartmentCode(ServiceDetail receiptDetail)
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

        public static string DepartmentName(ServiceDetail receiptDetail)
        {
            try
            {
                return receiptDetail.Inventory.DepartmentName;
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Loads the current company's details whose header CompleteDate lies Between dateStart and
        /// dateEnd, whose header location belongs to the current inventory group, and whose
        /// inventory has the given category code. Unlike the other queries here, it runs through
        /// the supplied persistence manager.
        /// </summary>
        public static EntityList<ServiceDetail> getList(PersistenceManager pPersMgr,
                                                       DateTime dateStart,
                                                       DateTime dateEnd,
                                                       string categoryCode)
        {
            EntityList<ServiceDetail> list = new EntityList<ServiceDetail>();
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            RdbSubquery sqParents = query.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            sqParents.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            RdbSubquery sqParents_Locations = sqParents.AddSubquery(EntityRelations.CompanyLocation_ServiceHeader);

            sqParents_Locations.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);

            RdbSubquery sqInventory_ServiceDetail = query.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            sqInventory_ServiceDetail.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, categoryCode);
            // The span asks for each inventory's related category to come back with the same
            // query.
            sqInventory_ServiceDetail.AddSpan(EntityRelations.Categories_Inventory);


            list.ReplaceRange(pPersMgr.GetEntities<ServiceDetail>(query,
                                                                  QueryStrategy.Normal));

            return list;
        }

        /// <summary>
        /// Applies the same filters as the category overload, but by inventory DepartmentCode, and
        /// runs through the shared cPersMgr.
        /// </summary>
        public static EntityList<ServiceDetail> getList(DateTime dateStart,
                                                       DateTime dateEnd,
                                                       long? departmentCode)
        {
            EntityList<ServiceDetail> list = new EntityList<ServiceDetail>();
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            RdbSubquery sqParents = query.AddSubquery(EntityRelations.ServiceHeader_ServiceDetail);
            sqParents.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            RdbSubquery sqParents_Locations = sqParents.AddSubquery(EntityRelations.CompanyLocation_ServiceHeader);

            sqParents_Locations.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);

            RdbSubquery sqInventory_ServiceDetail = query.AddSubquery(EntityRelations.Inventory_ServiceDetail);
            sqInventory_ServiceDetail.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, departmentCode);

            list.ReplaceRange(cPersMgr.GetEntities<ServiceDetail>(query,
                                                                  QueryStrategy.Normal));

            return list;
        }

        /// <summary>
        /// Returns the raw query result for one header's details in the current company, without
        /// copying it into an EntityList.
        /// </summary>
        public static IEnumerable<ServiceDetail> getList_ByHeader(long headerId)
        {
            RdbQuery query = new RdbQuery(typeof(ServiceDetail));
            query.AddClause(ServiceDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceDetailDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);

            return cPersMgr.GetEntities<ServiceDetail>(query,
                                                                  QueryStrategy.Normal);
        }
      

        /// <summary>
        /// Treats a detail as absent when it is null, is the persistence layer's null entity, is
        /// deleted or detached, or has no CompanyCode; the null check comes first so the later
        /// property reads cannot throw on a null reference.
        /// </summary>
        public static bool isNullEntity(ServiceDetail item)
        {
            if (item == null)
                return true;
            if (item .IsNullEntity)
                return true;
            if (item.RowState == DataRowState.Deleted)
                return true;
            if (item.RowState == DataRowState.Detached)
                return true;
            if (item.CompanyCode  == null)
                return true;
            return false;
        }
        #endregion
    }
}
