/*
 * Creates and reads audit entries for automatic actions, always scoped to the company code held by
 * cCompany. createNew builds one entry through Model.AutoActionAudit.Create on Form1.mPersMgr.
 * getList fetches one action's entries into a new EntityList. isNullEntity lets callers treat
 * missing or removed rows alike. cAutoActionAudit_t is a plain holder for the same four values.
 */
using System;
using System.ComponentModel;

using System.Data;

using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using System.Deployment;

using Microsoft.SqlServer.Management.Smo;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4
{
    class cAutoActionAudit
    {



        public static Model.AutoActionAudit createNew(long actionId, string description, string result)
        {

            long companyCode = cCompany.CompanyCode;
            string locationId = cWkst.LocationId;


            // The time stamp is the local clock at the moment of creation, so it records when the
            // entry was built, not when it is saved.
            Model.AutoActionAudit retval = Model.AutoActionAudit.Create(Form1.mPersMgr, actionId, companyCode , description, result, DateTime.Now);
				
			return retval;
            
        }



        public static EntityList<Model.AutoActionAudit> getList(long actionId)
        {
            EntityList<Model.AutoActionAudit> list = new EntityList<Model.AutoActionAudit>();

            RdbQuery query = new RdbQuery(typeof(Model.AutoActionAudit));
            query.AddClause(Model.AutoActionAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.AutoActionAuditDataRow.ActionIdEntityColumn, EntityQueryOp.EQ, actionId);

            // Descending order puts the newest entry first.
            query.AddOrderBy(Model.AutoActionAuditDataRow.TimeStampEntityColumn, ListSortDirection.Descending);

            // ReplaceRange fills the empty list with the query results, fetched with the company's
            // StrategyVar.
            list.ReplaceRange(cPersMgr.GetEntities<Model.AutoActionAudit>(query, cCompany.StrategyVar));

            return list;
        }


        

        /// <summary>
        /// Null is tested first so that the property reads after it cannot throw; deleted or
        /// detached rows count as absent too.
        /// </summary>
        public static bool isNullEntity(Model.AutoActionAudit item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (item.RowState == System.Data.DataRowState.Deleted) return true;
            else if (item.RowState == System.Data.DataRowState.Detached) return true;

            return false;
        }
    }


    public class cAutoActionAudit_t
    {
        public long ActionId;

        public string Description;

        public string Result;

        public DateTime TimeStamp;


        public cAutoActionAudit_t(long actionId, string description, string result, DateTime timeStamp)
        {
            ActionId = actionId;
            Description = description;
            Result = result;
            TimeStamp = timeStamp;
        }
    }
}
