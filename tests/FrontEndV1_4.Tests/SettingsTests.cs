/*
 * Checks that terminal-setup choices reach the stored settings and come back, and that the
 * card-processing settings classes read their text values from JSON. The form tests open
 * xConfigTerm, set its private controls through reflection, call its load and save methods, then
 * read the values through a new settings object or a reopened form. Each test saves the settings
 * it changes at the start and writes them back in a finally block. The last test closes the setup
 * form with a timer, so whether it opened shows the rights check.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using FrontEndV1_4.Setup;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// The class shares the store fixture with the other "store" tests, which run one at a time and
    /// use the same static state.
    /// </summary>
    [Collection("store")]
    public class SettingsTests
    {
        private readonly StoreFixture store;
        public SettingsTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// The combos are private fields of the form, so they are read through reflection by field
        /// name; a wrong name gives null and the test fails.
        /// </summary>
        static ComboBoxEdit Combo(xConfigTerm f, string name) { return (ComboBoxEdit)typeof(xConfigTerm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }

        // The receipt and report printers chosen in terminal setup are saved to the settings file: a
        // new settings object reads them, and the screen shows them again when reopened.
        [Fact]
        public void PrintersChosenInTerminalSetupAreReadBackFromTheSettingsFile()
        {
            var ps = PrintingSettings.Default;
            // The old ReportPrinterName is kept too, because saving the form may change it and the
            // finally block must restore it.
            string receipt = ps.ReceiptPrinterName, report = ps.mReportPrinterName, reportOld = ps.ReportPrinterName;
            // A folder is made under the spool folder for each printer name before the form loads;
            // the test relies on these names being accepted by the combos.
            foreach (var p in new[] { "H1 Receipt", "H1 Report" }) Directory.CreateDirectory(Path.Combine(PrinterSpool.Folder, p));
            try
            {
                using (var form = new xConfigTerm())
                {
                    form.LoadPrintingSettings();
                    Combo(form, "mReceiptPrinterCB").Text = "H1 Receipt";
                    Combo(form, "mReportPrinterCB").Text = "H1 Report";
                    form.SavePrintingSettings();
                }
                // A new settings object reads what was saved, not the in-memory Default that the
                // form changed.
                var fresh = new PrintingSettings();
                Assert.Equal("H1 Receipt", fresh.ReceiptPrinterName);
                Assert.Equal("H1 Report", fresh.mReportPrinterName);
                using (var form = new xConfigTerm())
                {
                    form.LoadPrintingSettings();
                    Assert.Equal("H1 Receipt", Combo(form, "mReceiptPrinterCB").Text);
                    Assert.Equal("H1 Report", Combo(form, "mReportPrinterCB").Text);
                }
            }
            finally
            {
                ps.ReceiptPrinterName = receipt; ps.mReportPrinterName = report; ps.ReportPrinterName = reportOld;
                // Save writes the restored values back, so later tests and runs see the old
                // printers.
                ps.Save();
            }
        }

        // The receipt layout and the report layout chosen in terminal setup are each saved to their own
        // setting.
        [Fact]
        public void ReceiptAndReportLayoutsChosenInTerminalSetupAreSavedApart()
        {
            var ps = PrintingSettings.Default;
            string receipt = ps.ReceiptLayout, report = ps.ReportLayout;
            try
            {
                using (var form = new xConfigTerm())
                {
                    form.LoadPrintingSettings();
                    // The receipt and report layouts sit in differently named combos; the check
                    // below makes sure neither overwrites the other.
                    Combo(form, "mReceiptLayout_CE").Text = "40col";
                    Combo(form, "cbReportDefaultLayout").Text = "Letter";
                    form.SavePrintingSettings();
                }
                var fresh = new PrintingSettings();
                Assert.Equal("40col", fresh.ReceiptLayout);
                Assert.Equal("Letter", fresh.ReportLayout);
            }
            finally
            {
                ps.ReceiptLayout = receipt; ps.ReportLayout = report;
                ps.Save();
            }
        }

        // Terminal setup shows the saved "use logo" choice, with the logo and emblem files there or since
        // removed.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TerminalSetupShowsTheUseLogoChoiceWithTheBrandingFilesThereOrGone(bool fileThere)
        {
            var cs = CompanySettings.Default;
            string wasFile = cs.LogoFile, wasEmblem = cs.EmblemFile;
            bool wasUse = cs.LogoFile_Use;
            // A GUID in "N" form gives each run its own file name.
            string file = Path.Combine(Path.GetTempPath(), "logo-" + Guid.NewGuid().ToString("N") + ".png");
            // In the false case the file is never created, so the form must handle a path that
            // does not exist.
            if (fileThere) using (var bmp = new System.Drawing.Bitmap(20, 10)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            try
            {
                cs.LogoFile = cs.EmblemFile = file;
                cs.LogoFile_Use = true;
                using (var form = new xConfigTerm())
                {
                    // Only the private branding loader runs here, not the whole form load.
                    typeof(xConfigTerm).GetMethod("LoadBranding", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    // The box must be ticked in both cases: a missing file does not clear the
                    // saved choice.
                    Assert.True(((CheckEdit)typeof(xConfigTerm).GetField("chkUseLogo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Checked);
                }
            }
            finally
            {
                cs.LogoFile = wasFile; cs.EmblemFile = wasEmblem; cs.LogoFile_Use = wasUse;
                // File.Delete does not throw when the file is missing, so this also works when it
                // was never created.
                File.Delete(file);
            }
        }

        // The card-processing settings as the settings file holds them: the gateway addresses, the
        // processor's name, the merchant's logon and the DataCap terminal ids are text, and are read
        // back as written.
        [Fact]
        public void CardProcessingSettingsReadTheirAddressesAndNamesFromTheSettingsFile()
        {
            // The JSON keys match the property names, so each value should be read back unchanged.
            var s = Newtonsoft.Json.JsonConvert.DeserializeObject<Settings.Model.EspSettings>(
                "{ \"HPS_URL\": \"https://hps.example/pay\", \"URL\": \"https://gateway.example/api\", \"processor\": \"DataCap\", " +
                "\"HPS_Username\": \"h5clerk\", \"HPS_Password\": \"h5 pass\", \"AuthNet_AdditionalField\": \"None\", \"Mercury_MerchantId\": \"0123456\" }");
            // All fields are joined with spaces so one comparison covers every value.
            Assert.Equal("https://hps.example/pay https://gateway.example/api DataCap h5clerk h5 pass None 0123456",
                $"{s.HPS_URL} {s.URL} {s.processor} {s.HPS_Username} {s.HPS_Password} {s.AuthNet_AdditionalField} {s.Mercury_MerchantId}");
            var dc = Newtonsoft.Json.JsonConvert.DeserializeObject<Settings.Model.DataCapSettings>(
                "{ \"MerchantId\": \"0123456\", \"TerminalId\": \"T-0042\", \"PrePaid_TermId\": \"P-0042\", \"Loyalty_TermId\": \"L-0042\" }");
            Assert.Equal("0123456 T-0042 P-0042 L-0042", $"{dc.MerchantId} {dc.TerminalId} {dc.PrePaid_TermId} {dc.Loyalty_TermId}");
        }

        // Terminal setup opens only for an employee whose security group grants the right to change
        // terminal settings (the manager), not for the cashier.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TerminalSetupOpensOnlyForAnEmployeeWithTheRight(bool manager)
        {
            Form1.mPersMgr = store.Central();
            cEmployee.currentUser = manager ? store.Manager : store.Cashier;
            cCompany.currentWkst = store.Workstation;
            // The role and rights are computed for the user set just above, so they must be set
            // first.
            cRole.getCurrent();
            bool opened = false;
            // A WinForms timer ticks on the UI thread while the modal form's message loop runs, so
            // it can find and close the setup form; if the form never opens, the flag stays false.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<xConfigTerm>().FirstOrDefault();
                if (f != null) { opened = true; f.Close(); }
            };
            closer.Start();
            try { xConfigTerm.ShowForm(); }
            finally { closer.Stop(); cCompany.currentWkst = null; cEmployee.currentUser = null; cEmployee.secRights = null; }
            Assert.Equal(manager, opened);
        }
    }
}
