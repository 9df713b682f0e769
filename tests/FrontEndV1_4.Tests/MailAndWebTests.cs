using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BackOfficeV1_4.ShipStation;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class MailAndWebTests
    {
        private readonly StoreFixture store;
        public MailAndWebTests(StoreFixture store) { this.store = store; }

        // A receipt e-mailed to the address the cashier confirms reaches the mail server with the sale's lines and total.
        [Fact]
        public void AnEmailedReceiptCarriesTheSalesLinesAndTotal()
        {
            var pm = store.Central();
            Form1.mPersMgr = pm;
            // Receipt 31 at location H7MAIL; the detail below carries the same location and
            // number, which ties it to this header.
            var h = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H7MAIL", 31, ReceiptType.SALE, 1);
            // The total is the subtotal plus tax: 48 + 3.84 = 51.84, the figure the body must
            // show.
            h.SubTotal = 48m; h.Tax = 3.84m; h.Total = 51.84m; h.ReceiptDiscAmt = 0m;
            var d = ReceiptDetail.Create(pm, StoreFixture.CompanyCode, null, "H7MAIL", 31);
            d.Description = "H7 Trail Lantern"; d.Quantity = 2; d.Price = 24m; d.ExtPrice = 48m;
            Assert.True(pm.SaveChanges().Ok);

            // A fresh folder for each run, so the single-file check below cannot pick up a message
            // left from an earlier run.
            string folder = Path.Combine(Path.GetTempPath(), "h7-mail-" + Guid.NewGuid().ToString("N"));
            var mail = EmailSettings.Default;
            string host = mail.SmtpHost, from = mail.SmtpEmailAddress; int port = mail.SmtpPort;
            mail.SmtpHost = "127.0.0.1"; mail.SmtpPort = 18174; mail.SmtpEmailAddress = "h7store@example.com";
            try
            {
                using (new Smtp.SmtpServer(18174, folder))
                    UiSteps.Run(() => cReceipt.EmailReceipt(h), f => { UiSteps.Type(f, "textEmailAddress", "h7buyer@example.com"); UiSteps.Click(f, "buttonAccept"); });
                // Single fails unless exactly one message was written.
                string eml = File.ReadAllText(Directory.GetFiles(folder).Single());
                // The envelope recipient must be the address typed into the dialog, not the sender
                // from the settings.
                Assert.Contains("X-Envelope-To: h7buyer@example.com", eml);
                Assert.Contains("Subject: Your Receipt", eml);
                string body = Body(eml);
                Assert.Contains("H7 Trail Lantern", body);
                Assert.Contains("51.84", body);
            }
            finally { mail.SmtpHost = host; mail.SmtpPort = port; mail.SmtpEmailAddress = from; }
        }

        // the message's body, decoded when the mail client sent it as base64
        static string Body(string eml)
        {
            // The headers end at the first blank line, so the body starts four characters past the
            // first CRLF CRLF.
            string body = eml.Substring(eml.IndexOf("\r\n\r\n") + 4);
            // Base64 bodies are wrapped into lines, so the line breaks are removed before
            // decoding; the decoded bytes are read as UTF-8.
            return eml.Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", ""))) : body;
        }

        // A sales order sent to ShipStation is registered there under its number and ship-to name and gets an order id;
        // wrong credentials are refused with ShipStation's message.
        [Fact]
        public void ASalesOrderIsRegisteredWithShipStation()
        {
            string url = ShipStationSettings.Default.BaseUrl;
            ShipStationSettings.Default.BaseUrl = "http://127.0.0.1:18175/";
            try
            {
                using (var ship = new ShipStation.ShipStationHost("http://127.0.0.1:18175/"))
                {
                    var address = new ShipStationAddressBody { name = "H7 Dana Reyes", street1 = "4 Quay Lane", city = "Easton", state = "PA", postalCode = "18042", country = "US" };
                    var order = new ShipStationOrderBody { orderNumber = "SO-H7-1001", orderDate = "2026-12-18 10:00:00", orderStatus = ShipStationOrderStatus.awaiting_shipment.ToString(), billTo = address, shipTo = address, amountPaid = "0", tagIds = new int[0] };
                    // Task.Run runs the async send off the test thread and Result blocks until it
                    // ends, which is why a failure arrives wrapped in an AggregateException below.
                    string id = Task.Run(() => cShipStation.SendOrderToShipStation("h7key", "h7secret", order)).Result;
                    // The returned id is text, parsed back to the number under which the host
                    // stored the order.
                    var sent = ship.Orders[int.Parse(id)];
                    // One tuple comparison checks the key the order came with, its number, and the
                    // ship-to name read from the posted JSON.
                    Assert.Equal(("h7key", "SO-H7-1001", "H7 Dana Reyes"), (sent.Key, (string)sent.Value["orderNumber"], (string)sent.Value["shipTo"]["name"]));
                    // An empty secret makes the send fail; the exception's inner message must
                    // carry the refusal.
                    var refused = Assert.Throws<AggregateException>(() => Task.Run(() => cShipStation.SendOrderToShipStation("h7key", "", order)).Result);
                    Assert.Contains("denied", refused.InnerException.Message);
                }
            }
            finally { ShipStationSettings.Default.BaseUrl = url; }
        }

        // The address look-up of the customer screen finds places by the words typed, through the Places text search.
        [Fact]
        public void TheAddressLookupFindsPlacesByTheWordsTyped()
        {
            string url = GoogleApi.Default.BaseUrl, key = GoogleApi.Default.ApiKey;
            GoogleApi.Default.BaseUrl = "http://127.0.0.1:18176/";
            GoogleApi.Default.ApiKey = "h7-places-key";
            try
            {
                using (var places = new GooglePlaces.PlacesHost("http://127.0.0.1:18176/"))
                {
                    // Two places share a city and postal code but not a street, so only the words
                    // typed decide which one matches.
                    places.Add("H7 Hardware", "500 Main St, Easton, PA 18042, USA", 40.69, -75.21);
                    places.Add("H7 Bakery", "12 Ferry St, Easton, PA 18042, USA", 40.68, -75.20);
                    // The query returns untyped results, cast to Place for the checks.
                    var found = Task.Run(() => GoogleApiService.Service.QueryAsync("500 Main Easton", CancellationToken.None)).Result.Cast<Model.Unmapped.Place>().ToList();
                    var one = Assert.Single(found);
                    Assert.Equal(("H7 Hardware", "500 Main St, Easton, PA 18042, USA"), (one.Name, one.FormattedAddress));
                    // Words that match no stored place give an empty result, not an error.
                    Assert.Empty(Task.Run(() => GoogleApiService.Service.QueryAsync("Nowhere Road", CancellationToken.None)).Result);
                }
            }
            finally { GoogleApi.Default.BaseUrl = url; GoogleApi.Default.ApiKey = key; }
        }
        // Add Shipping Address finds the address by the words searched and fills the fields from the one picked.
        [Fact]
        public void TheAddressDialogSearchesAndFillsThePickedAddress()
        {
            string url = GoogleApi.Default.BaseUrl, key = GoogleApi.Default.ApiKey;
            GoogleApi.Default.BaseUrl = "http://127.0.0.1:18176/"; // the same as the look-up test's: the service keeps the first address and key
            GoogleApi.Default.ApiKey = "h7-places-key";
            var pm = store.Central();
            Form1.mPersMgr = pm;
            // A new customer with a generated code owns the address the dialog creates.
            var customer = pm.CreateEntity<Customer>();
            pm.GenerateId(customer, CustomerDataRow.CustomerCodeEntityColumn);
            try
            {
                using (var places = new GooglePlaces.PlacesHost("http://127.0.0.1:18176/"))
                {
                    places.Add("H6 Bakery", "12 Ferry St, Suite 3, Easton, PA 18042, USA", 40.68, -75.20);
                    places.Add("H6 Hardware", "500 Main St, Easton, PA 18042, USA", 40.69, -75.21);
                    CustomerAddress address = null;
                    // CreateNewAddress opens the dialog; the second delegate drives it and the
                    // address it returns is kept for the checks.
                    UiSteps.Run(() => address = AddressEntry.AddressSearchAndSelection.CreateNewAddress(customer, false), f =>
                    {
                        UiSteps.Type(f, "textSearch", "Ferry Easton");
                        UiSteps.Click(f, "buttonSearch");
                        var found = (System.Windows.Forms.ListBox)UiSteps.Find(f, "listFound");
                        // Search results reach the list after the click returns, so messages are
                        // pumped for up to 250 × 20 ms, five seconds, until an item appears.
                        for (int i = 0; i < 250 && found.Items.Count == 0; i++) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(20); }
                        // "Ferry Easton" matches only the bakery, so the first item is the one
                        // picked.
                        found.SelectedIndex = 0;
                        UiSteps.Click(f, "Save");
                    });
                    // The picked address is split into fields: "12 Ferry St, Suite 3, Easton, PA
                    // 18042, USA" gives street, suite, city, state and zip, and the linked address
                    // record gets the same city.
                    Assert.Equal(new[] { "Shipping Address", "12 Ferry St", "Suite 3", "Easton", "PA", "18042", "Easton" },
                        new[] { address.Nickname, address.Address1, address.Address2, address.City, address.State, address.Zip, address.Addresses.City });
                }
            }
            finally { GoogleApi.Default.BaseUrl = url; GoogleApi.Default.ApiKey = key; }
        }
    }
}
