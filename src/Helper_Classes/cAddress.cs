/*
 * Finds and creates address records for the current company through cPersMgr's manager, and
 * formats the city line of any entity with City, State and Zip columns. Column reads a row
 * defensively so that CityStateZip still works on entities that lack a column or were deleted.
 * FindAddress returns null when nothing matches, while getAddress hands back the manager's result
 * unchanged.
 */
using System.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
    // Address lines of any entity that carries City, State and Zip columns (Addresses, Customer,
    // Vendor, POHeader ...).
    public static class cAddress
    {
        public static bool isNullEntity(Entity pItem) { return pItem == null || pItem.IsNullEntity; }

        private static string Column(DataRow pRow, string pName)
        {
            // A missing column, a row outside any table or a deleted row gives an empty string;
            // reading a deleted row's current values would throw.
            if (pRow.Table == null || !pRow.Table.Columns.Contains(pName) || pRow.RowState == DataRowState.Deleted) return "";
            object v = pRow[pName];
            return v == null || v is System.DBNull ? "" : v.ToString().Trim();
        }

        // "City, State Zip", leaving out what is empty.
        public static string CityStateZip(Entity pItem)
        {
            if (isNullEntity(pItem)) return "";
            string city = Column(pItem, "City"), state = Column(pItem, "State"), zip = Column(pItem, "Zip");
            string stateZip = (state + " " + zip).Trim();
            // Example: City Austin, State TX and an empty Zip give "Austin, TX"; an empty City
            // gives "TX" alone; an empty State with Zip 78701 gives "Austin, 78701", because the
            // inner trim drops the leading space.
            return city.Length > 0 && stateZip.Length > 0 ? city + ", " + stateZip : city + stateZip;
        }

        // cAddress's lookups of Addresses rows through the program's current manager.
        public static Addresses getAddress(long? pAddressId)
        {
            RdbQuery q = new RdbQuery(typeof(Addresses));
            q.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, pAddressId);
            // Unlike FindAddress, the manager's result is returned as it comes, so callers test it
            // with isNullEntity.
            return cPersMgr.mPersMgr.GetEntity<Addresses>(q, QueryStrategy.Normal);
        }

        // The company's address with exactly these lines, or null.
        public static Addresses FindAddress(string pAddress1, string pAddress2, string pCity, string pState, string pZip, string pCountry)
        {
            RdbQuery q = new RdbQuery(typeof(Addresses));
            q.AddClause(AddressesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // A null part is searched as an empty string, so callers can leave out lines they do
            // not have.
            q.AddClause(AddressesDataRow.Address1EntityColumn, EntityQueryOp.EQ, pAddress1 ?? "");
            q.AddClause(AddressesDataRow.Address2EntityColumn, EntityQueryOp.EQ, pAddress2 ?? "");
            q.AddClause(AddressesDataRow.CityEntityColumn, EntityQueryOp.EQ, pCity ?? "");
            q.AddClause(AddressesDataRow.StateEntityColumn, EntityQueryOp.EQ, pState ?? "");
            q.AddClause(AddressesDataRow.ZipEntityColumn, EntityQueryOp.EQ, pZip ?? "");
            q.AddClause(AddressesDataRow.CountryEntityColumn, EntityQueryOp.EQ, pCountry ?? "");
            Addresses a = cPersMgr.mPersMgr.GetEntity<Addresses>(q, QueryStrategy.Normal);
            return isNullEntity(a) ? null : a;
        }

        public static Addresses CreateNew(long pCompanyCode, string pAddress1, string pAddress2, long pZipId)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            Addresses a = pm.CreateEntity<Addresses>();
            // The id is generated while the new entity is still outside the manager's cache, and
            // AddToManager adds it afterwards.
            pm.GenerateId(a, AddressesDataRow.AddressIdEntityColumn);
            a.CompanyCode = pCompanyCode;
            a.Address1 = pAddress1;
            a.Address2 = pAddress2;
            // Only the company, the street lines and ZipId are set; City, State and Country keep
            // whatever values the new entity has.
            a.ZipId = pZipId;
            a.AddToManager();
            return a;
        }
    }
}
