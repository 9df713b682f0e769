/*
 * Sends card sales, refunds and voids to Authorize.net as form-encoded POSTs and reads the
 * pipe-delimited reply. Each public method builds its fields with Fields, adds card or transaction
 * data, and calls Post. Post waits synchronously for the reply and maps it into a cCardResponse; a
 * refund or void response gets a negative amount. Amounts arrive as strings and pass through
 * ToDecimal; unparsable text counts as zero.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.EpsClasses
{
    // Authorize.net (AIM): name/value POST to EpsSettings.AuthNet_Url, reply delimited by '|'
    // (1 response code, 3 reason code, 4 reason text, 5 auth code, 7 transaction id, 10 amount, 51 account, 52 card type).
    public class cEPSTransaction
    {
        public cCardResponse CreditCardTransaction(PersistenceManager pPersMgr, string pAmount)
        {
            cCardInfo card = xSwipeCardManual.ShowForm(new cCardInfo());
            // A closed entry form or an empty card number returns a response with an empty Code,
            // so it counts as not approved.
            if (card == null || string.IsNullOrEmpty(card.CardNum)) return new cCardResponse { ReasonText = "Cancelled" };
            Dictionary<string, string> f = Fields("AUTH_CAPTURE", pAmount);
            f["x_card_num"] = card.CardNum;
            f["x_exp_date"] = card.ExpDate;
            // CVV, ZIP and tax are sent only when the manual-entry settings hold a value.
            if (TempSettings.Default.manualCVV2 != "") f["x_card_code"] = TempSettings.Default.manualCVV2;
            if (TempSettings.Default.manualZipCode != "") f["x_zip"] = TempSettings.Default.manualZipCode;
            if (TempSettings.Default.manualTax != "") f["x_tax"] = TempSettings.Default.manualTax;
            return Post(f, pAmount, false);
        }

        // Credits each earlier charge in turn until the amount is refunded.
        public cCardResponse RefundTransaction(PersistenceManager pPersMgr, EntityList<ReceiptCharge> pCharges, string pAmount)
        {
            // The sign of the requested amount is ignored, so -50 and 50 refund the same.
            decimal left = Math.Abs(ToDecimal(pAmount));
            cCardResponse resp = new cCardResponse { ReasonText = "No card charge to refund" };
            foreach (ReceiptCharge charge in pCharges)
            {
                if (left <= 0) break;
                // Example: refunding 50 against charges of 30 and 40 credits 30 on the first and
                // 20 on the second.
                decimal part = Math.Min(left, Math.Abs(charge.Amount));
                resp = Refund(charge.TransNum, charge.CardLast4, part);
                // Stops at the first refund that is not approved and returns it, leaving any
                // earlier refunds already done. With no charges, the default response is returned
                // with an empty Code.
                if (resp.Code != "1") return resp;
                left -= part;
            }
            return resp;
        }

        public cCardResponse RefundTransaction(PersistenceManager pPersMgr, decimal? pFullAmount, string pRefNum, string pAmount)
        {
            decimal amt = Math.Abs(ToDecimal(pAmount));
            // The refund is capped at the original amount; for example, 80 against a full amount
            // of 60 refunds 60.
            if (pFullAmount != null && amt > Math.Abs(pFullAmount.Value)) amt = Math.Abs(pFullAmount.Value);
            return Refund(pRefNum, "", amt);
        }

        public cCardResponse VoidTransaction(ReceiptCharge pCharge)
        {
            // A null amount leaves x_amount out, so the void refers only to the transaction ID.
            // The charge amount is used only to fill the response.
            Dictionary<string, string> f = Fields("VOID", null);
            f["x_trans_id"] = pCharge.TransNum ?? "";
            return Post(f, pCharge.Amount.ToString(CultureInfo.InvariantCulture), true);
        }

        cCardResponse Refund(string transId, string last4, decimal amount)
        {
            Dictionary<string, string> f = Fields("CREDIT", amount.ToString("0.00", CultureInfo.InvariantCulture));
            f["x_trans_id"] = transId ?? "";
            // Authorize.net takes the last four card digits with the original transaction ID for a
            // credit.
            f["x_card_num"] = last4 ?? "";
            return Post(f, (-amount).ToString(CultureInfo.InvariantCulture), true);
        }

        static Dictionary<string, string> Fields(string type, string amount)
        {
            Dictionary<string, string> f = new Dictionary<string, string>
            {
                { "x_login", EpsSettings.Default.x_login }, { "x_tran_key", EpsSettings.Default.x_tran_key }, { "x_version", "3.1" },
                { "x_type", type }, { "x_method", "CC" }, { "x_delim_data", "TRUE" }, { "x_delim_char", "|" }, { "x_relay_response", "FALSE" },
                { "x_test_request", EpsSettings.Default.x_test_request }
            };
            // The amount is sent positive with two decimals; for example, "-12.5" becomes "12.50".
            if (amount != null) f["x_amount"] = Math.Abs(ToDecimal(amount)).ToString("0.00", CultureInfo.InvariantCulture);
            return f;
        }

        static cCardResponse Post(Dictionary<string, string> fields, string amount, bool negative)
        {
            cCardResponse resp = new cCardResponse();
            try
            {
                string reply;
                // The call blocks until the reply arrives or the 60-second timeout throws, and the
                // catch below handles either case.
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
                    reply = client.PostAsync(EpsSettings.Default.AuthNet_Url, new FormUrlEncodedContent(fields)).Result.Content.ReadAsStringAsync().Result;
                string[] r = reply.Split('|');
                // Fields are numbered from 1; a number past the end of the reply gives empty.
                string Field(int n) { return r.Length >= n ? r[n - 1] : ""; }
                resp.Code = Field(1);
                resp.CmdStatus = resp.Code == "1" ? "Approved" : resp.Code == "2" ? "Declined" : "Error";
                resp.ReasonCode = Field(3);
                resp.ReasonText = Field(4);
                resp.AuthCode = Field(5);
                resp.TransId = Field(7);
                resp.RefNum = Field(7);
                resp.InvoiceNumber = Field(8);
                // The gateway's amount is used when present, otherwise the caller's amount.
                // Refunds and voids are then forced negative.
                decimal amt = ToDecimal(Field(10) != "" ? Field(10) : amount);
                resp.Amount = (negative ? -Math.Abs(amt) : amt).ToString(CultureInfo.InvariantCulture);
                resp.FullAmount = resp.Amount;
                resp.SetMaskedCardNum(Field(51));
                resp.CardType = Field(52);
                resp.GatewayRspCode = resp.Code == "1" ? 1 : 0;
                resp.IsSwipe = false;
                resp.Time = DateTime.Now.TimeOfDay.ToString();
                cEpsLogging.WriteLogEntry("Authorize.net " + fields["x_type"] + ": " + resp.CmdStatus + " " + resp.ReasonText);
            }
            catch (Exception ex)
            {
                // Network or parse failures are logged and shown to the cashier. The response then
                // has CmdStatus Error and an empty Code, so it is not approved.
                cEpsLogging.WriteLogEntry("Authorize.net error: " + ex.Message);
                XtraMessageBox.Show("Could not reach the card gateway: " + ex.Message);
                resp.CmdStatus = "Error";
                resp.ReasonText = ex.Message;
            }
            return resp;
        }

        static decimal ToDecimal(string s)
        {
            decimal d;
            // Tries the invariant culture first, then the current culture, and returns 0 for text
            // neither accepts, such as "abc" or null.
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) || decimal.TryParse(s, out d) ? d : 0m;
        }
    }
}
