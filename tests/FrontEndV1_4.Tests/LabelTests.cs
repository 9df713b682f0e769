using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Labels;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class LabelTests
    {
        private readonly StoreFixture store;
        public LabelTests(StoreFixture store) { this.store = store; }

        // Closes the next open form of type T by calling its handler once the modal loop runs.
        public static Timer H9Answer<T>(string handler) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null || !f.Visible) return;
                timer.Stop();
                typeof(T).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            };
            timer.Start();
            return timer;
        }

        [Theory]
        [InlineData(cLabelSize.Size1_19x1_00_2Across)]
        [InlineData(cLabelSize.Size1_20x0_85)]
        [InlineData(cLabelSize.Size1_25x1_00)]
        [InlineData(cLabelSize.Size2_20x0_50)]
        [InlineData(cLabelSize.Size2_20x0_50noBarcode)]
        [InlineData(cLabelSize.Size2_25x1_25)]
        [InlineData(cLabelSize.Size2_25x1_37)]
        [InlineData(cLabelSize.Size3_00x1_00)]
        public void PrintLabelsSendsEachItemsDescriptionAndPriceToTheLabelPrinterInTheChosenLayout(string size)
        {
            var pm = store.Central();
            var item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode;
            int n = cLabelSize.getList.IndexOf(size);
            item.Sku = "H9L-" + n; item.Description = "H9 Trowel " + n; item.Price = 12.75m; item.Size = "Lg";
            item.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            cCompany.LocationId = "FX1";
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.Label_DefaultLayout, wasPrinter = printing.Label_DefaultPrinter;
            printing.Label_DefaultLayout = size; printing.Label_DefaultPrinter = "H9 Labels";
            string dir = Path.Combine(PrinterSpool.Folder, "H9 Labels");
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
            try
            {
                var list = new EntityList<Inventory>();
                list.Add(item);
                using (H9Answer<xLabelMulti>("buttonPrint_Click"))
                    xLabelMulti.ShowForm(list);
            }
            finally { printing.Label_DefaultLayout = wasLayout; printing.Label_DefaultPrinter = wasPrinter; }

            Assert.Equal(before + 1, Directory.GetFiles(dir).Length);
            string text = File.ReadAllText(Directory.GetFiles(dir).OrderBy(f => f).Last());
            Assert.Contains("H9 Trowel " + n, text);
            Assert.Contains("12.75", text);
            Assert.Contains(item.Sku, text);
        }
    }
}
