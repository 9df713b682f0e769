/*
 * Looks up TenderType rows through cPersMgr by building IdeaBlade RdbQuery filters. Rows with Id
 * between 0 and 100 are treated as the shared default set, while rows with Id above 100 and the
 * current company code are the company's custom tenders. Single lookups match the tender type name
 * column exactly, so callers pass or hard-code the stored text. CheckCustomTenders reads only the
 * cache, so it sees custom tenders only after an earlier query has loaded them.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cTenderType
    {
        /// <summary>
        /// No company or Id filter is applied, so default and every company's custom tenders all
        /// come back.
        /// </summary>
        public static IEnumerable<TenderType> getAll()
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));

            return cPersMgr.GetEntities<TenderType>(query);
        }

        /// <summary>
        /// Matches the name column exactly and ignores company code; callers should test the result
        /// with isNullEntity, as getTenderId does.
        /// </summary>
        public static TenderType getSingle(string type)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, type);

            return cPersMgr.GetEntity<TenderType>(query);
        }
        /// <summary>
        /// The literal must match the stored name exactly, including case and spacing as the data
        /// source compares it.
        /// </summary>
        public static TenderType getCash()
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Cash");

            return cPersMgr.GetEntity<TenderType>(query);
        }
        /// <summary>
        /// Same lookup as getCash, with a name that contains a space.
        /// </summary>
        public static TenderType getCreditCard()
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Credit Card");


            return cPersMgr.GetEntity<TenderType>(query);
        }

        /// <summary>
        /// The parameter is passed straight through as the strategy, so despite its name any
        /// QueryStrategy works; the filters mirror getCustomActive.
        /// </summary>
        static TenderType getSingleCustomActive(QueryStrategy cacheOnly)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.GT, 100);
            query.AddClause(TenderTypeDataRow.AcceptedEntityColumn, EntityQueryOp.EQ, true);


            return cPersMgr.GetEntity<TenderType>(query, cacheOnly);
        }

        /// <summary>
        /// Results are wrapped in a new EntityList via ReplaceRange; Id greater than 100 keeps the
        /// 0 to 100 defaults out.
        /// </summary>
        public static EntityList<TenderType> getCustomActive()
        {
            EntityList<TenderType> list = new EntityList<TenderType>();
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.GT, 100);
            query.AddClause(TenderTypeDataRow.AcceptedEntityColumn, EntityQueryOp.EQ, true);

            list.ReplaceRange(cPersMgr.GetEntities<TenderType>(query));

            return list;
        }
        /// <summary>
        /// Same as getCustomActive without the Accepted clause, so tenders that are not accepted
        /// are included too.
        /// </summary>
        public static EntityList<TenderType> getCustomAll()
        {
            EntityList<TenderType> list = new EntityList<TenderType>();
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.GT, 100);

            list.ReplaceRange(cPersMgr.GetEntities<TenderType>(query));

            return list;
        }
        //static get default tender types
        public static EntityList<TenderType> getDefault()
        {
            // Reads from the data source rather than the cache, using the shared cPersMgr.mPersMgr
            // manager.
            return getDefault(cPersMgr.mPersMgr, QueryStrategy.DataSourceOnly);
        }
        /// <summary>
        /// The caller supplies both the manager and the strategy; no company filter is applied to
        /// defaults.
        /// </summary>
        public static EntityList<TenderType> getDefault(PersistenceManager pPersMgr, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.IdEntityColumn, EntityQueryOp.Between, 0, 100);

            return pPersMgr.GetEntities<TenderType>(query, queryStrategy);
        }
        //get single
        public static TenderType getStoreCredit()
        {
            RdbQuery query = new RdbQuery(typeof(TenderType));
            query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");

            return cPersMgr.GetEntity<TenderType>(query);


        }

        /// <summary>
        /// A null reference and an IsNullEntity placeholder both count as missing; unlike the
        /// vendor and time clock checks, CompanyCode is not tested.
        /// </summary>
        public static bool isNullEntity(TenderType pItem)
        {
            if (pItem == null)
                return true;

            if (pItem.IsNullEntity)
                return true;


            return false;
        }

        /// <summary>
        /// Returns true when the online loyalty setting is on with a non-empty processor, otherwise
        /// when the cache holds a custom active tender; with the setting off and an empty cache it
        /// returns false.
        /// </summary>
        public static bool CheckCustomTenders()
        {
            if (Settings.EpsSettings.Default.LoyaltyCard_Online && Settings.EpsSettings.Default.LoyaltyCard_Processor != "")
                return true;

            // CacheOnly avoids a database trip, so the answer depends on what getCustomActive or
            // similar queries have already loaded.
            var item = getSingleCustomActive(QueryStrategy.CacheOnly);
            if (item != null)
            {
                if (item.CompanyCode != null)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Returns null both when no row matches and when the query throws; the exception is logged
        /// and not rethrown.
        /// </summary>
        public static long? getTenderId(string tenderType)
        {
            long? id = null;
            try
            {
                RdbQuery query = new RdbQuery(typeof(TenderType));
                query.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, tenderType);

                TenderType entity = cPersMgr.GetEntity<TenderType>(query);

                if (!isNullEntity(entity))
                    id = entity.Id;

            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }

            return id;
        }


    }


}
