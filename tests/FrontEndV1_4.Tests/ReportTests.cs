using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ReportTests
    {
        private readonly StoreFixture store;
        public ReportTests(StoreFixture store) { this.store = store; }

        private static ReceiptTender Tender(PersistenceManager pm, string loc, long receiptNum, string type, decimal amt, string reason)
        {
            var t = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(t, ReceiptTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = loc; t.ReceiptNum = receiptNum;
            t.TenderType = type; t.Amount = amt; t.Reason = reason; t.DateTime = DateTime.Now;
            t.AddToManager();
            return t;
        }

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

        [Fact]
        public void XoutTotalsTheDaysSalesReturnsTendersAndCancelledReceipts()
        {
            var pm = store.Central();
            Receipt(pm, 1, 0, 10m, 0.8m, 2);
            Tender(pm, "XO1", 1, "Cash", 5m, null);
            Tender(pm, "XO1", 1, "Credit Card", 5.8m, null).OfflineCardType = "Visa";
            Receipt(pm, 2, 1, -4m, -0.32m, -1);
            Tender(pm, "XO1", 2, "Cash", -4.32m, null);
            Receipt(pm, 3, 2, 3m, 0m, 1);
            var saved = pm.SaveChanges();
            Assert.True(saved.Ok, saved.Exception?.Message + string.Join(";", saved.EntitiesWithErrors?.Select(e => e.RowError) ?? new string[0]));

            Form1.mPersMgr = store.Central();
            cCompany.LocationId = "XO1";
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
            var wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "TA1"; wkst.StoreNum = "Reg 1"; wkst.StoreName = "Main St";
            cCompany.currentWkst = wkst;
            var rows = cTillAdjustReport.RunReport(new cDateRange(DateTime.Today, DateTime.Today)).ToList();

            Assert.Equal(3, rows.Count);
            Assert.Equal(10.25m, rows.Sum(r => r.Amount));
            var report = new xrTillAdjust();
            report.SetupDataBindings(rows, DateTime.Today, DateTime.Today);
            report.CreateDocument();
            string text = report.PrintingSystem.Text;
            Assert.Contains("window cleaner", text);
            Assert.Contains("Reg 1", text);
            Assert.DoesNotContain("other register", text);
            Assert.Contains("-9.75", text);
            Assert.Contains("10.25", text);
        }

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

        [Fact]
        public void TimeClockReportPrintsToTheReportPrinterWithEachEmployeesHours()
        {
            Settings.TerminalSettings.Default.AutoPrintTimeClockReport = true;
            Settings.PrintingSettings.Default.mReportPrinterName = "Office Laser";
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
                shifts.Add(new cTimeClockData(tc));
            }
            XtraTimeClockReport.PrintReport(shifts, "Time Clock", day, day, false);

            var job = Directory.GetFiles(dir).OrderBy(f => f).Last();
            Assert.Equal(before + 1, Directory.GetFiles(dir).Length);
            string text = File.ReadAllText(job);
            Assert.Contains("ann", text);
            Assert.Contains("8.75", text);
        }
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
}
