/*
 * Holds the results of an inventory on-hand report: a list of per-item rows plus a date range and
 * a below-minimum flag. A row starts empty, or is filled from an InvStoreQuantity record through
 * helper lookups. The date range defaults to today and can be replaced from the start and end
 * dates of a filter.
 */
using System;
using System.Collections.Generic;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Filters;


namespace FrontEndV1_4.Reports
{
  public class cInvOnHandData
  {
    public cInvOnHandData()
    {
      Attribute = "";
      Description = "";
      ItemNum = null;
      Quantity = 0;
      Size = "";
      Sku = "";
    }

    /// <summary>
    /// The text fields come from cInvStoreQuantity helpers, and Quantity is LocationOHQty converted
    /// by cConvert.ToDecimal.
    /// </summary>
    public cInvOnHandData(InvStoreQuantity storeQty)
    {
      this.Attribute = cInvStoreQuantity.Attribute(storeQty);
      this.Description = cInvStoreQuantity.Description(storeQty);
      this.ItemNum = storeQty.ItemNum;
      this.Quantity = cConvert.ToDecimal(storeQty.LocationOHQty);
      this.Size = cInvStoreQuantity.Size(storeQty);
      this.Sku = cInvStoreQuantity.Sku(storeQty);
    }
    #region Public Properties

    public string Attribute { get; set; }
    public string Description { get; set; }
    public long? ItemNum { get; set; }
    public decimal Quantity { get; set; }
    public string Size { get; set; }
    public string Sku { get; set; }

    #endregion Public Properties

  }

  public class cInvOnHandResult
  {
    #region Constructors

    public cInvOnHandResult()
    {
      // Both ends start at today, so an unfiltered result covers a single day.
      dateRange = new cDateRange(DateTime.Today, DateTime.Today);
      reportData = new List<cInvOnHandData>();
      showBelowMin = false;
    }

    #endregion Constructors

    public cDateRange dateRange;
    public List<cInvOnHandData> reportData;
    public bool showBelowMin;


    /// <summary>
    /// Assigns a new range object rather than changing the existing one, and reads both dates from
    /// filters.
    /// </summary>
    public void dateRange_set(cFilters filters)
    {
      dateRange = new cDateRange(filters.dateStart, filters.dateEnd);
    }

  }
}
