/*
 * Seeds receipts, tenders, time clock shifts and report rows in the shared test store, runs the
 * report runners and print paths, and checks their totals and printed text. Each test creates
 * entities through a PersistenceManager from StoreFixture and saves them. It then sets the static
 * Form1 and cCompany fields a runner reads, and calls the runner. ReportJob holds the helpers the
 * report tests share: answering a job's modal windows from a timer, collecting new spool files,
 * and building items, employees and sales. ReportStoreTest records settings and statics at
 * construction and writes them back in Dispose, so a subclass's test may change them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// Tests in the "store" collection share one StoreFixture and xUnit runs them one at a time.
    /// These tests need that because they write static fields such as Form1.mPersMgr and
    /// cCompany.LocationId.
    /// </summary>
    [Collection("store")]
    public class ReportTests
    {
        private readonly StoreFixture store;
        /// <summary>
        /// xUnit passes the collection's fixture in; each test gets persistence managers from it
        /// through Central.
        /// </summary>
        public ReportTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Adds an unsaved tender for the given location and receipt number, stamped with the
        /// current time so a today-to-today range picks it up; the caller saves with SaveChanges.
        /// It returns the entity so a test can set more fields, such as OfflineCardType, before
        /// that save.
        /// </summary>
        private static ReceiptTender Tender(PersistenceManager pm, string loc, long receiptNum, string type, decimal amt, string reason)
        {
            var t = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(t, ReceiptTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = loc; t.ReceiptNum = receiptNum;
            t.TenderType = type; t.Amount = amt; t.Reason = reason; t.DateTime = DateTime.Now;
            t.AddToManager();
            return t;
        }

        /// <summary>
        /// Adds an unsaved receipt header at location XO1 with one detail line carrying the
        /// quantity. Total is subtotal plus tax, so Receipt(pm, 1, 0, 10m, 0.8m, 2) gives a total
        /// of 10.8 and two units.
        /// </summary>
        private static void Receipt(PersistenceManager pm, long num, long type, decimal sub, decimal tax, decimal qty)
        {
            var h = pm.CreateEntity<ReceiptHeader>();
            pm.GenerateId(h, ReceiptHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = "XO1"; h.ReceiptNum = num; h.ReceiptType = type;
            h.SubTotal = sub; h.Tax = tax; h.Total = sub + tax; h.ReceiptDiscAmt = 0m; h.ReceiptDateTime = DateTime.Now;
            h.AddToManager();
            var d = pm.CreateEntity<ReceiptDetail>();
            pm.GenerateId(d, ReceiptDetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.LocationId = "XO1"; d.ReceiptNum = num; d.Quantity = qty;
            d.AddToManager();
        }

        /// <summary>
        /// The expected figures follow from the three receipts. Net 10 is receipt 1's subtotal and
        /// RefundSum -4 is receipt 2's. UnitsSold 1 is 2 plus -1, with receipt 3's unit left out as
        /// cancelled. SalesTotal 6.48 is 10.8 plus -4.32, and CashSum 0.68 is the cash tenders 5
        /// and -4.32. The Visa figures come from the one card tender of 5.8, and CancelledTotal 3
        /// is receipt 3's subtotal.
        /// </summary>
        [Fact]
        public void XoutTotalsTheDaysSalesReturnsTendersAndCancelledReceipts()
        {
            var pm = store.Central();
            Receipt(pm, 1, 0, 10m, 0.8m, 2);
            Tender(pm, "XO1", 1, "Cash", 5m, null);
            // OfflineCardType is set on the returned tender before SaveChanges so it is saved with
            // the rest.
            Tender(pm, "XO1", 1, "Credit Card", 5.8m, null).OfflineCardType = "Visa";
            Receipt(pm, 2, 1, -4m, -0.32m, -1);
            Tender(pm, "XO1", 2, "Cash", -4.32m, null);
            Receipt(pm, 3, 2, 3m, 0m, 1);
            var saved = pm.SaveChanges();
            // The failure message joins the save exception with each entity's row error, so a
            // rejected save shows why rather than only failing.
            Assert.True(saved.Ok, saved.Exception?.Message + string.Join(";", saved.EntitiesWithErrors?.Select(e => e.RowError) ?? new string[0]));

            // RunXout reads through Form1.mPersMgr and the location in cCompany.LocationId, so
            // both are set after the seeded rows are saved and before the run.
            Form1.mPersMgr = store.Central();
            cCompany.LocationId = "XO1";
            // A one-day range on today matches the DateTime.Now stamps given to the receipts and
            // tenders.
            var x = new cXoutZout().RunXout(new cDateRange(DateTime.Today, DateTime.Today));

            Assert.Equal(1, x.ReceiptCount);
            Assert.Equal(1, x.ReturnCount);
            Assert.Equal(10m, x.Net);
            Assert.Equal(-4m, x.RefundSum);
            Assert.Equal(1m, x.UnitsSold);
            Assert.Equal(6.48m, x.SalesTotal);
            Assert.Equal(0.68m, x.CashSum);
            Assert.Equal(1, x.VisaCount);
            Assert.Equal(5.8m, x.VisaTotal);
            Assert.Equal(1, x.CancelledCount);
            Assert.Equal(3m, x.CancelledTotal);
        }

        /// <summary>
        /// Only the three TA1 tenders on receipt 0 are expected; the cash tender on receipt 41 and
        /// the TA2 paid-in stay out. Their sum is 20 - 7.5 - 2.25 = 10.25, and the two paid-outs
        /// net to -9.75, the figures the printed text must hold.
        /// </summary>
        [Fact]
        public void TillAdjustReportListsOnlyTheWorkstationsAdjustmentsWithTypeAndNetTotals()
        {
            var pm = store.Central();
            Tender(pm, "TA1", 0, "Paid In", 20m, "change fund");
            Tender(pm, "TA1", 0, "Paid Out", -7.5m, "window cleaner");
            Tender(pm, "TA1", 0, "Paid Out", -2.25m, "stamps");
            Tender(pm, "TA1", 41, "Cash", 99m, "a sale");
            Tender(pm, "TA2", 0, "Paid In", 500m, "other register");
            var saved = pm.SaveChanges();
            Assert.True(saved.Ok, saved.Exception?.Message + string.Join(";", saved.EntitiesWithErrors?.Select(e => e.RowError) ?? new string[0]));

            Form1.mPersMgr = store.Central();
            cCompany.LocationId = "TA1";
            // This workstation entity only feeds cCompany.currentWkst, from which the printed
            // header is expected to take Reg 1; it is not added to the manager or saved here.
            var wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "TA1"; wkst.StoreNum = "Reg 1"; wkst.StoreName = "Main St";
            cCompany.currentWkst = wkst;
            var rows = cTillAdjustReport.RunReport(new cDateRange(DateTime.Today, DateTime.Today)).ToList();

            Assert.Equal(3, rows.Count);
            Assert.Equal(10.25m, rows.Sum(r => r.Amount));
            var report = new xrTillAdjust();
            // CreateDocument runs after the bindings are set, and PrintingSystem.Text is read from
            // the document it builds.
            report.SetupDataBindings(rows, DateTime.Today, DateTime.Today);
            report.CreateDocument();
            string text = report.PrintingSystem.Text;
            Assert.Contains("window cleaner", text);
            Assert.Contains("Reg 1", text);
            Assert.DoesNotContain("other register", text);
            Assert.Contains("-9.75", text);
            Assert.Contains("10.25", text);
        }

        /// <summary>
        /// The rows are added with B-200 first, so the order check shows the report sorts them by
        /// SKU itself. The patterns require each quantity to follow its SKU with only whitespace
        /// between them.
        /// </summary>
        [Fact]
        public void InventoryOnHandReportShowsEachItemWithItsQuantityInSkuOrder()
        {
            var result = new cInvOnHandResult();
            result.reportData.Add(new cInvOnHandData { Sku = "B-200", Description = "Blue mug", Quantity = 4 });
            result.reportData.Add(new cInvOnHandData { Sku = "A-100", Description = "Red mug", Quantity = 7 });
            var report = new xrInvOnHand();
            report.SetupDataBindings(result);
            report.CreateDocument();
            string text = report.PrintingSystem.Text;
            Assert.True(text.IndexOf("A-100") < text.IndexOf("B-200"), text);
            Assert.Contains("Blue mug", text);
            Assert.Matches(@"A-100\s+7\b", text);
            Assert.Matches(@"B-200\s+4\b", text);
        }

        // Close on the main menu's own report page brings the main menu back to its page shown before Reports.
        [Fact]
        public void CloseOnTheMainMenusReportsBringsBackTheMenu()
        {
            // Both managers point at the fixture so the login and the menu read the same store.
            Form1.mPersMgr = Form1.remotePersMgr = store.Central();
            // The drawer and speed menu flags are cleared before Form1 is built; the test expects
            // the login to land on the main menu tab.
            Form1.checkCashDrawer = Form1.drawerMustBeOpen = Form1.useSpeedMenu = false;
            cCompany.currentWkst = store.Workstation;
            using (var form = new Form1())
            {
                // Dialogs.Field reaches the form's private controls by field name, and
                // Dialogs.Call invokes the login handler directly in place of a button click.
                Dialogs.Field<Control>(form, "textUsername").Text = "fx-manager";
                Dialogs.Field<Control>(form, "textPassword").Text = StoreFixture.Password;
                Dialogs.Call(form, "buttonLogin_Click", form, EventArgs.Empty);
                var menuTab = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(form, "tabMainMenu");
                var menu = Dialogs.Field<Setup.xMainMenu>(menuTab, "mTabPage");
                var pages = Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(menu, "xtraTabControl1");
                // Clicking the Reports bar item is expected to select the menu's own reports page;
                // the next assertion confirms this before Close is tried.
                Dialogs.Field<DevExpress.XtraBars.BarItem>(menu, "barReports").PerformClick();
                var reports = Dialogs.Field<xReportTab>(menu, "tabReports");
                Assert.Same(reports, pages.SelectedTabPage);
                Dialogs.Field<DevExpress.XtraEditors.TileItem>(Dialogs.Field<xReportUC>(reports, "mTabPage"), "tileClose").PerformItemClick();
                // No message loop runs the form's timer in a test, so its tick handler is called
                // by hand. The assertions after it expect the return to the menu to have happened
                // by then.
                Dialogs.Call(form, "timerMain_Tick", form, EventArgs.Empty);
                Assert.Same(menuTab, Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage);
                Assert.Same(Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(menu, "tabBlank"), pages.SelectedTabPage);
                // Setting startLogout and ticking once more logs the user out before the form is
                // disposed.
                Form1.startLogout = true;
                Dialogs.Call(form, "timerMain_Tick", form, EventArgs.Empty);
            }
            // currentWkst is static, so it is cleared for the tests that follow.
            cCompany.currentWkst = null;
        }

        /// <summary>
        /// Shift one runs 8:00 to 15:30, which is 7.5 hours, and shift two runs 16:00 to 17:15,
        /// which is 1.25 hours, so ann's printed total should be 8.75.
        /// </summary>
        [Fact]
        public void TimeClockReportPrintsToTheReportPrinterWithEachEmployeesHours()
        {
            Settings.TerminalSettings.Default.AutoPrintTimeClockReport = true;
            Settings.PrintingSettings.Default.mReportPrinterName = "Office Laser";
            // Print jobs for a printer land as files in a folder named after it under the spool
            // folder. The count taken first lets the test check for exactly one new job.
            string dir = Path.Combine(DevExpress.XtraPrinting.PrinterSpool.Folder, "Office Laser");
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
            var day = DateTime.Today;
            var pm = store.Central();
            var ann = pm.CreateEntity<Employee>();
            pm.GenerateId(ann, EmployeeDataRow.EmployeeIdEntityColumn);
            ann.UserName = "ann";
            ann.AddToManager();
            var shifts = new List<cTimeClockData>();
            foreach (var hours in new[] { new[] { 8, 15.5 }, new[] { 16, 17.25 } })
            {
                var tc = pm.CreateEntity<TimeClock>();
                pm.GenerateId(tc, TimeClockDataRow.IdEntityColumn);
                tc.EmployeeId = ann.EmployeeId; tc.CheckIn = day.AddHours(hours[0]); tc.CheckOut = day.AddHours(hours[1]);
                tc.AddToManager();
                // Each shift is wrapped in cTimeClockData and handed to the report as a list; the
                // TimeClock entities are not saved in this test.
                shifts.Add(new cTimeClockData(tc));
            }
            XtraTimeClockReport.PrintReport(shifts, "Time Clock", day, day, false);

            // File names are ordered and the last one is taken as the newest job.
            var job = Directory.GetFiles(dir).OrderBy(f => f).Last();
            Assert.Equal(before + 1, Directory.GetFiles(dir).Length);
            string text = File.ReadAllText(job);
            Assert.Contains("ann", text);
            Assert.Contains("8.75", text);
        }
            /// <summary>
            /// The grand total expected is 45.5 + 12.25 = 57.75, read from the newest spool file in
            /// the Back Office folder.
            /// </summary>
            [Fact]
        public void SalesByDepartmentPrintsEachDepartmentAndTheGrandTotals()
        {
            Settings.PrintingSettings.Default.mReportPrinterName = "Back Office";
            string dir = Path.Combine(DevExpress.XtraPrinting.PrinterSpool.Folder, "Back Office");
            var result = new cSalesByDeptResult();
            result.reportData.Add(new cSalesByDeptData { DepartmentCode = 1, Description = "Hardware", Quantity = 3, ExtPrice = 45.5m });
            result.reportData.Add(new cSalesByDeptData { DepartmentCode = 2, Description = "Garden", Quantity = 2, ExtPrice = 12.25m });
            xrSalesByDept.PrintReport(result);

            string text = File.ReadAllText(Directory.GetFiles(dir).OrderBy(f => f).Last());
            Assert.Contains("Hardware", text);
            Assert.Contains("Garden", text);
            Assert.Contains("57.75", text);
        }
    }

    // What the report and print tests share: their store's data, answering a job's modal windows, reading the spool.
    internal static class ReportJob
    {
        /// <summary>
        /// Group is the inventory group stamped on the registers, receipt headers and lines built
        /// here. ReportStoreTest sets it as the company's InvGroupId so these rows match the
        /// company's group.
        /// </summary>
        public const long Group = 9201;
        /// <summary>
        /// Printer names double as folder names under the print spool, where Printed looks for a
        /// job's output.
        /// </summary>
        public const string Printer = "H2 Reports";
        public const string ReceiptPrinter = "H2 Receipts";

        // Runs a job as a user would answer it: Continue on each filter dialog; any other window it shows
        // modally (a preview, a message) is closed and its text (or what read gives) kept.
        public static List<string> Answer(Action job, Func<Form, string> read = null)
        {
            // The Windows Forms timer ticks on the UI thread whenever messages are pumped,
            // including in the loop a modal dialog runs inside job. Each tick therefore sees the
            // dialogs the job is waiting on.
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first because closing one changes
                // Application.OpenForms during the loop.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // All searches nested controls too, so a Continue button inside panels or
                    // group boxes is found.
                    var go = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Continue");
                    // A dialog answered with Continue is not added to the returned list.
                    if (go != null) { go.PerformClick(); continue; }
                    // Without a read function, the text kept is every control's text in All's
                    // order, one per line.
                    shown.Add(read?.Invoke(f) ?? string.Join("\n", All(f).Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            // The finally block stops and disposes the timer even when the job throws, so it
            // cannot keep closing windows during later tests.
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        // What a report form's grid or pivot prints: the document of its printable link (or of a link on the control).
        public static Func<Form, string> Prints(string field) => f =>
        {
            // The named field is read by reflection as a non-public instance field of the form.
            var v = f.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
            // A field that already holds a PrintableComponentLink is used as is. Any other value,
            // such as a grid or pivot control, is wrapped in a new link as its component.
            var link = v as DevExpress.XtraPrinting.PrintableComponentLink ?? new DevExpress.XtraPrinting.PrintableComponentLink { Component = (System.ComponentModel.IComponent)v };
            link.CreateDocument();
            return link.PrintingSystem.Text;
        };
        public static string PivotPrint(Form f) => Prints("printableComponentLink1")(f);

        /// <summary>
        /// Depth-first walk: each child control comes before its own children, then the next
        /// sibling follows.
        /// </summary>
        public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        // The text the job sent to the printer (its new spool files).
        public static string Printed(string printer, Action job, Func<Form, string> read = null)
        {
            string dir = Path.Combine(DevExpress.XtraPrinting.PrinterSpool.Folder, printer);
            // The files present before the job are recorded so only the job's new ones are read.
            // They are concatenated in name order, and a printer folder that was never created
            // gives an empty string.
            var before = Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
            Answer(job, read);
            return Directory.Exists(dir) ? string.Concat(Directory.GetFiles(dir).Except(before).OrderBy(f => f).Select(File.ReadAllText)) : "";
        }

        /// <summary>
        /// Saves pending changes and fails the test with the save exception and row errors when the
        /// save is not Ok.
        /// </summary>
        public static void Save(PersistenceManager pm)
        {
            var saved = pm.SaveChanges();
            Assert.True(saved.Ok, saved.Exception?.Message + string.Join(";", saved.EntitiesWithErrors?.Select(e => e.RowError) ?? new string[0]));
        }

        // The register (workstation) loc of the report tests' store, saved once.
        public static CompanyLocation Register(string loc)
        {
            // Uses Form1.mPersMgr, which ReportStoreTest's constructor points at the fixture, so
            // the register is looked up and saved in that store.
            var pm = Form1.mPersMgr;
            var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, loc);
            var wkst = pm.GetEntities<CompanyLocation>(q).FirstOrDefault();
            // A location with this LocationId is returned as found. Otherwise a new one is created
            // and saved at once; for example, Register("H2ET") gets StoreNum "H2ET Reg".
            if (wkst != null) return wkst;
            wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = loc; wkst.CompanyCode = StoreFixture.CompanyCode; wkst.InvGroupId = Group; wkst.StoreNum = loc + " Reg";
            wkst.AddToManager();
            Save(pm);
            return wkst;
        }

        public static Inventory Item(PersistenceManager pm, string sku, string desc, long dept, string catg)
        {
            var item = pm.CreateEntity<Inventory>();
            // ItemNum is generated here, and Sale copies it onto each detail line.
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode; item.Sku = sku; item.Description = desc; item.Inactive = false;
            // DepartmentName is "Dept " plus the code, so department 92012 prints as Dept 92012,
            // which the sales-by-item test looks for. catg may be null.
            item.DepartmentCode = dept; item.DepartmentName = "Dept " + dept; item.CategoryCode = catg;
            item.AddToManager();
            return item;
        }

        public static Employee Employee(PersistenceManager pm, string user)
        {
            var e = pm.CreateEntity<Employee>();
            pm.GenerateId(e, EmployeeDataRow.EmployeeIdEntityColumn);
            e.CompanyCode = StoreFixture.CompanyCode; e.UserName = user; e.Inactive = false;
            e.AddToManager();
            return e;
        }

        // A sale as the register saves it: the header, a line an item (item, quantity, extended price), the salesperson.
        public static ReceiptHeader Sale(PersistenceManager pm, string loc, long num, DateTime when, Employee staff, decimal commission, params (Inventory item, decimal qty, decimal ext)[] lines)
        {
            var h = pm.CreateEntity<ReceiptHeader>();
            pm.GenerateId(h, ReceiptHeaderDataRow.IdEntityColumn);
            // The subtotal is the sum of the lines' extended prices and tax is zero, so Total
            // equals it; lines (hammer, 2, 30) and (rake, 1, 12.5) give 42.5.
            decimal sub = lines.Sum(l => l.ext);
            h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = loc; h.ReceiptNum = num; h.ReceiptType = ReceiptType.SALE;
            h.SubTotal = sub; h.SubTotalAdj = sub; h.Tax = 0m; h.Total = sub; h.ReceiptDiscAmt = 0m; h.ReceiptDateTime = when;
            // CreatedBy is null when no salesperson is given.
            h.InvGroupId = Group; h.StoreName = "H2 Store"; h.WkstName = loc; h.CreatedBy = staff?.EmployeeId;
            h.AddToManager();
            foreach (var l in lines)
            {
                var d = pm.CreateEntity<ReceiptDetail>();
                pm.GenerateId(d, ReceiptDetailDataRow.IdEntityColumn);
                d.CompanyCode = StoreFixture.CompanyCode; d.LocationId = loc; d.ReceiptNum = num; d.ItemNum = l.item.ItemNum;
                d.Barcode = l.item.Sku; d.Description = l.item.Description; d.DepartmentName = l.item.DepartmentName; d.CategoryCode = l.item.CategoryCode;
                // The unit price is derived as ext / qty, so 30 over 2 units gives 15. Each line
                // therefore needs a nonzero quantity, or decimal division throws
                // DivideByZeroException.
                d.Quantity = l.qty; d.ExtPrice = l.ext; d.ExtPriceAdj = l.ext; d.Price = l.ext / l.qty; d.ReceiptType = ReceiptType.SALE; d.InvGroupId = Group;
                d.AddToManager();
            }
            // A ReceiptStaff row carrying the commission is written only when a salesperson is
            // given; with none, the commission argument goes unused.
            if (staff != null)
            {
                var s = pm.CreateEntity<ReceiptStaff>();
                pm.GenerateId(s, ReceiptStaffDataRow.IdEntityColumn);
                s.CompanyCode = StoreFixture.CompanyCode; s.LocationId = loc; s.ReceiptNum = num;
                s.EmployeeId = staff.EmployeeId; s.Username = staff.UserName; s.CommissionEarned = commission;
                s.AddToManager();
            }
            return h;
        }
    }

    // The report tests' store as the signed-in register sees it; the settings a report test changes come back afterwards.
    public abstract class ReportStoreTest : IDisposable
    {
        protected readonly StoreFixture store;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the settings and
        /// statics as they were before the constructor changes them. Dispose writes every one back.
        /// </summary>
        readonly long invGroup = Settings.CompanySettings.Default.InvGroupId;
        readonly string printer = Settings.PrintingSettings.Default.mReportPrinterName;
        readonly string layout = Settings.PrintingSettings.Default.ReportLayout;
        readonly string location = cCompany.LocationId;
        readonly string receiptPrinter = Settings.PrintingSettings.Default.ReceiptPrinterName;
        readonly bool autoPrintHours = Settings.PrintingSettings.Default.AutoPrintTimeClockReport;
        readonly CompanyLocation wkst = cCompany.currentWkst;
        readonly bool online = Form1.HasInternectConnection, connected = Settings.TerminalSettings.Default.Connected;

        protected ReportStoreTest(StoreFixture store)
        {
            this.store = store;
            // The constructor points the shared manager at the fixture and marks the terminal as
            // connected and online. It also sets the group and the printers the ReportJob helpers
            // use.
            Form1.mPersMgr = store.Central();
            Form1.HasInternectConnection = Settings.TerminalSettings.Default.Connected = true;
            Settings.CompanySettings.Default.InvGroupId = ReportJob.Group;
            Settings.PrintingSettings.Default.mReportPrinterName = ReportJob.Printer;
            Settings.PrintingSettings.Default.ReceiptPrinterName = ReportJob.ReceiptPrinter;
        }

        /// <summary>
        /// xUnit disposes the test class instance after each test. Every captured value is restored
        /// before the next test, including ReportLayout, LocationId and AutoPrintTimeClockReport,
        /// which the constructor leaves alone.
        /// </summary>
        public void Dispose()
        {
            Settings.CompanySettings.Default.InvGroupId = invGroup;
            Settings.PrintingSettings.Default.mReportPrinterName = printer;
            Settings.PrintingSettings.Default.ReportLayout = layout;
            cCompany.LocationId = location;
            Settings.PrintingSettings.Default.ReceiptPrinterName = receiptPrinter;
            Settings.PrintingSettings.Default.AutoPrintTimeClockReport = autoPrintHours;
            cCompany.currentWkst = wkst;
            Form1.HasInternectConnection = online;
            Settings.TerminalSettings.Default.Connected = connected;
        }
    }
}
