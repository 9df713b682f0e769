/*
 * Reads purchase-order detail rows and turns locally modified detail entities into SQL statements
 * that are queued for later execution. SqlSave gathers modified rows from both Form1.mPersMgr and
 * cPersMgr, SqlConvert builds a changes-only statement for each row and then rejects its edits,
 * and the non-empty statements are queued under the mapped source table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cPODetail
    {
        public static EntityList<Model.PODetail> GetPODetail_byHeader(PersistenceManager pPersMgr, Nullable<long> headerId, IdeaBlade.Persistence.QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(PODetail));
            query.AddClause(PODetail.POIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, headerId);

            return pPersMgr.GetEntities<PODetail>(query, queryStrategy);
        }

        /// <summary>
        /// Group id comes from the order's header through cPOHeader; any exception, such as a
        /// missing header, gives null.
        /// </summary>
        public static Nullable<long> InvGroupId(Model.PODetail item)
        {
            try
            {
                return cPOHeader.InvGroupId(item.POHeader);

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A detail row with no LocationId is treated as missing, just as a null or null-entity row
        /// is.
        /// </summary>
        public static bool isNullEntity(PODetail pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (pItem.LocationId == null) return true;
            return false;
        }

        /// <summary>
        /// Mapping info built once from PODetailDT and shared by every SqlConvert and SqlSave call.
        /// </summary>
        private static FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo = new FrontEndV1_4.Common.ModelInfo.cTableInfo(Model.PODetailDT.GetMapping());

        public static string SqlConvert(Model.PODetail customer)
        {
            string queryStr = FrontEndV1_4.Common.cSqlBuilder.ConvertEntity(customer, _tableInfo,
                FrontEndV1_4.Common.ModelInfo.eSqlBuilderType.changesOnly);
            // Rejecting a modified row after its SQL is built stops it from reading as modified
            // again, so it is not queued twice.
            if (customer.RowState == System.Data.DataRowState.Modified)
                customer.RejectChanges();
            return queryStr;
        }

        public static List<string> SqlConvert(List<Model.PODetail> customerList)
        {
            List<string> queryList = new List<string>();
            foreach (Model.PODetail customer in customerList)
            {
                string queryStr = SqlConvert(customer);
                // Rows whose conversion gives null or empty text add nothing to the queue.
                if (queryStr != "" && queryStr != null)
                {
                    queryList.Add(queryStr);
                }
            }
            return queryList;
        }

        public static void SqlSave()
        {
            List<Model.PODetail> tempList = new List<Model.PODetail>();
            tempList.AddRange(Form1.mPersMgr.GetEntities<Model.PODetail>(System.Data.DataRowState.Modified));

            List<Model.PODetail> tempList1 = new List<Model.PODetail>();
            tempList1.AddRange(cPersMgr.mPersMgr.GetEntities<Model.PODetail>(System.Data.DataRowState.Modified));

            // Union drops entries that compare equal, so an entity found in both managers is
            // converted only once.
            List<Model.PODetail> customerModifiedList = tempList.Union(tempList1).ToList();

            if (customerModifiedList != null)
            {
                if (customerModifiedList.Count > 0)
                {
                    SqlSave(customerModifiedList);
                }
            }
        }

        public static void SqlSave(List<Model.PODetail> customerList)
        {
            List<string> queryList = SqlConvert(customerList);

            if (queryList != null)
            {
                if (queryList.Count > 0)
                {
                    // Statements are queued under the mapped source table name and are not run
                    // here.
                    FrontEndV1_4.Common.cSqlQueue.AddToQueue(_tableInfo.SourceTableName, queryList);
                }
            }
        }


    }
}
