/*
 * Helpers that the hand-built reports call while laying out and binding. Each builder adds its
 * control to the band it is given and returns it, so callers can change fonts or visibility
 * afterwards. Field builds on Label by adding a data binding, Money and Total build on Field with
 * a right-aligned number format, and Total also attaches a summary. StoreHeader is the one helper
 * that resizes its band.
 */
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Reports
{
    // Builds the bands and labels of the hand-laid reports: plain labels, labels bound to a field of the
    // report's rows, summaries, and the common store header (company, address, title, date range, time).
    internal static class cReportLayout
    {
        /// <summary>
        /// Label height and line pitch for every row; multi-row bands are sized as multiples of it,
        /// so three rows give 51.
        /// </summary>
        public const float RowHeight = 17F;

        public static T AddBand<T>(XtraReport pReport, float pHeight) where T : Band, new()
        {
            // Bands of one type all get the name of that type.
            var band = new T { Name = typeof(T).Name, HeightF = pHeight };
            pReport.Bands.Add(band);
            return band;
        }

        public static XRLabel Label(Band pBand, float x, float y, float w, string pText, bool pBold = false, TextAlignment pAlign = TextAlignment.TopLeft)
        {
            // Null text becomes an empty string, and every label is RowHeight tall whatever its
            // width or text length.
            var l = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, RowHeight), Text = pText ?? "", TextAlignment = pAlign };
            if (pBold) l.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            pBand.Controls.Add(l);
            return l;
        }

        public static XRLabel Field(Band pBand, float x, float y, float w, string pField, string pFormat = "", TextAlignment pAlign = TextAlignment.TopLeft)
        {
            var l = Label(pBand, x, y, w, "", false, pAlign);
            // Binds Text to the named field of the current row, with a null data source so the
            // binding uses the report's own DataSource. The format applies to the bound value.
            l.DataBindings.Add("Text", null, pField, pFormat);
            return l;
        }

        public static XRLabel Money(Band pBand, float x, float y, float w, string pField)
        {
            return Field(pBand, x, y, w, pField, "{0:n2}", TextAlignment.TopRight);
        }

        public static XRLabel Total(Band pBand, float x, float y, float w, string pField, SummaryRunning pRunning, SummaryFunc pFunc = SummaryFunc.Sum, string pFormat = "{0:n2}")
        {
            var l = Field(pBand, x, y, w, pField, pFormat, TextAlignment.TopRight);
            // The same format goes to the binding and the summary, so Count with {0} prints 12
            // while Sum with {0:n2} prints 1,234.50.
            l.Summary = new XRSummary(pRunning, pFunc, pFormat);
            return l;
        }

        public static XRLine Line(Band pBand, float y, float w)
        {
            var l = new XRLine { LocationFloat = new DevExpress.Utils.PointFloat(0F, y), SizeF = new SizeF(w, 2F) };
            pBand.Controls.Add(l);
            return l;
        }

        // The store header: company name, store address lines, the title, an optional date range and the print time.
        // The band grows to hold it.
        public static void StoreHeader(Band pBand, float w, string pTitle, DateTime? pStart = null, DateTime? pEnd = null)
        {
            float y = 0F;
            foreach (var s in new[] { cCompany.CompanyName, cWkst.Address1, cWkst.CityStateZip, cWkst.Phone })
                if (!string.IsNullOrEmpty(s)) { Label(pBand, 0F, y, w, s, y == 0F, TextAlignment.TopCenter); y += RowHeight; }
            Label(pBand, 0F, y, w, pTitle, true, TextAlignment.TopCenter); y += RowHeight;
            if (pStart.HasValue)
            {
                // An end date is shown only when a start date is given.
                Label(pBand, 0F, y, w, pStart.Value.ToShortDateString() + (pEnd.HasValue ? " - " + pEnd.Value.ToShortDateString() : ""), false, TextAlignment.TopCenter);
                y += RowHeight;
            }
            Label(pBand, 0F, y, w, DateTime.Now.ToString(), false, TextAlignment.TopCenter); y += RowHeight;
            Line(pBand, y, w);
            // With all four store lines, a title, a range and the time, the rule sits at 119 and
            // the band ends at 123.
            pBand.HeightF = y + 4F;
        }

        // Sets a report up as a 40-column receipt-printer page or as a letter page.
        public static void Page(XtraReport pReport, bool p40Col)
        {
            pReport.Margins = p40Col ? new System.Drawing.Printing.Margins(5, 5, 5, 5) : new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // The receipt page is 310 wide with 5-unit margins, and the letter page is 850 wide
            // with 50-unit margins. The content widths the reports use, 300 and 750, are these
            // widths minus both margins.
            pReport.PageWidth = p40Col ? 310 : 850;
            pReport.ShowPrintMarginsWarning = false;
            pReport.ShowPrintStatusDialog = false;
        }
    }
}
