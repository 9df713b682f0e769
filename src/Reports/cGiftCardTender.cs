/*
 * Fetches gift card tenders for the current company whose TimeStamp falls between the two given
 * times. A subquery over the header relation keeps only cards whose header carries the current
 * inventory group id. The company code, group id and persistence manager all come from static
 * state (cCompany, cPersMgr), which must be set up before the call.
 */
using System;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.Helper_Classes
{
    public class cGiftCardTender
    {
        // Gift card tenders taken between the two times on cards of the current store's inventory group.
        public static EntityList<GiftCardTender> getList_CurrentStore(DateTime dateStart, DateTime dateEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(GiftCardTender));
            qry.AddClause(GiftCardTender.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(GiftCardTender.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            // The tender qualifies only when its related GiftCardHeader matches the clause added
            // to this subquery.
            RdbSubquery sqHeader = qry.AddSubquery(EntityRelations.GiftCardHeader_GiftCardTender);
            sqHeader.AddClause(GiftCardHeader.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            return cPersMgr.GetEntities<GiftCardTender>(qry, QueryStrategy.Normal);
        }
    }
}
