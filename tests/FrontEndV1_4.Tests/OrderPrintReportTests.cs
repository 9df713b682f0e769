/*
 * Prints receiving documents and sends a raw printer job, reading back what the printer received.
 * The Receiving helper saves one receiving with its lines, items and per-location stock rows
 * holding each item's bin, then points the global manager at the store for the reports. Answer and
 * Printed, from ReportJob and the ReportStoreTest base, run the print call and return the text it
 * produced.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // Documents printed from receiving, sales and service orders and web orders, and raw printer jobs.
    [Collection("store")]
    public class OrderPrintReportTests : ReportStoreTest
    {
        public OrderPrintReportTests(StoreFixture store) : base(store) { }

        /// <summary>
        /// Builds receiving 4711 at location H2RC; each line tuple gives an item's number, its bin,
        /// the quantity and the unit cost.
        /// </summary>
        private (ReceivingHeader, EntityList<ReceivingDetail>) Receiving(params (string sku, string bin, decimal qty, decimal cost)[] lines)
        {
            var pm = store.Central();
            var h = pm.CreateEntity<ReceivingHeader>();
            pm.GenerateId(h, ReceivingHeaderDataRow.IdEntityColumn);
            h.LocationId = "H2RC"; h.WkstName = "H2RC"; h.ReceivingNum = 4711; h.ReceiveDateTime = DateTime.Now; h.StoreName = "H2 Store";
            // The header total is the sum of quantity × cost: 4 × 2.5 + 1 × 7.25 = 17.25 for the
            // receiving-document test.
            h.VendorName = "H2 Hardware Supply"; h.InvoiceNum = "INV-88"; h.TotalCost = lines.Sum(l => l.qty * l.cost);
            h.AddToManager();
            var details = new EntityList<ReceivingDetail>();
            foreach (var l in lines)
            {
                var item = Item(pm, l.sku, "Part " + l.sku, 92026, null);
                // The bin goes into the item's stock row for the location, which is where the pick
                // ticket reads it.
                InvStoreQuantity.Create(pm, "H2RC", Group, item.ItemNum, 0, StoreFixture.CompanyCode, 0, 0).ItemLoc1 = l.bin;
                var d = pm.CreateEntity<ReceivingDetail>();
                pm.GenerateId(d, ReceivingDetailDataRow.IdEntityColumn);
                d.ReceivingNum = 4711; d.ItemNum = item.ItemNum; d.InvGroupId = Group; d.Quantity = l.qty; d.Cost = l.cost; d.ExtCost = l.qty * l.cost;
                d.AddToManager();
                details.Add(d);
            }
            Save(pm);
            Form1.mPersMgr = pm;
            return (h, details);
        }

        [Fact]
        public void PickTicketListsTheReceivedItemsInBinOrderWithNumbersComparedAsNumbers()
        {
            // Bins A10, a2 and A9 must print as a2, A9, A10: the numbers compare as 2 < 9 < 10,
            // where text order would put A10 before A9, and the lower-case a2 still comes first.
            var (header, details) = Receiving(("H2-PK10", "A10", 1, 1m), ("H2-PK2", "a2", 2, 1m), ("H2-PK9", "A9", 3, 1m));

            string text = Answer(() => xrPickTicket.PrintReport(header, details)).Single();

            Assert.Contains("Receiving: 4711", text);
            int a2 = text.IndexOf("H2-PK2 "), a9 = text.IndexOf("H2-PK9 "), a10 = text.IndexOf("H2-PK10 ");
            Assert.True(a2 >= 0 && a2 < a9 && a9 < a10, text);
            // The total is the sum of the quantities, 1 + 2 + 3 = 6.
            Assert.Matches(@"Total Quantity:\s+6\b", text);
        }

        [Fact]
        public void ReceivingDocumentPrintsEachLineAndTheTotalCost()
        {
            var (header, details) = Receiving(("H2-PO1", "B1", 4, 2.5m), ("H2-PO2", "B2", 1, 7.25m));

            string text = Answer(() => xrPurchaseOrder.PrintReport(header, details)).Single();

            Assert.Contains("Receiving Document", text);
            Assert.Contains("H2RC-4711", text);
            Assert.Contains("INV-88", text);
            // The extended cost is quantity × cost, 4 × 2.5 = 10.0, printed before the
            // description.
            Assert.Matches(@"H2-PO1\s+4\s+2\.5\s+10\.0\s+Part H2-PO1", text);
            Assert.Matches(@"H2-PO2\s+1\s+7\.25\s+7\.25\s+Part H2-PO2", text);
            Assert.Contains("17.25", text);
        }

        [Fact]
        public void RawPrinterHelperSendsTheBytesUnchangedAsOneJob()
        {
            Environment.SetEnvironmentVariable("PrinterSpoolFolder", DevExpress.XtraPrinting.PrinterSpool.Folder);
            byte[] zpl = System.Text.Encoding.ASCII.GetBytes("^XA^FO50,50^FDH2 label^FS^XZ\n");
            // SendBytesToPrinter takes a pointer and a length, so the bytes are copied into
            // unmanaged memory, freed in the finally block.
            IntPtr p = Marshal.AllocCoTaskMem(zpl.Length);
            try
            {
                Marshal.Copy(zpl, 0, p, zpl.Length);
                bool ok = false;
                string text = Printed("H2 Zebra", () => ok = RawPrinterHelper.SendBytesToPrinter("H2 Zebra", p, zpl.Length));
                Assert.True(ok);
                // The printed text must match the sent bytes exactly, trailing newline included.
                Assert.Equal("^XA^FO50,50^FDH2 label^FS^XZ\n", text);
            }
            finally { Marshal.FreeCoTaskMem(p); }
        }
    }
}
