using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public partial class cAccountAudit
    {
        // AR charges booked against a sales order, as receipt lines for its printout.
        public static List<cReceiptARCharge> GetAccountAudits(cSOHeaderInfo pHeader)
        {
            RdbQuery q = new RdbQuery(typeof(AccountAudit));
            q.AddClause(AccountAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(AccountAuditDataRow.DocNameFullEntityColumn, EntityQueryOp.EQ, pHeader.SONum);
            q.AddClause(AccountAuditDataRow.AccountTypeEntityColumn, EntityQueryOp.EQ, AccountType_ArCharge);
            q.AddOrderBy(AccountAuditDataRow.TimeStampEntityColumn);
            return cPersMgr.GetEntities<AccountAudit>(q, cCompany.StrategyVar).Select(a => new cReceiptARCharge(a)).ToList();
        }
    }
}
