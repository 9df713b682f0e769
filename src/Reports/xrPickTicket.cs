/*
 * Fills and prints a pick ticket report whose band layout is built by InitializeComponent. The
 * constructor sets the title and column captions from cCompany. One of the
 * SetDataSourceAndBindings overloads then assigns the detail rows as DataSource, writes header
 * text such as document number, store and customer, and binds each detail label to a row field by
 * name. The static PrintReport helpers run these steps on a new report and then send it to
 * cPrinter or open a modal ribbon preview. The cPickTicketHeader path numbers its sorted rows by
 * tempId and groups on that field, so the item-location footer prints under every row. Bindings
 * and group fields are added rather than replaced, so each overload is applied to a freshly built
 * report, as every static helper does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;


using FrontEndV1_4.Helper_Classes;
using Model;


namespace FrontEndV1_4.Reports
{
    public partial class xrPickTicket : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the layout and fills the text that does not depend on a document, so the
        /// SetDataSourceAndBindings overloads only need to add per-document text and bindings.
        /// </summary>
        public xrPickTicket()
        {
            // Must run first, because it creates every label and band that the following lines
            // write to.
            InitializeComponent();
            this.xlReportTitle.Text = "Warehouse Pick Ticket";
            this.xlCompanyName.Text = cCompany.CompanyName;
            this.xlDesc2Label.Text = cCompany.Description2Label;
            this.xlDesc3Label.Text = cCompany.Description3Label;
            this.xlDesc4Label.Text = cCompany.Description4Label;
            this.xlAttrLabel.Text = cCompany.AttributeLabel;
            // Turns off the warning the report would otherwise raise when its fixed 50-unit
            // margins fall outside the printer's printable area.
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Binds a cTempHeader and sends the report to cPrinter rather than showing a preview.
        /// </summary>
        public static void PrintReport(cTempHeader docHeader)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(docHeader);
            // No preview is shown on this path; the report goes straight to cPrinter.PrintReport.
            cPrinter.PrintReport(rpt);
        }

        /// <summary>
        /// Binds a cPickTicketHeader and opens the modal ribbon preview, where the user can print.
        /// </summary>
        public static void PrintReport(cPickTicketHeader pickTicketHeader)
        {
            xrPickTicket rpt = new xrPickTicket();
            rpt.SetDataSourceAndBindings(pickTicketHeader);
            rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// With isPlacement false, this behaves like the one-argument overload.
        /// </summary>
        public static void PrintReport(cPickTicketHeader pickTicketHeader, bool isPlacement)
        {
            xrPickTicket rpt = new xrPickTicket();
            if (isPlacement)
            {
                rpt.xlReportTitle.Text = "Placement Ticket";
                // In placement mode, only the title and the first customer caption change; the
                // rest of the layout stays the same.
                rpt.labelCustomerName.Text = "Contact";
            }
            rpt.SetDataSourceAndBindings(pickTicketHeader);
            rpt.ShowPreviewDialog();
        }

        /// <summary>
        /// Converts a receiving document into a cPickTicketHeader so it uses the per-row
        /// item-location layout of that path.
        /// </summary>
        public static void PrintReport(ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            cPickTicketHeader cpickTicketHeader = new cPickTicketHeader(pHeader, detailList);
            PrintReport(cpickTicketHeader);
        }

        /// <summary>
        /// Uses the same conversion as the overload above but prints in placement mode: the title
        /// reads "Placement Ticket" and the customer caption reads "Contact".
        /// </summary>
        public static void PrintReport_ItemLoc(ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            cPickTicketHeader cpickTicketHeader = new cPickTicketHeader(pHeader, detailList);
            PrintReport(cpickTicketHeader, true);
        }

        /// <summary>
        /// Wraps the sales order header and its details in a cPickTicketHeader and previews it with
        /// the normal pick ticket title.
        /// </summary>
        public static void PrintReport_ItemLoc(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> detailList)
        {
            cPickTicketHeader cpickTicketHeader = new cPickTicketHeader(pHeader, detailList);
            PrintReport(cpickTicketHeader);
        }

        /// <summary>
        /// Copies each cTempReceiptDetail into a new cPickTicketData list and binds to that copy,
        /// not to docHeader.DetailList itself.
        /// </summary>
        public void SetDataSourceAndBindings(cTempHeader docHeader)
        {
            int tempId = 0;
            List<cPickTicketData> tempReceiveDetails = new List<cPickTicketData>();
            // Assigns tempId values in list order, so four details get tempId 0, 1, 2 and 3.
            foreach (cTempReceiptDetail receiptDetail in docHeader.DetailList)
            {
                cPickTicketData pt = new cPickTicketData(receiptDetail, docHeader.InvGroupId);
                pt.tempId = tempId;
                tempId++;
                tempReceiveDetails.Add(pt);
            }
            // Must be set before the DataBindings.Add calls below, because each of those calls
            // passes this.DataSource.
            this.DataSource = tempReceiveDetails;
            xlStoreName.Text = docHeader.StoreName;

            xlDocumentNumber.Text = docHeader.DocNumFull;
            // The customer labels are only filled when a customer code exists; otherwise they keep
            // the placeholder text set in the designer.
            if (docHeader.CustomerCode != null)
            {
                try
                {
                    xlCustName.Text = docHeader.CustomerName;
                    xlCustCompany.Text = docHeader.Customer.Company;
                    xlCustAddress1.Text = docHeader.Customer.Address1;
                    xlCustAddress2.Text = docHeader.Customer.Address2;
                    xlCustCityStateZip.Text = docHeader.Customer.CityStateZip;
                    xlCustPhone.Text = docHeader.Customer.Phone;
                }
                catch (Exception we)
                {
                    // A failure while reading customer fields is logged and not rethrown, so the
                    // labels already assigned keep their values and the report still prints.
                    cDebug.log_Exception(we);
                }
            }
            else
                GroupHeader3.Visible = false;

            // Groups the rows by InvGroupId. A GroupField sorts ascending by default, so rows are
            // ordered by that field, and GroupFooter3 prints once per run of equal values.
            GroupField myGroupField = new GroupField();
            myGroupField.FieldName = "InvGroupId";
            GroupHeader3.GroupFields.Add(myGroupField);

            // The vendor item column is hidden together with its caption, so nothing prints in
            // that slot.
            this.xlVendItemNumLabel.Visible = false;
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Description2");
            this.xlDescription3.DataBindings.Add("Text", this.DataSource, "Description3");
            this.xlDescription4.DataBindings.Add("Text", this.DataSource, "Description4");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
            this.xlVendItemNum.DataBindings.Add("Text", this.DataSource, "");
            this.xlVendItemNum.Visible = false;

            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");

            this.xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1");
            this.xlItemLoc1Label.DataBindings.Add("Text", this.DataSource, "ItemLoc1Label");
            this.xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2");
            this.xlItemLoc2Label.DataBindings.Add("Text", this.DataSource, "ItemLoc2Label");
            this.xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            this.xlItemLoc3Label.DataBindings.Add("Text", this.DataSource, "ItemLoc3Label");

            this.xlItemLoc4.DataBindings.Add("Text", this.DataSource, "ItemLoc4");
            this.xlItemLoc4Label.DataBindings.Add("Text", this.DataSource, "ItemLoc4Label");
            this.xlItemLoc5.DataBindings.Add("Text", this.DataSource, "ItemLoc5");
            this.xlItemLoc5Label.DataBindings.Add("Text", this.DataSource, "ItemLoc5Label");
            this.xlItemLoc6.DataBindings.Add("Text", this.DataSource, "ItemLoc6");
            this.xlItemLoc6Label.DataBindings.Add("Text", this.DataSource, "ItemLoc6Label");


        // When the header has notes, the notes labels take the header's text and their captions
        // come from cCompany; in both cases GroupFooter3's visibility follows hasDocNotes.
        if (docHeader.hasDocNotes)
            {
                this.xlNotes1.Text = docHeader.Notes1;
                this.xlNotes1Label.Text = cCompany.ReceiptNotes1Label;
                this.xlNotes2.Text = docHeader.Notes2;
                this.xlNotes2Label.Text = cCompany.ReceiptNotes2Label;
                this.xlNotes3.Text = docHeader.Notes3;
                this.xlNotes3Label.Text = cCompany.ReceiptNotes3Label;
                this.xlNotes4.Text = docHeader.Notes4;
                this.xlNotes4Label.Text = cCompany.ReceiptNotes4Label;
                this.xlNotesLong.Text = docHeader.NotesLong;
                this.xlNotesLongLabel.Text = cCompany.ReceiptNotesLongLabel;
                this.GroupFooter3.Visible = true;
            }
            else
                this.GroupFooter3.Visible = false;

            // Counts the copied rows, so an empty DetailList prints a line count of 0.
            this.xlLineCount.Text = tempReceiveDetails.Count.ToString();
            // xlQuantityR carries a summary that runs over the whole report, so this binding
            // prints the report-wide total of Quantity; for example, rows of 2, 3 and 5 print 10.
            this.xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }

        /// <summary>
        /// Binds straight to pickTicketHeader.PickTicketDetails, sorted in place, so the caller's
        /// list is reordered and its tempId values are overwritten.
        /// </summary>
        public void SetDataSourceAndBindings(cPickTicketHeader pickTicketHeader)
        {
            // Sorting must come before numbering, so that tempId follows the sorted order and the
            // ascending group sort on tempId keeps that order.
            pickTicketHeader.PickTicketDetails.Sort(new cPickTicketDataSort());
            int tempId = 0;
            foreach (cPickTicketData ticketDetail in pickTicketHeader.PickTicketDetails)
            {
                ticketDetail.tempId = tempId;
                tempId++;
            }

            // Here the line count comes from pickTicketHeader.LineCount, not from counting the
            // list.
            this.DataSource = pickTicketHeader.PickTicketDetails;
            this.xlDocumentNumber.Text = pickTicketHeader.DocName;
            this.xlLineCount.Text = pickTicketHeader.LineCount;
            this.xlStoreName.Text = pickTicketHeader.StoreName;

            // With no customer code, GroupHeader2 stays hidden as set in the designer.
            if (pickTicketHeader.CustomerCode != null)
            {
                try
                {
                    // The band is made visible before the fields are read, so if a field throws,
                    // the band still prints with the labels filled up to that point.
                    this.GroupHeader2.Visible = true;
                    this.xlCustName.Text = pickTicketHeader.CustomerName;
                    this.xlCustCompany.Text = pickTicketHeader.CustomerCompany;
                    this.xlCustAddress1.Text = pickTicketHeader.CustomerAddress1;
                    this.xlCustAddress2.Text = pickTicketHeader.CustomerAddress2;
                    this.xlCustCityStateZip.Text = pickTicketHeader.CustomerCityStateZip;
                    this.xlCustPhone.Text = pickTicketHeader.CustomerPhone;
                }
                catch (Exception ce)
                {
                    cDebug.log_Exception(ce);
                }
            }
            // SetNotesFields fills the notes labels and turns on GroupFooter2; without notes, that
            // footer stays hidden.
            if (pickTicketHeader.hasDocNotes)
                SetNotesFields(pickTicketHeader);

            this.xlVendItemNum.Visible = false;
            this.xlVendItemNumLabel.Visible = false;
            // Field names are resolved against cPickTicketData at render time; here the first
            // column shows ItemNumber, whereas the cTempHeader overload shows Barcode.
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Description2");
            this.xlDescription3.DataBindings.Add("Text", this.DataSource, "Description3");
            this.xlDescription4.DataBindings.Add("Text", this.DataSource, "Description4");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            // Because of the report-running summary on xlQuantityR, this prints the sum of all
            // Quantity values and not the last row's value.
            this.xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");

            // Each row has a distinct tempId, so every row forms its own group. For example, three
            // rows give three groups, each followed by its GroupFooter3 location block.
            GroupField myGroupField = new GroupField();
            myGroupField.FieldName = "tempId";
            GroupHeader3.GroupFields.Add(myGroupField);
            // Always shown on this path, so each row's item-location labels print beneath it;
            // these labels can shrink when their text is empty.
            this.GroupFooter3.Visible = true;

            // Both the location values and their captions are bound per row, so different rows can
            // show different caption text.
            this.xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1");
            this.xlItemLoc1Label.DataBindings.Add("Text", this.DataSource, "ItemLoc1Label");
            this.xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2");
            this.xlItemLoc2Label.DataBindings.Add("Text", this.DataSource, "ItemLoc2Label");
            this.xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            this.xlItemLoc3Label.DataBindings.Add("Text", this.DataSource, "ItemLoc3Label");

            this.xlItemLoc4.DataBindings.Add("Text", this.DataSource, "ItemLoc4");
            this.xlItemLoc4Label.DataBindings.Add("Text", this.DataSource, "ItemLoc4Label");
            this.xlItemLoc5.DataBindings.Add("Text", this.DataSource, "ItemLoc5");
            this.xlItemLoc5Label.DataBindings.Add("Text", this.DataSource, "ItemLoc5Label");
            this.xlItemLoc6.DataBindings.Add("Text", this.DataSource, "ItemLoc6");
            this.xlItemLoc6Label.DataBindings.Add("Text", this.DataSource, "ItemLoc6Label");
        }

        /// <summary>
        /// Binds the ReceiptDetail entities directly. The dotted paths below read through each
        /// detail's Inventory, and the location and notes footers keep their hidden designer
        /// setting.
        /// </summary>
        public void SetDataSourceAndBindings(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            this.DataSource = pDetails;
            String title = "Receipt: ";
            this.xlDocumentNumber.Text = title + pHeader.ReceiptNumFull;
            this.xlLineCount.Text = pDetails.Count.ToString();
            this.xlStoreName.Text = pHeader.StoreName;
            if (pHeader.CustomerCode != null)
            {
                try
                {
                    this.GroupHeader2.Visible = true;
                    this.xlCustName.Text = pHeader.CustomerName;
                    this.xlCustCompany.Text = pHeader.Customer.Company;
                    this.xlCustAddress1.Text = pHeader.Customer.Address1;
                    this.xlCustAddress2.Text = pHeader.Customer.Address2;
                    // City, state and zip come from cAddress.CityStateZip over the customer's
                    // Addresses, not from a Customer property.
                    this.xlCustCityStateZip.Text = cAddress.CityStateZip(pHeader.Customer.Addresses);
                    this.xlCustPhone.Text = pHeader.Customer.Phone;
                }
                catch (Exception ce)
                {
                    cDebug.log_Exception(ce);
                }
            }
            this.xlVendItemNum.Visible = false;
            this.xlVendItemNumLabel.Visible = false;
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            // "Inventory.Description2" walks from each detail to its related Inventory entity when
            // the row is rendered.
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            this.xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }

        /// <summary>
        /// Same pattern as the receipt overload, but without a customer block; the store name comes
        /// from the order's InvGroup.
        /// </summary>
        public void SetDataSourceAndBindings(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            this.DataSource = pDetails;
            String title = "Sales Order: ";
            this.xlDocumentNumber.Text = title + pHeader.SoNumFull;
            this.xlLineCount.Text = pDetails.Count.ToString();
            // Reads DisplayName through InvGroup, so this line depends on the sales order having a
            // related InvGroup.
            this.xlStoreName.Text = pHeader.InvGroup.DisplayName;
            this.xlVendItemNum.Visible = false;
            this.xlVendItemNumLabel.Visible = false;
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            this.xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }

        /// <summary>
        /// Same pattern as the sales order overload, with the document number taken from
        /// ServiceNum_Wkst.
        /// </summary>
        public void SetDataSourceAndBindings(ServiceHeader pHeader, EntityList<ServiceDetail> pDetails)
        {
            this.DataSource = pDetails;
            String title = "Service Order: ";
            this.xlDocumentNumber.Text = title + pHeader.ServiceNum_Wkst;
            this.xlLineCount.Text = pDetails.Count.ToString();
            this.xlStoreName.Text = pHeader.StoreName;
            this.xlVendItemNum.Visible = false;
            this.xlVendItemNumLabel.Visible = false;
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            this.xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");
            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }

        /// <summary>
        /// Uses the source store's name; Sku, Size and Attribute are read from the TransferDetail
        /// itself, while the other descriptions go through Inventory.
        /// </summary>
        public void SetDataSourceAndBindings(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            this.DataSource = pDetails;
            String title = "Transfer: ";
            this.xlDocumentNumber.Text = title + pHeader.TransferNum;
            this.xlLineCount.Text = pDetails.Count.ToString();
            this.xlStoreName.Text = pHeader.StoreNameSource;
            this.xlVendItemNum.Visible = false;
            this.xlVendItemNumLabel.Visible = false;
            // The item column shows Sku on this path, not ItemNumber or Barcode.
            this.xlItemNumber.DataBindings.Add("Text", this.DataSource, "Sku");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            this.xlDescription3.DataBindings.Add("Text", this.DataSource, "Inventory.Description3");
            this.xlDescription4.DataBindings.Add("Text", this.DataSource, "Inventory.Description4");
            this.xlSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
            this.xlQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlQuantityR.DataBindings.Add("Text", this.DataSource, "Quantity");
        }

        /// <summary>
        /// Takes note captions from cCompany.aCurrentCompany, while the cTempHeader overload reads
        /// captions directly from cCompany.
        /// </summary>
        public void SetNotesFields(cPickTicketHeader pickTicketHeader)
        {
            this.xlNotes1.Text = pickTicketHeader.Notes1;
            this.xlNotes1Label.Text = cCompany.aCurrentCompany.ReceiptNotes1Label;
            this.xlNotes2.Text = pickTicketHeader.Notes2;
            this.xlNotes2Label.Text = cCompany.aCurrentCompany.ReceiptNotes2Label;
            this.xlNotes3.Text = pickTicketHeader.Notes3;
            this.xlNotes3Label.Text = cCompany.aCurrentCompany.ReceitpNotes3Label;
            this.xlNotes4.Text = pickTicketHeader.Notes4;
            this.xlNotes4Label.Text = cCompany.aCurrentCompany.ReceiptNotes4Label;
            this.xlNotesLong.Text = pickTicketHeader.NotesLong;
            this.xlNotesLongLabel.Text = cCompany.aCurrentCompany.ReceiptNotesLongLabel;
            this.GroupFooter2.Visible = true;
        }

        /// <summary>
        /// Prints to the default printer without a dialog; the using block disposes the tool once
        /// Print returns.
        /// </summary>
        public void Print()
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
                tool.Print();
        }

        public void Print(String printerName)
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
                tool.Print(printerName);
        }

        public void PrintDialog()
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
                tool.PrintDialog();
        }

        /// <summary>
        /// Opens the non-modal ribbon preview; the tool is not wrapped in using, so it is not
        /// disposed when this method returns.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool tool = new ReportPrintTool(this);
            tool.ShowRibbonPreview();
        }

        /// <summary>
        /// Opens the ribbon preview modally; the tool is disposed only after the preview window
        /// closes.
        /// </summary>
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
                tool.ShowRibbonPreviewDialog();
        }
    }
}
