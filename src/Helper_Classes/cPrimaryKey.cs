/*
 * Gives saved or unsaved entities new ids after key problems. Every public entry point ends in
 * GenPrimaryKey(entity, column). That method asks the PersistenceManager for a new id, then
 * rewrites the matching foreign key of every cached child. It finds those children through the
 * EntityRelation fields of Model.EntityRelations, read once by reflection and cached. The negative
 * and duplicate scans pick which Added entities need new ids, and GenerateNewReceiptNumSupport
 * computes the next receipt number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.Helper_Classes
{
    // Recovery from key errors of a failed save: an entity whose id the database refused (taken,
    // negative, duplicate) gets a new temporary id, which the save turns into a fresh real one; the
    // cached children that pointed at the old id follow it.
    public static class cPrimaryKey
    {
        /// <summary>
        /// Returns the first column flagged as primary key, or null when the type has none. For a
        /// composite key only that first column is used.
        /// </summary>
        private static EntityColumn KeyColumn(Entity pEntity)
        {
            return EntityColumn.GetEntityColumns(pEntity.GetType()).FirstOrDefault(c => c.IsPrimaryKey);
        }

        public static void GenPrimaryKey(Entity pEntity) { GenPrimaryKey(pEntity, KeyColumn(pEntity)); }
        /// <summary>
        /// Returns without changes for a null entity or column, an entity with no manager, or a
        /// deleted row. The old id must be read before GenerateId so that children holding it can
        /// be found. Example: a header whose id changes from 42 to a new id X has its cached lines
        /// with 42 set to X.
        /// </summary>
        public static void GenPrimaryKey(Entity pEntity, EntityColumn pColumn)
        {
            if (pEntity == null || pColumn == null || pEntity.PersistenceManager == null || pEntity.RowState == DataRowState.Deleted) return;
            PersistenceManager pm = pEntity.PersistenceManager;
            object oldId = pEntity[pColumn.ColumnName];
            pm.GenerateId(pEntity, pColumn);
            object newId = pEntity[pColumn.ColumnName];
            cDebug.log_FixTempIds(pEntity.GetType().Name + "." + pColumn.ColumnName + " " + oldId + " -> " + newId);
            foreach (EntityRelation rel in Relations())
            {
                // Only single-column relations whose parent column is this entity's key column are
                // followed.
                if (rel.ParentColumns.Length != 1 || rel.ParentColumns[0].EntityType != pEntity.GetType() || rel.ParentColumns[0].ColumnName != pColumn.ColumnName) continue;
                EntityColumn child = rel.ChildColumns[0];
                EntityQuery q = new EntityQuery(child.EntityType);
                q.AddClause(child, EntityQueryOp.EQ, oldId);
                // Only cached children are found and updated, and deleted ones are skipped; rows
                // stored only in the database are not touched.
                foreach (Entity c in pm.GetEntities(q, QueryStrategy.CacheOnly))
                    if (c.RowState != DataRowState.Deleted) c[child.ColumnName] = newId;
            }
        }

        private static List<EntityRelation> relations;
        private static List<EntityRelation> Relations()
        {
            // The list is built once and kept, even when empty, so assemblies loaded after the
            // first call are not scanned.
            if (relations != null) return relations;
            List<EntityRelation> list = new List<EntityRelation>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t;
                // An assembly whose GetType throws is skipped.
                try { t = a.GetType("Model.EntityRelations", false); } catch (Exception) { continue; }
                if (t == null) continue;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                    if (f.FieldType == typeof(EntityRelation)) list.Add((EntityRelation)f.GetValue(null));
            }
            return relations = list;
        }

        /// <summary>
        /// Each of these per-type entry points does the same as GenPrimaryKey(Entity).
        /// </summary>
        public static void GenPrimaryKey_Addresses(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_CashDrawerAudit(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_Customer(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_EpsSignature(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_GiftCardCharge(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_GiftCardHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_GiftCardTender(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_InvAvgCost(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_InvQtyAudit(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_InvStoreQuantity(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_Inventory(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_PODetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_POHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceiptCharge(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceiptDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceiptHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceiptStaff(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceiptTender(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceivingDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ReceivingHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_RequestStockHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_SODetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_SOPayment(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ServiceDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ServiceHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ServiceIntake(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ServiceItem(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ServiceObject(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ServiceTender(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_SoHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_TimeClock(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_TransferDefectDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_TransferDefectHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_TransferDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_TransferHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_WkstDailyTotal(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_WkstMothlyTotal(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_WkstWeeklyTotal(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_ZipCodes(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void GenPrimaryKey_Zout(Entity pEntity) { GenPrimaryKey(pEntity); }

        /// <summary>
        /// Key-violation handlers for specific types; each one only regenerates the entity's key.
        /// </summary>
        public static void PrimaryKeyViolation_Customer(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void PrimaryKeyViolation_InvQtyAudit(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void PrimaryKeyViolation_ReceiptDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void PrimaryKeyViolation_ReceiptHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void PrimaryKeyViolation_ServiceDetail(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void PrimaryKeyViolation_ServiceHeader(Entity pEntity) { GenPrimaryKey(pEntity); }
        public static void PrimaryKeyViolation_ServiceIntake(Entity pEntity) { GenPrimaryKey(pEntity); }

        /// <summary>
        /// Handles a duplicate key the same way.
        /// </summary>
        public static void HandleDuplicatePrimaryKey(Entity pEntity) { GenPrimaryKey(pEntity); }

        // New ids for every unsaved entity whose key is negative (a temporary id that reached the database).
        private static void HandleNegativePrimaryKey(PersistenceManager pPersMgr)
        {
            // Only Added rows are checked, and only keys of type long or int.
            foreach (Entity e in pPersMgr.GetEntities(DataRowState.Added))
            {
                EntityColumn k = KeyColumn(e);
                if (k != null && (k.DataType == typeof(long) || k.DataType == typeof(int)) && cConvert.ToInt64(e[k.ColumnName]) < 0) GenPrimaryKey(e, k);
            }
        }

        // New ids for unsaved entities whose key is already used by another cached entity of the same type,
        // or (pDuplicateId) equals the key a duplicate-key error named.
        private static void CheckForDuplicatePrimaryKeys(PersistenceManager pPersMgr, long? pDuplicateId)
        {
            // The scan groups unsaved entities by type and takes the key column from the first
            // entity of each group.
            foreach (IGrouping<Type, Entity> byType in pPersMgr.GetEntities(DataRowState.Added).GroupBy(e => e.GetType()))
            {
                EntityColumn k = KeyColumn(byType.First());
                if (k == null) continue;
                EntityQuery q = new EntityQuery(byType.Key);
                // Ids already taken are the cached rows of the type that are neither Added nor
                // Deleted. Ids are compared as strings.
                HashSet<string> taken = new HashSet<string>(pPersMgr.GetEntities(q, QueryStrategy.CacheOnly)
                    .Where(e => e.RowState != DataRowState.Added && e.RowState != DataRowState.Deleted).Select(e => Convert.ToString(e[k.ColumnName])));
                HashSet<string> seen = new HashSet<string>();
                foreach (Entity e in byType)
                {
                    string id = Convert.ToString(e[k.ColumnName]);
                    // The first Added entity with an id keeps it, and later ones get new ids.
                    // Every entity equal to the reported id is renewed. Example: Added ids 7, 7, 9
                    // with a cached saved 9: the first 7 stays, the second 7 and the 9 change.
                    if (taken.Contains(id) || !seen.Add(id) || (pDuplicateId.HasValue && id == pDuplicateId.Value.ToString())) GenPrimaryKey(e, k);
                }
            }
        }
        public static void CheckForDuplicatePrimaryKeys(PersistenceManager pPersMgr, Exception pException)
        {
            // The duplicate id is parsed from the exception text; 0, or a null exception, means no
            // id was reported.
            long id = pException == null ? 0L : cRowErrorType.ColumnConstrainedUnique_ID(pException.ToString());
            CheckForDuplicatePrimaryKeys(pPersMgr, id != 0L ? (long?)id : null);
        }

        // Next free receipt number of the receipt's workstation: one above the highest saved or cached.
        public static long GenerateNewReceiptNumSupport(PersistenceManager pPersMgr, Entity pReceiptHeader)
        {
            // Filters by the string column names CompanyCode, LocationId and ReceiptNum, so any
            // entity type with those columns works.
            Type t = pReceiptHeader.GetType();
            RdbQuery q = new RdbQuery(t);
            q.AddClause("CompanyCode", EntityQueryOp.EQ, pReceiptHeader["CompanyCode"]);
            q.AddClause("LocationId", EntityQueryOp.EQ, pReceiptHeader["LocationId"]);
            long max = 0L;
            // Skips the header itself and deleted rows. Example: numbers 101, 102 and a cached 103
            // give 104; no receipts give 1.
            foreach (Entity e in pPersMgr.GetEntities(q, QueryStrategy.Normal))
                if (e != pReceiptHeader && e.RowState != DataRowState.Deleted) max = Math.Max(max, cConvert.ToInt64(e["ReceiptNum"]));
            return max + 1;
        }

        // cPrimaryKey's forms that work on the program's current manager (cPersMgr.mPersMgr).
        public static void HandleNegativePrimaryKey() { HandleNegativePrimaryKey(cPersMgr.mPersMgr); }
        /// <summary>
        /// Runs the duplicate scan with no reported id.
        /// </summary>
        public static void CheckForDuplicatePrimaryKeys() { CheckForDuplicatePrimaryKeys(cPersMgr.mPersMgr, (long?)null); }
        public static void CheckForDuplicatePrimaryKeys(long pDuplicateId, QueryStrategy pStrategy)
        {
            // A duplicate id of 0 means no id.
            CheckForDuplicatePrimaryKeys(cPersMgr.mPersMgr, pDuplicateId != 0L ? (long?)pDuplicateId : null);
        }
    }
}
