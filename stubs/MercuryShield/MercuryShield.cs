// Stand-in for Mercury's MercuryShield (TranSentry) client: Request, Response, MercuryShieldUI and its enums; the host is the CardProcessor stand-in.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MercuryShield
{
    public enum TenderTypes { Card, GiftCard }
    public enum TokenFrequencies { OneTime, Recurring }
    public enum TransactionTypes { Sale, Return, Void, VoiceAuth, GiftIssue, GiftVoidIssue, GiftSale, GiftNoNSFSale, GiftVoidSale, GiftReturn, GiftReload, GiftVoidReload, GiftBalance }

    public class AmountData { public double PurchaseAmount { get; set; } public double AuthorizeAmount { get; set; } public double Balance { get; set; } }

    public class Request
    {
        public TenderTypes TenderType { get; set; }
        public TransactionTypes TransactionType { get; set; }
        public TokenFrequencies TokenFrequency { get; set; }
        public AmountData AmountData { get; } = new AmountData();
        public string AcqRefData { get; set; } = "";
        public string AuthCode { get; set; } = "";
        public string CreditServers { get; set; } = "";
        public string GiftServers { get; set; } = "";
        public string InvoiceNumber { get; set; } = "";
        public string Memo { get; set; } = "";
        public string MerchantID { get; set; } = "";
        public string ProcessData { get; set; } = "";
        public string ReferenceNumber { get; set; } = "";
        public string Token { get; set; } = "";
        public string UserID { get; set; } = "";
        public string Account { get; set; } = "";
    }

    public class Response
    {
        public AmountData AmountData { get; } = new AmountData();
        public string Account { get; set; } = "";
        public string AcqRefData { get; set; } = "";
        public string AuthCode { get; set; } = "";
        public string CardType { get; set; } = "";
        public string CardholderName { get; set; } = "";
        public string CmdStatus { get; set; } = "";
        public string InvoiceNumber { get; set; } = "";
        public string ProcessData { get; set; } = "";
        public string ReferenceNumber { get; set; } = "";
        public string TextResponse { get; set; } = "";
        public string Token { get; set; } = "";
        public string TransId { get; set; } = "";
        public string XmlResponse { get; set; } = "";
    }

    // ShowDialog asks for the card number (swipe or keyed); ProcessTransactionNoUI sends the request as it stands (token or reference transactions).
    public class MercuryShieldUI
    {
        readonly Request request;
        public Response MercuryShieldResponse { get; private set; } = new Response();
        public MercuryShieldUI(Request request) { this.request = request; }

        public DialogResult ShowDialog()
        {
            bool needsCard = string.IsNullOrEmpty(request.Token) && request.TransactionType != TransactionTypes.Void && !request.TransactionType.ToString().StartsWith("GiftVoid");
            if (!needsCard) { ProcessTransactionNoUI(); return DialogResult.OK; }
            using (var f = new Form { Text = "Card " + request.TransactionType, Width = 340, Height = 150, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var label = new Label { Text = "Swipe or key the card number (" + request.AmountData.PurchaseAmount.ToString("0.00") + ")", Left = 10, Top = 10, Width = 310 };
                var box = new TextBox { Name = "Account", Left = 10, Top = 35, Width = 300 };
                var ok = new Button { Text = "Process", Left = 150, Top = 70, DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", Left = 235, Top = 70, DialogResult = DialogResult.Cancel };
                f.Controls.AddRange(new Control[] { label, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                var res = f.ShowDialog();
                if (res != DialogResult.OK) { MercuryShieldResponse = new Response(); return res; }
                request.Account = box.Text.Trim().TrimStart('%', ';', 'B').Split('^', '=')[0];
            }
            ProcessTransactionNoUI();
            return DialogResult.OK;
        }

        public void ProcessTransactionNoUI()
        {
            var r = new Response();
            string servers = request.TenderType == TenderTypes.GiftCard ? request.GiftServers : request.CreditServers;
            // The server lists are only tested for being empty. The request then goes to the local
            // CardProcessor host and never to any of the listed servers.
            if (string.IsNullOrWhiteSpace(servers)) { r.CmdStatus = "Error"; r.TextResponse = "No Live Servers Available"; MercuryShieldResponse = r; return; }
            string tran = request.TransactionType.ToString();
            if (request.TenderType == TenderTypes.GiftCard && !tran.StartsWith("Gift")) tran = tran == "Void" ? "GiftVoidSale" : "Gift" + tran;
            var res = CardProcessor.Host.Run(request.MerchantID, tran, request.Account, (decimal)request.AmountData.PurchaseAmount,
                request.InvoiceNumber, request.ReferenceNumber, request.Token, request.AuthCode);
            r.CmdStatus = res.Status;
            r.TextResponse = res.Text;
            r.AuthCode = res.AuthCode;
            r.Account = res.Account;
            r.CardType = res.CardType;
            r.InvoiceNumber = request.InvoiceNumber;
            r.ReferenceNumber = res.RefNo;
            r.TransId = res.RefNo;
            r.Token = res.Token;
            r.AcqRefData = res.Approved ? "K" + res.RefNo : "";
            r.ProcessData = res.Approved ? "|" + res.AuthCode + "|" : "";
            r.AmountData.AuthorizeAmount = (double)res.Authorized;
            r.AmountData.Balance = (double)res.Balance;
            r.XmlResponse = "<RStream><CmdResponse><CmdStatus>" + res.Status + "</CmdStatus><TextResponse>" + res.Text + "</TextResponse></CmdResponse><TranResponse><RefNo>" + res.RefNo + "</RefNo><AuthCode>" + res.AuthCode + "</AuthCode></TranResponse></RStream>";
            MercuryShieldResponse = r;
        }
    }
}
