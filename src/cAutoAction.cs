/*
 * Creates, lists and runs automatic actions for the current company. createNew refuses to build
 * one when the company code is negative. The two getList overloads query Model.AutoAction rows.
 * The general overload also fills in store and workstation names. RunAction picks a handler by
 * action type and hands it the persistence manager, the action and the last run time.
 */
using System;
using System.Collections.Generic;

using System.Data;

using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using System.Deployment;

using Microsoft.SqlServer.Management.Smo;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4
{
    class cAutoAction
    {



        public static Model.AutoAction createNew()
        {

            long companyCode = cCompany.CompanyCode;
            string locationId = cWkst.LocationId;
            // The test accepts a company code of 0 or more; for -1 or lower the method returns
            // null, so callers must check the result.
            if((companyCode>-1))
            {


				Model.AutoAction retval = Model.AutoAction.Create(Form1.mPersMgr,companyCode,  locationId, 1);
					

				
                return retval;
            }
            else return null;
        }

        public static EntityList<Model.AutoAction> getList(string locationId)
        {
            EntityList<Model.AutoAction> list = new EntityList<Model.AutoAction>();

            RdbQuery query = new RdbQuery(typeof(Model.AutoAction));
            query.AddClause(Model.AutoActionDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(Model.AutoActionDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddClause(Model.AutoActionDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
            // Only rows whose ProgramName equals 1 are returned, alongside the company, location
            // and active filters.
            query.AddClause(Model.AutoActionDataRow.ProgramNameEntityColumn, EntityQueryOp.EQ, 1);
            list.ReplaceRange(cPersMgr.GetEntities<Model.AutoAction>(query, cCompany.StrategyVar));
            

        return list;
        }

        public static EntityList<Model.AutoAction> getList(bool showActiveOnly = true)
        {
            EntityList<Model.AutoAction> list = new EntityList<Model.AutoAction>();

            RdbQuery query = new RdbQuery(typeof(Model.AutoAction));
            query.AddClause(Model.AutoActionDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // When showActiveOnly is false, inactive actions of the company are included as well.
            if (showActiveOnly) query.AddClause(Model.AutoActionDataRow.ActiveEntityColumn, EntityQueryOp.EQ, true);
            
            list.ReplaceRange(cPersMgr.GetEntities<Model.AutoAction>(query, cCompany.StrategyVar));


            // Both lookups are keyed by location id; a location found in neither keeps its names
            // unchanged.
            Dictionary<string, string> storeNames = cCompanyLocation.getStoreNameList();
            Dictionary<string, string> wkstNames = cCompanyLocation.getWkstNameList();

            foreach (Model.AutoAction rpt in list)
            {
                string strLoc = rpt.LocationId;
                // ContainsKey guards each lookup, so a location absent from a dictionary is
                // skipped instead of throwing KeyNotFoundException.
                if (storeNames.ContainsKey(strLoc)) rpt.StoreName = storeNames[strLoc];
                if (wkstNames.ContainsKey(strLoc)) rpt.WkstName = wkstNames[strLoc];

            }


            return list;
        }



        /// <summary>
        /// Same rule as the audit check: null, null entity, deleted or detached all count as no
        /// item.
        /// </summary>
        public static bool isNullEntity(Model.AutoAction item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (item.RowState == System.Data.DataRowState.Deleted) return true;
            else if (item.RowState == System.Data.DataRowState.Detached) return true;

            return false;
        }

        //2018-07-22 this is were it all goes down..
        public static void RunAction(PersistenceManager pPersMgr, Model.AutoAction item, Nullable<DateTime> lastRunTime)
        {

            // Any exception from the dispatched handler is logged through cDebug and swallowed, so
            // the caller never sees the failure.
            try
            {

                

                // Action is cast to int and then to the enum; a value with no matching case falls
                // through the switch and nothing runs.
                switch ((Model.eAutoActionType)(int)item.Action)
                {
                    case Model.eAutoActionType.None:
                        break;

                    case Model.eAutoActionType.NewTransfers:
                        cTransferHeader.CheckNewTransfers(pPersMgr,item, lastRunTime);
                        break;

                    case Model.eAutoActionType.NewWebOrders:
                        cWebOrderHeader.CheckNewOrders(pPersMgr, item, lastRunTime);
                        break;



                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "AutoAction failed");
            }

        }
    }


}
