using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cGiftCardTender
    {
        // The company's gift card tenders between the dates whose gift card transaction was made in this store.
        public static IEnumerable<GiftCardTender> getList_CurrentStore(DateTime? dateStart, DateTime? dateEnd)
        {
            RdbQuery qry = new RdbQuery(typeof(GiftCardTender));
            qry.AddClause(GiftCardTender.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(GiftCardTender.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            qry.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);

            return cPersMgr.GetEntities<GiftCardTender>(qry, QueryStrategy.Normal)
                .Where(t => !t.GiftCardHeader.IsNullEntity && t.GiftCardHeader.InvGroupId == cCompany.currentInvGroupId).ToList();
        }
    }
}
