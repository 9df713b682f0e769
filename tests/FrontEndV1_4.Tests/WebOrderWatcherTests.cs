/*
 * Drives the new-web-order auto action end to end against the central database. The theory saves
 * an order with two lines and an action for one print kind. It then calls cAutoAction.RunAction
 * directly, with mail redirected to a local SMTP server that stores messages in a temp folder.
 * Then it looks for exactly one output of the chosen kind in the printer spool, the PDF folder or
 * the mail folder. The second test lets Form1 find and run the action itself after a login and an
 * answered ping. It then checks the spool, the action's LastRunTime and its audit row. Each test
 * puts the static settings it changes back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.AsyncCopyTests;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class WebOrderWatcherTests
    {
        private readonly StoreFixture store;
        public WebOrderWatcherTests(StoreFixture store) { this.store = store; }

        // A new web order at the store (a tent and two stakes sets), and the workstation's new-web-order action.
        [Theory]
        [InlineData(ePrintAction.Print)]
        [InlineData(ePrintAction.Pdf)]
        [InlineData(ePrintAction.email)]
        [InlineData(ePrintAction.None)]
        public void NewWebOrdersArePrintedSavedAsPdfOrMailedAsTheActionSays(ePrintAction action)
        {
            var pm = store.Central();
            var order = pm.CreateEntity<WebOrderHeader>();
            // The id is generated before the header is added, so the detail rows below can take
            // order.Id as their WebOrderHeaderId.
            pm.GenerateId(order, WebOrderHeaderDataRow.IdEntityColumn);
            order.CompanyCode = StoreFixture.CompanyCode; order.InvGroupId = store.Store.InvGroupId;
            // Each theory case gets its own order number. The order dates five seconds back fall
            // after the run time of one minute ago passed to RunAction.
            order.OrderNumber = "H9-WEB-" + action; order.StartDate = order.OrderDate = DateTime.Now.AddSeconds(-5);
            order.AddToManager();
            // The header is saved first; its details are saved together with the auto action
            // further down.
            Assert.True(pm.SaveChanges().Ok);
            // Each tuple is Sku, Description, Quantity and Price, the same four values the final
            // regexes look for in the output.
            foreach (var line in new[] { Tuple.Create("H9-TENT", "H9 Dome tent", 1m, 129.99m), Tuple.Create("H9-STAKE", "H9 Stakes set", 2m, 7.25m) })
            {
                var d = pm.CreateEntity<WebOrderDetail>();
                pm.GenerateId(d, WebOrderDetailDataRow.IdEntityColumn);
                d.CompanyCode = StoreFixture.CompanyCode; d.WebOrderHeaderId = order.Id;
                d.Sku = line.Item1; d.Description = line.Item2; d.Quantity = line.Item3; d.Price = line.Item4;
                d.AddToManager();
            }
            // A fresh folder per run, so only this run's PDFs and mails can be counted.
            string folder = Path.Combine(Path.GetTempPath(), "h9-web-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder); // the PDF action writes into the folder its parameters name, and never makes it
            var auto = AutoAction.Create(pm, StoreFixture.CompanyCode, "FX1", 1);
            auto.Action = (int)eAutoActionType.NewWebOrders; auto.PrintAction = (int)action; auto.ActionParams = eActionParam.Serialize(new eActionParam());
            // PrintParams must match PrintAction; each kind serialises its own parameter type, and
            // None stores an empty one.
            auto.PrintParams = action == ePrintAction.Print ? ePrintAction_Print.Serialize(new ePrintAction_Print { PrinterName = "H9 Web Orders" })
                : action == ePrintAction.Pdf ? ePrintAction_Pdf.Serialize(new ePrintAction_Pdf { FolderPath = folder })
                : action == ePrintAction.email ? ePrintAction_email.Serialize(new ePrintAction_email { Address = "h9shop@example.com" })
                : ePrintAction_None.Serialize(new ePrintAction_None());
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = pm;
            string spool = Path.Combine(PrinterSpool.Folder, "H9 Web Orders");
            // Baselines, so the asserts count only what this run adds; the spool folder may not
            // exist yet.
            int printed = Directory.Exists(spool) ? Directory.GetFiles(spool).Length : 0;
            int audits = Form1.autoActionAuditList.Count;
            var mail = Settings.EmailSettings.Default;
            string host = mail.SmtpHost, from = mail.SmtpEmailAddress; int port = mail.SmtpPort;
            // The current mail settings are kept in locals and restored in finally; host and port
            // are pointed at the SmtpServer started below on the same port.
            mail.SmtpHost = "127.0.0.1"; mail.SmtpPort = 18330; mail.SmtpEmailAddress = "h9store@example.com";
            long wasStore = Settings.CompanySettings.Default.InvGroupId;
            // The setting is made equal to the InvGroupId the order was saved with, and restored
            // afterwards.
            Settings.CompanySettings.Default.InvGroupId = store.Store.InvGroupId;
            try
            {
                // The server stays up only for the run and is disposed after it. Received mail is
                // stored under the "mail" subfolder read further down.
                using (new Smtp.SmtpServer(18330, Path.Combine(folder, "mail")))
                    cAutoAction.RunAction(pm, auto, DateTime.Now.AddMinutes(-1));
            }
            finally { mail.SmtpHost = host; mail.SmtpPort = port; mail.SmtpEmailAddress = from; Settings.CompanySettings.Default.InvGroupId = wasStore; }

            // One audit entry per run whatever the print kind, None included.
            Assert.Equal(audits + 1, Form1.autoActionAuditList.Count);
            Assert.Equal(printed + (action == ePrintAction.Print ? 1 : 0), Directory.Exists(spool) ? Directory.GetFiles(spool).Length : 0);
            var pdfs = Directory.GetFiles(folder, "*.Pdf");
            Assert.Equal(action == ePrintAction.Pdf ? 1 : 0, pdfs.Length);
            // Each PDF name is "WebOrderOrder", four digits, and five dash-separated numbers of
            // one or two digits.
            Assert.All(pdfs, f => Assert.Matches(@"^WebOrderOrder\d{4}(-\d{1,2}){5}\.Pdf$", Path.GetFileName(f)));
            var mails = Directory.GetFiles(Path.Combine(folder, "mail"));
            Assert.Equal(action == ePrintAction.email ? 1 : 0, mails.Length);
            // The text comes from the newest spool file by name, from the PDF bytes decoded as
            // single-byte text, or from the PDF attached to the mail. This lets the literal
            // strings inside the PDF be matched.
            string text = action == ePrintAction.Print ? File.ReadAllText(Directory.GetFiles(spool).OrderBy(f => f).Last())
                : action == ePrintAction.Pdf ? Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdfs[0]))
                : action == ePrintAction.email ? PdfOfMail(File.ReadAllText(mails[0])) : null;
            // With None there is no output to read, so the content checks are skipped.
            if (text == null) return;
            Assert.Contains(order.OrderNumber, text);
            // PDF content writes each text line as "...) Tj T*\n(...". Replacing that with a
            // newline lets \s+ span a line's fields in both print and PDF text, e.g. "H9-TENT) Tj
            // T*\n(H9 Dome tent" becomes "H9-TENT\nH9 Dome tent".
            Assert.Matches(@"H9-TENT\s+H9 Dome tent\s+1\s+129\.99", text.Replace(") Tj T*\n(", "\n"));
            Assert.Matches(@"H9-STAKE\s+H9 Stakes set\s+2\s+7\.25", text.Replace(") Tj T*\n(", "\n"));
        }

        // Signed in, the register runs its workstation's active auto actions when the data server answers its
        // ping, with no call from outside: a new web order is printed; the action's last run time and audit row are kept.
        [Fact]
        public void ANewWebOrderIsPrintedByTheWorkstationsAutoActionWhileAUserIsSignedIn()
        {
            var pm = store.Central();
            var auto = AutoAction.Create(pm, StoreFixture.CompanyCode, "H4-WEB", 1);
            // A LastRunTime one minute back places the order five seconds back after it. It is
            // also the value the run must move forward, checked at the end.
            auto.Action = (int)eAutoActionType.NewWebOrders; auto.PrintAction = (int)ePrintAction.Print; auto.LastRunTime = DateTime.Now.AddMinutes(-1);
            auto.ActionParams = eActionParam.Serialize(new eActionParam());
            auto.PrintParams = ePrintAction_Print.Serialize(new ePrintAction_Print { PrinterName = "H4 Web Orders" });
            // The order has no detail lines; this test checks only that its number is printed.
            var order = pm.CreateEntity<WebOrderHeader>();
            pm.GenerateId(order, WebOrderHeaderDataRow.IdEntityColumn);
            order.CompanyCode = StoreFixture.CompanyCode; order.InvGroupId = store.Store.InvGroupId;
            order.OrderNumber = "H4-WEB-1"; order.StartDate = order.OrderDate = DateTime.Now.AddSeconds(-5);
            order.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            string spool = Path.Combine(PrinterSpool.Folder, "H4 Web Orders");
            int printed = Directory.Exists(spool) ? Directory.GetFiles(spool).Length : 0;

            Form1.mPersMgr = store.Central();
            // The register's local and remote managers both point at the central test database.
            Form1.remotePersMgr = Form1.mPersMgr;
            Form1.checkCashDrawer = Form1.useSpeedMenu = false;
            // The workstation, location and group are kept for restoring in finally.
            var was = Tuple.Create(cCompany.currentWkst, cCompany.LocationId, Settings.CompanySettings.Default.InvGroupId);
            cCompany.currentWkst = null;
            // The location matches the workstation name "H4-WEB" the auto action was created for.
            cCompany.LocationId = "H4-WEB";
            Settings.CompanySettings.Default.InvGroupId = store.Store.InvGroupId;
            try
            {
                using (var form = new Form1())
                {
                    ((DevExpress.XtraEditors.TextEdit)Field(form, "textUsername")).Text = "fx-cashier";
                    ((DevExpress.XtraEditors.TextEdit)Field(form, "textPassword")).Text = StoreFixture.Password;
                    Call(form, "buttonLogin_Click", form, EventArgs.Empty);
                    // Arguments are result true, no error, not cancelled, standing for a ping the
                    // data server answered; this completion handler runs the workstation's active
                    // actions.
                    Call(form, "BgPing_RunWorkerCompleted", form, new System.ComponentModel.RunWorkerCompletedEventArgs(true, null, false));
                    // Set before the main timer tick, so that tick takes the logout path before
                    // the form is disposed.
                    Form1.startLogout = true;
                    Call(form, "timerMain_Tick", form, EventArgs.Empty);
                }
            }
            finally { cCompany.currentWkst = was.Item1; cCompany.LocationId = was.Item2; Settings.CompanySettings.Default.InvGroupId = was.Item3; }

            Assert.Equal(printed + 1, Directory.GetFiles(spool).Length);
            // The newest spool file by write time must hold the order number.
            Assert.Contains("H4-WEB-1", File.ReadAllText(Directory.GetFiles(spool).OrderBy(File.GetLastWriteTime).Last()));
            var check = store.Central();
            // DataSourceOnly reads the saved rows from the database rather than the manager's
            // cache, so the new LastRunTime and the "Success" audit must have been written.
            Assert.True(check.GetEntities<AutoAction>(QueryStrategy.DataSourceOnly).Single(a => a.Id == auto.Id).LastRunTime > auto.LastRunTime);
            Assert.Contains(check.GetEntities<AutoActionAudit>(QueryStrategy.DataSourceOnly), a => a.ActionId == auto.Id && a.Result == "Success");
        }

        // the PDF attached to a mail, as text
        static string PdfOfMail(string eml)
        {
            // The envelope recipient must be the address from the email print parameters.
            Assert.Contains("X-Envelope-To: h9shop@example.com", eml);
            int at = eml.IndexOf("application/pdf");
            // On failure the message shows up to the first 2000 characters of the mail.
            Assert.True(at > 0, eml.Substring(0, Math.Min(eml.Length, 2000)));
            // The attachment body starts after the blank line that follows its content type.
            string part = eml.Substring(eml.IndexOf("\r\n\r\n", at) + 4);
            // The body ends at the next MIME boundary, which starts with "--". Base64 lines are
            // joined and decoded, and the bytes are read as single-byte text, like a PDF file.
            part = part.Substring(0, part.IndexOf("--"));
            return Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(part.Replace("\r\n", "")));
        }
    }
}
