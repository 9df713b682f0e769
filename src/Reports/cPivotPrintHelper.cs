/*
 * Fills a print header and footer for pivot-table output. The header gets the layout name in a
 * bold font of the requested size, 14 when none is given, and the footer gets the page count,
 * current username and print date. The passed object is changed in place and also returned.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Reports
{
    class cPivotPrintHelper
    {
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, string pLayoutName)
        {
            return BuildPivotHeaderFooter(phf, pLayoutName, 14);
        }

        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, string pLayoutName, int headerFontSize)
        {
            String headerLogo = "";
            String headerTitle = pLayoutName;

            // HEADER
            phf.Header.Content.Clear();
            // The empty first entry keeps the left area blank, so the title lands in the centre
            // area.
            phf.Header.Content.AddRange(new String[] { headerLogo, headerTitle });

            phf.Header.LineAlignment = BrickAlignment.Center;
            Font f = new Font(phf.Header.Font.FontFamily, headerFontSize, FontStyle.Bold);
            phf.Header.Font = f;

            // FOOTER
            String fPageNbr = "Pages: [Page # of Pages #]";
            String fUser = "User: " + cEmployee.Username;
            String fDate = "Date: [Date Printed]";
            phf.Footer.Content.Clear();
            // The three strings fill the left, centre and right footer areas. The bracketed parts
            // are placeholders that XtraPrinting replaces with page numbers and the print date
            // when printing.
            phf.Footer.Content.AddRange(new string[] { fPageNbr, fUser, fDate });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            return phf;
        }
    }
}
