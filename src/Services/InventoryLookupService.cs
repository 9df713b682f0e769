/*
 * Fetches inventory lookup rows with pass-through SQL on a caller-supplied PersistenceManager and
 * turns each row's ItemArray into an InventoryLookup. Both methods build a dynamic entity type for
 * the query, read the rows as DynamicEntity, skip rows with a null or empty ItemArray, and log
 * errors through cDebug instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Model.Unmapped.Lookups;
namespace FrontEndV1_4.Services
{
    public static class InventoryLookupService
    {
        /// <summary>
        /// Returns every row for the company. The result is empty when the query fails or returns
        /// nothing.
        /// </summary>
        public static List<InventoryLookup> GetInventoryLookupsByCompany(PersistenceManager persistenceManager, long companyCode)
        {
            List<InventoryLookup> inventoryLookups = new List<InventoryLookup>();
            
            try
            {
                string q = InventoryLookup.SELECT_BY_COMPANYCODE(companyCode);

                // cDynamicEntity.CreateType supplies the entity type the pass-through query
                // materializes its rows into.
                PassthruRdbQuery query = new PassthruRdbQuery(cDynamicEntity.CreateType("GetInventoryLookupsByCompany"), q);
                EntityList<DynamicEntity> invDTOs = persistenceManager.GetEntities<DynamicEntity>(query);

                if (invDTOs != null)
                {
                    if (invDTOs.Count > 0)
                    {
                        foreach (DynamicEntity d in invDTOs)
                        {
                            // The per-row try means a row whose InventoryLookup constructor throws
                            // is logged and skipped, while the remaining rows are still added.
                            try
                            {
                                if (d.ItemArray != null)
                                {
                                    if (d.ItemArray.Length > 0)
                                    {
                                        var item =  new InventoryLookup(d.ItemArray);
                                        inventoryLookups.Add(item);
                                    }
                                }
                            }
                            catch (Exception ex2)
                            {
                                cDebug.log_Exception(ex2);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return inventoryLookups;
        }

        /// <summary>
        /// Looks up one item by company and item number. itemNum defaults to -1 and is passed into
        /// the query text unchanged.
        /// </summary>
        internal static InventoryLookup GetInventoryLookupByItemNum(PersistenceManager persistenceManager, long companyCode, long itemNum = -1)
        {
            List<InventoryLookup> inventoryLookups = new List<InventoryLookup>();

            try
            {
                string q = InventoryLookup.SELECT_BY_COMPANYCODE_AND_ITEMNUM(companyCode, itemNum);

                // Uses the same dynamic type name as the company-wide query.
                PassthruRdbQuery query = new PassthruRdbQuery(cDynamicEntity.CreateType("GetInventoryLookupsByCompany"), q);
                EntityList<DynamicEntity> invDTOs = persistenceManager.GetEntities<DynamicEntity>(query);

                if (invDTOs != null)
                {
                    
                    if (invDTOs.Count > 0)
                    {
                        // There is no per-row try here, so one failing row ends the loop through
                        // the outer catch. Rows read before it are kept.
                        foreach (DynamicEntity d in invDTOs)
                        {
                            if (d.ItemArray != null)
                            {
                                if (d.ItemArray.Length > 0)
                                {
                                    var item = new InventoryLookup(d.ItemArray);
                                    inventoryLookups.Add(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Returns the first row read, or null when the query returned no usable row or failed
            // before any row was added.
            return inventoryLookups?.FirstOrDefault();
        }
    }
}
