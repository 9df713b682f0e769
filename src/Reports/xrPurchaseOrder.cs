/*
 * Builds a DevExpress report that prints either a purchase order or a receiving document from one
 * shared layout. The constructor sets the column visibility and headings that do not depend on
 * data. One of the ConfigureDataBindings overloads then sets the data source and the retailprice
 * path, fills every header label from a POHeader or ReceivingHeader, and calls SetupDataBindings
 * last. That final call reads the title text and the retailprice field to choose which detail
 * properties each row label binds to. PrintReport chains construction, receiving configuration and
 * preview in one call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEndV1_4;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Reports
{
	/// <summary>
	/// Purchase order and receiving document report.
	/// </summary>
	public class xrPurchaseOrder : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Repeats once per item in the DataSource list; its labels get their text only from the
		/// bindings that SetupDataBindings adds.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		/// <summary>
		/// Holds the title, the addresses, the order and receiving numbers, the dates and the money
		/// totals, all set as plain text by the ConfigureDataBindings overloads.
		/// </summary>
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
		/// <summary>
		/// Level 1 header with the column headings plus the FOB and confirmation line; the Retail
		/// heading in it is shown or hidden in the constructor.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
		/// <summary>
		/// Holds the three quantity totals (xQtySum, xQtyDueSum, xQtyRecSum), whose summaries are
		/// reset per group and fed by the bindings in SetupDataBindings.
		/// </summary>
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
		/// <summary>
		/// Shows units unfilled and percent unfilled, which are set as text from header totals
		/// rather than computed from the rows.
		/// </summary>
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xOrderDate;
        private DevExpress.XtraReports.UI.XRLabel xModifyDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xSubTotal;
        private DevExpress.XtraReports.UI.XRLabel xFreight;
        private DevExpress.XtraReports.UI.XRLabel xTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xCancelDate;
        private DevExpress.XtraReports.UI.XRLabel xBillingTerms;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.XRLabel xInvoiceNum;
        /// <summary>
        /// Hidden by default together with xInvoiceNum; only the receiving overloads make both
        /// visible.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelInvoiceNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xSONum;
        private DevExpress.XtraReports.UI.XRLabel xSOFromText;
        /// <summary>
        /// Caption beside the document number; each overload overwrites it, because one label
        /// serves both PO Num and Receive Num.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelPoNum;
        private DevExpress.XtraReports.UI.XRLabel xPONum;
        private DevExpress.XtraReports.UI.XRLabel xlShipInfo;
        private DevExpress.XtraReports.UI.XRLabel xlBillInfo;
        private DevExpress.XtraReports.UI.XRLabel xlVendorInfo;
        private DevExpress.XtraReports.UI.XRLabel xlDesc3GH1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xFOB;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xConfirmNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xlDesc2GH1;
        private DevExpress.XtraReports.UI.XRLabel xlAttributeGH1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xlRetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xPoMessage;
        private DevExpress.XtraReports.UI.XRLabel xPoRemark;
        private DevExpress.XtraReports.UI.XRLabel xlNotes;
        private DevExpress.XtraReports.UI.XRLabel xDescription3;
        private XRLabel xDescription2;
        private XRLabel xQtyReceived;
        private XRLabel xPrice;
        private XRLabel xQtyDue;
        private XRLabel xVendorItemNum;
        private XRLabel xSize;
        private XRLabel xAttribute;
        private XRLabel xExtCost;
        private XRLabel xQty;
        private XRLabel xCost;
        private XRLabel xDescription;
        private XRLabel xItemNum;
        private XRLine xrLine5;
        private XRLabel xQtyRecSum;
        private XRLabel xQtyDueSum;
        private XRLabel xQtySum;
        private XRLine xrLine4;
        private XRLabel xQtyDuePerc;
        private XRLabel xrLabel24;
        private XRLabel xQtyDueTotal;
        private XRLabel xrLabel22;
        /// <summary>
        /// Data member path for the price column, used only when ShowStorePriceOnPo is off. PO
        /// overloads set RetailPrice and receiving overloads set Inventory.Price, so it must be
        /// assigned before SetupDataBindings runs.
        /// </summary>
        string retailprice = "RetailPrice";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the band layout, then applies settings that are fixed for the life of the report:
        /// the preview file name, the retail column visibility, and the heading text for the
        /// description and attribute columns taken from cCompany.
        /// </summary>
        public xrPurchaseOrder() {
            InitializeComponent();
            base.ExportOptions.PrintPreview.DefaultFileName = "Purchase Order";
            // The heading and the value label are switched together so the price column never
            // shows a heading without values or values without a heading.
            this.xlRetail.Visible = OptionalSettings.Default.ShowRetailPriceOnPo;
            this.xPrice.Visible = OptionalSettings.Default.ShowRetailPriceOnPo;

            // Dynamically show the X Description labels
            this.xlDesc2GH1.Text = cCompany.Description2Label;
            this.xlDesc3GH1.Text = cCompany.Description3Label;
            this.xlAttributeGH1.Text = cCompany.AttributeLabel;
        }

        /// <summary>
        /// Convenience entry point for receiving documents: a new instance is used on each call, so
        /// bindings from an earlier print never carry over, and the preview dialog opens once
        /// configuration is complete.
        /// </summary>
        public static void PrintReport(ReceivingHeader pHeader, EntityList<ReceivingDetail> pDetails) {
            var report1 = new xrPurchaseOrder();
            report1.ConfigureDataBindings(pHeader, pDetails);
            report1.ShowPreviewDialog();
        }
        /// <summary>
        /// Fills the report from a PO header and its own PODetails collection. Unlike the
        /// two-argument PO overload, it builds the addresses inline and reads terms from
        /// VendorBillingTerms.
        /// </summary>
        public void ConfigureDataBindings(POHeader pHeader) {
            // The rows come from the header's own detail collection. SetupDataBindings binds to
            // whatever DataSource holds at that moment, so this assignment has to come first.
            base.DataSource = pHeader.PODetails;
            retailprice = "RetailPrice";

            // Set report titles
            xReportTitle.Text = "Purchase Order";
            xCompanyName.Text = cCompany.CompanyName;

            // Set vendor info
            string vendorInfo = "";
            // The store name, address and city line, followed by the location phone, go into
            // xlBillInfo. An empty Address2 is skipped so the block has no blank line.
            vendorInfo = cConvert.ToString(pHeader.StoreName);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            vendorInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.Addresses);
            // CompanyLocation has to be loaded, because Phone is read through it with no null
            // check.
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.CompanyLocation.Phone);

            this.xlBillInfo.Text = vendorInfo;

            // Set PO info
            this.xPONum.Text = pHeader.StationName.Trim() + "-" + pHeader.PONum.ToString();
            // The number above is StationName trimmed, a dash, then PONum; for example "S1 " and
            // 1042 give "S1-1042". Trim is called directly, so StationName must not be null.
            this.labelPoNum.Text = "PO Num:";
            this.xOrderDate.Text = cConvert.ToShortDateString(pHeader.OrderDateTime);
            this.xUserName.Text = pHeader.Employee.UserName;

            // Set Vendor Info
            this.xBillingTerms.Text = cConvert.ToString(pHeader.VendorBillingTerms);
            // Vendor name, address, city line and phone go into xlVendorInfo despite the variable
            // name; they follow the same Address2 skip rule.
            string shipInfo = "";
            shipInfo = cConvert.ToString(pHeader.VendorName);
            shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress1);
            if (pHeader.VendorAddress2 != "")
                shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress2);
            shipInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.Vendor);
            shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorPhone);
            this.xlVendorInfo.Text = shipInfo;
            this.xCancelDate.Text = cConvert.ToShortDateString(pHeader.CancelDate);
            this.xModifyDate.Text = cConvert.ToShortDateString(pHeader.ModifyDate);

            // Set Bill Info
            string billInfo = "";
            // The store address without a phone goes into xlShipInfo, so the bill and ship blocks
            // differ only by the phone line.
            billInfo = pHeader.StoreName;
            billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            billInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.Addresses);
            this.xlShipInfo.Text = billInfo;

            //Set Totals
            this.xSubTotal.Text = cConvert.ToString(pHeader.ItemCost);
            // The subtotal, freight and total are taken from the header as stored; unlike the
            // receiving overloads, nothing is added up here.
            this.xFreight.Text = cConvert.ToString(pHeader.Freight);
            this.xTotal.Text = cConvert.ToString(pHeader.Total);
            this.xSOFromText.Text = pHeader.SOFromText;
            this.xSONum.Text = pHeader.SONum;

            // Set timestamp
            this.xTimeStamp.Text = DateTime.Now.ToString();

            // Set Due info
            this.xQtyDueTotal.Text = cConvert.ToString(pHeader.QtyDue);
            // A percent sign is appended to the converted header value, so a QtyDuePerc of 25
            // prints as "25%".
            this.xQtyDuePerc.Text = cConvert.ToString(pHeader.QtyDuePerc) + "%";

            //PO Note
            this.xPoRemark.Text = cCompany.PoRemark;

            // PO Message
            this.xPoMessage.Text = pHeader.PoMessage;

            // FOB
            this.xFOB.Text = pHeader.Fob;
            // SetupDataBindings follows this line, so the title has already been set to Purchase
            // Order by the time it chooses the ItemSize/ItemAttribute properties.
            this.xConfirmNum.Text = pHeader.ConfirmationNum;

            // Setup the bindings for the PODetail lines
            SetupDataBindings();
        }

        /// <summary>
        /// PO variant for a caller that supplies the detail list separately, for example a filtered
        /// subset. The header labels come from SetupHeaderBindings, and terms come from the
        /// header's Terms.
        /// </summary>
        public void ConfigureDataBindings(POHeader pHeader, EntityList<PODetail> pDetails) {
            // This list becomes the row source in place of pHeader.PODetails, so the rows printed
            // can differ from the header's own collection.
            base.DataSource = pDetails;
            retailprice = "RetailPrice";

            // Fill Header
            SetupHeaderBindings(pHeader);
            // SetupHeaderBindings does not set xBillingTerms, so this line is the only place this
            // overload fills it.
            this.xBillingTerms.Text = cConvert.ToString(pHeader.Terms);

            // Setup the bindings for the PODetail lines
            SetupDataBindings();
        }

        /// <summary>
        /// Receiving variant with a separate detail list, used by PrintReport. It follows the same
        /// order as the other overloads: data source, price path, title, header labels, then
        /// SetupDataBindings.
        /// </summary>
        public void ConfigureDataBindings(ReceivingHeader pHeader, EntityList<ReceivingDetail> pDetails) {
            base.DataSource = pDetails;
            // Receiving rows read the price from the linked Inventory record, since they are bound
            // through the Inventory.Price path.
            retailprice = "Inventory.Price";
            // Sets the document name as well as the visible title, so the preview and exports
            // carry Receiving Document instead of the PO name.
            this.DisplayName = "Receiving Document";
            // Set report titles
            xReportTitle.Text = "Receiving Document";
            xCompanyName.Text = cCompany.CompanyName;

            //// Set to control billing info
            string vendorInfo = "";
            vendorInfo = cConvert.ToString(pHeader.StoreName);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            // The city line is read from CompanyLocation.Addresses here, while the ship block
            // below reads CompanyLocation.InvGroup.Addresses, so both links must be loaded.
            vendorInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.CompanyLocation.Addresses);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.CompanyLocation.Phone);
            this.xlBillInfo.Text = vendorInfo;

          // Set Receiving info
            this.xPONum.Text = pHeader.WkstName.Trim() + "-" + pHeader.ReceivingNum.ToString();
            // The number above joins the trimmed WkstName and ReceivingNum with a dash, for
            // example "W2-77"; the header overload uses StoreNum instead.
            this.labelPoNum.Text = "Receive Num:";
            this.xOrderDate.Text = cConvert.ToShortDateString(pHeader.ReceiveDateTime);
            this.xModifyDate.Text = cConvert.ToShortDateString(pHeader.ModifyDate);
            this.xUserName.Text = pHeader.Employee.UserName;

            // Set to control receiving info
            this.xBillingTerms.Text = cConvert.ToString(pHeader.VendorBillingTerms);
            string shipInfo = "";
            shipInfo = cConvert.ToString(pHeader.VendorName);
            shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress1);
            if (pHeader.VendorAddress2 != "")
                shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress2);
            shipInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.Vendor);
            shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorPhone);
            this.xlVendorInfo.Text = shipInfo;
            // Receiving headers have no cancel date here, so the designer placeholder is cleared.
            this.xCancelDate.Text = "";

            // Set Bill Info
            string billInfo = "";
            billInfo = pHeader.StoreName;
            billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            billInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.CompanyLocation.InvGroup.Addresses);
            this.xlShipInfo.Text = billInfo;

            //// Set Totals
            this.xSubTotal.Text = cConvert.ToString(pHeader.TotalCost);
            this.xFreight.Text = cConvert.ToString(pHeader.TotalFreight);
            // The total is computed from two header fields, both converted to decimal first. For
            // example, a TotalCost of 100.50 plus a TotalFreight of 12.25 prints 112.75.
            decimal totalOrder = cConvert.ToDecimal(pHeader.TotalCost) + cConvert.ToDecimal(pHeader.TotalFreight);
            this.xTotal.Text = cConvert.ToString(totalOrder);
            try {
              this.xSOFromText.Text = "";
              this.xSONum.Text = "";
            }
            catch {
              this.xSOFromText.Text = "";
              this.xSONum.Text = "";
            }

            // Set timestamp
            this.xTimeStamp.Text = DateTime.Now.ToString();

            //// Set Due info
            this.xQtyDueTotal.Text = cConvert.ToString(pHeader.QtyDue);
            this.xQtyDuePerc.Text = cConvert.ToString(pHeader.QtyDuePerc) + "%";

            ////PO Note
            this.xPoRemark.Text = cCompany.PoRemark;

            //// PO Message
            this.xPoMessage.Text = pHeader.PoMessage;

            //// FOB
            this.xFOB.Text = pHeader.FOB;
            this.xConfirmNum.Text = pHeader.ConfirmationNum;
            // Only the receiving overloads fill these fields and make the invoice label and value
            // visible; in the PO overloads they stay hidden as the designer left them.
            this.xInvoiceNum.Text = pHeader.InvoiceNum;
            this.xInvoiceNum.Visible = true;
            this.labelInvoiceNum.Visible = true;
            // Setup the bindings for the PODetail lines
            SetupDataBindings();
        }

        /// <summary>
        /// Receiving variant that takes its rows from the header's ReceivingDetails. The document
        /// number uses the location's StoreNum, and the sales order fields are read through the
        /// linked POHeader.
        /// </summary>
        public void ConfigureDataBindings(ReceivingHeader pHeader) {
            // Rows come from the header's own collection; this must happen before
            // SetupDataBindings, which binds to the current DataSource.
            base.DataSource = pHeader.ReceivingDetails;
            retailprice = "Inventory.Price";
            this.DisplayName = "Receiving Document";
            // Set report titles
            xReportTitle.Text = "Receiving Document";
            xCompanyName.Text = cCompany.CompanyName;

            //// Set to control billing info
            string vendorInfo = "";
            vendorInfo = cConvert.ToString(pHeader.StoreName);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            vendorInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.CompanyLocation.Addresses);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.CompanyLocation.Phone);
            this.xlBillInfo.Text = vendorInfo;

            // Set Receiving info
            this.xPONum.Text = pHeader.CompanyLocation.StoreNum.Trim() + "-" + pHeader.ReceivingNum.ToString();
            // The number above is the trimmed CompanyLocation.StoreNum, a dash, then ReceivingNum.
            this.labelPoNum.Text = "Receive Num:";
            this.xOrderDate.Text = cConvert.ToShortDateString(pHeader.ReceiveDateTime);
            this.xModifyDate.Text = cConvert.ToShortDateString(pHeader.ModifyDate);
            this.xUserName.Text = pHeader.Employee.UserName;
            //// Set to control receiving info
            this.xBillingTerms.Text = cConvert.ToString(pHeader.VendorBillingTerms);
            string shipInfo = "";
            shipInfo = cConvert.ToString(pHeader.VendorName);
            shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress1);
            if (pHeader.VendorAddress2 != "")
                shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress2);
            shipInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.Vendor);
            shipInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorPhone);
            this.xlVendorInfo.Text = shipInfo;
            this.xCancelDate.Text = "";

            //// Set Bill Info
            string billInfo = "";
            billInfo = pHeader.StoreName;
            billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            billInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.CompanyLocation.InvGroup.Addresses);
            this.xlShipInfo.Text = billInfo;

            //// Set Totals
            this.xSubTotal.Text = cConvert.ToString(pHeader.TotalCost);
            this.xFreight.Text = cConvert.ToString(pHeader.TotalFreight);
            decimal totalOrder = cConvert.ToDecimal(pHeader.TotalCost) + cConvert.ToDecimal(pHeader.TotalFreight);
            this.xTotal.Text = cConvert.ToString(totalOrder);
            try {
              // The sales order text is reached through the linked POHeader, which a receiving
              // header may not have.
              this.xSOFromText.Text = pHeader.POHeader.SOFromText;
              this.xSONum.Text = pHeader.POHeader.SONum;
            } catch {
              // Any exception while reading the linked PO header leaves both sales order labels
              // empty instead of stopping the report.
              this.xSOFromText.Text = "";
              this.xSONum.Text = "";
            }

            // Set timestamp
            this.xTimeStamp.Text = DateTime.Now.ToString();
            //// Set Due info
            this.xQtyDueTotal.Text = cConvert.ToString(pHeader.QtyDue);
            this.xQtyDuePerc.Text = cConvert.ToString(pHeader.QtyDuePerc) + "%";

            ////PO Note
            this.xPoRemark.Text = cCompany.PoRemark;

            //// PO Message
            this.xPoMessage.Text = pHeader.PoMessage;

            //// FOB
            this.xFOB.Text = pHeader.FOB;
            this.xConfirmNum.Text = pHeader.ConfirmationNum;
            this.xInvoiceNum.Text = pHeader.InvoiceNum;
            this.xInvoiceNum.Visible = true;
            this.labelInvoiceNum.Visible = true;
            // Setup the bindings for the PODetail lines
            SetupDataBindings();
        }

        /// <summary>
        /// Adds a Text binding to each detail and group footer label, using property paths on the
        /// row objects in DataSource. The bindings are added rather than replaced, and which paths
        /// are used depends on xReportTitle.Text and retailprice, so every overload sets both
        /// before calling this.
        /// </summary>
        private void SetupDataBindings() {
            this.xItemNum.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            // The dotted paths bind through each row's Inventory reference to that record's second
            // and third descriptions.
            this.xDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");            
            this.xCost.DataBindings.Add("Text", this.DataSource, "Cost");            
            this.xQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xExtCost.DataBindings.Add("Text", this.DataSource, "ExtCost");
            // Receiving rows expose Size and Attribute, while PO rows use ItemSize and
            // ItemAttribute. The choice depends on the exact title string, so renaming that title
            // would switch receiving documents to the PO property names.
            if (this.xReportTitle.Text == "Receiving Document") {
              this.xSize.DataBindings.Add("Text", this.DataSource, "Size");              
              this.xAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");              
            } else {
              this.xSize.DataBindings.Add("Text", this.DataSource, "ItemSize");
              this.xAttribute.DataBindings.Add("Text", this.DataSource, "ItemAttribute");
            }            
            this.xVendorItemNum.DataBindings.Add("Text", this.DataSource, "VendorItemNumber");
            this.xQtyDue.DataBindings.Add("Text", this.DataSource, "QtyDue");
            // Store price replaces the retailprice path whenever the setting is on, whatever
            // document type is being printed.
            if (OptionalSettings.Default.ShowStorePriceOnPo)
                this.xPrice.DataBindings.Add("Text", this.DataSource, "StorePrice");
            else
                this.xPrice.DataBindings.Add("Text", this.DataSource, retailprice);
            this.xQtyReceived.DataBindings.Add("Text", this.DataSource, "QtyFullfiled");
            // These labels carry group summaries, so binding them to the same per-row fields as
            // the detail labels makes them show totals for each group instead of single row
            // values.
            this.xQtySum.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xQtyDueSum.DataBindings.Add("Text", this.DataSource, "QtyDue");
            this.xQtyRecSum.DataBindings.Add("Text", this.DataSource, "QtyFullfiled");
            
            // The notes line can shrink, so rows with empty notes take less height.
            this.xlNotes.DataBindings.Add("Text", this.DataSource, "Notes");
        }

        /// <summary>
        /// Fills every header label for a purchase order except billing terms, and sets the title
        /// to Purchase Order. It differs from the one-argument PO overload by passing the header
        /// itself to CityStateZip and by trying the sales order customer for the ship-to block.
        /// </summary>
        private void SetupHeaderBindings(POHeader pHeader) {
            // Set report titles
            xReportTitle.Text = "Purchase Order";
            xCompanyName.Text = cCompany.CompanyName;

            // Set vendor info
            string vendorInfo = "";
            // Vendor name, address, city line and phone go into xlVendorInfo; an empty Address2 is
            // skipped.
            vendorInfo = cConvert.ToString(pHeader.VendorName);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress1);
            if (pHeader.VendorAddress2 != "")
                vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorAddress2);
            vendorInfo += Environment.NewLine + cAddress.CityStateZip(pHeader.Vendor);
            vendorInfo += Environment.NewLine + cConvert.ToString(pHeader.VendorPhone);
            this.xlVendorInfo.Text = vendorInfo;

            // Set Bill Info
            string billInfo = "";
            // The store address plus location phone goes into xlBillInfo.
            billInfo = cConvert.ToString(pHeader.StoreName);
            billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
            if (pHeader.Address2 != "")
                billInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
            // The header itself is passed to CityStateZip here, where the one-argument PO overload
            // passes pHeader.Addresses.
            billInfo += Environment.NewLine + cAddress.CityStateZip(pHeader);
            billInfo += Environment.NewLine + cConvert.ToString(pHeader.CompanyLocation.Phone);
            this.xlBillInfo.Text = billInfo;

            // Set Ship To Info
            // Get Customer Info
            bool isCustomerAvailable = false;
            // shipInfo is filled either from the sales order customer or from the store address
            // below; the flag decides which.
            string shipInfo = "";
            // Format the ship info
            if (isCustomerAvailable) {
                // Customer details are read through pHeader.SOHeader, and a failure anywhere in
                // that chain clears the flag so the store address is used instead.
                try {
                    shipInfo = pHeader.SOHeader.CustomerName;
                    shipInfo += Environment.NewLine + cConvert.ToString(pHeader.SOHeader.CustomerAddress1);
                    if (pHeader.SOHeader.CustomerAddress2 != "")
                        shipInfo += Environment.NewLine + cConvert.ToString(pHeader.SOHeader.CustomerAddress2);
                    shipInfo += Environment.NewLine + cConvert.ToString(pHeader.SOHeader.CustomerCityStateZip);
                } catch {
                    // Set to company address if any db calls failed
                    isCustomerAvailable = false;
                }
            }
            // Fallback ship-to uses the store name, address and city line without a phone, and
            // overwrites any partial customer text left by a failed read.
            if (!isCustomerAvailable) {
                shipInfo = pHeader.StoreName;
                shipInfo += Environment.NewLine + cConvert.ToString(pHeader.Address1);
                if (pHeader.Address2 != "")
                    shipInfo += Environment.NewLine + cConvert.ToString(pHeader.Address2);
                shipInfo += Environment.NewLine + cAddress.CityStateZip(pHeader);
            }
            this.xlShipInfo.Text = shipInfo;

            // Set PO info
            this.xPONum.Text = pHeader.StationName.Trim() + "-" + pHeader.PONum.ToString();
            // The number above uses the same StationName-dash-PONum format as the one-argument PO
            // overload.
            this.labelPoNum.Text = "PO Num:";
            this.xOrderDate.Text = cConvert.ToShortDateString(pHeader.OrderDateTime);
            this.xUserName.Text = pHeader.Employee.UserName;
            this.xCancelDate.Text = cConvert.ToShortDateString(pHeader.CancelDate);
            this.xModifyDate.Text = cConvert.ToShortDateString(pHeader.ModifyDate);
            // Setup Totals
            this.xSubTotal.Text = cConvert.ToString(pHeader.ItemCost);
            this.xFreight.Text = cConvert.ToString(pHeader.Freight);
            this.xTotal.Text = cConvert.ToString(pHeader.Total);
            this.xSOFromText.Text = pHeader.SOFromText;
            this.xSONum.Text = pHeader.SONum;

            // Set timestamp
            this.xTimeStamp.Text = DateTime.Now.ToString();

            // Set Due info
            this.xQtyDueTotal.Text = cConvert.ToString(pHeader.QtyDue);
            this.xQtyDuePerc.Text = cConvert.ToString(pHeader.QtyDuePerc) + "%";

            //PO Note
            this.xPoRemark.Text = cCompany.PoRemark;

            // PO Message
            this.xPoMessage.Text = pHeader.PoMessage;

            // FOB
            this.xFOB.Text = pHeader.Fob;
            this.xConfirmNum.Text = pHeader.ConfirmationNum;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only designer components are released here; the bands and labels are handled by the
            // base report's Dispose.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
          DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
          DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
          DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
          DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xModifyDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xFreight = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCancelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xBillingTerms = new DevExpress.XtraReports.UI.XRLabel();
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.xInvoiceNum = new DevExpress.XtraReports.UI.XRLabel();
            this.labelInvoiceNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xSONum = new DevExpress.XtraReports.UI.XRLabel();
            this.xSOFromText = new DevExpress.XtraReports.UI.XRLabel();
            this.labelPoNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xPONum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlShipInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBillInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlVendorInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xPoRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.xPoMessage = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc3GH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xFOB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xConfirmNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc2GH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAttributeGH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlRetail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtyReceived = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtyDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xVendorItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xCost = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xQtyRecSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtyDueSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtySum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xQtyDuePerc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtyDueTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlNotes,
            this.xDescription3,
            this.xDescription2,
            this.xQtyReceived,
            this.xPrice,
            this.xQtyDue,
            this.xVendorItemNum,
            this.xSize,
            this.xAttribute,
            this.xExtCost,
            this.xQty,
            this.xCost,
            this.xDescription,
            this.xItemNum});
            this.Detail.HeightF = 51.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xOrderDate,
            this.xModifyDate,
            this.xrLabel25,
            this.xrLine3,
            this.xrLabel15,
            this.xrLabel14,
            this.xrLabel13,
            this.xSubTotal,
            this.xFreight,
            this.xTotal,
            this.xrLine2,
            this.xrLabel3,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel4,
            this.xCancelDate,
            this.xBillingTerms,
            this.xUserName,
            this.xInvoiceNum,
            this.labelInvoiceNum,
            this.xrLabel2,
            this.xrLabel1,
            this.xrPageInfo1,
            this.xrLabel16,
            this.xTimeStamp,
            this.xrLine1,
            this.xReportTitle,
            this.xCompanyName,
            this.xSONum,
            this.xSOFromText,
            this.labelPoNum,
            this.xPONum,
            this.xlShipInfo,
            this.xlBillInfo,
            this.xlVendorInfo});
            this.PageHeader.HeightF = 274.0001F;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.HeightF = 0F;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlDesc3GH1,
            this.xrLabel9,
            this.xFOB,
            this.xrLabel28,
            this.xConfirmNum,
            this.xrLabel5,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel17,
            this.xlDesc2GH1,
            this.xlAttributeGH1,
            this.xrLabel19,
            this.xrLabel20,
            this.xlRetail,
            this.xrLabel23,
            this.xrLabel6,
            this.xrLabel26});
            this.GroupHeader1.HeightF = 58.70833F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPoMessage});
            this.GroupHeader2.HeightF = 17F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPoRemark});
            this.GroupHeader3.HeightF = 17F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5});
            this.GroupFooter4.HeightF = 7F;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xQtyRecSum,
            this.xQtyDueSum,
            this.xQtySum,
            this.xrLine4});
            this.GroupFooter1.HeightF = 32.29167F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 2;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.HeightF = 0F;
            this.GroupFooter3.Level = 3;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xQtyDuePerc,
            this.xrLabel24,
            this.xQtyDueTotal,
            this.xrLabel22});
            this.ReportFooter.HeightF = 47.91667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xOrderDate
            // 
            this.xOrderDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(102.9999F, 209F);
            this.xOrderDate.Name = "xOrderDate";
            this.xOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOrderDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xOrderDate.StylePriority.UseFont = false;
            this.xOrderDate.Text = "xOrderDate";
            // 
            // xModifyDate
            // 
            this.xModifyDate.LocationFloat = new DevExpress.Utils.PointFloat(102.9999F, 250F);
            this.xModifyDate.Name = "xModifyDate";
            this.xModifyDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xModifyDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xModifyDate.Text = "12/12/2011";
            // 
            // xrLabel25
            // 
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(19.99995F, 250F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(82F, 17F);
            this.xrLabel25.Text = "Activity Date:";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(11.99996F, 267.0001F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(729.9998F, 7F);
            // 
            // xrLabel15
            // 
            this.xrLabel15.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(586.9999F, 250F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel15.StylePriority.UseBackColor = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "PO Total";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(586.9999F, 226.0001F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Freight:";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(586.9999F, 209F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Sub Total:";
            // 
            // xSubTotal
            // 
            this.xSubTotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(661.9999F, 209F);
            this.xSubTotal.Name = "xSubTotal";
            this.xSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSubTotal.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xSubTotal.StylePriority.UseFont = false;
            this.xSubTotal.StylePriority.UseTextAlignment = false;
            this.xSubTotal.Text = "xSubTotal";
            this.xSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFreight
            // 
            this.xFreight.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xFreight.LocationFloat = new DevExpress.Utils.PointFloat(661.9999F, 226.0001F);
            this.xFreight.Name = "xFreight";
            this.xFreight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFreight.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xFreight.StylePriority.UseFont = false;
            this.xFreight.StylePriority.UseTextAlignment = false;
            this.xFreight.Text = "xFreight";
            this.xFreight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotal
            // 
            this.xTotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(661.9999F, 250F);
            this.xTotal.Name = "xTotal";
            this.xTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotal.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xTotal.StylePriority.UseFont = false;
            this.xTotal.StylePriority.UseTextAlignment = false;
            this.xTotal.Text = "xTotal";
            this.xTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(11.99996F, 201.0001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(729.9999F, 7F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(19.99995F, 233.0001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(82F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Cancel Date:";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(195F, 250F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(33F, 16F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "User:";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(19.99995F, 209F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(82F, 16F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Order Date:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(195F, 209F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(50F, 16F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Terms:";
            // 
            // xCancelDate
            // 
            this.xCancelDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCancelDate.LocationFloat = new DevExpress.Utils.PointFloat(102.9999F, 233.0001F);
            this.xCancelDate.Name = "xCancelDate";
            this.xCancelDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCancelDate.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xCancelDate.StylePriority.UseFont = false;
            this.xCancelDate.Text = "xCancelDate";
            // 
            // xBillingTerms
            // 
            this.xBillingTerms.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xBillingTerms.LocationFloat = new DevExpress.Utils.PointFloat(252.9999F, 209F);
            this.xBillingTerms.Name = "xBillingTerms";
            this.xBillingTerms.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBillingTerms.SizeF = new System.Drawing.SizeF(325F, 16F);
            this.xBillingTerms.StylePriority.UseFont = false;
            this.xBillingTerms.Text = "xBillingTerms";
            // 
            // xUserName
            // 
            this.xUserName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xUserName.LocationFloat = new DevExpress.Utils.PointFloat(237F, 250F);
            this.xUserName.Name = "xUserName";
            this.xUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUserName.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xUserName.StylePriority.UseFont = false;
            this.xUserName.Text = "xUserName";
            // 
            // xInvoiceNum
            // 
            this.xInvoiceNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xInvoiceNum.LocationFloat = new DevExpress.Utils.PointFloat(252.9999F, 227.0001F);
            this.xInvoiceNum.Name = "xInvoiceNum";
            this.xInvoiceNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xInvoiceNum.SizeF = new System.Drawing.SizeF(325F, 16F);
            this.xInvoiceNum.StylePriority.UseFont = false;
            this.xInvoiceNum.Text = "xInvoiceNum";
            this.xInvoiceNum.Visible = false;
            // 
            // labelInvoiceNum
            // 
            this.labelInvoiceNum.BackColor = System.Drawing.Color.Transparent;
            this.labelInvoiceNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelInvoiceNum.LocationFloat = new DevExpress.Utils.PointFloat(193F, 227.0001F);
            this.labelInvoiceNum.Name = "labelInvoiceNum";
            this.labelInvoiceNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelInvoiceNum.SizeF = new System.Drawing.SizeF(60.00002F, 16F);
            this.labelInvoiceNum.StylePriority.UseBackColor = false;
            this.labelInvoiceNum.StylePriority.UseFont = false;
            this.labelInvoiceNum.Text = "Invoice #:";
            this.labelInvoiceNum.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(484.1249F, 101.0001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(217F, 16F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Ship To:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(234F, 101.0001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(217F, 16F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Vendor";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(669F, 68.99999F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(83F, 17F);
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(627F, 68.99999F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(41F, 17F);
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "Page:";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(569F, 52.00005F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(227F, 93.99999F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(514.9999F, 7F);
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(227F, 10.00001F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(525F, 42F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "Purchase Order";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(3.000005F, 10.00001F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(224F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xSONum
            // 
            this.xSONum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xSONum.LocationFloat = new DevExpress.Utils.PointFloat(84.99998F, 135.0001F);
            this.xSONum.Name = "xSONum";
            this.xSONum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSONum.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xSONum.StylePriority.UseFont = false;
            this.xSONum.Text = "xSONum";
            // 
            // xSOFromText
            // 
            this.xSOFromText.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xSOFromText.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 135.0001F);
            this.xSOFromText.Name = "xSOFromText";
            this.xSOFromText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSOFromText.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xSOFromText.StylePriority.UseFont = false;
            this.xSOFromText.Text = "From SO:";
            // 
            // labelPoNum
            // 
            this.labelPoNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPoNum.LocationFloat = new DevExpress.Utils.PointFloat(1.999982F, 118.0001F);
            this.labelPoNum.Name = "labelPoNum";
            this.labelPoNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelPoNum.SizeF = new System.Drawing.SizeF(83F, 16F);
            this.labelPoNum.StylePriority.UseFont = false;
            this.labelPoNum.Text = "PO Num:";
            // 
            // xPONum
            // 
            this.xPONum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xPONum.LocationFloat = new DevExpress.Utils.PointFloat(84.99998F, 118.0001F);
            this.xPONum.Name = "xPONum";
            this.xPONum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPONum.SizeF = new System.Drawing.SizeF(125F, 16F);
            this.xPONum.StylePriority.UseFont = false;
            this.xPONum.Text = "xPONum";
            // 
            // xlShipInfo
            // 
            this.xlShipInfo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlShipInfo.LocationFloat = new DevExpress.Utils.PointFloat(484.1249F, 117.0001F);
            this.xlShipInfo.Multiline = true;
            this.xlShipInfo.Name = "xlShipInfo";
            this.xlShipInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlShipInfo.SizeF = new System.Drawing.SizeF(217F, 84.00001F);
            this.xlShipInfo.StylePriority.UseFont = false;
            this.xlShipInfo.Text = "xlShipInfo";
            // 
            // xlBillInfo
            // 
            this.xlBillInfo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlBillInfo.LocationFloat = new DevExpress.Utils.PointFloat(3.000005F, 27F);
            this.xlBillInfo.Multiline = true;
            this.xlBillInfo.Name = "xlBillInfo";
            this.xlBillInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBillInfo.SizeF = new System.Drawing.SizeF(223.9999F, 84F);
            this.xlBillInfo.StylePriority.UseFont = false;
            this.xlBillInfo.Text = "xlBillInfo";
            // 
            // xlVendorInfo
            // 
            this.xlVendorInfo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlVendorInfo.LocationFloat = new DevExpress.Utils.PointFloat(234F, 117.0001F);
            this.xlVendorInfo.Multiline = true;
            this.xlVendorInfo.Name = "xlVendorInfo";
            this.xlVendorInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendorInfo.SizeF = new System.Drawing.SizeF(217F, 84.00001F);
            this.xlVendorInfo.StylePriority.UseFont = false;
            this.xlVendorInfo.Text = "xVendorName";
            // 
            // xPoRemark
            // 
            this.xPoRemark.CanShrink = true;
            this.xPoRemark.LocationFloat = new DevExpress.Utils.PointFloat(16.99975F, 0F);
            this.xPoRemark.Multiline = true;
            this.xPoRemark.Name = "xPoRemark";
            this.xPoRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPoRemark.SizeF = new System.Drawing.SizeF(725F, 17F);
            this.xPoRemark.StylePriority.UseTextAlignment = false;
            this.xPoRemark.Text = "xPoRemark";
            this.xPoRemark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xPoMessage
            // 
            this.xPoMessage.CanShrink = true;
            this.xPoMessage.LocationFloat = new DevExpress.Utils.PointFloat(16.99972F, 0F);
            this.xPoMessage.Multiline = true;
            this.xPoMessage.Name = "xPoMessage";
            this.xPoMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPoMessage.SizeF = new System.Drawing.SizeF(725F, 17F);
            this.xPoMessage.StylePriority.UseTextAlignment = false;
            this.xPoMessage.Text = "xPoMessage";
            this.xPoMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlDesc3GH1
            // 
            this.xlDesc3GH1.BackColor = System.Drawing.Color.Transparent;
            this.xlDesc3GH1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDesc3GH1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xlDesc3GH1.LocationFloat = new DevExpress.Utils.PointFloat(538.9998F, 41.70833F);
            this.xlDesc3GH1.Name = "xlDesc3GH1";
            this.xlDesc3GH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc3GH1.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xlDesc3GH1.StylePriority.UseBackColor = false;
            this.xlDesc3GH1.StylePriority.UseBorders = false;
            this.xlDesc3GH1.StylePriority.UseFont = false;
            this.xlDesc3GH1.Text = "Description 3";
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(680.0001F, 24.70833F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Ext Cost";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFOB
            // 
            this.xFOB.LocationFloat = new DevExpress.Utils.PointFloat(64.99994F, 0F);
            this.xFOB.Name = "xFOB";
            this.xFOB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFOB.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xFOB.Text = "xFOB";
            // 
            // xrLabel28
            // 
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(172F, 0F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "Confirmation #:";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xConfirmNum
            // 
            this.xConfirmNum.LocationFloat = new DevExpress.Utils.PointFloat(272F, 0F);
            this.xConfirmNum.Name = "xConfirmNum";
            this.xConfirmNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xConfirmNum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xConfirmNum.StylePriority.UseTextAlignment = false;
            this.xConfirmNum.Text = "xConfirmNum";
            this.xConfirmNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(13.99994F, 24.70833F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Item Number";
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(563.9998F, 24.70833F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xrLabel7.StylePriority.UseBackColor = false;
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Unit Cost";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(397F, 24.70833F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(49F, 17F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "PO Ord";
            // 
            // xrLabel17
            // 
            this.xrLabel17.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(247F, 24.70833F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel17.StylePriority.UseBackColor = false;
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Size";
            // 
            // xlDesc2GH1
            // 
            this.xlDesc2GH1.BackColor = System.Drawing.Color.Transparent;
            this.xlDesc2GH1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlDesc2GH1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xlDesc2GH1.LocationFloat = new DevExpress.Utils.PointFloat(322F, 41.70833F);
            this.xlDesc2GH1.Name = "xlDesc2GH1";
            this.xlDesc2GH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc2GH1.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xlDesc2GH1.StylePriority.UseBackColor = false;
            this.xlDesc2GH1.StylePriority.UseBorders = false;
            this.xlDesc2GH1.StylePriority.UseFont = false;
            this.xlDesc2GH1.Text = "Description 2";
            // 
            // xlAttributeGH1
            // 
            this.xlAttributeGH1.BackColor = System.Drawing.Color.Transparent;
            this.xlAttributeGH1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlAttributeGH1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xlAttributeGH1.LocationFloat = new DevExpress.Utils.PointFloat(322F, 24.70833F);
            this.xlAttributeGH1.Name = "xlAttributeGH1";
            this.xlAttributeGH1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttributeGH1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xlAttributeGH1.StylePriority.UseBackColor = false;
            this.xlAttributeGH1.StylePriority.UseBorders = false;
            this.xlAttributeGH1.StylePriority.UseFont = false;
            this.xlAttributeGH1.Text = "Attribute";
            // 
            // xrLabel19
            // 
            this.xrLabel19.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(105F, 24.70833F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xrLabel19.StylePriority.UseBackColor = false;
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Vendor Item Num";
            // 
            // xrLabel20
            // 
            this.xrLabel20.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(505F, 24.70833F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xrLabel20.StylePriority.UseBackColor = false;
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "Qty Due";
            // 
            // xlRetail
            // 
            this.xlRetail.BackColor = System.Drawing.Color.Transparent;
            this.xlRetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlRetail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xlRetail.LocationFloat = new DevExpress.Utils.PointFloat(621.9999F, 24.70833F);
            this.xlRetail.Name = "xlRetail";
            this.xlRetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRetail.SizeF = new System.Drawing.SizeF(57F, 17F);
            this.xlRetail.StylePriority.UseBackColor = false;
            this.xlRetail.StylePriority.UseBorders = false;
            this.xlRetail.StylePriority.UseFont = false;
            this.xlRetail.StylePriority.UseTextAlignment = false;
            this.xlRetail.Text = "Retail";
            this.xlRetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel23
            // 
            this.xrLabel23.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(447F, 24.70833F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xrLabel23.StylePriority.UseBackColor = false;
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "Qty Sent";
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Underline);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(105F, 41.70833F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Description";
            // 
            // xrLabel26
            // 
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(21.99994F, 0F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(42F, 17F);
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "FOB:";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlNotes
            // 
            this.xlNotes.CanShrink = true;
            this.xlNotes.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xlNotes.LocationFloat = new DevExpress.Utils.PointFloat(70.99985F, 34.00002F);
            this.xlNotes.Name = "xlNotes";
            this.xlNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNotes.SizeF = new System.Drawing.SizeF(667F, 17F);
            this.xlNotes.StylePriority.UseFont = false;
            this.xlNotes.Text = "xlNotes";
            // 
            // xDescription3
            // 
            this.xDescription3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xDescription3.LocationFloat = new DevExpress.Utils.PointFloat(537.9998F, 16.99994F);
            this.xDescription3.Name = "xDescription3";
            this.xDescription3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription3.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xDescription3.StylePriority.UseFont = false;
            this.xDescription3.Text = "xDescription3";
            // 
            // xDescription2
            // 
            this.xDescription2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xDescription2.LocationFloat = new DevExpress.Utils.PointFloat(320.9998F, 16.99994F);
            this.xDescription2.Name = "xDescription2";
            this.xDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription2.SizeF = new System.Drawing.SizeF(217F, 17F);
            this.xDescription2.StylePriority.UseFont = false;
            this.xDescription2.Text = "xDescription2";
            // 
            // xQtyReceived
            // 
            this.xQtyReceived.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQtyReceived.LocationFloat = new DevExpress.Utils.PointFloat(445.9998F, 0F);
            this.xQtyReceived.Name = "xQtyReceived";
            this.xQtyReceived.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyReceived.SizeF = new System.Drawing.SizeF(57F, 17F);
            this.xQtyReceived.StylePriority.UseFont = false;
            this.xQtyReceived.Text = "xQtyReceived";
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(621F, 0F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(57F, 17F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQtyDue
            // 
            this.xQtyDue.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQtyDue.LocationFloat = new DevExpress.Utils.PointFloat(503.9999F, 0F);
            this.xQtyDue.Name = "xQtyDue";
            this.xQtyDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyDue.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xQtyDue.StylePriority.UseFont = false;
            this.xQtyDue.Text = "xQtyDue";
            // 
            // xVendorItemNum
            // 
            this.xVendorItemNum.LocationFloat = new DevExpress.Utils.PointFloat(103.9998F, 0F);
            this.xVendorItemNum.Name = "xVendorItemNum";
            this.xVendorItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVendorItemNum.SizeF = new System.Drawing.SizeF(140F, 17F);
            this.xVendorItemNum.Text = "xVendorItemNum";
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(245.9998F, 0F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(68F, 17F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            // 
            // xAttribute
            // 
            this.xAttribute.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(320.9998F, 0F);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xAttribute.StylePriority.UseFont = false;
            this.xAttribute.Text = "xAttribute";
            // 
            // xExtCost
            // 
            this.xExtCost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xExtCost.LocationFloat = new DevExpress.Utils.PointFloat(678.9998F, 0F);
            this.xExtCost.Name = "xExtCost";
            this.xExtCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtCost.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xExtCost.StylePriority.UseFont = false;
            this.xExtCost.StylePriority.UseTextAlignment = false;
            this.xExtCost.Text = "xExtCost";
            this.xExtCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQty
            // 
            this.xQty.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQty.LocationFloat = new DevExpress.Utils.PointFloat(395.9998F, 0F);
            this.xQty.Name = "xQty";
            this.xQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQty.SizeF = new System.Drawing.SizeF(49F, 17F);
            this.xQty.StylePriority.UseFont = false;
            this.xQty.Text = "xQty";
            // 
            // xCost
            // 
            this.xCost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCost.LocationFloat = new DevExpress.Utils.PointFloat(562.9999F, 0F);
            this.xCost.Name = "xCost";
            this.xCost.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCost.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xCost.StylePriority.UseFont = false;
            this.xCost.StylePriority.UseTextAlignment = false;
            this.xCost.Text = "xCost";
            this.xCost.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(103.9998F, 16.99994F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(217F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(12.99985F, 0F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(91F, 17F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.Text = "xItemNum";
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(729.9999F, 7F);
            // 
            // xQtyRecSum
            // 
            this.xQtyRecSum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQtyRecSum.LocationFloat = new DevExpress.Utils.PointFloat(441.0002F, 7.999992F);
            this.xQtyRecSum.Name = "xQtyRecSum";
            this.xQtyRecSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyRecSum.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xQtyRecSum.StylePriority.UseFont = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xQtyRecSum.Summary = xrSummary1;
            this.xQtyRecSum.Text = "xQtyReceived";
            // 
            // xQtyDueSum
            // 
            this.xQtyDueSum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQtyDueSum.LocationFloat = new DevExpress.Utils.PointFloat(499.0002F, 7.999992F);
            this.xQtyDueSum.Name = "xQtyDueSum";
            this.xQtyDueSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyDueSum.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xQtyDueSum.StylePriority.UseFont = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xQtyDueSum.Summary = xrSummary2;
            this.xQtyDueSum.Text = "xQtyDue";
            // 
            // xQtySum
            // 
            this.xQtySum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xQtySum.LocationFloat = new DevExpress.Utils.PointFloat(391.0002F, 7.999992F);
            this.xQtySum.Name = "xQtySum";
            this.xQtySum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtySum.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQtySum.StylePriority.UseFont = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xQtySum.Summary = xrSummary3;
            this.xQtySum.Text = "xQty";
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(8.000215F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(729.9998F, 7F);
            // 
            // xQtyDuePerc
            // 
            this.xQtyDuePerc.LocationFloat = new DevExpress.Utils.PointFloat(336.9999F, 9.999974F);
            this.xQtyDuePerc.Name = "xQtyDuePerc";
            this.xQtyDuePerc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyDuePerc.SizeF = new System.Drawing.SizeF(100F, 17F);
            xrSummary4.FormatString = "{0:0.00%}";
            this.xQtyDuePerc.Summary = xrSummary4;
            this.xQtyDuePerc.Text = "xQtyDuePerc";
            // 
            // xrLabel24
            // 
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(236.9999F, 9.999974F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "Percent Unfilled:";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xQtyDueTotal
            // 
            this.xQtyDueTotal.LocationFloat = new DevExpress.Utils.PointFloat(109.9999F, 9.999974F);
            this.xQtyDueTotal.Name = "xQtyDueTotal";
            this.xQtyDueTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyDueTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xQtyDueTotal.Text = "xQtyDueTotal";
            // 
            // xrLabel22
            // 
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(11.99996F, 9.999974F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(97.99996F, 17F);
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "Units Unfilled:";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPurchaseOrder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader4,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupHeader3,
            this.GroupFooter4,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupFooter3,
            this.ReportFooter,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(50, 48, 50, 50);
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
