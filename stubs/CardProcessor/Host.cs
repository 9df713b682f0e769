// Stand-in for the card, gift and loyalty processors' hosts (Mercury, Datacap, eConduit, Valutec): approves a well-formed request, declines a malformed one, keeps gift and loyalty balances.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CardProcessor
{
    public class Result
    {
        public string Status = "Declined", Text = "", AuthCode = "", RefNo = "", Token = "", Account = "", CardType = "", Invoice = "";
        public decimal Authorized, Balance;
        public bool Approved => Status == "Approved";
    }

    public static class Host
    {
        class Tran { public string Account, Type, AuthCode; public decimal Amount; public bool Voided; }
        static readonly object sync = new object();
        /// <summary>
        /// Balances, tokens and transactions live only in these static dictionaries, so every run
        /// starts with no active cards and loses them at exit, unlike a processor's host, which
        /// keeps them across restarts of the client.
        /// </summary>
        static readonly Dictionary<string, decimal> gift = new Dictionary<string, decimal>();
        static readonly Dictionary<string, decimal> loyalty = new Dictionary<string, decimal>();
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly Dictionary<string, Tran> trans = new Dictionary<string, Tran>();
        static int next = 100000;

        public static bool LuhnValid(string pan)
        {
            if (string.IsNullOrEmpty(pan) || pan.Length < 13 || pan.Length > 19 || !pan.All(char.IsDigit)) return false;
            int sum = 0; bool dbl = false;
            for (int i = pan.Length - 1; i >= 0; i--) { int d = pan[i] - '0'; if (dbl) { d *= 2; if (d > 9) d -= 9; } sum += d; dbl = !dbl; }
            return sum % 10 == 0;
        }
        /// <summary>
        /// Chooses the brand from leading digits alone, so every number starting with 2 is M/C and
        /// every one starting with 6 is DCVR. Among numbers starting with 2, only the 2221 to 2720
        /// range is Mastercard, and not every number starting with 6 is Discover.
        /// </summary>
        public static string CardType(string pan) =>
            pan.StartsWith("4") ? "VISA" : pan.StartsWith("5") || pan.StartsWith("2") ? "M/C" : pan.StartsWith("34") || pan.StartsWith("37") ? "AMEX" : pan.StartsWith("6") ? "DCVR" : "OTHER";
        public static string Mask(string pan) => string.IsNullOrEmpty(pan) || pan.Length < 4 ? pan ?? "" : new string('X', pan.Length - 4) + pan.Substring(pan.Length - 4);
        public static string AccountOfToken(string token) { lock (sync) return token != null && tokens.TryGetValue(token, out var a) ? a : null; }
        public static string AccountOfRef(string refNo) { lock (sync) return refNo != null && trans.TryGetValue(refNo, out var t) ? t.Account : null; }
        public static decimal? GiftBalance(string account) { lock (sync) return gift.TryGetValue(account ?? "", out var b) ? b : (decimal?)null; }

        static Result Decline(string text) => new Result { Status = "Declined", Text = text };

        // tranType: Sale, Return, Void, VoiceAuth, GiftIssue, GiftReload, GiftSale, GiftNoNSFSale, GiftReturn, GiftVoidIssue, GiftVoidReload, GiftVoidSale, GiftBalance, GiftDeactivate,
        // LoyaltyIssue, LoyaltyAdd, LoyaltySubtract, LoyaltyBalance. refNo names the transaction a void undoes; token may stand for the account.
        public static Result Run(string merchantId, string tranType, string account, decimal amount, string invoice = "", string refNo = "", string token = "", string authCode = "")
        {
            lock (sync)
            {
                if (string.IsNullOrWhiteSpace(merchantId)) return Decline("INVALID MERCHANT ID");
                if (amount < 0 || amount > 1000000m) return Decline("INVALID AMOUNT");
                if (string.IsNullOrEmpty(account) && !string.IsNullOrEmpty(token)) tokens.TryGetValue(token, out account);
                Tran orig = null;
                if (tranType.Contains("Void"))
                {
                    if (string.IsNullOrEmpty(refNo) || !trans.TryGetValue(refNo, out orig))
                        orig = string.IsNullOrEmpty(authCode) ? null : trans.Values.LastOrDefault(x => x.AuthCode == authCode && !x.Voided && (string.IsNullOrEmpty(account) || x.Account == account));
                    if (orig == null || orig.Voided) return Decline("INVALID REFERENCE NUMBER");
                    if (string.IsNullOrEmpty(account)) account = orig.Account;
                    if (account != orig.Account) return Decline("ACCOUNT MISMATCH");
                }
                bool isGift = tranType.StartsWith("Gift"), isLoyalty = tranType.StartsWith("Loyalty");
                account = (account ?? "").Trim();
                if (isGift || isLoyalty) { if (account.Length < 4 || !account.All(char.IsDigit)) return Decline("INVALID ACCOUNT"); }
                else if (!LuhnValid(account)) return Decline("INVALID ACCOUNT");
                if (tranType == "VoiceAuth" && string.IsNullOrWhiteSpace(authCode)) return Decline("AUTH CODE REQUIRED");
                var r = new Result { Status = "Approved", Text = "AP", Account = account, Invoice = invoice ?? "", CardType = isGift ? "Gift" : isLoyalty ? "Loyalty" : CardType(account) };
                decimal bal = 0;
                var ledger = isLoyalty ? loyalty : gift;
                bool known = ledger.TryGetValue(account, out bal);
                switch (tranType)
                {
                    case "GiftIssue": case "LoyaltyIssue":
                        if (known) return Decline("CARD ALREADY ACTIVE");
                        bal = amount; break;
                    case "GiftReload": case "LoyaltyAdd": case "GiftReturn":
                        if (!known) return Decline("CARD NOT ACTIVE");
                        bal += amount; break;
                    case "GiftSale": case "GiftNoNSFSale": case "LoyaltySubtract":
                        if (!known) return Decline("CARD NOT ACTIVE");
                        if (bal < amount) { var d = Decline("INSUFFICIENT FUNDS"); d.Balance = bal; return d; }
                        bal -= amount; break;
                    case "GiftBalance": case "LoyaltyBalance":
                        if (!known) return Decline("CARD NOT ACTIVE");
                        break;
                    case "GiftDeactivate":
                        if (!known) return Decline("CARD NOT ACTIVE");
                        amount = bal; ledger.Remove(account); known = false; bal = 0; break;
                    case "GiftVoidIssue": case "GiftVoidReload": case "GiftVoidSale":
                        if (!known) return Decline("CARD NOT ACTIVE");
                        amount = orig.Amount;
                        bal += orig.Type == "GiftSale" || orig.Type == "GiftNoNSFSale" ? amount : -amount;
                        if (bal < 0) return Decline("INSUFFICIENT FUNDS");
                        if (tranType == "GiftVoidIssue") { ledger.Remove(account); known = false; }
                        break;
                    case "Void": amount = orig.Amount; break;
                    case "Sale": case "Return": case "VoiceAuth": break;
                    default: return Decline("INVALID TRANSACTION TYPE");
                }
                if (isGift || isLoyalty) { if (tranType != "GiftVoidIssue" && tranType != "GiftDeactivate") ledger[account] = bal; r.Balance = bal; }
                if (orig != null) orig.Voided = true;
                r.RefNo = (next++).ToString();
                r.AuthCode = tranType == "VoiceAuth" ? authCode : (r.RefNo.GetHashCode() & 0xFFFFF).ToString("D6").Substring(0, 6);
                r.Authorized = amount;
                r.Token = Guid.NewGuid().ToString("N").Substring(0, 24);
                tokens[r.Token] = account;
                trans[r.RefNo] = new Tran { Account = account, Type = tranType, Amount = amount, AuthCode = r.AuthCode };
                r.Text = tranType.Contains("Void") ? "VOIDED" : "APPROVED";
                return r;
            }
        }
    }
}
