/*
 * Label printing tests: each layout is printed through the label form to a named printer, and the
 * captured text is checked for the item's number, description and price. Two label reports are
 * also checked for the bar code type they choose from the item number. Printed, from ReportJob,
 * runs a print action and returns the text that reached the named printer. The default label
 * printer and layout are set for each case and restored afterwards.
 */
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Labels;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // "Print Labels" from the inventory list: the label form sends each item to the label printer in the chosen layout.
    [Collection("store")]
    public class LabelTests : ReportStoreTest
    {
        public LabelTests(StoreFixture store) : base(store) { }

        [Theory]
        [InlineData(cLabelSize.Size1_19x1_00_2Across)]
        [InlineData(cLabelSize.Size1_20x0_85)]
        [InlineData(cLabelSize.Size1_25x1_00)]
        [InlineData(cLabelSize.Size2_20x0_50)]
        [InlineData(cLabelSize.Size2_20x0_50noBarcode)]
        [InlineData(cLabelSize.Size2_25x1_25)]
        [InlineData(cLabelSize.Size2_25x1_37)]
        [InlineData(cLabelSize.Size3_00x1_00)]
        public void EachLabelLayoutPrintsTheItemsNumberDescriptionAndPrice(string size)
        {
            var pm = store.Central();
            // The SKU carries the layout's hash code in hex, so each theory case prints an item of
            // its own.
            var item = Item(pm, "H2-LBL" + size.GetHashCode().ToString("X"), "Brass hinge", 92025, null);
            item.Price = 9.99m;
            Save(pm);
            // The default printer and layout are set for this case, and the old values are put
            // back in finally.
            string printer = Settings.PrintingSettings.Default.Label_DefaultPrinter, layout = Settings.PrintingSettings.Default.Label_DefaultLayout;
            Settings.PrintingSettings.Default.Label_DefaultPrinter = "H2 Labels";
            Settings.PrintingSettings.Default.Label_DefaultLayout = size;
            try
            {
                // The form handler clicks the private Print button through reflection and returns
                // an empty string.
                string text = Printed("H2 Labels", () => xLabelMulti.ShowForm(new EntityList<Inventory> { item }), f =>
                {
                    ((Button)f.GetType().GetField("buttonPrint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick();
                    return "";
                });

                Assert.Contains(item.Sku, text);
                Assert.Contains("Brass hinge", text);
                Assert.Contains("9.99", text);
            }
            finally
            {
                Settings.PrintingSettings.Default.Label_DefaultPrinter = printer;
                Settings.PrintingSettings.Default.Label_DefaultLayout = layout;
            }
        }

        // Square labels: an 11-digit item number prints as a UPC-A bar code; an item number with letters never does.
        [Fact]
        public void SquareLabelsPrintAnElevenDigitNumberAsUpcA()
        {
            var report = new Reports.InvReports.LabelReports.XtraLabelSq();
            report.ConfigureMultiLabels(new System.Collections.Generic.List<cLabelData> { new cLabelData { Barcode = "03600029145", Description1 = "Brass hinge", Price = "9.99" } });
            Printed("H2 Labels", () => report.Print("H2 Labels"));
            Assert.IsType<DevExpress.XtraPrinting.BarCode.UPCAGenerator>(Dialogs.Field<DevExpress.XtraReports.UI.XRBarCode>(report, "xrBarCode1").Symbology);

            // a 10-character item number with letters keeps its Code128 bar code on a 2.25 x 1.25 label
            var wide = new Reports.InvReports.LabelReports.XtraLabel2_25x1_25();
            wide.ConfigureDataBindings(new cLabelPref { Barcode = "AB12345678", Description = "Brass hinge", Price = "9.99" });
            Assert.IsType<DevExpress.XtraPrinting.BarCode.Code128Generator>(Dialogs.Field<DevExpress.XtraReports.UI.XRBarCode>(wide, "xrBarCode1").Symbology);
        }
    }
}
