/*
 * Holds one till adjustment row for display, copying amount, time, reason, tender type and
 * employee user name from a receipt tender, and station, store, location and inventory group from
 * a workstation location. After construction its values are plain settable properties.
 */
using Model;
using System;
namespace FrontEndV1_4.Reports
{
  public class cTillAdjustData
  {
    private System.DateTime datetime;
    public cTillAdjustData(ReceiptTender pTender, CompanyLocation pWkst)
    {
      amount = cConvert.ToDecimal(pTender.Amount);
      datetime = cConvert.ToDateTime(pTender.DateTime);
      reason = pTender.Reason;
      // The station name is taken from the workstation's StoreNum field.
      stationname = pWkst.StoreNum;
      tendertype = pTender.TenderType;
      // Needs the tender's Employee to be present; a null employee throws here.
      username = pTender.Employee.UserName;
      storename = pWkst.StoreName;
      locationid = pWkst.LocationId;
      // The inventory group id goes through cConvert.ToInt64 to fit the long field.
      invgroupid = cConvert.ToInt64(pWkst.InvGroupId);
    }

    #region Variables
    private decimal amount;


    private string tendertype;

    private string reason;


    private string username;

    private string stationname;

    private string storename;

    private string locationid;

    private long invgroupid; 
    #endregion

    #region Properties

    public decimal Amount
    {
      get { return amount; }
      set { amount = value; }
    }

    public DateTime DateTime
    {
      get { return datetime; }
      set { datetime = value; }
    }

    public long InvGroupId
    {
      get { return invgroupid; }
      set { invgroupid = value; }
    }
    public string LocationId
    {
      get { return locationid; }
      set { locationid = value; }
    }

    public string Reason
    {
      get { return reason; }
      set { reason = value; }
    }
    public string StationName
    {
      get { return stationname; }
      set { stationname = value; }
    }
    public string StoreName
    {
      get { return storename; }
      set { storename = value; }
    }
    public string TenderType
    {
      get { return tendertype; }
      set { tendertype = value; }
    }
    public string UserName
    {
      get { return username; }
      set { username = value; }
    }

    #endregion
  }
}
