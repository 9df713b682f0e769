[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class RStream {
    
    private RStreamCmdResponse cmdResponseField;
    
    private RStreamTranResponse tranResponseField;
    
    private RStreamGetPrePaidStripe getPrePaidStripeField;

    public RStreamCmdResponse CmdResponse {
        get {
            return this.cmdResponseField;
        }
        set {
            this.cmdResponseField = value;
        }
    }
    
    public RStreamTranResponse TranResponse {
        get {
            return this.tranResponseField;
        }
        set {
            this.tranResponseField = value;
        }
    }
    
    public RStreamGetPrePaidStripe GetPrePaidStripe {
        get {
            return this.getPrePaidStripeField;
        }
        set {
            this.getPrePaidStripeField = value;
        }
    }

    public string Signature { get; set; }

    public string SignMaximumX { get; set; }

    public string SignMaximumY { get; set; }

    public RStreamPrintData PrintData { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class RStreamCmdResponse {
    
    private string responseOriginField;
    
    private string dSIXReturnCodeField;
    
    private string cmdStatusField;
    
    private string textResponseField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ResponseOrigin {
        get {
            return this.responseOriginField;
        }
        set {
            this.responseOriginField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DSIXReturnCode {
        get {
            return this.dSIXReturnCodeField;
        }
        set {
            this.dSIXReturnCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CmdStatus {
        get {
            return this.cmdStatusField;
        }
        set {
            this.cmdStatusField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TextResponse {
        get {
            return this.textResponseField;
        }
        set {
            this.textResponseField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SequenceNo { get; set; }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string UserTrace { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class RStreamTranResponse {
    
    private string merchantIDField;
    
    private string terminalIDField;
    
    private string acctNoField;
    
    private string expDateField;
    
    private string cardTypeField;
    
    private string tranCodeField;
    
    private string authCodeField;
    
    private string aVSResultField;
    
    private string cVVResultField;
    
    private string voucherNoField;
    
    private string captureStatusField;
    
    private string refNoField;
    
    private string invoiceNoField;
    
    private string operatorIDField;
    
    private string memoField;
    
    private RStreamTranResponseAmount amountField;
    
    private string recordNoField;
    
    private string issueCurrencyField;
    
    private string issueCurrencyPreviousBalanceField;
    
    private string issueCurrencyEndingBalanceField;
    
    private string exchangeRateField;
    
    private string prePaidExpField;

    public string MerchantID {
        get {
            return this.merchantIDField;
        }
        set {
            this.merchantIDField = value;
        }
    }
    
    public string TerminalID {
        get {
            return this.terminalIDField;
        }
        set {
            this.terminalIDField = value;
        }
    }
    
    public string AcctNo {
        get {
            return this.acctNoField;
        }
        set {
            this.acctNoField = value;
        }
    }
    
    public string ExpDate {
        get {
            return this.expDateField;
        }
        set {
            this.expDateField = value;
        }
    }
    
    public string CardType {
        get {
            return this.cardTypeField;
        }
        set {
            this.cardTypeField = value;
        }
    }
    
    public string TranCode {
        get {
            return this.tranCodeField;
        }
        set {
            this.tranCodeField = value;
        }
    }
    
    public string AuthCode {
        get {
            return this.authCodeField;
        }
        set {
            this.authCodeField = value;
        }
    }
    
    public string AVSResult {
        get {
            return this.aVSResultField;
        }
        set {
            this.aVSResultField = value;
        }
    }
    
    public string CVVResult {
        get {
            return this.cVVResultField;
        }
        set {
            this.cVVResultField = value;
        }
    }
    
    public string VoucherNo {
        get {
            return this.voucherNoField;
        }
        set {
            this.voucherNoField = value;
        }
    }
    
    public string CaptureStatus {
        get {
            return this.captureStatusField;
        }
        set {
            this.captureStatusField = value;
        }
    }
    
    public string RefNo {
        get {
            return this.refNoField;
        }
        set {
            this.refNoField = value;
        }
    }
    
    public string InvoiceNo {
        get {
            return this.invoiceNoField;
        }
        set {
            this.invoiceNoField = value;
        }
    }
    
    public string OperatorID {
        get {
            return this.operatorIDField;
        }
        set {
            this.operatorIDField = value;
        }
    }
    
    public string Memo {
        get {
            return this.memoField;
        }
        set {
            this.memoField = value;
        }
    }
    
    public RStreamTranResponseAmount Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    public string RecordNo {
        get {
            return this.recordNoField;
        }
        set {
            this.recordNoField = value;
        }
    }
    
    public string IssueCurrency {
        get {
            return this.issueCurrencyField;
        }
        set {
            this.issueCurrencyField = value;
        }
    }
    
    public string IssueCurrencyPreviousBalance {
        get {
            return this.issueCurrencyPreviousBalanceField;
        }
        set {
            this.issueCurrencyPreviousBalanceField = value;
        }
    }
    
    public string IssueCurrencyEndingBalance {
        get {
            return this.issueCurrencyEndingBalanceField;
        }
        set {
            this.issueCurrencyEndingBalanceField = value;
        }
    }
    
    public string ExchangeRate {
        get {
            return this.exchangeRateField;
        }
        set {
            this.exchangeRateField = value;
        }
    }
    
    public string PrePaidExp {
        get {
            return this.prePaidExpField;
        }
        set {
            this.prePaidExpField = value;
        }
    }

    public string AcqRefData { get; set; }

    public string EntryMethod { get; set; }

    public string Date { get; set; }

    public string Time { get; set; }

    public string ApplicationLabel { get; set; }

    public string AID { get; set; }

    public string TVR { get; set; }

    public string IAD { get; set; }

    public string TSI { get; set; }

    public string ARC { get; set; }

    public string CVM { get; set; }

    public string CardholderName { get; set; }

    public string ProcessData { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class RStreamTranResponseAmount {
    
    private string purchaseField;
    
    private string authorizeField;
    
    private string gratuityField;
    
    private string cashBackField;
    
    private string balanceField;

    public string Purchase {
        get {
            return this.purchaseField;
        }
        set {
            this.purchaseField = value;
        }
    }
    
    public string Authorize {
        get {
            return this.authorizeField;
        }
        set {
            this.authorizeField = value;
        }
    }
    
    public string Gratuity {
        get {
            return this.gratuityField;
        }
        set {
            this.gratuityField = value;
        }
    }
    
    public string CashBack {
        get {
            return this.cashBackField;
        }
        set {
            this.cashBackField = value;
        }
    }
    
    public string Balance {
        get {
            return this.balanceField;
        }
        set {
            this.balanceField = value;
        }
    }
}

public partial class RStreamGetPrePaidStripe {
}

public partial class RStreamPrintData {
}
