/*
 * A receipt-width report that groups the supplied rows by CardNum and sorts each card's rows by
 * TransTime. Each transaction takes three lines: time and type; document and amount; store and
 * balance. The card groups are separated by a rule.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Filters;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Gift card history on the receipt printer: each card's transactions in time order with their amounts.
    public class XtraGCHist : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;

        public XtraGCHist()
        {
            InitializeComponent();
        }

        public void SetupDataSources(IEnumerable<cGCHistTemp> pData, cDateRange pFilters)
        {
            DataSource = pData;
            // Without a date-range filter, the header shows only the store lines, the title and
            // the print time.
            if (pFilters != null) StoreHeader(ReportHeader, 300F, DisplayName, pFilters.StartDate, pFilters.EndDate);
            else StoreHeader(ReportHeader, 300F, DisplayName);
        }

        private void InitializeComponent()
        {
            DisplayName = "Gift Card History";
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            GroupHeader1 = AddBand<GroupHeaderBand>(this, RowHeight);
            GroupHeader1.GroupFields.Add(new GroupField("CardNum"));
            Label(GroupHeader1, 0F, 0F, 45F, "Card:", true);
            Field(GroupHeader1, 45F, 0F, 255F, "CardNum");
            Detail = AddBand<DetailBand>(this, RowHeight * 3);
            Detail.SortFields.Add(new GroupField("TransTime"));
            Field(Detail, 0F, 0F, 150F, "TransTime", "{0:g}");
            Field(Detail, 157.5F, 0F, 142.5F, "TransType");
            Field(Detail, 0F, 17F, 210F, "DocumentNo");
            Money(Detail, 210F, 17F, 90F, "Amount");
            Field(Detail, 0F, 34F, 150F, "StoreName");
            Label(Detail, 157.5F, 34F, 60F, "Balance");
            Money(Detail, 217.5F, 34F, 82.5F, "Balance");
            GroupFooter1 = AddBand<GroupFooterBand>(this, RowHeight);
            Line(GroupFooter1, 0F, 300F);
        }
    }
}
