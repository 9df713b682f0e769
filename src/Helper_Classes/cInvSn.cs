using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // serial numbers of an item held by one store
    public class cInvSn
    {
        // the store's serial numbers of the item not yet sold
        public static EntityList<InvSN> getList(InvStoreQuantity pStoreQty)
        {
            RdbQuery q = new RdbQuery(typeof(InvSN));
            q.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(InvSNDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, pStoreQty.ItemNum);
            q.AddClause(InvSNDataRow.InvStoreQtyIdEntityColumn, EntityQueryOp.EQ, pStoreQty.Id);
            var list = new EntityList<InvSN>();
            list.ReplaceRange(cPersMgr.GetEntities<InvSN>(q, QueryStrategy.DataSourceThenCache).Where(x => x.IsSold != true).OrderBy(x => x.Sn));
            return list;
        }

        // one serial number of the item at the store, sold or not; null when there is none
        public static InvSN getSingle(long? itemNum, long invStoreQtyId, string sn)
        {
            RdbQuery q = new RdbQuery(typeof(InvSN));
            q.AddClause(InvSNDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(InvSNDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            q.AddClause(InvSNDataRow.InvStoreQtyIdEntityColumn, EntityQueryOp.EQ, invStoreQtyId);
            q.AddClause(InvSNDataRow.SnEntityColumn, EntityQueryOp.EQ, (sn ?? "").Trim());
            InvSN item = cPersMgr.GetEntity<InvSN>(q, QueryStrategy.DataSourceThenCache);
            return item == null || item.IsNullEntity ? null : item;
        }
    }
}
