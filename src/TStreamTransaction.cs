[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TStreamTransaction {
    
    private string ipAddressField;
    
    private string ipPortField;
    
    private string merchantIDField;
    
    private string terminalIDField;
    
    private string operatorIDField;
    
    private string tranTypeField;
    
    private string duplicateField;
    
    private string cardTypeField;
    
    private string tranCodeField;
    
    private string secureDeviceField;
    
    private string comPortField;
    
    private string invoiceNoField;
    
    private string refNoField;
    
    private string partialAuthField;
    
    private string cardHolderIDField;
    
    private string lastFourCheckField;
    
    private string recordNoField;
    
    private TStreamTransactionAccount accountField;
    
    private TStreamTransactionAmount amountField;
    
    private string sequenceNoField;
    
    private TStreamTransactionAVS aVSField;
    
    private string cVVDataField;
    
    private string terminalNameField;
    
    private string shiftIDField;
    
    private string signatureField;
    
    private TStreamTransactionTranInfo tranInfoField;
    
    private string minLenField;
    
    private string maxLenField;
    
    private string prePaidStripeTimeoutField;
    
    private string memoField;
    
    private string laneIdField;

    public string IpAddress {
        get {
            return this.ipAddressField;
        }
        set {
            this.ipAddressField = value;
        }
    }
    
    public string IpPort {
        get {
            return this.ipPortField;
        }
        set {
            this.ipPortField = value;
        }
    }
    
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
    
    public string OperatorID {
        get {
            return this.operatorIDField;
        }
        set {
            this.operatorIDField = value;
        }
    }
    
    public string TranType {
        get {
            return this.tranTypeField;
        }
        set {
            this.tranTypeField = value;
        }
    }
    
    public string Duplicate {
        get {
            return this.duplicateField;
        }
        set {
            this.duplicateField = value;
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
    
    public string SecureDevice {
        get {
            return this.secureDeviceField;
        }
        set {
            this.secureDeviceField = value;
        }
    }
    
    public string ComPort {
        get {
            return this.comPortField;
        }
        set {
            this.comPortField = value;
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
    
    public string RefNo {
        get {
            return this.refNoField;
        }
        set {
            this.refNoField = value;
        }
    }
    
    public string PartialAuth {
        get {
            return this.partialAuthField;
        }
        set {
            this.partialAuthField = value;
        }
    }
    
    public string CardHolderID {
        get {
            return this.cardHolderIDField;
        }
        set {
            this.cardHolderIDField = value;
        }
    }
    
    public string LastFourCheck {
        get {
            return this.lastFourCheckField;
        }
        set {
            this.lastFourCheckField = value;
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
    
    public TStreamTransactionAccount Account {
        get {
            return this.accountField;
        }
        set {
            this.accountField = value;
        }
    }
    
    public TStreamTransactionAmount Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    public string SequenceNo {
        get {
            return this.sequenceNoField;
        }
        set {
            this.sequenceNoField = value;
        }
    }
    
    public TStreamTransactionAVS AVS {
        get {
            return this.aVSField;
        }
        set {
            this.aVSField = value;
        }
    }
    
    public string CVVData {
        get {
            return this.cVVDataField;
        }
        set {
            this.cVVDataField = value;
        }
    }
    
    public string TerminalName {
        get {
            return this.terminalNameField;
        }
        set {
            this.terminalNameField = value;
        }
    }
    
    public string ShiftID {
        get {
            return this.shiftIDField;
        }
        set {
            this.shiftIDField = value;
        }
    }
    
    public string Signature {
        get {
            return this.signatureField;
        }
        set {
            this.signatureField = value;
        }
    }
    
    public TStreamTransactionTranInfo TranInfo {
        get {
            return this.tranInfoField;
        }
        set {
            this.tranInfoField = value;
        }
    }
    
    public string MinLen {
        get {
            return this.minLenField;
        }
        set {
            this.minLenField = value;
        }
    }
    
    public string MaxLen {
        get {
            return this.maxLenField;
        }
        set {
            this.maxLenField = value;
        }
    }
    
    public string PrePaidStripeTimeout {
        get {
            return this.prePaidStripeTimeoutField;
        }
        set {
            this.prePaidStripeTimeoutField = value;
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
    
    public string LaneID {
        get {
            return this.laneIdField;
        }
        set {
            this.laneIdField = value;
        }
    }

    public string AuthCode { get; set; }

    public string AcqRefData { get; set; }

    public string ProcessData { get; set; }

    public string HostOrIP { get; set; }

    public string UserTrace { get; set; }

    public string Format { get; set; }

    public string Location { get; set; }

    public TStreamTransactionItems Items { get; set; }

    public TStreamTransactionDemographicInfo DemographicInfo { get; set; }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TStreamTransactionAmount {
    
    private string purchaseField;
    
    private string authorizeField;
    
    private string gratuityField;

    private string taxField;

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
    
    public string Tax {
        get {
            return this.taxField;
        }
        set {
            this.taxField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TStreamTransactionAVS {
    
    private string addressField;
    
    private string zipField;

    public string Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
        }
    }
    
    public string Zip {
        get {
            return this.zipField;
        }
        set {
            this.zipField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TStreamTransactionTranInfo {
    
    private string authCodeField;
    
    private string acqRefDataField;

    private string customerCodeField;

    public string AuthCode {
        get {
            return this.authCodeField;
        }
        set {
            this.authCodeField = value;
        }
    }
    
    public string AcqRefData {
        get {
            return this.acqRefDataField;
        }
        set {
            this.acqRefDataField = value;
        }
    }

    public string CustomerCode {
        get {
            return this.customerCodeField;
        }
        set {
            this.customerCodeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class TStreamTransactionItems {
    
    public string Points { get; set; }

    public string Units { get; set; }

    public string Price { get; set; }

    public string PromoID { get; set; }

    public string Desc { get; set; }
}

public partial class TStreamTransactionAccount {
}

public partial class TStreamTransactionDemographicInfo {
}
