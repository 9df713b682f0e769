/*
 * Builds and runs a paged customer search that is always limited to the current company code.
 */
using System;
using System.Collections.Generic;
using Model;

namespace FrontEndV1_4.ModelHelpers
{
    public class cCustSearchView
    {
        /// <summary>
        /// Only an empty string skips a filter; a null lastname, email or phone is not equal to ""
        /// and still adds a clause. Each non-empty term matches by StartsWith, so phone "555"
        /// matches values beginning with 555.
        /// </summary>
        public static List<CustSearchView> getList(string lastname, string email, string phone, int pageSize = 1000)
        {
            List<CustSearchView> templist = new List<CustSearchView>();

            var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(CustSearchView));
            query.AddClause(CustSearchViewDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
            if(lastname != "")
                query.AddClause(CustSearchViewDataRow.LastNameEntityColumn, IdeaBlade.Persistence.EntityQueryOp.StartsWith, lastname);
            if(email != "")
                query.AddClause(CustSearchViewDataRow.EmailEntityColumn, IdeaBlade.Persistence.EntityQueryOp.StartsWith, email);
            if(phone != "")
                query.AddClause(CustSearchViewDataRow.PhoneEntityColumn, IdeaBlade.Persistence.EntityQueryOp.StartsWith, phone);

            // PageSize comes from pageSize, 1000 by default, with pages set not to overlap;
            // results are fetched with the company's StrategyVar.
            var pagedQuery = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(query) { PageSize = pageSize, PagesShouldOverlap = false };
            templist.AddRange(cPersMgr.mPersMgr.GetEntities<CustSearchView>(pagedQuery, cCompany.StrategyVar));

            return templist;
        }
    }
}
