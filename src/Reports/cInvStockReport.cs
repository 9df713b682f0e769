/*
 * Shows the stock count filter form and, unless it is cancelled, loads store quantities for the
 * company and the chosen inventory group whose items are not inactive. Up to six item location
 * filters go into the database query; department, category and vendor filters then narrow the
 * loaded list in memory, each replacing the list with its matches in turn. A cancelled form
 * returns an empty list rather than null.
 */
using FrontEndV1_4.Filters;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FrontEndV1_4.Reports
{
  public class cInvStockReport
  {
    public static IEnumerable<InvStoreQuantity> RunReport()
    {
      cStockCountFilter filters = xStockCountFilter.ShowForm();
      var result = new EntityList<InvStoreQuantity>();
      if (filters.isContinue)
      {
        bool isOrNeeded = false;
        // isOrNeeded records whether an empty location value has added an Or to the query.
        var query = new RdbQuery(typeof(InvStoreQuantity));
        query.AddClause(InvStoreQuantityDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        query.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, filters.InvGroupId);
        //Inventory clauses
        if (filters.ItemLoc1Use)
        {
          // An empty filter value also adds a null clause joined by Or, so blank and missing
          // locations both match.
          query.AddClause(InvStoreQuantityDataRow.ItemLoc1EntityColumn, EntityQueryOp.EQ, filters.ItemLoc1);
          if (filters.ItemLoc1 == "")
          {
            query.AddClause(InvStoreQuantityDataRow.ItemLoc1EntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            isOrNeeded = true;
          }
          // Once any location has set isOrNeeded, an And is added after this location and after
          // every later location in use.
          if (isOrNeeded) query.AddOperator(EntityBooleanOp.And);
        }
        if (filters.ItemLoc2Use)
        {
          query.AddClause(InvStoreQuantityDataRow.ItemLoc2EntityColumn, EntityQueryOp.EQ, filters.ItemLoc2);
          if (filters.ItemLoc2 == "")
          {
            query.AddClause(InvStoreQuantityDataRow.ItemLoc2EntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            isOrNeeded = true;
          }
          if (isOrNeeded) query.AddOperator(EntityBooleanOp.And);
        }
        if (filters.ItemLoc3Use)
        {
          query.AddClause(InvStoreQuantityDataRow.ItemLoc3EntityColumn, EntityQueryOp.EQ, filters.ItemLoc3);
          if (filters.ItemLoc3 == "")
          {
            query.AddClause(InvStoreQuantityDataRow.ItemLoc3EntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            isOrNeeded = true;
          }
          if (isOrNeeded) query.AddOperator(EntityBooleanOp.And);
        }
        if (filters.ItemLoc4Use)
        {
          query.AddClause(InvStoreQuantityDataRow.ItemLoc4EntityColumn, EntityQueryOp.EQ, filters.ItemLoc4);
          if (filters.ItemLoc4 == "")
          {
            query.AddClause(InvStoreQuantityDataRow.ItemLoc4EntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            isOrNeeded = true;
          }
          if (isOrNeeded) query.AddOperator(EntityBooleanOp.And);
        }
        if (filters.ItemLoc5Use)
        {
          query.AddClause(InvStoreQuantityDataRow.ItemLoc5EntityColumn, EntityQueryOp.EQ, filters.ItemLoc5);
          if (filters.ItemLoc5 == "")
          {
            query.AddClause(InvStoreQuantityDataRow.ItemLoc5EntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            isOrNeeded = true;
          }
          if (isOrNeeded) query.AddOperator(EntityBooleanOp.And);
        }
        if (filters.ItemLoc6Use)
        {
          query.AddClause(InvStoreQuantityDataRow.ItemLoc6EntityColumn, EntityQueryOp.EQ, filters.ItemLoc6);
          if (filters.ItemLoc6 == "")
          {
            query.AddClause(InvStoreQuantityDataRow.ItemLoc6EntityColumn, EntityQueryOp.EQ, null);
            query.AddOperator(EntityBooleanOp.Or);
            isOrNeeded = true;
          }
          if (isOrNeeded) query.AddOperator(EntityBooleanOp.And);
        }
        // The span loads each row's Inventory with it for the in-memory filters below; the
        // subquery keeps only items whose Inactive flag is false.
        query.AddSpan(EntityRelations.Inventory_InvStoreQuantity);
        var subquery = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);

        subquery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
        result.ReplaceRange(cPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal));

        // An empty department list skips this filter and keeps every row; the category and vendor
        // filters behave the same way.
        if (filters.DepartmentCodes.Count > 0)
        {
          // The department code is converted with cConvert.ToInt64 to compare against the filter's
          // long codes.
          Predicate<InvStoreQuantity> pred = new Predicate<InvStoreQuantity>(pItem => filters.DepartmentCodes.Contains(cConvert.ToInt64(pItem.Inventory.DepartmentCode)));
          var deptCodeList = result.FindAll(pred);
          result.ReplaceRange(deptCodeList);
        }
        if (filters.CategoryCodes.Count > 0)
        {
          Predicate<InvStoreQuantity> pred = new Predicate<InvStoreQuantity>(
            delegate(InvStoreQuantity pItem)
            {
              // An item with no category passes only when CategoryNullInclude is set; otherwise
              // its code must be in CategoryCodes.
              if (pItem.Inventory.CategoryCode == null && filters.CategoryNullInclude) return true;
              else return filters.CategoryCodes.Contains(pItem.Inventory.CategoryCode);
            }
            );
          var categoryList = result.FindAll(pred);
          result.ReplaceRange(categoryList);
        }
        // Each filter works on what the previous one left, so a row must pass every chosen filter.
        if (filters.VendorCodes.Count > 0)
        {
          Predicate<InvStoreQuantity> pred = new Predicate<InvStoreQuantity>(pItem => filters.VendorCodes.Contains(pItem.Inventory.VendorCode));
          var vendorList = result.FindAll(pred);
          result.ReplaceRange(vendorList);
        }
      }
      return result;
    }
  }
}
