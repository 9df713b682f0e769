/*
 * Sends a batch of label rows to the report layout that matches a label-size key and prints it on
 * the named printer. Some sizes go through a static PrintLabels helper on their layout; two build
 * a report instance, load the rows into it and print that. An unknown size prints nothing and is
 * only logged.
 */
using System.Collections.Generic;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports.InvReports.LabelReports;

namespace FrontEndV1_4.Labels
{
    // Prints label rows on the layout of the chosen label size, to the chosen label printer.
    public static class cLabel
    {
        public static void Print(List<cLabelData> pLabels, string pLabelSize, string pPrinterName)
        {
            switch (pLabelSize)
            {
                // This size and Size2_25x1_25 create a report instance, load all rows with
                // ConfigureMultiLabels and turn off the print-margins warning before printing.
                case cLabelSize.Size1_19x1_00_2Across:
                    var across = new xLabel1_19x1_00_2Across();
                    across.ConfigureMultiLabels(pLabels);
                    across.ShowPrintMarginsWarning = false;
                    across.Print(pPrinterName);
                    break;
                case cLabelSize.Size1_20x0_85: xrLabel1_20x0_85.PrintLabels(pLabels, pPrinterName); break;
                case cLabelSize.Size1_25x1_00: xrLabel1_25x1_00.PrintLabels(pLabels, pPrinterName); break;
                // The plain and the large-font 2.20 x 0.50 sizes share one layout with the barcode
                // flag set to true; the noBarcode size passes false.
                case cLabelSize.Size2_20x0_50:
                case cLabelSize.Size2_20x0_50largeFont: xrLabel2_20x0_50.PrintLabels(pLabels, pPrinterName, true); break;
                case cLabelSize.Size2_20x0_50noBarcode: xrLabel2_20x0_50.PrintLabels(pLabels, pPrinterName, false); break;
                case cLabelSize.Size2_25x1_25:
                    var label = new XtraLabel2_25x1_25();
                    label.ConfigureMultiLabels(pLabels);
                    label.ShowPrintMarginsWarning = false;
                    label.Print(pPrinterName);
                    break;
                case cLabelSize.Size2_25x1_37: xrLabel2_25x1_37.PrintLabels(pLabels, pPrinterName); break;
                case cLabelSize.Size3_00x1_00: xrLabel3_00x1_00.PrintLabels(pLabels, pPrinterName); break;
                // An unmatched size, null included, ends here with a log line and no output.
                default: cDebug.log_Printing("No label layout for size " + pLabelSize); break;
            }
        }
    }
}
