using System;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // Sales-order receipts and invoices, the service intake ticket and the web-order watcher's actions.
    [Collection("store")]
    public class DocumentReportTests : H2StoreTest
    {
        public DocumentReportTests(StoreFixture store) : base(store) { }

        // With no SMTP server or pickup folder configured here the mail gets as far as SmtpClient.Send.
        private static void Mailed(Action job)
        {
            var smtp = System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp") as SmtpSection;
            string mail = Settings.EmailSettings.Default.SmtpEmailAddress;
            Settings.EmailSettings.Default.SmtpEmailAddress = "store@h2.example";
            try
            {
                var error = Record.Exception(job);
                if (smtp == null || (string.IsNullOrEmpty(smtp.Network.Host) && string.IsNullOrEmpty(smtp.SpecifiedPickupDirectory.PickupDirectoryLocation)))
                    Assert.True(error != null && error.StackTrace.Contains("SmtpClient.Send"), error?.ToString() ?? "no mail sent");
                else Assert.Null(error);
            }
            finally { Settings.EmailSettings.Default.SmtpEmailAddress = mail; }
        }

        [Theory]
        [InlineData("Receipt")]
        [InlineData("Invoice")]
        [InlineData("40col")]
        public void SalesOrderReceiptAndInvoicePrintTheOrderLinesPaymentsAndBalance(string layout)
        {
            var pm = store.Central();
            var item = Item(pm, "H2-SO" + layout, "Garden bench", 92027, null);
            var h = pm.CreateEntity<SOHeader>();
            pm.GenerateId(h, SOHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.InvGroupId = Group; h.LocationId = "H2SO"; h.SONum = 501; h.SoNumFull = "H2SO-501";
            h.OrderDate = DateTime.Today; h.CustomerName = "Jo H2"; h.StoreName = "H2 Store";
            h.SubTotal = 240m; h.SubTotalAdj = 240m; h.Tax = 0m; h.Total = 240m; h.TotalDeposits = 100m; h.IsVoided = false;
            h.AddToManager();
            var d = pm.CreateEntity<SODetail>();
            pm.GenerateId(d, SODetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.SOId = h.Id; d.ItemNum = item.ItemNum; d.Sku = item.Sku; d.Description = "Garden bench";
            d.Quantity = 2; d.Price = 120m; d.ExtPrice = 240m;
            d.AddToManager();
            var p = pm.CreateEntity<SOPayment>();
            pm.GenerateId(p, SOPaymentDataRow.IdEntityColumn);
            p.CompanyCode = StoreFixture.CompanyCode; p.SOId = h.Id; p.LocationId = "H2SO"; p.TenderType = "Cash"; p.Amount = 100m; p.PaymentDate = DateTime.Now; p.IsVoided = false;
            p.AddToManager();
            Save(pm);
            cCompany.currentWkst = Register("H2SO");
            string printer = Settings.PrintingSettings.Default.SalesOrderPrinter, soLayout = Settings.PrintingSettings.Default.SalesOrderLayout;
            Settings.PrintingSettings.Default.SalesOrderPrinter = "H2 Orders";
            Settings.PrintingSettings.Default.SalesOrderLayout = layout;
            try
            {
                var info = new cSOHeaderInfo(pm, h);
                var lines = cSODetail.getList(h);
                string text = Printed("H2 Orders", () =>
                {
                    if (layout == "Receipt") xrSoReceiptLetter.PrintReport(pm, info, lines, true);
                    else if (layout == "Invoice") xrSoInvoiceLetter.PrintReport(pm, info, lines, true);
                    else cSalesOrder.PrintReceipt(pm, h);
                });

                Assert.Contains("H2SO-501", text);
                Assert.Contains("Garden bench", text);
                Assert.Matches(@"120\.00[\s\S]*240\.00", text);
                Assert.Contains("100.00", text);
                Assert.Contains("140.00", text);
            }
            finally
            {
                Settings.PrintingSettings.Default.SalesOrderPrinter = printer;
                Settings.PrintingSettings.Default.SalesOrderLayout = soLayout;
            }
        }

        [Fact]
        public void ServiceIntakeTicketPrintsToTheServicePrinterAndMailsTheCustomer()
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Kim"; c.LastName = "H2"; c.Email = "kim@h2.example";
            c.AddToManager();
            var h = pm.CreateEntity<ServiceHeader>();
            pm.GenerateId(h, ServiceHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.InvGroupId = Group; h.LocationId = "H2SI"; h.ServiceNum = 9341; h.ServiceNum_Wkst = "H2SI-9341";
            h.CustomerCode = c.CustomerCode; h.StartDate = DateTime.Today; h.Status = "Intake"; h.TotalEstimate = 85m; h.StoreName = "H2 Store";
            h.AddToManager();
            var intake = pm.CreateEntity<ServiceIntake>();
            pm.GenerateId(intake, ServiceIntakeDataRow.IdEntityColumn);
            intake.ServiceHeaderId = h.Id;
            intake.AddToManager();
            var d = pm.CreateEntity<ServiceDetail>();
            pm.GenerateId(d, ServiceDetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.ServiceHeaderId = h.Id; d.ServiceIntakeId = intake.Id; d.Barcode = "H2-BLADE"; d.Description = "Mower blade";
            d.Quantity = 1; d.Price = 24m; d.ExtPrice = 24m;
            d.AddToManager();
            Save(pm);
            cCompany.currentWkst = Register("H2SI");
            string printer = Settings.PrintingSettings.Default.ServiceOrderPrinter;
            Settings.PrintingSettings.Default.ServiceOrderPrinter = "H2 Service";
            try
            {
                string text = Printed("H2 Service", () => FrontEnd.Reports.xrServiceIntakeLetter.Print(h, true, false));

                Assert.Contains("Service Order Num: H2SI-9341", text);
                Assert.Contains("H2, Kim", text);
                Assert.Matches(@"Total Items\s+24\.00", text);
                Mailed(() => FrontEnd.Reports.xrServiceIntakeLetter.Print(h, false, true));
                Mailed(() => FrontEnd.Reports.xrServiceIntake40col.Print(h, false, true));
            }
            finally { Settings.PrintingSettings.Default.ServiceOrderPrinter = printer; }
        }

        [Theory]
        [InlineData(ePrintAction.Print)]
        [InlineData(ePrintAction.Pdf)]
        [InlineData(ePrintAction.email)]
        public void WebOrderWatcherPrintsExportsOrMailsTheNewOrders(ePrintAction action)
        {
            var pm = store.Central();
            var since = DateTime.Now.AddMinutes(-1);
            var order = pm.CreateEntity<WebOrderHeader>();
            pm.GenerateId(order, WebOrderHeaderDataRow.IdEntityColumn);
            order.CompanyCode = StoreFixture.CompanyCode; order.InvGroupId = Group; order.OrderNumber = "H2-WEB-" + (int)action;
            order.OrderDate = DateTime.Now; order.StartDate = DateTime.Now; order.ShippedVia = "UPS Ground";
            order.AddToManager();
            for (int i = 0; i < 2; i++)
            {
                var line = pm.CreateEntity<WebOrderDetail>();
                pm.GenerateId(line, WebOrderDetailDataRow.IdEntityColumn);
                line.CompanyCode = StoreFixture.CompanyCode; line.WebOrderHeaderId = order.Id;
                line.AddToManager();
            }
            var auto = pm.CreateEntity<AutoAction>();
            pm.GenerateId(auto, AutoActionDataRow.IdEntityColumn);
            auto.CompanyCode = StoreFixture.CompanyCode; auto.LastRunTime = since; auto.PrintAction = (int)action; auto.ActionParams = "";
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "h2-weborders-" + Guid.NewGuid().ToString("N"))).FullName;
            auto.PrintParams = action == ePrintAction.Print ? ePrintAction_Print.Serialize(new ePrintAction_Print { PrinterName = "H2 Web" })
                : action == ePrintAction.Pdf ? ePrintAction_Pdf.Serialize(new ePrintAction_Pdf { FolderPath = folder })
                : ePrintAction_email.Serialize(new ePrintAction_email { Address = "orders@h2.example" });
            auto.AddToManager();
            Save(pm);
            Action watch = () => cWebOrderHeader.CheckNewOrders(store.Central(), auto, since);

            if (action == ePrintAction.Print)
            {
                string text = Printed("H2 Web", watch);
                Assert.Contains("Web Order H2-WEB-1", text);
                Assert.Contains("UPS Ground", text);
                Assert.Matches(@"Lines:\s+2\b", text);
            }
            else if (action == ePrintAction.Pdf)
            {
                watch();
                string pdf = File.ReadAllText(Directory.GetFiles(folder, "WebOrderOrder*.Pdf").Single());
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("H2-WEB-2", pdf);
                Directory.Delete(folder, true);
            }
            else Mailed(watch);
        }
    }
}
