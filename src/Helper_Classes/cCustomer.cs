/*
 * Looks up, creates and queries Customer rows, always within the current company
 * (cCompany.CompanyCode), and derives balance and address text from them. Entity reads go through
 * cPersMgr with cCompany.StrategyVar, all built from the same company-scoped RdbQuery base. A
 * missing customer is passed around as the persistence null entity, which the balance and text
 * helpers accept and answer with 0 or "". Two count checks bypass the entity manager and run SQL
 * on their own connection through Scalar. BuildPagedQuery turns the customer filter form's
 * cCustBuildFilter into a sorted, paged query.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.CustForms;

namespace FrontEndV1_4.Helper_Classes
{
    // Customers: look-ups, account balances, the list query of the customer filter.
    public class cCustomer
    {
        /// <summary>
        /// Treats a C# null and the persistence null entity alike, so callers can test either with
        /// one check.
        /// </summary>
        public static bool isNullEntity(Customer pItem) { return pItem == null || pItem.IsNullEntity; }

        /// <summary>
        /// Base query that every look-up here starts from; it restricts rows to the signed-in
        /// company, so equal codes or ids in other companies never match.
        /// </summary>
        static RdbQuery CompanyQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Customer));
            q.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return q;
        }

        /// <summary>
        /// A null code returns the null entity without querying; otherwise matches company and
        /// customer code.
        /// </summary>
        public static Customer getSingle(long? customerCode)
        {
            if (customerCode == null) return cPersMgr.GetNullEntity<Customer>();
            RdbQuery q = CompanyQuery();
            q.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            return cPersMgr.GetEntity<Customer>(q, cCompany.StrategyVar);
        }

        /// <summary>
        /// A null or empty id returns the null entity without querying; otherwise matches company
        /// and CustomerId.
        /// </summary>
        public static Customer getSingle(string customerId)
        {
            if (string.IsNullOrEmpty(customerId)) return cPersMgr.GetNullEntity<Customer>();
            RdbQuery q = CompanyQuery();
            q.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, customerId);
            return cPersMgr.GetEntity<Customer>(q, cCompany.StrategyVar);
        }

        /// <summary>
        /// With showInactive false, rows whose Inactive is true are left out; the result is sorted
        /// by last name, then first name.
        /// </summary>
        public static EntityList<Customer> getList(bool showInactive)
        {
            RdbQuery q = CompanyQuery();
            if (!showInactive) q.AddClause(CustomerDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            q.AddOrderBy(CustomerDataRow.LastNameEntityColumn);
            q.AddOrderBy(CustomerDataRow.FirstNameEntityColumn);
            return cPersMgr.GetEntities<Customer>(q, cCompany.StrategyVar);
        }

        /// <summary>
        /// New customer in the shared manager cPersMgr.mPersMgr: gets a generated CustomerCode, the
        /// current company and invoice group, and zeroed money fields, then joins the manager so
        /// the next save of that manager includes it.
        /// </summary>
        public static Customer CreateNew()
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            Customer e = pm.CreateEntity<Customer>();
            pm.GenerateId(e, CustomerDataRow.CustomerCodeEntityColumn);
            e.CompanyCode = cCompany.CompanyCode;
            e.InvGroupIdLast = cCompany.currentInvGroupId;
            e.Inactive = false;
            e.StoreCredit = 0;
            e.OnAccountBalance = 0;
            e.OnAccountLimit = 0;
            e.AddToManager();
            return e;
        }

        /// <summary>
        /// A null entity gives 0; otherwise the stored value goes through cConvert.ToDecimal.
        /// </summary>
        public static decimal StoreCredit(Customer pItem) { return isNullEntity(pItem) ? 0 : cConvert.ToDecimal(pItem.StoreCredit); }
        /// <summary>
        /// Loads the customer first; a null code yields the null entity and so 0.
        /// </summary>
        public static decimal StoreCredit(long? customerCode) { return StoreCredit(getSingle(customerCode)); }

        // What the customer may still charge on account (limit less balance), 0 when not allowed.
        public static decimal ArRemaining(Customer pItem)
        {
            if (isNullEntity(pItem) || pItem.AllowOnAccount != true) return 0;
            // Example: limit 500, balance 120 gives 380; balance 600 gives -100, which the next
            // line turns into 0.
            decimal left = cConvert.ToDecimal(pItem.OnAccountLimit) - cConvert.ToDecimal(pItem.OnAccountBalance);
            return left > 0 ? left : 0;
        }

        // Name, company, address and phone lines for documents.
        public static string getCustInfo(Customer pItem)
        {
            // No customer gives an empty string, so documents print no block.
            if (isNullEntity(pItem)) return "";
            List<string> lines = new List<string>();
            // Trim drops the joining space when one of the two names is missing.
            string name = ((pItem.FirstName ?? "") + " " + (pItem.LastName ?? "")).Trim();
            // City line example: City "Springfield", State "IL", Zip "62701" gives "Springfield,
            // IL 62701"; without a city it is just "IL 62701". Blank or whitespace parts are
            // skipped, so no empty lines appear.
            foreach (string s in new[] { name, pItem.Company, pItem.Address1, pItem.Address2,
                ((pItem.City ?? "") + (string.IsNullOrEmpty(pItem.City) ? "" : ", ") + (pItem.State ?? "") + " " + (pItem.Zip ?? "")).Trim(), pItem.Phone })
                if (!string.IsNullOrWhiteSpace(s)) lines.Add(s.Trim());
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Runs one scalar query on a new connection opened and disposed per call; nameValues
        /// alternate parameter name and value, a null value is sent as DBNull, and a null result
        /// becomes 0.
        /// </summary>
        static long Scalar(PersistenceManager pPersMgr, string sql, params object[] nameValues)
        {
            using (var cn = new SqlServer.Client.SqlConnection(pPersMgr.GetConnectionString()))
            using (var cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = sql;
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.Add(new SqlServer.Client.SqlParameter((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value));
                return Convert.ToInt64(cmd.ExecuteScalar() ?? 0L);
            }
        }

        /// <summary>
        /// Counts customers of the company whose ParentCustCode is the given code.
        /// </summary>
        public static int getChildCustomerCount_passthru(PersistenceManager pPersMgr, long customerCode)
        {
            return (int)Scalar(pPersMgr, "SELECT COUNT(*) FROM Customer WHERE CompanyCode = @company AND ParentCustCode = @code",
                "@company", cCompany.CompanyCode, "@code", customerCode);
        }

        // True when another customer already has the e-mail address.
        public static bool getEmail_passthru(string email, long? excludeCustomerCode = null)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            // When excludeCustomerCode is null, "@code IS NULL" matches every row; otherwise the
            // customer being edited is left out so its own address does not count. The address is
            // trimmed before comparing.
            return Scalar(cPersMgr.mPersMgr, "SELECT COUNT(*) FROM Customer WHERE CompanyCode = @company AND Email = @email AND (@code IS NULL OR CustomerCode <> @code)",
                "@company", cCompany.CompanyCode, "@email", email.Trim(), "@code", excludeCustomerCode) > 0;
        }

        /// <summary>
        /// Adds a clause only when the field's check box is set and a value was typed; the operator
        /// comes from the field's type string via cInvBuildFilterTypes.getOpType.
        /// </summary>
        static void Text(RdbQuery q, EntityColumn col, bool check, string value, string type)
        {
            if (check && !string.IsNullOrEmpty(value)) q.AddClause(col, InvForms.cInvBuildFilterTypes.getOpType(type), value);
        }

        /// <summary>
        /// Each filter field adds its clause only when its check box is set and it has a value; the
        /// query is sorted like getList and opened at page pageId.
        /// </summary>
        public static PagedRdbQuery BuildPagedQuery(cCustBuildFilter f, int pageId)
        {
            RdbQuery q = CompanyQuery();
            if (f.CustomerCode_Check && f.CustomerCode != null) q.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, f.CustomerCode);
            Text(q, CustomerDataRow.CustomerIdEntityColumn, f.CustomerId_Check, f.CustomerId, f.CustomerId_Type);
            Text(q, CustomerDataRow.FirstNameEntityColumn, f.FirstName_Check, f.FirstName, f.FirstName_Type);
            Text(q, CustomerDataRow.LastNameEntityColumn, f.LastName_Check, f.LastName, f.LastName_Type);
            Text(q, CustomerDataRow.PhoneEntityColumn, f.Phone_Check, f.Phone, f.Phone_Type);
            Text(q, CustomerDataRow.EmailEntityColumn, f.Email_Check, f.Email, f.Email_Type);
            Text(q, CustomerDataRow.Address1EntityColumn, f.Address1_Check, f.Address1, f.Address1_Type);
            Text(q, CustomerDataRow.Address2EntityColumn, f.Address2_Check, f.Address2, f.Address2_Type);
            Text(q, CustomerDataRow.CityEntityColumn, f.City_Check, f.City, f.City_Type);
            Text(q, CustomerDataRow.StateEntityColumn, f.State_Check, f.State, f.State_Type);
            Text(q, CustomerDataRow.ZipEntityColumn, f.Zip_Check, f.Zip, f.Zip_Type);
            Text(q, CustomerDataRow.CountryEntityColumn, f.Country_Check, f.Country, f.Country_Type);
            if (f.InvGroupIdLast_Check && f.InvGroupIdLast != null) q.AddClause(CustomerDataRow.InvGroupIdLastEntityColumn, EntityQueryOp.EQ, f.InvGroupIdLast);
            // ParentCustCode equal to null keeps only customers without a parent; the cast passes
            // null as the clause value.
            if (f.showParentOnly) q.AddClause(CustomerDataRow.ParentCustCodeEntityColumn, EntityQueryOp.EQ, (object)null);
            q.AddOrderBy(CustomerDataRow.LastNameEntityColumn);
            q.AddOrderBy(CustomerDataRow.FirstNameEntityColumn);
            PagedRdbQuery p = new PagedRdbQuery(q);
            p.CurrentPage = pageId;
            return p;
        }
    }
}
