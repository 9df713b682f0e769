[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class TStreamAdmin {

    public string HostOrIP { get; set; }

    public string IpPort { get; set; }

    public string MerchantID { get; set; }

    public string TerminalID { get; set; }

    public string OperatorID { get; set; }

    public string UserTrace { get; set; }

    public string TranCode { get; set; }

    public string SecureDevice { get; set; }

    public string ComPort { get; set; }

    public string SequenceNo { get; set; }

    public string LaneID { get; set; }
}
