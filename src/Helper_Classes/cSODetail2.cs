/*
 * Static query helpers for sales-order payments, plus a small holder for an item-entry request.
 * Each getList builds an RdbQuery scoped to cCompany.CompanyCode, runs it through
 * cPersMgr.GetEntities, and copies the results into a new EntityList. Payments are selected either
 * by one order header's Id or by the workstation's location and a payment-date range. isNullEntity
 * lets callers treat a missing or incomplete row the same as no row.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.Helper_Classes
{
    public class cSOPayment
    {
        /// <summary>
        /// Uses QueryStrategy.Normal; the overload below runs the same query but lets the caller
        /// choose the strategy.
        /// </summary>
        public static EntityList<Model.SOPayment> getList(SOHeader pHeader)
        {
            EntityList<Model.SOPayment> aList = new EntityList<Model.SOPayment>();

            RdbQuery qry = new RdbQuery(typeof(Model.SOPayment));

            qry.AddClause(Model.SOPayment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model.SOPayment.SOIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);

            aList.ReplaceRange(cPersMgr.GetEntities<Model.SOPayment>(qry, QueryStrategy.Normal));

            return aList;
        }

        public static EntityList<Model.SOPayment> getList(SOHeader pHeader, QueryStrategy queryStrategy)
        {
            EntityList<Model.SOPayment> aList = new EntityList<Model.SOPayment>();

            RdbQuery qry = new RdbQuery(typeof(Model.SOPayment));

            qry.AddClause(Model.SOPayment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model.SOPayment.SOIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);

            aList.ReplaceRange(cPersMgr.GetEntities<Model.SOPayment>(qry, queryStrategy));

            return aList;
        }

        /// <summary>
        /// Narrows to cWkst.LocationId and a Between range on PaymentDate, and spans the owning
        /// SOHeader and the related ReceiptCharge rows so they are fetched along with the payments.
        /// </summary>
        public static EntityList<Model.SOPayment> getList(DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<Model.SOPayment> aList = new EntityList<Model.SOPayment>();
            
            RdbQuery qry = new RdbQuery(typeof(Model.SOPayment));

            qry.AddClause(Model.SOPayment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(Model.SOPayment.LocationIdEntityColumn, EntityQueryOp.EQ, cWkst.LocationId);
            qry.AddClause(Model.SOPayment.PaymentDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            qry.AddSpan(EntityRelations.SOHeader_SOPayment);
            qry.AddSpan(EntityRelations.SOPayment_ReceiptCharge);



            aList.ReplaceRange(cPersMgr.GetEntities<Model.SOPayment>(qry, QueryStrategy.Normal));
            
            return aList;
        }

        /// <summary>
        /// True for a null reference, an IdeaBlade null entity, or a row whose CompanyCode has no
        /// value.
        /// </summary>
        public static bool isNullEntity(SOPayment pItem)
        {
            if (pItem == null) return true;
            else if (pItem.IsNullEntity) return true;
            else if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }

    }

    public class cTechAddItem
    {

        /// <summary>
        /// Defaults are an empty barcode, quantity 1 and isContinue off.
        /// </summary>
        public cTechAddItem()
        {
            Barcode = "";
            Quantity = 1;
            isContinue = false;
        }

        public string Barcode { get; set; }

        public decimal Quantity { get; set; }

        public bool isContinue { get; set; }
    }
}
