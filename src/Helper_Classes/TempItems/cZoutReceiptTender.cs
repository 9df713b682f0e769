/*
 * Collects tender amounts for a location and date range from three sources: receipt tenders on
 * receipts of types 0 and 1, sales order payments, and service tenders. Each source has its own
 * SQL. All three run through the string overload of buildList, which maps five result columns by
 * position onto cZoutReceiptTender. Results are appended to one list in source order. Card type
 * comes from a linked ReceiptCharge row when one exists, otherwise from the tender's
 * OfflineCardType, otherwise it is an empty string.
 */
using System;
using System.Collections.Generic;
using FrontEndV1_4.Common;

namespace FrontEndV1_4.Helper_Classes.TempItems
{
    public class cZoutReceiptTender
    {
        public long Id { get; set; }
        public long ReceiptType { get; set; }
        public string TenderType { get; set; }
        public decimal Amount { get; set; }
        public string CardType { get; set; }

        /// <summary>
        /// cConvert turns each untyped column into the property's type.
        /// </summary>
        public cZoutReceiptTender(object id, object rType, object tType, object amount, object cardType)
        {
            Id = cConvert.ToInt64(id);
            ReceiptType = cConvert.ToInt64(rType);
            TenderType = cConvert.ToString(tType);
            Amount = cConvert.ToDecimal(amount);
            CardType = cConvert.ToString(cardType);
        }

        /// <summary>
        /// Shared by all three queries in the other overload, so each query must return Id, receipt
        /// type, tender type, amount and card type in that order. Returns an empty list when
        /// nothing is found.
        /// </summary>
        public static List<cZoutReceiptTender> buildList(string queryString)
        {
            Type mPersistenceType_UnitsPurch = cDynamicEntity.CreateType("cZoutReceiptTenderBuildList_1");
            var query = cDynamicEntity.GetEntities(mPersistenceType_UnitsPurch, queryString, false);
            var newList = new List<cZoutReceiptTender>();
            if (query != null)
            {
                if (query.Count > 0)
                {
                    foreach (var item in query)
                    {
                        // Positions: 0 Id, 1 receipt type, 2 tender type, 3 amount, 4 card type.
                        object id = cItemArray.getItem(item, 0);
                        object rType = cItemArray.getItem(item, 1);
                        object tType = cItemArray.getItem(item, 2);
                        object amount = cItemArray.getItem(item, 3);
                        object cardType = cItemArray.getItem(item, 4);

                        cZoutReceiptTender obj = new cZoutReceiptTender(id, rType, tType, amount, cardType);
                        newList.Add(obj);
                    }
                }
            }
            return newList;
        }

        public static List<cZoutReceiptTender> buildList(string locationId, DateTime dateStart, DateTime dateEnd)
        {
            var list01 = new List<cZoutReceiptTender>();

            try
            {
                // The escaped location id is reused in all three queries below.
                string safeLocationId = (locationId ?? "").Replace("'", "''");

                // Build Dynamic Entity macro query for getting the receipt tenders in the date range.
                string queryString01 =
                    "SELECT rh.Id, rh.ReceiptType, rt.TenderType, rt.Amount, ISNULL(rc.CardType, ISNULL(rt.OfflineCardType, '')) FROM ReceiptHeader rh " +
                    "INNER JOIN ReceiptTender rt ON rh.LocationId = rt.LocationId AND rh.ReceiptNum = rt.ReceiptNum " +
                    "LEFT OUTER JOIN ReceiptCharge rc ON rt.Id = rc.TenderId " +
                    string.Format("WHERE rh.LocationId = '{0}' AND rh.ReceiptDateTime BETWEEN {1} AND {2} ", safeLocationId, cSqlBuilder.Literal(dateStart), cSqlBuilder.Literal(dateEnd)) +
                    "AND rh.ReceiptType IN (0, 1)";
                list01.AddRange(buildList(queryString01));

                // Build Dynamic Entity macro query for getting the sales order payments in the date range.
                string queryString02 =
                    "SELECT rh.Id, 0, rt.TenderType, rt.Amount, ISNULL(rc.CardType, ISNULL(rt.OfflineCardType, '')) FROM SOHeader rh " +
                    "INNER JOIN SOPayment rt ON rh.Id = rt.SOId " +
                    "LEFT OUTER JOIN ReceiptCharge rc ON rt.Id = rc.SOPaymentId " +
                    string.Format("WHERE rh.LocationId = '{0}' AND rt.PaymentDate BETWEEN {1} AND {2} ", safeLocationId, cSqlBuilder.Literal(dateStart), cSqlBuilder.Literal(dateEnd));
                list01.AddRange(buildList(queryString02));

                // Build Dynamic Entity macro query for getting the service tenders in the date range.
                string queryString03 =
                    "SELECT rh.Id, 0, rt.TenderType, rt.Amount, ISNULL(rc.CardType, ISNULL(rt.OfflineCardType, '')) FROM ServiceHeader rh " +
                    "INNER JOIN ServiceTender rt ON rh.Id = rt.ServiceHeaderId " +
                    "LEFT OUTER JOIN ReceiptCharge rc ON rt.Id = rc.ServiceTenderId " +
                    string.Format("WHERE rh.LocationId = '{0}' AND rt.TimeStamp BETWEEN {1} AND {2} ", safeLocationId, cSqlBuilder.Literal(dateStart), cSqlBuilder.Literal(dateEnd));
                list01.AddRange(buildList(queryString03));
            }
            catch { throw; }

            return list01;
        }
    }
}
