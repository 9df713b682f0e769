/*
 * Creates and loads comment records tied to sales-order or service documents for the current
 * company, through the IdeaBlade persistence layer. createSoDelivery builds a new sales-order
 * comment stamped with the current employee and time. The three query methods filter by company
 * code plus one or both header ids, sort by timestamp ascending, and log how long the query took.
 * isNullEntity treats a null, null-entity, deleted, detached or company-less record as absent.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Data;

namespace FrontEndV1_4.Helper_Classes
{
    public class cDocComments
    {

        public static DocComment createSoDelivery(cTempHeader docHeader, string comment)
        {
            // Returns null when there is no header or no sales-order header, so callers must check
            // the result before using it.
            if (docHeader != null)
            {
                if (docHeader.SOHeader != null)
                {
                    DocComment n = DocComment.Create_So(Form1.mPersMgr, cCompany.CompanyCode, docHeader.SOHeader.Id, employeeId: cEmployee.EmployeeId, timeStamp: DateTime.Now);

                    n.CommentLong = comment;

                    return n;
                }
            }
            return null;

        }
        public static EntityList<DocComment> GetDocComments(long? serviceHeaderId, long? soHeaderId)
        {
            DateTime s = DateTime.Now;

            EntityList<DocComment> list = new EntityList<DocComment>();

            RdbQuery q = new RdbQuery(typeof(DocComment));

            q.AddClause(DocComment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Both header clauses are always added, so a record must match the service id and the
            // sales-order id together; the _Service and _So variants filter on one id alone.
            q.AddClause(DocComment.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceHeaderId);
            q.AddClause(DocComment.SoHeaderIdEntityColumn, EntityQueryOp.EQ, soHeaderId);

            q.AddOrderBy(DocComment.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            // The results are copied into a fresh list using the company's default query strategy,
            // whereas GetDocComments_So lets the caller choose the strategy.
            list.ReplaceRange(cPersMgr.GetEntities<DocComment>(q, cCompany.defaultQueryStrategy));

            cDebug.log_QueryTiming("GetDocComments", s);
            return list;
        }

        public static EntityList<DocComment> GetDocComments_Service(long? serviceHeaderId)
        {
            DateTime s = DateTime.Now;

            EntityList<DocComment> list = new EntityList<DocComment>();

            RdbQuery q = new RdbQuery(typeof(DocComment));

            q.AddClause(DocComment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(DocComment.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, serviceHeaderId);

            q.AddOrderBy(DocComment.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            list.ReplaceRange(cPersMgr.GetEntities<DocComment>(q, cCompany.defaultQueryStrategy));

            // All three query methods log under the same label, so their timing entries can't be
            // told apart.
            cDebug.log_QueryTiming("GetDocComments", s);
            return list;
        }
        public static EntityList<DocComment> GetDocComments_So(long? soHeaderId, QueryStrategy queryStrategy)
        {
            DateTime s = DateTime.Now;

            EntityList<DocComment> list = new EntityList<DocComment>();

            RdbQuery q = new RdbQuery(typeof(DocComment));

            q.AddClause(DocComment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(DocComment.SoHeaderIdEntityColumn, EntityQueryOp.EQ, soHeaderId);

            q.AddOrderBy(DocComment.TimeStampEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            list.ReplaceRange(cPersMgr.GetEntities<DocComment>(q, queryStrategy));

            cDebug.log_QueryTiming("GetDocComments", s);
            return list;
        }


        public static bool isNullEntity(DocComment item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            // Deleted or detached rows can still be held in memory, yet they count as absent, as
            // does a record with no company code.
            if (item.RowState == System.Data.DataRowState.Deleted) return true;
            if (item.RowState == System.Data.DataRowState.Detached) return true;
            if (item.CompanyCode == null) return true;

            return false;
        }

    }
}
