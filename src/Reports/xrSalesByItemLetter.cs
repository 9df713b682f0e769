/*
 * Prints a sales-by-item report from receipt detail rows or from prepared per-item sales rows.
 * Each static PrintReport builds a fresh report, whose constructor fills the company header, then
 * calls the matching SetupDataBindings overload before printing. That overload sets the data
 * source, the date range and the grouping: department as the outer group and barcode as the inner
 * group. Because the detail band has zero height, each item appears only once, as a barcode group
 * footer that sums its rows. Department totals and a grand total follow.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Filters;

namespace FrontEndV1_4.Reports
{
    public partial class xrSalesByItemLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public xrSalesByItemLetter()
        {
            InitializeComponent();
            
            // The header labels are filled once from static values on cCompany and cWkst, before
            // any data is bound.
            mCompanyName.Text = cCompany.CompanyName;
            mAddress1Label.Text = cWkst.Address1;
            mCityStateZipLabel.Text = cWkst.CityStateZip;
            mPhoneLabel.Text = cWkst.Phone;
            mStoreName.Text = cCompany.StoreName;
        }

        public static void PrintReport(EntityList<ReceiptDetail> detailList, cFilters filters)
        {
            xrSalesByItemLetter report = new xrSalesByItemLetter();
            report.SetupDataBindings(detailList, filters);
            // Both dialogs are turned off before the report goes to cPrinter, so printing shows
            // neither a margins warning nor a progress window.
            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;
            cPrinter.PrintReport(report);
        }

        public static void PrintReport(List<cSalesByItemData> detailList, cTopSellersFilter filters)
        {
            xrSalesByItemLetter report = new xrSalesByItemLetter();
            report.SetupDataBindings(detailList, filters);
            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;
            cPrinter.PrintReport(report);
        }

        public static void PrintReport(List<cSalesByItemData> detailList, cDateRange filters)
        {
            xrSalesByItemLetter report = new xrSalesByItemLetter();
            report.SetupDataBindings(detailList, filters);
            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;
            cPrinter.PrintReport(report);
        }

        /// <summary>
        /// Group fields and bindings are added, not replaced, so each report instance should be set
        /// up only once; every PrintReport overload meets this by creating a new report.
        /// </summary>
        public void SetupDataBindings(EntityList<ReceiptDetail> detailList, cFilters filters)
        {
            DataSource = detailList;

            xDate.Text = filters.dateStart.ToShortDateString();
            xDate2.Text = filters.dateEnd.ToShortDateString();

            // GroupHeader2 has Level 1 in the designer, which makes department the outer group and
            // barcode the inner one.
            GroupField gf = new GroupField();
            gf.FieldName = "DepartmentName";
            GroupHeader2.GroupFields.Add(gf);

            GroupField gf2 = new GroupField();
            gf2.FieldName = "Barcode";
            GroupHeader1.GroupFields.Add(gf2);

            // Binding field names are strings checked only at run time; ReceiptDetail rows use
            // Barcode, Description, Quantity and ExtPrice.
            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            // mQty and mExtPrice sit in the barcode group footer with group-running summaries, so
            // they total each item's rows; for example, rows of qty 2 at $5.00 and qty 3 at $7.50
            // print as one line of 5 and $12.50.
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            // "{0:c}" formats as currency in the current culture; quantity labels keep their
            // default format.
            mExtPrice.Summary.FormatString = "{0:c}";

            mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
            // The department footer's caption is fixed text, while its quantity and price
            // summaries run over the whole department group.
            mGroupBy2.Text = "Department Total";
            mQtyGroup.DataBindings.Add("Text", DataSource, "Quantity");
            mExtPriceGroup.DataBindings.Add("Text", DataSource, "ExtPrice");
            mExtPriceGroup.Summary.FormatString = "{0:c}";

            // This summary runs over the whole report, giving the grand total price under all
            // departments.
            mExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");
            mExtPriceTotal.Summary.FormatString = "{0:c}";
        }

        public void SetupDataBindings(List<cSalesByItemData> detailList, cTopSellersFilter filters)
        {
            DataSource = detailList;

            xDate.Text = filters.dateStart.ToShortDateString();
            xDate2.Text = filters.dateEnd_get.ToShortDateString();

            GroupField gf = new GroupField();
            gf.FieldName = "DepartmentName";
            GroupHeader2.GroupFields.Add(gf);

            GroupField gf2 = new GroupField();
            gf2.FieldName = "Barcode";
            GroupHeader1.GroupFields.Add(gf2);

            // Putting TotalPrice first, in descending order, sorts each department's rows by
            // price, highest first, before they are grouped by barcode.
            if (filters.UseTopSellers)
            {
                GroupField gf3 = new GroupField();
                gf3.FieldName = "TotalPrice";
                gf3.SortOrder = XRColumnSortOrder.Descending;
                GroupHeader1.GroupFields.Insert(0, gf3);
            }
            

            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            // cSalesByItemData rows use ItemDescription, TotalQty and TotalPrice, not the
            // ReceiptDetail names.
            mDescription.DataBindings.Add("Text", DataSource, "ItemDescription");
            mQty.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPrice.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPrice.Summary.FormatString = "{0:c}";

            mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
            mGroupBy2.Text = "Department Total";
            mQtyGroup.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPriceGroup.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceGroup.Summary.FormatString = "{0:c}";

            mExtPriceTotal.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceTotal.Summary.FormatString = "{0:c}";
        }

        public void SetupDataBindings(List<cSalesByItemData> detailList, cDateRange filters)
        {
            DataSource = detailList;

            // Matches the other overloads, except that the dates come from cDateRange's StartDate
            // and EndDate and no top-sellers ordering is applied.
            xDate.Text = filters.StartDate.ToShortDateString();
            xDate2.Text = filters.EndDate.ToShortDateString();

            GroupField gf = new GroupField();
            gf.FieldName = "DepartmentName";
            GroupHeader2.GroupFields.Add(gf);

            GroupField gf2 = new GroupField();
            gf2.FieldName = "Barcode";
            GroupHeader1.GroupFields.Add(gf2);


            mItemNumber.DataBindings.Add("Text", DataSource, "Barcode");
            mDescription.DataBindings.Add("Text", DataSource, "ItemDescription");
            mQty.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPrice.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPrice.Summary.FormatString = "{0:c}";

            mGroupBy1.DataBindings.Add("Text", DataSource, "DepartmentName");
            mGroupBy2.Text = "Department Total";
            mQtyGroup.DataBindings.Add("Text", DataSource, "TotalQty");
            mExtPriceGroup.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceGroup.Summary.FormatString = "{0:c}";

            mExtPriceTotal.DataBindings.Add("Text", DataSource, "TotalPrice");
            mExtPriceTotal.Summary.FormatString = "{0:c}";
        }
    } //end class
} //end namespace
