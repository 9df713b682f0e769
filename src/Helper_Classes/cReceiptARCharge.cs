/*
 * Builds printable receipt data for an accounts-receivable charge by extending cReceiptHeaderInfo
 * with old, new and charge balances and an optional signature image. Three constructors fill the
 * same fields from different sources. An AccountAudit row supplies the balances and signature but
 * no address or totals. A ReceiptHeader or SOHeader supplies store address, totals and customer
 * details but leaves the balances at zero. Each constructor first runs the base parameterless
 * constructor implicitly, so any field it does not assign keeps that empty-string or zero default.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using System.Windows.Forms;
using System.Drawing;
using FrontEndV1_4;

namespace FrontEndV1_4.Helper_Classes
{
    public class cReceiptARCharge : cReceiptHeaderInfo
    {

        #region Initialization

        /// <summary>
        /// Audit entries carry no store address or receipt totals, so those fields are blanked.
        /// Only the company name, timestamp, customer name and the three balance values come from
        /// the audit.
        /// </summary>
        public cReceiptARCharge(AccountAudit pAudit)
        {
            //COMPANY INFO
            CompanyName = cCompany.CompanyName;

            //ADDRESS - None in Audit History Table
            Address1 = "";
            CityStateZip = "";
            Phone = "";

            //RECEIPT INFO
            ReceiptNum = "";
            // A null timestamp becomes DateTime.MinValue through GetValueOrDefault, so a date is
            // still printed rather than left empty.
            OrderDate = pAudit.TimeStamp.GetValueOrDefault().ToString();
            SubTotal = 0.00m;
            Tax = 0.00m;
            Total = 0.00m;
            TenderAmountLabel = "";
            ChangeDue = 0.00m;

            //RECEIPT CUSTOMER INFO
            Customer = pAudit.CustomerFullName;
            CustomerCompany = "";
            CustomerAddress = "";
            CustomerPhone = "";

            //AR CharagInfo
            OldBalance = cConvert.ToDecimal(pAudit.ValueOld);
            NewBalance = cConvert.ToDecimal(pAudit.ValueNew);
            ChargeAmount = cConvert.ToDecimal(pAudit.ValueChange);

            //SIGNATURE
            showSignature = false;
            try
            {
                if (pAudit.EpsSignatures.Count > 0)
                {
                    SignatureImage = EpsClasses.cEpsSignature.GetSignatureImage(pAudit.EpsSignatures);
                    showSignature = true;
                }
                else
                {
                    SignatureImage = null;
                }
            }
            catch
            {
                SignatureImage = null; //no signature
            }
        }

        /// <summary>
        /// Used for a receipt: the store address comes from the header itself, and the AR balance
        /// fields are zeroed because a receipt carries none.
        /// </summary>
        public cReceiptARCharge(ReceiptHeader pHeader)
        {
            //COMPANY INFO
            CompanyName = cCompany.CompanyName;
          

            //STORE ADDRESS
            Address1 = pHeader.Address1;
            CityStateZip = pHeader.CityStateZip;
            Phone = pHeader.CompanyLocation.Phone;

            //RECEIPT INFO
            ReceiptNum = cConvert.ToString(pHeader.ReceiptNum);
            OrderDate = pHeader.ReceiptDateTime.GetValueOrDefault().ToString();
            // Decimal.Round uses banker's rounding by default, so a subtotal of 2.345 prints as
            // 2.34 and 2.355 as 2.36.
            SubTotal = Decimal.Round(pHeader.SubTotalAdj, 2);
            Tax = Decimal.Round(pHeader.Tax ?? 0.00m, 2);
            Total = Decimal.Round(pHeader.Total, 2);
            TenderAmountLabel = "";
            ChangeDue = 0.00m;

            //RECEIPT CUSTOMER INFO
            try
            {
                // If reading the customer throws, the exception is logged and the rest of this
                // block is skipped. Customer and CustomerPhone then keep the base default of
                // empty, while CustomerCompany and CustomerAddress stay null because the base
                // constructor does not set them.
                Customer = pHeader.Customer.Last_FirstName; //fails if no customer
                CustomerCompany = pHeader.Customer.Company; //should never get here if fails
                // Non-empty parts are joined with a newline only between them. With Address1
                // empty, Address2 "A2" and city line "C", the result is "A2", a newline, then "C",
                // with no leading blank line.
                string custAddress = "";
                if (pHeader.Customer.Address1 != "") custAddress = custAddress + pHeader.Customer.Address1;
                if (pHeader.Customer.Address2 != "")
                {
                    if (custAddress != "") custAddress = custAddress + System.Environment.NewLine;
                    custAddress = custAddress + pHeader.Customer.Address2;
                }
                if (cAddress.CityStateZip(pHeader.Customer.Addresses) != "")
                {
                    if (custAddress != "") custAddress = custAddress + System.Environment.NewLine;
                    custAddress = custAddress + cAddress.CityStateZip(pHeader.Customer.Addresses);
                }
                CustomerAddress = custAddress;
                CustomerPhone = pHeader.Customer.Phone;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            //AR CharagInfo
            OldBalance = 0.00m;
            NewBalance = 0.00m;
            ChargeAmount = 0.00m;

            SignatureImage = null;
            showSignature = false;
        }

        /// <summary>
        /// Used for a sales order: the store address comes from its InvGroup. A null order number,
        /// date, tax or total falls back to 0, DateTime.MinValue or 0.00, so the receipt can still
        /// be built.
        /// </summary>
        public cReceiptARCharge(SOHeader pHeader)
        {
            //COMPANY INFO
            CompanyName = cCompany.CompanyName;

            //STORE ADDRESS
            Address1 = pHeader.InvGroup.Address1;
            CityStateZip = cAddress.CityStateZip(pHeader.InvGroup.Addresses);
            Phone = pHeader.CompanyLocation.Phone;

            //RECEIPT INFO
            ReceiptNum = (pHeader.SONum ?? 0).ToString();
            OrderDate = (pHeader.OrderDate ?? DateTime.MinValue).ToString();
            SubTotal = Decimal.Round(pHeader.SubTotalAdj, 2);
            Tax = Decimal.Round(pHeader.Tax ?? 0.00m, 2);
            Total = Decimal.Round(pHeader.Total ?? 0.00m, 2);
            TenderAmountLabel = "";
            ChangeDue = 0.00m;

            //RECEIPT CUSTOMER INFO
            try
            {
                // This customer block mirrors the ReceiptHeader constructor, including its
                // logged-and-skipped failure path.
                Customer = pHeader.Customer.Last_FirstName; //fails if no customer
                CustomerCompany = pHeader.Customer.Company; //should never get here if fails
                string custAddress = "";
                if (pHeader.Customer.Address1 != "") custAddress = custAddress + pHeader.Customer.Address1;
                if (pHeader.Customer.Address2 != "")
                {
                    if (custAddress != "") custAddress = custAddress + System.Environment.NewLine;
                    custAddress = custAddress + pHeader.Customer.Address2;
                }
                if (cAddress.CityStateZip(pHeader.Customer.Addresses) != "")
                {
                    if (custAddress != "") custAddress = custAddress + System.Environment.NewLine;
                    custAddress = custAddress + cAddress.CityStateZip(pHeader.Customer.Addresses);
                }
                CustomerAddress = custAddress;
                CustomerPhone = pHeader.Customer.Phone;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            //AR CharagInfo
            OldBalance = 0.00m;
            NewBalance = 0.00m;
            ChargeAmount = 0.00m;

            SignatureImage = null;
            showSignature = false;
        }

        #endregion


        #region Properties

        public decimal OldBalance { get; set; }
        public decimal NewBalance { get; set; }
        public decimal ChargeAmount { get; set; }
        public Bitmap SignatureImage { get; set; }
        public bool showSignature { get; set; }


        #endregion
    }
}
