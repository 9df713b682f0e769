/*
 * Fills an end-of-shift report from one Zout data object. The constructor copies totals and counts
 * into fixed labels, then calls SetDenominationText and SetDenominationAmounts to fill the
 * counted-cash section, and derives the card total, cash total and deposit. The over/short value
 * returned by SetDenominationAmounts is reused in the deposit area, so that call must come before
 * xOverShort2 is set. After the fixed labels, a list of card charges for the data object's
 * location and time span becomes the report's data source, grouped by LocationId and CardType.
 * PreviewDoc and PrintDoc each build a fresh report and then either preview it or hand it to
 * cPrinter.
 */
#region Using Directives

using System;


using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using Model;
using FrontEndV1_4.Helper_Classes;

#endregion

namespace FrontEndV1_4.Reports
{
	public partial class xrZout : DevExpress.XtraReports.UI.XtraReport
	{
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRLine xrLine1;
        private XRLabel xlAddressInfo;
        private XRLabel xlCompanyName;
        private XRLabel xlTitle;
        private XRLabel xrLabel9;
        private XRLabel xrLabel10;
        private XRLabel xlNet;
        private XRLabel xlTaxSum;
        private XRLine xrLine3;
        private XRLabel xrLabel13;
        private XRLabel xlSalesTotal;
        private XRLabel xlTenderTotal;
        private XRLabel xrLabel8;
        private XRLine xrLine2;
        private XRLabel xlCustomTender;
        private XRLabel xlGiftCard;
        private XRLabel xlArCharge;
        private XRLabel xlStoreCredit;
        private XRLabel xlCheckSum;
        private XRLabel xlCreditSum;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xlCashSum;
        private XRLabel xrLabel1;
        private XRLabel xlDate;
        private XRLabel xlStoreName;
        private XRLabel xrLabel17;
        private XRLabel xlUnitsSold;
        private XRLabel xrLabel16;
        private XRLabel xlRefundSum;
        private XRLabel xrLabel11;
        private XRLabel xlReceiptCount;
        private XRLabel xlOpenAmt;
        private XRLabel xrLabel12;
        private XRLabel xrLabel14;
        private XRLabel xlReceiptAvg;
        private XRLabel xrLabel15;
        private XRLabel xlReturnCount;
        private XRLine xrLine4;
        private XRLine xrLine5;
        private XRLabel xTotalCounted;
        private XRLabel xrLabel43;
        private XRLabel xrLabel44;
        private XRLabel xOverShort;
        private XRLabel xrLabel26;
        private XRLabel xOtherCount;
        private XRLabel xTwentyfiveCount;
        private XRLabel xTenCentCount;
        private XRLabel xFiveCentCount;
        private XRLabel xOneCentCount;
        private XRLabel xHundredCount;
        private XRLabel xFiftyCount;
        private XRLabel xrLabel45;
        private XRLabel xTwentyCount;
        private XRLabel xFiveCount;
        private XRLabel xOneCount;
        private XRLabel xrLabel24;
        private XRLabel labelTwentyFiveCentCount;
        private XRLabel labelTenCentCount;
        private XRLabel labelFiveCentCount;
        private XRLabel labelOneCentCount;
        private XRLabel labelOneHundredDollarCount;
        private XRLabel labelFiftyDollarCount;
        private XRLabel labelTwentyDollarCount;
        private XRLabel labelTenDollarCount;
        private XRLabel xTenCount;
        private XRLabel xrLabel46;
        private XRLabel xrLabel47;
        private XRLabel xrLabel48;
        private XRLabel xrLabel54;
        private XRLabel xTwentyAmount;
        private XRLabel xFiftyAmount;
        private XRLabel xTenAmount;
        private XRLabel xrLabel62;
        private XRLabel xrLabel63;
        private XRLabel xTenCentAmount;
        private XRLabel xTwentyFiveCentAmount;
        private XRLabel xFiveCentAmount;
        private XRLabel xHundredAmount;
        private XRLabel xOneCentAmount;
        private XRLabel xrLabel55;
        private XRLabel xrLabel56;
        private XRLabel xFiveAmount;
        private XRLabel xOneAmount;
        private XRLabel xrLabel53;
        private XRLabel xrLabel60;
        private XRLabel xrLabel61;
        private XRLabel xrLabel59;
        private XRLabel xrLabel57;
        private XRLabel xrLabel58;
        private XRLabel xrLabel52;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private XRLabel xrLabel49;
        private XRLabel labelFiveDollarCount;
        private XRLabel labelOneDollarCount;
        private XRLabel xrLabel23;
        private XRLabel xlDate2;
        private XRLabel xrLabel66;
        private XRLabel xrLabel37;
        private XRLine xrLine7;
        private XRLabel xCashTotal2;
        private XRLabel xrLabel31;
        private XRLabel xrLabel29;
        private XRLabel xCreditOtherTotal;
        private XRLabel xrLabel36;
        private XRLabel xMasterCardTotal;
        private XRLabel xrLabel34;
        private XRLabel xAmexTotal;
        private XRLabel xrLabel32;
        private XRLabel xDiscoverTotal;
        private XRLabel xrLabel30;
        private XRLabel xVisaTotal;
        private XRLabel xrLabel27;
        private XRLabel xDeposit;
        private XRLine xrLine6;
        private XRLabel xrLabel35;
        private XRLabel xrLabel39;
        private XRLabel xrLabel65;
        private XRLabel labelDiscoverCount;
        private XRLabel labelAmexCount;
        private XRLabel labelCreditOtherCount;
        private XRLabel labelVisaCount;
        private XRLabel xCreditTotal;
        private XRLabel xrLabel64;
        private XRLabel xOverShort2;
        private XRLabel xrLabel42;
        private XRLine xrLine9;
        private XRLabel xDrawerCarry;
        private XRLabel xrLabel33;
        private XRLabel xrLabel41;
        private XRLabel xPaidIn;
        private XRLabel xCashDrop;
        private XRLabel xPaidOut;
        private XRLabel labelMasterCount;
        private XRLabel xlPricePerUnit;
        private XRLabel xrLabel71;
        private XRLabel xlUnitsPerRec;
        private XRLabel xrLabel69;
        private XRLabel xAmount;
        private XRLabel xCardNum;
        private XRLabel xTime;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xCardType;
        private GroupFooterBand GroupFooter1;
        private XRLabel xCardType2;
        private XRLabel xAmountTotal;
        private XRLine xrLine8;
        private XRLabel xrLabel18;
        private XRLabel xlCountGF1;
        private XRLabel xrLabel19;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private XRLabel xAmountSum;
        private XRLabel xrLabel20;
        private XRLine xrLine10;
        private XRLabel xlCountGF2;
        private XRLabel xrLabel21;
        private XRLabel xlWkstName;
        /// <summary>
        /// Container released by Dispose when it is not null; the report's bands and labels
        /// declared above are not disposed through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates an instance of xrZout
        /// </summary>
        /// <param name="pData">The dataobject containing the Zout data</param>
        public xrZout(Zout pData)
		{
			// Labels are only written after this call, so the controls declared as fields exist
			// before any Text is assigned.
			InitializeComponent();
            this.DisplayName = "Zout";
            // Company name and address come from static cCompany and cWkst state rather than from
            // pData, so they reflect the current company and workstation, not the shift's.
            xlCompanyName.Text = cCompany.CompanyName;
            xlAddressInfo.Text = cWkst.AddressInfo;
            
            // The tender total is computed once here. It fills xlTenderTotal and is also passed to
            // SetDenominationAmounts.
            decimal grandTotal = cZout.TenderTotal(pData);
            
            xlStoreName.Text = pData.StoreName;
            xlWkstName.Text = pData.WkstName;
            // Both the start and end of the shift use the default DateTime text of StartTime and
            // TimeStamp, with "From:" and "To:" prefixes.
            xlDate.Text = String.Format("From: {0}", pData.StartTime);
            xlDate2.Text = string.Format("To: {0}", pData.TimeStamp);
            xlCashSum.Text = cConvert.ToString(pData.CashTotal);
            xlCreditSum.Text = cConvert.ToString(pData.CreditCardTotal);
            xlCheckSum.Text = cConvert.ToString(pData.CheckTotal);
            xlGiftCard.Text = cConvert.ToString(pData.GiftCardTotal);
            xlStoreCredit.Text = cConvert.ToString(pData.StoreCredit);
            xlArCharge.Text = cConvert.ToString(pData.ArChargeTotal);
            xlCustomTender.Text = cConvert.ToString(pData.CustomTender);
            xlTenderTotal.Text = cConvert.ToString(grandTotal);
            xlNet.Text = cConvert.ToString(pData.NetTotal);
            xlTaxSum.Text = cConvert.ToString(pData.TaxTotal);
            xlSalesTotal.Text = cConvert.ToString(pData.ReceiptsTotal);
            xlOpenAmt.Text = cConvert.ToString(pData.DrawerOpenAmount);
            xlReceiptCount.Text = cConvert.ToString(pData.ReceiptCount);
            // The average per receipt is taken from cZout.ReceiptAvg instead of being divided
            // here, so this code has no divide-by-zero case when ReceiptCount is zero.
            xlReceiptAvg.Text = cConvert.ToString(cZout.ReceiptAvg(pData));
            xlReturnCount.Text = cConvert.ToString(pData.ReturnCount);
            xlRefundSum.Text = cConvert.ToString(pData.ReturnTotal);
            xlUnitsSold.Text = cConvert.ToString(pData.UnitsSold);
            //denominations

            SetDenominationText();
            // Fills every bill and coin label and returns CashDiscrepency minus DrawerOpenAmount.
            // The returned value is shown again as xOverShort2 further down.
            decimal overShort = SetDenominationAmounts(pData, grandTotal);


            xVisaTotal.Text = cConvert.ToString(pData.VisaTotal);
            xDiscoverTotal.Text = cConvert.ToString(pData.DiscoverTotal);
            xAmexTotal.Text = cConvert.ToString(pData.AmexTotal);
            xMasterCardTotal.Text = cConvert.ToString(pData.MasterTotal);
            xCreditOtherTotal.Text = cConvert.ToString(pData.CreditOtherTotal);

            labelVisaCount.Text = cConvert.ToString(pData.VisaCount);
            labelDiscoverCount.Text = cConvert.ToString(pData.DiscoverCount);
            labelAmexCount.Text = cConvert.ToString(pData.AmexCount);
            labelMasterCount.Text = cConvert.ToString(pData.MasterCount);
            labelCreditOtherCount.Text = cConvert.ToString(pData.CreditOtherCount);

            // The card total is summed here from the five per-card totals, not taken from
            // CreditCardTotal, so the two can be compared on the report. For example, Visa 120.00
            // + Discover 0 + Amex 45.50 + Master 30.00 + Other 4.50 gives 200.00.
            decimal credTotal = cConvert.ToDecimal(pData.VisaTotal)
                                    + cConvert.ToDecimal(pData.DiscoverTotal)
                                    + cConvert.ToDecimal(pData.AmexTotal)
                                    + cConvert.ToDecimal(pData.MasterTotal)
                                    + cConvert.ToDecimal(pData.CreditOtherTotal);
            
            xCreditTotal.Text = cConvert.ToString(credTotal);

            // Cash expected in the drawer is cash sales plus the opening float. For example,
            // 500.00 + 100.00 gives 600.00. The result is written with decimal.ToString, not
            // cConvert.ToString, so it shows the scale the decimal carries.
            decimal cashTotal = cConvert.ToDecimal(pData.CashTotal);
            cashTotal += cConvert.ToDecimal(pData.DrawerOpenAmount);
            xCashTotal2.Text = cashTotal.ToString();
            xPaidIn.Text = cConvert.ToString(pData.PaidIn);
            xPaidOut.Text = cConvert.ToString(pData.PaidOut);
            xCashDrop.Text = cConvert.ToString(pData.CashDrop);
            xDrawerCarry.Text = cConvert.ToString(pData.DrawerCarryOverAmount);
            xOverShort2.Text = overShort.ToString();

            // Deposit adds cash sales, paid-in, paid-out and cash drop together with the cash
            // discrepancy, then subtracts the amount carried over to the next drawer. For example,
            // with CashTotal 500, PaidIn 20, PaidOut 10, CashDrop 0, CashDiscrepency 2 and
            // carry-over 100: 500 + 20 + 10 + 0 = 530, then 532, then 432.
            decimal deposit = cConvert.ToDecimal(pData.CashTotal)
                                + cConvert.ToDecimal(pData.PaidIn)
                                + cConvert.ToDecimal(pData.PaidOut)
                                + cConvert.ToDecimal(pData.CashDrop);
            // CashDiscrepency is a plain decimal added as is. The other inputs go through
            // cConvert.ToDecimal.
            deposit += pData.CashDiscrepency;
            deposit -= cConvert.ToDecimal(pData.DrawerCarryOverAmount);

            xDeposit.Text = deposit.ToString();

            //charges by card
            List<cZoutCharge> chargesList = cReceiptCharge.getReportList(
                pData.LocationId, pData.StartTime, pData.TimeStamp);

            // With no card charges, all five band sections of the charge listing are hidden, so
            // the report prints only the fixed totals. The empty list is still assigned as the
            // data source below.
            if (chargesList.Count == 0)
            {
                GroupHeader2.Visible = false;
                GroupHeader1.Visible = false;
                Detail.Visible = false;
                GroupFooter1.Visible = false;
                GroupFooter2.Visible = false;
            }

            // The charge list must be assigned before the bindings below, because each binding
            // passes DataSource as its source object.
            DataSource = chargesList;

            // Charges are grouped by the LocationId property in GroupHeader2 and by the CardType
            // property in GroupHeader1. The strings must match cZoutCharge property names exactly.
            GroupField gfield = new GroupField();
            gfield.FieldName = "LocationId";

            GroupHeader2.GroupFields.Add(gfield);

            gfield = new GroupField();
            gfield.FieldName = "CardType";

            GroupHeader1.GroupFields.Add(gfield);

            // The same Amount field is bound to the detail row and to the totals in both group
            // footers. The count labels xlCountGF1 and xlCountGF2 are also bound to Amount.
            xAmount.DataBindings.Add("Text", DataSource, "Amount");
            xAmountTotal.DataBindings.Add("Text", DataSource, "Amount");
            xAmountSum.DataBindings.Add("Text", DataSource, "Amount");
            xCardNum.DataBindings.Add("Text", DataSource, "CardNum");
            xCardType.DataBindings.Add("Text", DataSource, "CardType");
            xCardType2.DataBindings.Add("Text", DataSource, "CardType");
            xTime.DataBindings.Add("Text", DataSource, "TimeStamp");

            xlCountGF1.DataBindings.Add("Text", DataSource, "Amount");
            xlCountGF2.DataBindings.Add("Text", DataSource, "Amount");

            // xlUnitsSold is assigned the same value again here, after the data binding setup.
            xlUnitsSold.Text = cConvert.ToString(pData.UnitsSold);
            // Decimal.Round defaults to banker's rounding. An average of 2.345 units per receipt
            // shows as 2.34, and 2.355 shows as 2.36.
            xlUnitsPerRec.Text = cConvert.ToString(Decimal.Round(pData.AvgUnitsSold, 2));
            xlPricePerUnit.Text = cConvert.ToString(Decimal.Round(pData.AvgPricePerUnit, 2));
           
        } 

        /// <summary>
        /// Shows the Zout preview 
        /// </summary>
        /// <param name="pData">The dataobject containing the Zout data</param>
        public static void PreviewDoc(Zout pData)
        {
            // A new report is built on every call, so each preview reflects pData as it is at that
            // moment.
            xrZout form = new xrZout(pData);

            // Opens the DevExpress ribbon print-preview window for this report.
            form.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Prints a Zout
        /// </summary>
        /// <param name="pData">The dataobject containing the Zout data</param>
        public static void PrintDoc(Zout pData)
        {
            // Built the same way as the preview, so a printout matches what PreviewDoc would show
            // for the same data.
            xrZout form = new xrZout(pData);

            // Printing is delegated to cPrinter.PrintReceipt with the whole report object.
            cPrinter.PrintReceipt(form);
        }

        /// <summary>
        /// Sets the coin and money denomination text
        /// </summary>
        private void SetDenominationText()
        {
            // Only the currency symbol varies. The face values in the captions are fixed, so with
            // a symbol of "€" the quarter caption reads "€0.25 Count".
            string sign = cCompany.CurrencySymbol;

            labelOneDollarCount.Text = sign + "1 Count";
            labelFiveDollarCount.Text = sign + "5 Count";
            labelTenDollarCount.Text = sign + "10 Count";
            labelTwentyDollarCount.Text = sign + "20 Count";
            labelFiftyDollarCount.Text = sign + "50 Count";
            labelOneHundredDollarCount.Text = sign + "100 Count";

            labelOneCentCount.Text = sign + "0.01 Count";
            labelFiveCentCount.Text = sign + "0.05 Count";
            labelTenCentCount.Text = sign + "0.10 Count";
            labelTwentyFiveCentCount.Text = sign + "0.25 Count";
        }

        /// <summary>
        /// Sets the denomination counts and amounts
        /// </summary>
        /// <param name="aZout">The dataobject that contains the Zout data.</param>
        /// <param name="bTotal">The amount total.</param>
        /// <returns></returns>
        private decimal SetDenominationAmounts(Zout aZout, decimal bTotal)
        {
            // Raw counts are shown with their own ToString. Values are computed from the same
            // counts below.
            xOneCount.Text = aZout.OneDollarCount.ToString();
            xFiveCount.Text = aZout.FiveDollarCount.ToString();
            xTenCount.Text = aZout.TenDollarCount.ToString();
            xTwentyCount.Text = aZout.TwentyDollarCount.ToString();
            xFiftyCount.Text = aZout.FiftyDollarCount.ToString();
            xHundredCount.Text = aZout.OneHundredDollarCount.ToString();
            xOneCentCount.Text = aZout.OneCentCount.ToString();
            xFiveCentCount.Text = aZout.FiveCentCount.ToString();
            xTenCentCount.Text = aZout.TenCentCount.ToString();
            xTwentyfiveCount.Text = aZout.TwentyFiveCentCount.ToString();
            xOtherCount.Text = aZout.OtherDenomCount.ToString();


            // Each count is converted to decimal and multiplied by its face value. For example, 3
            // fives give 15.00 and 7 quarters give 1.75.
            decimal oneAmt = cConvert.ToDecimal(aZout.OneDollarCount) * cConvert.ToDecimal(1.0);
            decimal fiveAmt = cConvert.ToDecimal(aZout.FiveDollarCount) * cConvert.ToDecimal(5.0);
            decimal tenAmt = cConvert.ToDecimal(aZout.TenDollarCount) * cConvert.ToDecimal(10.0);
            decimal twentyAmt = cConvert.ToDecimal(aZout.TwentyDollarCount) * cConvert.ToDecimal(20.0);
            decimal fiftyAmt = cConvert.ToDecimal(aZout.FiftyDollarCount) * cConvert.ToDecimal(50.0);
            decimal hundredAmt = cConvert.ToDecimal(aZout.OneHundredDollarCount) * cConvert.ToDecimal(100.0);

            decimal oneCentAmt = cConvert.ToDecimal(aZout.OneCentCount) * cConvert.ToDecimal(.01);
            decimal fiveCentAmt = cConvert.ToDecimal(aZout.FiveCentCount) * cConvert.ToDecimal(.05);
            decimal tenCentAmt = cConvert.ToDecimal(aZout.TenCentCount) * cConvert.ToDecimal(.10);
            decimal twentyFiveCentAmt = cConvert.ToDecimal(aZout.TwentyFiveCentCount) * cConvert.ToDecimal(.25);
            // The "other" figure is taken as a money amount and not multiplied by any face value.
            // It enters the total directly and has no amount label of its own.
            decimal otherAmt = cConvert.ToDecimal(aZout.OtherDenomCount);

            // Counted cash is the sum of all ten denomination amounts plus the other amount. For
            // example, 15.00 in fives + 1.75 in quarters + 0.12 in pennies gives 16.87.
            decimal totalCounted = oneAmt + fiveAmt + tenAmt + twentyAmt + fiftyAmt + hundredAmt + oneCentAmt + fiveCentAmt + tenCentAmt + twentyFiveCentAmt + otherAmt;

            // The "0.00" format pins every amount to two decimals, so 12 pennies show as 0.12 and
            // zero counts show as 0.00.
            xOneAmount.Text = oneAmt.ToString("0.00");
            xFiveAmount.Text = fiveAmt.ToString("0.00");
            xTenAmount.Text = tenAmt.ToString("0.00");
            xTwentyAmount.Text = twentyAmt.ToString("0.00");
            xFiftyAmount.Text = fiftyAmt.ToString("0.00");
            xHundredAmount.Text = hundredAmt.ToString("0.00");

            xOneCentAmount.Text = oneCentAmt.ToString("0.00");
            xFiveCentAmount.Text = fiveCentAmt.ToString("0.00");
            xTenCentAmount.Text = tenCentAmt.ToString("0.00");
            xTwentyFiveCentAmount.Text = twentyFiveCentAmt.ToString("0.00");

            xTotalCounted.Text = totalCounted.ToString("0.00");

            // Over/short is the stored cash discrepancy minus the opening float. For example, a
            // discrepancy of 102.00 with a 100.00 float gives 2.00. A negative result shows with a
            // minus sign through the default decimal format, not "0.00".
            decimal overShort = aZout.CashDiscrepency;
            overShort -= cConvert.ToDecimal(aZout.DrawerOpenAmount);
            xOverShort.Text = overShort.ToString();

            return overShort;
        }

        #region Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit dispose and only if it was
			// created. Finalizer calls skip straight to the base.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			// The base XtraReport clean-up always runs, whichever branch was taken above.
			base.Dispose( disposing );
		}

		#endregion


    }
}
