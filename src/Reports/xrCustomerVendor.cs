/*
 * Totals the quantity and extended price of the lines on sale and return receipts of the current
 * company and store over a date range, grouped by customer name and, optionally, by item vendor.
 * RunReport passes the same pByVendor flag to the constructor, which adds the vendor group bands
 * only when it is set, and to GetData, which only then puts the vendor into the grouping key.
 * GetData's list is bound as the data source, the header shows the range, and the report goes to
 * cPrinter.PrintReport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Filters;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Customer sales (sales less returns) of the store over a date range: by vendor of the items and by
    // customer within each vendor, or by customer alone.
    public class xrCustomerVendor : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        /// <summary>
        /// GroupHeader1 and GroupFooter1 stay null when the report is built without vendor
        /// grouping.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;

        public class cCustomerVendorData
        {
            public string Vendor { get; set; }
            public string Customer { get; set; }
            public decimal Quantity { get; set; }
            public decimal Sales { get; set; }
        }

        public xrCustomerVendor(bool pByVendor)
        {
            InitializeComponent(pByVendor);
        }

        // By vendor, this year to today.
        public static void RunReport(PersistenceManager pPersMgr)
        {
            // isContinue is set so RunReport's check passes without a date dialog; run on any day,
            // the range starts on January 1 of that year.
            RunReport(pPersMgr, new cDateRange(new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today) { isContinue = true }, true);
        }

        // By customer, over the days the user picks.
        public static void RunReport_date(PersistenceManager pPersMgr)
        {
            RunReport(pPersMgr, xDateStartEnd.ShowForm(), false);
        }

        public static void RunReport(PersistenceManager pPersMgr, cDateRange pRange, bool pByVendor)
        {
            // A null range, or one whose isContinue is false, prints nothing.
            if (pRange == null || !pRange.isContinue) return;
            var report = new xrCustomerVendor(pByVendor);
            report.DataSource = GetData(pPersMgr, pRange, pByVendor);
            StoreHeader(report.ReportHeader, 750F, report.DisplayName, pRange.StartDate, pRange.EndDate);
            cPrinter.PrintReport(report);
        }

        public static List<cCustomerVendorData> GetData(PersistenceManager pPersMgr, cDateRange pRange, bool pByVendor)
        {
            var query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptHeader.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, pRange.StartDate, pRange.getEndDate);
            query.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, ReceiptType.SALE, ReceiptType.RETURN);
            query.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            var lines = pPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.Normal)
                .SelectMany(h => h.ReceiptDetails.Select(d => new { Header = h, Detail = d }));
            // Without vendor grouping every key has Vendor "", so there is one row per customer
            // name. A missing vendor company falls back to the vendor code, then to "", and null
            // quantities and prices add 0. For example, two lines of customer A at vendor X, with
            // quantities 2 and 3 and ext prices 10 and 15, give one row: X, A, 5, 25. Sorting by
            // vendor keeps each vendor's rows together for the Vendor group band.
            return lines
                .GroupBy(x => new
                {
                    Vendor = pByVendor ? (x.Detail.Inventory.VendorCompany ?? x.Detail.Inventory.VendorCode ?? "") : "",
                    Customer = x.Header.CustomerName ?? ""
                })
                .Select(g => new cCustomerVendorData
                {
                    Vendor = g.Key.Vendor,
                    Customer = g.Key.Customer,
                    Quantity = g.Sum(x => x.Detail.Quantity ?? 0m),
                    Sales = g.Sum(x => x.Detail.ExtPrice ?? 0m)
                })
                .OrderBy(r => r.Vendor).ThenBy(r => r.Customer).ToList();
        }

        private void InitializeComponent(bool pByVendor)
        {
            DisplayName = pByVendor ? "Customer Sales by Vendor" : "Customer Sales";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            if (pByVendor)
            {
                GroupHeader1 = AddBand<GroupHeaderBand>(this, RowHeight);
                GroupHeader1.GroupFields.Add(new GroupField("Vendor"));
                Field(GroupHeader1, 0F, 0F, 450F, "Vendor").Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            }
            Detail = AddBand<DetailBand>(this, RowHeight);
            Field(Detail, 15F, 0F, 435F, "Customer");
            Field(Detail, 457.5F, 0F, 135F, "Quantity", "{0:0.##}", TextAlignment.TopRight);
            Money(Detail, 600F, 0F, 150F, "Sales");
            if (pByVendor)
            {
                GroupFooter1 = AddBand<GroupFooterBand>(this, RowHeight);
                Label(GroupFooter1, 15F, 0F, 150F, "Vendor total");
                Total(GroupFooter1, 457.5F, 0F, 135F, "Quantity", SummaryRunning.Group, SummaryFunc.Sum, "{0:0.##}");
                Total(GroupFooter1, 600F, 0F, 150F, "Sales", SummaryRunning.Group);
            }
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 150F, "Total", true);
            Total(ReportFooter, 457.5F, 4F, 135F, "Quantity", SummaryRunning.Report, SummaryFunc.Sum, "{0:0.##}");
            Total(ReportFooter, 600F, 4F, 150F, "Sales", SummaryRunning.Report);
        }
    }
}
