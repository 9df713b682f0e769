/*
 * Builds the gift card history report for a date range by running four queries for the current
 * company: gift card headers, gift and loyalty receipt tenders, sales order payments, and gift
 * card activation receipt lines. Each fetched entity becomes a cGCHistTemp row, appended in that
 * source order without sorting. The static progressString, count and countTotal are updated while
 * it runs so another caller can poll progress; they are shared by all callers of this class.
 */
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
namespace FrontEndV1_4.Reports
{
  public class cGiftCardHistory
  {
    public static bool asyncRunning = false;
    private static int count;
    private static int countTotal;
    /// <summary>
    /// Percent done within the current phase, using integer division: count 25 of 200 gives
    /// 100*25/200 = 12. It is 0 when there is nothing to count, and any exception is logged and
    /// returns 0.
    /// </summary>
    public static int getProgressUnit
    {
      get
      {
        int result = 0;
        try
        {
          if (!(countTotal > 0)) result = 0;
          else
          {
            long resultLong = 100 * count / countTotal;
            result = cConvert.ToInt(resultLong);
          }
        }
        catch (Exception ex)
        {
          cDebug.log_Exception(ex);
        }
        return result;
      }
    }
    public static string progressString = "";
    public static IEnumerable<cGCHistTemp> RunReport(cDateRange filters)
    {
      progressString = "Initializing";
      List<cGCHistTemp> results = new List<cGCHistTemp>();
      DateTime startDate = filters.StartDate;
      DateTime endDate = filters.getEndDate;
      
      string[] types = new string[] { "Gift Card", "Loyalty" };

      progressString = "Loading";
      var activateQuery = new RdbQuery(typeof(GiftCardHeader));
      activateQuery.AddClause(GiftCardHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      // Between filters on the header's sale date; the span loads each header's tenders with it,
      // which the header constructor sums.
      activateQuery.AddClause("SaleDate", EntityQueryOp.Between, startDate, endDate);
      activateQuery.AddClause(GiftCardHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
      activateQuery.AddSpan(EntityRelations.GiftCardHeader_GiftCardTender);

      EntityList<GiftCardHeader> headers = cPersMgr.GetEntities<GiftCardHeader>(activateQuery, QueryStrategy.Normal);

      var tenderQuery = new RdbQuery(typeof(ReceiptTender));
      tenderQuery.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      tenderQuery.AddClause("DateTime", EntityQueryOp.Between, startDate, endDate);
      // Only Gift Card and Loyalty tenders, on receipts of type 0 or 1 whose location belongs to
      // the current inventory group.
      tenderQuery.AddClause("TenderType", EntityQueryOp.In, types);
      var subquery = tenderQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptTender);
      subquery.AddClause(ReceiptHeaderDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, 0, 1);
      var subquery2 = subquery.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
      subquery2.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
      EntityList<ReceiptTender> tenders = cPersMgr.GetEntities<ReceiptTender>(tenderQuery, QueryStrategy.Normal);

      // Sales order payments are filtered by company, date and tender type only, not by inventory
      // group.
      var soQuery = new RdbQuery(typeof(SOPayment));
      soQuery.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      soQuery.AddClause("PaymentDate", EntityQueryOp.Between, startDate, endDate);
      soQuery.AddClause("TenderType", EntityQueryOp.In, types);
     
      EntityList<SOPayment> soPayments = cPersMgr.GetEntities<SOPayment>(soQuery, QueryStrategy.Normal);

      var receiptQuery = new RdbQuery(typeof(ReceiptDetail));
      receiptQuery.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
      // Activation lines are dated by their receipt header's ReceiptDateTime rather than a date on
      // the line; their gift cards load with them through the span.
      receiptQuery.AddClause("IsGCActivation", EntityQueryOp.EQ, true);
      receiptQuery.AddSpan(EntityRelations.ReceiptDetail_ReceiptGiftCard);
      var receiptsub = receiptQuery.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);
      receiptsub.AddClause(ReceiptHeaderDataRow.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, startDate, endDate);
      receiptsub.AddClause(ReceiptHeaderDataRow.ReceiptTypeEntityColumn, EntityQueryOp.In, 0, 1);
      var receiptsub2 = receiptsub.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader);
      receiptsub2.AddClause(CompanyLocationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
      EntityList<ReceiptDetail> receipts = cPersMgr.GetEntities<ReceiptDetail>(receiptQuery, QueryStrategy.Normal);

      progressString = "Processing";
      // count and countTotal restart for each of the four loops, so the reported percent goes back
      // to 0 at each phase.
      count = 0;
      countTotal = headers.Count;
      foreach (GiftCardHeader i in headers)
      {
        results.Add(new cGCHistTemp(i));
        count++;
      }
      count = 0;
      countTotal = tenders.Count;
      foreach (ReceiptTender i in tenders)
      {
        results.Add(new cGCHistTemp(i));
        count++;
      }
      count = 0;
      countTotal = soPayments.Count;
      foreach (SOPayment i in soPayments)
      {
        results.Add(new cGCHistTemp(i));
        count++;
      }
      count = 0;
      countTotal = receipts.Count;
      foreach (ReceiptDetail i in receipts)
      {
        results.Add(new cGCHistTemp(i));
        count++;
      }
      return results;
    }


  }
}
