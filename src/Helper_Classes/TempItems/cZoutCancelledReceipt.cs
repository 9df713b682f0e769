/*
 * Loads receipt headers for one location, date range and receipt type, and turns each row into a
 * cZoutCancelledReceipt holding Id, SubTotal, Tax and Total. The parameterised buildList writes
 * the SQL text and hands it to the string overload. That overload runs it as a dynamic-entity
 * query and maps result columns 0 to 3 onto the constructor by position, so the SELECT column
 * order and the constructor argument order must stay in step.
 */
using System;
using System.Collections.Generic;
using FrontEndV1_4.Common;

namespace FrontEndV1_4.Helper_Classes.TempItems
{
    public class cZoutCancelledReceipt
    {
        public long Id { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }

        /// <summary>
        /// Each raw column value goes through cConvert, so the constructor accepts whatever object
        /// type the query returned for that column.
        /// </summary>
        public cZoutCancelledReceipt(object id, object subTotal, object tax, object total)
        {
            Id = cConvert.ToInt64(id);
            SubTotal = cConvert.ToDecimal(subTotal);
            Tax = cConvert.ToDecimal(tax);
            Total = cConvert.ToDecimal(total);
        }

        /// <summary>
        /// Returns an empty list, not null, when the query yields null or no rows.
        /// </summary>
        public static List<cZoutCancelledReceipt> buildList(string queryString)
        {
            Type mPersistenceType_UnitsPurch = cDynamicEntity.CreateType("cZoutCancelledReceiptBuildList");
            var query = cDynamicEntity.GetEntities(mPersistenceType_UnitsPurch, queryString, false);
            var newList = new List<cZoutCancelledReceipt>();
            if (query != null)
            {
                if (query.Count > 0)
                {
                    foreach (var item in query)
                    {
                        // Positions follow the SELECT order: 0 Id, 1 SubTotal, 2 Tax, 3 Total.
                        object id = cItemArray.getItem(item, 0);
                        object subTotal = cItemArray.getItem(item, 1);
                        object tax = cItemArray.getItem(item, 2);
                        object total = cItemArray.getItem(item, 3);

                        var obj = new cZoutCancelledReceipt(id, subTotal, tax, total);
                        newList.Add(obj);
                    }
                }
            }
            return newList;
        }

        /// <summary>
        /// receiptType is formatted straight into an IN list, so with the default of 2 the clause
        /// reads "AND rh.ReceiptType IN (2)".
        /// </summary>
        public static List<cZoutCancelledReceipt> buildList(string locationId, DateTime dateStart, DateTime dateEnd, long receiptType = 2)
        {
            var list01 = new List<cZoutCancelledReceipt>();

            try
            {
                // Doubling single quotes keeps a location id such as O'Neil inside the quoted SQL
                // literal as 'O''Neil'; null becomes an empty string.
                string safeLocationId = (locationId ?? "").Replace("'", "''");

                // Build Dynamic Entity macro query for getting the receipts of the given type in the date range.
                string queryString01 = 
                    "SELECT rh.Id, rh.SubTotal, rh.Tax, rh.Total FROM ReceiptHeader rh " +
                    string.Format("WHERE rh.LocationId = '{0}' AND rh.ReceiptDateTime BETWEEN {1} AND {2} ", safeLocationId, cSqlBuilder.Literal(dateStart), cSqlBuilder.Literal(dateEnd)) +
                    string.Format("AND rh.ReceiptType IN ({0})", receiptType);
                list01.AddRange(buildList(queryString01));
            }
            catch
            {
                // Exceptions from building or running the query reach the caller unchanged.
                throw;
            }

            return list01;
        }
    }
}
