using System.Data;

namespace FrontEndV1_4.Helper_Classes
{
    public static class cItemArray
    {
        // Value of the column at pIndex of a row (e.g. a DynamicEntity from a passthru query); null
        // when there is no row, no such column or the value is DBNull.
        public static object getItem(DataRow pRow, int pIndex)
        {
            if (pRow == null || pRow.Table == null || pIndex < 0 || pIndex >= pRow.Table.Columns.Count) return null;
            if (pRow.RowState == DataRowState.Deleted) return null;
            object value = pRow[pIndex];
            return value is System.DBNull ? null : value;
        }
    }
}
