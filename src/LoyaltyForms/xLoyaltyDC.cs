/*
 * Buttons that send loyalty and gift card requests through cDataCap and show the reply's status,
 * reason text and balance in a message box. Each button acts only when the matching processor
 * setting in EpsSettings is "DataCap"; with any other value the click does nothing. Issue, Add and
 * Subtract first ask for an amount through xAmountsWindow.ShowForm2 with a cap and send it only if
 * the user proceeds and the amount is within the cap. Every request uses the shared receiptNum and
 * then advances it, and the latest reply is kept in aLoyaltyReply.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FrontEndV1_4.Helper_Classes;
using Newtonsoft.Json;
using FrontEndV1_4.Common;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Settings;
using FrontEndV1_4.ZalvatiaClasses;

namespace FrontEndV1_4.LoyaltyForms
{
	public partial class xLoyaltyDc : DevExpress.XtraEditors.XtraForm
	{

		#region Local Vars

        /// <summary>
        /// Static, so numbering starts at 1 and continues across openings of this form within one
        /// run; for example a balance check sends 1 and a following add sends 2. It advances after
        /// every sent request, whether or not a reply came back.
        /// </summary>
        private static Int64 receiptNum = 1;
                

		/// <summary>
		/// Replaced by each request, so it holds only the latest reply and becomes null when
		/// cDataCap returns null.
		/// </summary>
		private FrontEndV1_4.EpsClasses.cCardResponse aLoyaltyReply = new FrontEndV1_4.EpsClasses.cCardResponse();

		#endregion

        public xLoyaltyDc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form modally and disposes it once the user closes it.
        /// </summary>
        public static void ShowForm()
        {      
            xLoyaltyDc LoyaltyDC = new xLoyaltyDc();
            LoyaltyDC.ShowDialog();
            LoyaltyDC.Dispose();
        }

        private void xLoyaltyDc_Load(object sender, EventArgs e)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonBalanceCheck_Click(object sender, EventArgs e)
        {
            // Only the DataCap loyalty processor is handled; any other setting value makes this
            // button do nothing.
            if (EpsSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                aLoyaltyReply = FrontEndV1_4.EpsClasses.cDataCap.Process_LoyaltyBalance(receiptNum);
                receiptNum += 1;
                if (aLoyaltyReply != null)
                {
                    // Builds a three-line message: {0} is CmdStatus, {1} is ReasonText shown under
                    // the label TextResponse, {2} is the points balance.
                    String responseMsg = "CmdStatus: {0}" + System.Environment.NewLine + "TextResponse: {1}";
                    responseMsg = responseMsg + System.Environment.NewLine + "Balance: {2}";
                    XtraMessageBox.Show(String.Format(responseMsg, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                }
                else XtraMessageBox.Show("null Response");
            }
        }

        private void buttonIssue_Click(object sender, EventArgs e)
        {
            if (EpsSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                // Issue and Add allow at most 50 per request.
                decimal maxAmount = 50;
                EpsClasses.cGiftCardGetAmount aAmountProceed = xAmountsWindow.ShowForm2(maxAmount);
                if (aAmountProceed.Proceed)
                {
                    // The amount is checked against the cap again here; for example an entered 60
                    // sends nothing, shows no message and leaves receiptNum unchanged.
                    if (aAmountProceed.Amount <= maxAmount)
                    {
                        aLoyaltyReply = FrontEndV1_4.EpsClasses.cDataCap.Process_LoyaltyIssue(aAmountProceed.Amount, receiptNum);
                        // The receipt number advances only when a request was actually sent, not
                        // when the user cancels the amount dialog.
                        receiptNum += 1;
                        if (aLoyaltyReply != null)
                        {
                            String responseMsg = "CmdStatus: {0}" + System.Environment.NewLine + "TextResponse: {1}";
                            responseMsg = responseMsg + System.Environment.NewLine + "Balance: {2}";
                            XtraMessageBox.Show(String.Format(responseMsg, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                        }
                        else XtraMessageBox.Show("null Response");
                    }
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (EpsSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                decimal maxAmount = 50;
                EpsClasses.cGiftCardGetAmount aAmountProceed = xAmountsWindow.ShowForm2(maxAmount);
                if (aAmountProceed.Proceed)
                {
                    if (aAmountProceed.Amount <= maxAmount)
                    {
                        // Same flow as Issue, with the amount sent as an addition to the card.
                        aLoyaltyReply = FrontEndV1_4.EpsClasses.cDataCap.Process_LoyaltyAdd(aAmountProceed.Amount, receiptNum);
                        receiptNum += 1;
                        if (aLoyaltyReply != null)
                        {
                            String responseMsg = "CmdStatus: {0}" + System.Environment.NewLine + "TextResponse: {1}";
                            responseMsg = responseMsg + System.Environment.NewLine + "Balance: {2}";
                            XtraMessageBox.Show(String.Format(responseMsg, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                        }
                        else XtraMessageBox.Show("null Response");
                    }
                }
            }
        }

        private void buttonSubtract_Click(object sender, EventArgs e)
        {
            if (EpsSettings.Default.LoyaltyCard_Processor == "DataCap")
            {
                // Subtract has a lower cap of 5, so a subtraction of 5.01 or more is never sent.
                decimal maxAmount = (decimal)5;
                EpsClasses.cGiftCardGetAmount aAmountProceed = xAmountsWindow.ShowForm2(maxAmount);
                if (aAmountProceed.Proceed)
                {
                    if (aAmountProceed.Amount <= maxAmount)
                    {
                        // The extra text is passed to cDataCap along with the amount and receipt
                        // number.
                        aLoyaltyReply = FrontEndV1_4.EpsClasses.cDataCap.Process_LoyaltySubtract(aAmountProceed.Amount, receiptNum, "Swipe Loyalty Card");
                        receiptNum += 1;
                        if (aLoyaltyReply != null)
                        {
                            String responseMsg = "CmdStatus: {0}" + System.Environment.NewLine + "TextResponse: {1}";
                            responseMsg = responseMsg + System.Environment.NewLine + "Balance: {2}";
                            XtraMessageBox.Show(String.Format(responseMsg, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.PointsBalance));
                        }
                        else XtraMessageBox.Show("null Response");
                    }
                }
            }
        }

        private void buttonGiftBalance_Click(object sender, EventArgs e)
        {
            // Gift balance is governed by the separate GiftCard_Processor setting, so it can work
            // while loyalty buttons do nothing.
            if (EpsSettings.Default.GiftCard_Processor == "DataCap")
            {
                aLoyaltyReply = FrontEndV1_4.EpsClasses.cDataCap.Process_PrePaidBalance(receiptNum);
                receiptNum += 1;
                if (aLoyaltyReply != null)
                {
                    String responseMsg = "CmdStatus: {0}" + System.Environment.NewLine + "TextResponse: {1}";
                    responseMsg = responseMsg + System.Environment.NewLine + "Balance: {2}";
                    // Shows the reply's Balance rather than PointsBalance, the field the loyalty
                    // buttons use.
                    XtraMessageBox.Show(String.Format(responseMsg, aLoyaltyReply.CmdStatus, aLoyaltyReply.ReasonText, aLoyaltyReply.Balance));
                }
                else XtraMessageBox.Show("null Response");
            }
        }
	}
}
