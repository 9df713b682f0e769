/*
 * Builds and prints a narrow pick ticket from a document header. PrintReport creates the report
 * and calls SetDataSourceAndBindings before handing it to cPrinter. That method wraps each detail
 * line in a cPickTicketData row and makes the list the data source. It fills the store, document,
 * customer and notes labels straight from the header and binds the item, location and quantity
 * labels to row fields. The report footer shows the row count and a report-wide Quantity summary.
 */
using System;
using System.Collections.Generic;
using FrontEndV1_4.Helper_Classes;
using Model;

namespace FrontEndV1_4.Reports
{
    public partial class xrPickTicket40col : DevExpress.XtraReports.UI.XtraReport
    {
        public xrPickTicket40col()
        {
            // InitializeComponent creates xlCompanyName, so it must run before the label's text is
            // set.
            InitializeComponent();
            xlCompanyName.Text = cCompany.CompanyName;
        }

        public static void PrintReport(cTempHeader docHeader)
        {
            var report = new xrPickTicket40col();
            // Data source and bindings have to be in place before printing, or the labels render
            // their designer placeholder text.
            report.SetDataSourceAndBindings(docHeader);
            cPrinter.PrintReport(report);
        }


        public void SetDataSourceAndBindings(cTempHeader docHeader)
        {
            // Rows are numbered in DetailList order starting at 0, so three details get tempId 0,
            // 1 and 2.
            var tempId = 0;
            var lstCharges = new List<cPickTicketData>();
            foreach (var detail in docHeader.DetailList)
            {
                // Every row is built with the header's InvGroupId, the same value for all rows of
                // one document.
                var pickTicketData = new cPickTicketData(detail, docHeader.InvGroupId);
                pickTicketData.tempId = tempId;
                tempId++;
                lstCharges.Add(pickTicketData);
            }


            DataSource = lstCharges;
            xlStoreName.Text = docHeader.StoreName;
            xlDocumentNumber.Text = docHeader.DocNumFull;

            // A null CustomerCode hides the customer band entirely. Otherwise, if reading a
            // customer field throws, the exception is logged. Labels already assigned keep their
            // new values, and the rest keep their designer text.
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
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            else
            {
                GroupHeader3.Visible = false;
            }


            var groupField = new DevExpress.XtraReports.UI.GroupField();
            groupField.FieldName = "InvGroupId";
            // The group field is added even when the customer band was hidden above.
            GroupHeader3.GroupFields.Add(groupField);

            xlVendItemNumLabel.Visible = false;
            xlItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            xlDescription.DataBindings.Add("Text", DataSource, "Description");
            xlDescription2.DataBindings.Add("Text", DataSource, "Description2");
            xlDescription3.DataBindings.Add("Text", DataSource, "Description3");
            xlDescription4.DataBindings.Add("Text", DataSource, "Description4");
            xlSize.DataBindings.Add("Text", DataSource, "Size");
            xlAttribute.DataBindings.Add("Text", DataSource, "Attribute");
            xlVendItemNum.DataBindings.Add("Text", DataSource, "");
            xlVendItemNum.Visible = false;
            xlQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xlItemLoc1.DataBindings.Add("Text", DataSource, "ItemLoc1");
            xlItemLoc1Label.DataBindings.Add("Text", DataSource, "ItemLoc1Label");
            xlItemLoc2.DataBindings.Add("Text", DataSource, "ItemLoc2");
            xlItemLoc2Label.DataBindings.Add("Text", DataSource, "ItemLoc2Label");
            xlItemLoc3.DataBindings.Add("Text", DataSource, "ItemLoc3");
            xlItemLoc3Label.DataBindings.Add("Text", DataSource, "ItemLoc3Label");
            xlItemLoc4.DataBindings.Add("Text", DataSource, "ItemLoc4");
            xlItemLoc4Label.DataBindings.Add("Text", DataSource, "ItemLoc4Label");
            xlItemLoc5.DataBindings.Add("Text", DataSource, "ItemLoc5");
            xlItemLoc5Label.DataBindings.Add("Text", DataSource, "ItemLoc5Label");
            xlItemLoc6.DataBindings.Add("Text", DataSource, "ItemLoc6");
            xlItemLoc6Label.DataBindings.Add("Text", DataSource, "ItemLoc6Label");

            // Note values come from the header and captions from company settings. The notes
            // footer is shown only when the header reports document notes.
            if (docHeader.hasDocNotes)
            {
                xlNotes1.Text = docHeader.Notes1;
                xlNotes1Label.Text = cCompany.ReceiptNotes1Label;
                xlNotes2.Text = docHeader.Notes2;
                xlNotes2Label.Text = cCompany.ReceiptNotes2Label;
                xlNotes3.Text = docHeader.Notes3;
                xlNotes3Label.Text = cCompany.ReceiptNotes3Label;
                xlNotes4.Text = docHeader.Notes4;
                xlNotes4Label.Text = cCompany.ReceiptNotes4Label;
                xlNotesLong.Text = docHeader.NotesLong;
                xlNotesLongLabel.Text = cCompany.ReceiptNotesLongLabel;
                GroupFooter3.Visible = true;
            }
            else
            {
                GroupFooter3.Visible = false;
            }


            // The count is the number of detail rows, not units. For example, 4 lines with
            // quantities 2, 1, 5 and 3 print "4" here.
            xlLineCount.Text = lstCharges.Count.ToString();
            // The designer gives xlQuantityR a summary running over the whole report, so this
            // binding prints the total Quantity, 11 in that example, rather than one row's value.
            xlQuantityR.DataBindings.Add("Text", DataSource, "Quantity");
        }


    }
}
