/*
 * Builds the till adjustment report for a date range: tenders for the current location are loaded
 * through cReceiptTender.getWkstDate_tillAdjust and each becomes a cTillAdjustData row, while
 * static progress fields let another caller poll status.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FrontEndV1_4.Reports
{
  public class cTillAdjustReport
  {
    public static bool asyncRunning = false;

    private static int count;
    private static int countTotal;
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
            // Example: count 3 of 12 gives 100*3/12 = 25; the division is on ints, so 5 of 12
            // gives 41.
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

    public static IEnumerable<cTillAdjustData> RunReport(FrontEndV1_4.Filters.cDateRange filters)
    {
      progressString = "Initializing";
      List<cTillAdjustData> results = new List<cTillAdjustData>();

      DateTime startDate = filters.StartDate;
      DateTime endDate = filters.getEndDate;
      string[] types = new string[] { "Paid In", "Paid Out", "Cash Drop" };

      progressString = "Loading";
      EntityList<ReceiptTender> tenders = cReceiptTender.getWkstDate_tillAdjust(cCompany.LocationId, startDate, endDate);

      progressString = "Processing";
      count = 0;
      countTotal = tenders.Count();
      foreach (ReceiptTender i in tenders)
      {
        // Every row takes its station, store and location details from the current workstation, so
        // all rows share those values.
        results.Add(new cTillAdjustData(i, cCompany.currentWkst));
        count++;
      }

      return results;
    }

  }
}
