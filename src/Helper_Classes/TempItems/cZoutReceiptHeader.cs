/*
 * Builds one summary record per receipt header of type 0 or 1 for a location and date range,
 * joining receipt detail lines to total their quantity. The join repeats each header once per
 * detail line, so the query groups by header Id. It takes MIN of the header columns, which are
 * identical within a group, and SUM of the detail quantity. Result columns are read by position
 * into the constructor, so SELECT order and constructor order must match.
 */
using System;
using System.Collections.Generic;
using FrontEndV1_4.Common;

namespace FrontEndV1_4.Helper_Classes.TempItems
{
    public class cZoutReceiptHeader
    {
        public long Id { get; set; }
        public long ReceiptType { get; set; }
        public decimal SubTotal { get; set; }
        /// <summary>
        /// Worked out on every read: SubTotal 100 and ReceiptDiscAmt 15 give 85.
        /// </summary>
        public decimal SubTotalAdj { get { return (SubTotal - ReceiptDiscAmt); } }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal ReceiptDiscAmt { get; set; }
        public long Quantity { get; set; }

        /// <summary>
        /// Values arrive as untyped query columns and are converted through cConvert.
        /// </summary>
        public cZoutReceiptHeader(object id, object rType, object subTotal, object tax, object total, object rDiscAmt, object quantity)
        {
            Id = cConvert.ToInt64(id);
            ReceiptType = cConvert.ToInt64(rType);
            SubTotal = cConvert.ToDecimal(subTotal);
            Tax = cConvert.ToDecimal(tax);
            Total = cConvert.ToDecimal(total);
            ReceiptDiscAmt = cConvert.ToDecimal(rDiscAmt);
            Quantity = cConvert.ToInt64(quantity);
        }

        public static List<cZoutReceiptHeader> buildList(string locationId, DateTime dateStart, DateTime dateEnd)
        {
            var newList = new List<cZoutReceiptHeader>();

            try
            {
                // Doubles single quotes so the location id stays inside its quoted SQL literal;
                // null is treated as empty.
                string safeLocationId = (locationId ?? "").Replace("'", "''");

                // Build Dynamic Entity macro query for getting the sale and return receipts in the date range.
                Type mPersistenceType_UnitsPurch = cDynamicEntity.CreateType("cZoutReceiptHeaderBuildList");
                // MIN over header columns collapses the duplicates the join produces. For example,
                // a header with three detail lines of quantity 1, 2 and 4 yields one row with
                // quantity 7. Headers with no detail lines are dropped by the INNER JOIN. ISNULL
                // turns a missing discount into 0, so SubTotalAdj then equals SubTotal.
                string queryString =
                    "SELECT rh.Id, MIN(rh.ReceiptType), MIN(rh.SubTotal), MIN(rh.Tax), MIN(rh.Total), MIN(ISNULL(rh.ReceiptDiscAmt, 0)), SUM(rd.Quantity) FROM ReceiptHeader rh " +
                    "INNER JOIN ReceiptDetail rd ON rh.LocationId = rd.LocationId AND rh.ReceiptNum = rd.ReceiptNum " +
                    string.Format("WHERE rh.LocationId = '{0}' AND rh.ReceiptDateTime BETWEEN {1} AND {2} ", safeLocationId, cSqlBuilder.Literal(dateStart), cSqlBuilder.Literal(dateEnd)) +
                    "AND rh.ReceiptType IN (0, 1)" +
                    "GROUP BY rh.Id";
                var query = cDynamicEntity.GetEntities(mPersistenceType_UnitsPurch, queryString, false);
                // A null or empty result leaves the list empty rather than null.
                if (query != null)
                {
                    if (query.Count > 0)
                    {
                        foreach (var item in query)
                        {
                            // Column positions: 0 Id, 1 receipt type, 2 subtotal, 3 tax, 4 total,
                            // 5 discount, 6 quantity.
                            object id = cItemArray.getItem(item, 0);
                            object rType = cItemArray.getItem(item, 1);
                            object subTotal = cItemArray.getItem(item, 2);
                            object tax = cItemArray.getItem(item, 3);
                            object total = cItemArray.getItem(item, 4);
                            object rDiscAmt = cItemArray.getItem(item, 5);
                            object quantity = cItemArray.getItem(item, 6);

                            cZoutReceiptHeader obj = new cZoutReceiptHeader(id, rType, subTotal, tax, total, rDiscAmt, quantity);
                            newList.Add(obj);
                        }
                    }
                }
            }
            catch { throw; }

            return newList;
        }
    }
}
