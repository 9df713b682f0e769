/*
 * Builds one gift card history row from any of four sources: a gift card header, a receipt detail
 * line, a receipt tender or a sales order payment. Each constructor fills amount, type, time, auth
 * code, store and document number from its source, and most shorten the card number to its last
 * five characters. A plain "Gift" type becomes "Gift Activate" when amount equals balance and
 * "Gift Add Value" otherwise.
 */
using Model;
using System;
using System.ComponentModel;
using FrontEndV1_4.Helper_Classes;
namespace FrontEndV1_4.Reports
{
  public class cGCHistTemp  
  {
    /// <summary>
    /// Empty row; CardNum, Balance and DocumentNo keep their type defaults (null, 0, null).
    /// </summary>
    public cGCHistTemp()
    {
      this.amount = new decimal(0);
      this.authcode = "";
      this.transtype = "";
      this.transtime = new DateTime();
      this.storename = "";
    }
    public cGCHistTemp(GiftCardHeader aHeader)
    {
      // Amount is the sum of the header's tenders, e.g. tenders 20 and 30 give 50; with no tenders
      // the header amount is used instead.
      if (aHeader.GiftCardTenders.Count > 0)
      {
        decimal amount = new decimal();
        foreach (var gctender in aHeader.GiftCardTenders)
        {
          amount += cConvert.ToDecimal(gctender.Amount);
        }
        this.amount = amount;
      }
      else
      {
        this.amount = aHeader.Amount.Value;
      }

      this.Balance = cConvert.ToDecimal(aHeader.Amount);
      this.transtype = aHeader.TransType;
      if (transtype == "Gift")
      {
        // Example: amount 50 and header amount 50 gives Gift Activate; header amount 80 gives Gift
        // Add Value.
        if (this.amount == this.Balance)
          this.transtype = "Gift Activate";
        else
          this.transtype = "Gift Add Value";
      }
      this.transtime = aHeader.SaleDate.Value;
      this.authcode = aHeader.AuthorizationCode;
      this.storename = aHeader.InvGroup.DisplayName;

      this.DocumentNo = "";

      this.CardNum = aHeader.CardNumber;
      // Keeps the last five characters, so 1234567890 becomes 67890; a five-character number is
      // kept whole.
      if (this.CardNum.Length > 4)
      {
        string maskednum = this.CardNum.Substring(this.CardNum.Length - 5);
        this.CardNum = maskednum;
      }
    }

    public cGCHistTemp(ReceiptDetail aDetail)
    {
      this.amount = aDetail.ExtPriceAdj;

      // Balance, auth code and card number come from the first linked gift card; without one the
      // balance equals the line price, so a plain Gift line is then reported as Gift Activate.
      if (aDetail.ReceiptGiftCards.Count > 0)
      {
        Balance = cConvert.ToDecimal(aDetail.ReceiptGiftCards[0].Balance);
        authcode = aDetail.ReceiptGiftCards[0].AuthorizationCode;
        CardNum = aDetail.ReceiptGiftCards[0].MaskedCardNum;
      }
      else
      {
        Balance = cConvert.ToDecimal(aDetail.ExtPriceAdj);
        authcode = "";
        CardNum = "";

      }
      if (aDetail.Barcode == cCompanyConstants.GcActivateString)
        transtype = "Gift Activate";
      else if (aDetail.Barcode == cCompanyConstants.GcAddValue)
        transtype = "Gift Add Value";
      else
        transtype = "Gift";
      if (this.transtype == "Gift")
      {
        if (this.amount == this.Balance)
          this.transtype = "Gift Activate";
        else
          this.transtype = "Gift Add Value";
      }


      if (aDetail.SaleDate.HasValue)
        transtime = aDetail.SaleDate.Value;
      else
      {
        // If the header date cannot be converted, the exception is dropped and TransTime stays at
        // the DateTime default.
        try
        {
          this.transtime = cConvert.ToDateTime(aDetail.ReceiptHeader.ReceiptDateTime); ;
        }
        catch
        { }
      }

      this.storename = aDetail.ReceiptHeader.CompanyLocation.InvGroup.DisplayName;
      this.DocumentNo = aDetail.ReceiptHeader.ReceiptNumFull;

      // Any exception while shortening, such as a null card number, is ignored and the value stays
      // as it was.
      try
      {
        if (this.CardNum.Length > 4)
        {
          string maskednum = this.CardNum.Substring(this.CardNum.Length - 5);
          this.CardNum = maskednum;
        }
      }
      catch
      { }
    }
    public cGCHistTemp(ReceiptTender aTender)
    {
      // A redemption is stored as a negative amount, e.g. a tender of 25 gives -25; on a return
      // receipt it is positive and reported as Gift Activate.
      this.amount = cConvert.ToDecimal(Decimal.Zero) - cConvert.ToDecimal(aTender.Amount);
      this.transtype = "Gift Redeem";
      if (cReceiptHeader.isType_Return(aTender.ReceiptHeader))
      {
        amount = aTender.Amount.Value;
        this.transtype = "Gift Activate";
      }
      this.transtime = aTender.DateTime.Value;
      if (aTender.ReceiptGiftCards.Count > 0)
      {
        this.authcode = aTender.ReceiptGiftCards[0].AuthorizationCode;
        this.Balance = cConvert.ToDecimal(aTender.ReceiptGiftCards[0].Balance);
        this.CardNum = aTender.ReceiptGiftCards[0].MaskedCardNum;
        if (this.CardNum.Length > 4)
        {
          string maskednum = this.CardNum.Substring(this.CardNum.Length - 5);
          this.CardNum = maskednum;
        }
      }
      else if (aTender.GiftCardCharges.Count > 0)
      {
        this.authcode = aTender.GiftCardCharges[0].ApprovalCode;
        this.CardNum = aTender.GiftCardCharges[0].MaskedCardNumber;
        if (this.CardNum.Length > 4)
        {
          string maskednum = this.CardNum.Substring(this.CardNum.Length - 5);
          this.CardNum = maskednum;
        }
      }
      else
        this.authcode = "Not Stored";
      this.storename = aTender.ReceiptHeader.StoreName;
      this.DocumentNo = "Receipt Header: " + aTender.ReceiptHeader.ReceiptNumFull;

    }
    /// <summary>
    /// Uses the payment's tender type unchanged as the transaction type; Balance and CardNum keep
    /// their defaults.
    /// </summary>
    public cGCHistTemp(SOPayment aPayment)
    {
      amount = aPayment.Amount.Value;
      transtype = aPayment.TenderType;
      transtime = aPayment.PaymentDate.Value;
      authcode = "Not Stored";
      storename = aPayment.StoreName;
      DocumentNo = "SO Header: " + aPayment.SOId.ToString();
    }

    public string DocumentNo { get; set; }

    #region Variables

    private decimal amount { get; set; }
    private DateTime transtime { get; set; }
    private string authcode { get; set; }
    private string transtype { get; set; }
    private string storename { get; set; }
    #endregion

    #region Properties

    public decimal Amount
    {
      get { return amount; }
      set { amount = value; }
    }
    public string AuthCode
    {
      get { return authcode; }
      set { authcode = value; }
    }
    public DateTime TransTime
    {
      get { return transtime; }
      set { transtime = value; }
    }
    public string TransType
    {
      get { return transtype; }
      set { transtype = value; }
    }
    public string StoreName
    {
      get { return storename; }
      set { storename = value; }
    }
    public string CardNum
    {
      get;
      set;
    }
    public decimal Balance
    {
      get;
      set;
    }
    #endregion

  }
}
