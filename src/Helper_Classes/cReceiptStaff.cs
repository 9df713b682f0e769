using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Sales staff credited on a receipt (ReceiptStaff) and their commissions.
    public partial class cReceiptStaff
    {
        public static EntityList<ReceiptStaff> getList(ReceiptHeader pHeader)
        {
            EntityList<ReceiptStaff> list = new EntityList<ReceiptStaff>();
            if (pHeader != null && !pHeader.IsNullEntity) list.ReplaceRange(pHeader.ReceiptStaffs);
            return list;
        }

        public static ReceiptStaff getFirst(ReceiptHeader pHeader) { return getList(pHeader).FirstOrDefault(); }

        // Staff rows of the company's receipts dated in the range.
        public static EntityList<ReceiptStaff> getList(PersistenceManager pPersMgr, DateTime startDate, DateTime endDate)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptStaff));
            q.AddClause(ReceiptStaffDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery sub = q.AddSubquery(EntityRelations.ReceiptHeader_ReceiptStaff);
            sub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.GE, startDate);
            sub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.LE, endDate);
            return pPersMgr.GetEntities<ReceiptStaff>(q, QueryStrategy.Normal);
        }
    }

    // Items chosen from a package's groups on a receipt line (ReceiptPackItem).
    public class cReceiptPackItem
    {
        public static EntityList<ReceiptPackItem> getList(ReceiptDetail pDetail)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptPackItem));
            q.AddClause(ReceiptPackItemDataRow.ReceiptDetailIdEntityColumn, EntityQueryOp.EQ, pDetail.Id);
            return cPersMgr.GetEntities<ReceiptPackItem>(q, pDetail.RowState == System.Data.DataRowState.Added ? QueryStrategy.CacheOnly : cCompany.StrategyVar);
        }
    }
}
