using System.Data;
using IdeaBlade.Persistence;

namespace FrontEndV1_4
{
    // Address lines of any entity that carries City, State and Zip columns (Addresses, Customer,
    // Vendor, POHeader ...).
    public static partial class cAddress
    {
        public static bool isNullEntity(Entity pItem) { return pItem == null || pItem.IsNullEntity; }

        private static string Column(DataRow pRow, string pName)
        {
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
            return city.Length > 0 && stateZip.Length > 0 ? city + ", " + stateZip : city + stateZip;
        }
    }
}
