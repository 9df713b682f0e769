using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class EPS_Settings {
    #region Configuration

    // - Credit Card Processing
    [XmlElement ("Credit_UseOnline")]
    public string Credit_UseOnline { get; set; }
    [XmlElement ("Credit_AuthNet_x_login")]
    public string Credit_AuthNet_x_login { get; set; }
    [XmlElement ("Credit_AuthNet_x_tran_key")]
    public string Credit_AuthNet_x_tran_key { get; set; }
    [XmlElement ("Credit_AuthNet_AdditionalField")]
    public string Credit_AuthNet_AdditionalField { get; set; }
    [XmlElement ("Credit_AuthNet_x_test_request")]
    public string Credit_AuthNet_x_test_request { get; set; }
    [XmlElement ("Credit_SettlementCutOff")]
    public string Credit_SettlementCutOff { get; set; }
    [XmlElement ("Credit_processor")]
    public string Credit_processor { get; set; }

    // - GiftCard Processing
    [XmlElement ("GiftCard_Processor")]
    public string GiftCard_Processor { get; set; }
    [XmlElement ("GiftCard_Online")]
    public string GiftCard_Online { get; set; }
    [XmlElement ("GiftCard_Valutec_TerminalId")]
    public string GiftCard_Valutec_TerminalId { get; set; }

    // - LoyaltyCard Processing
    [XmlElement ("LoyaltyCard_Processor")]
    public string LoyaltyCard_Processor { get; set; }
    [XmlElement ("LoyaltyCard_Online")]
    public string LoyaltyCard_Online { get; set; }
    [XmlElement ("Loyalty_Valutec_TerminalId")]
    public string Loyalty_Valutec_TerminalId { get; set; }

    // HPS
    [XmlElement ("Credit_HPS_LicenseId")]
    public string Credit_HPS_LicenseId { get; set; }
    [XmlElement ("Credit_HPS_SiteId")]
    public string Credit_HPS_SiteId { get; set; }
    [XmlElement ("Credit_HPS_DeviceId")]
    public string Credit_HPS_DeviceId { get; set; }
    [XmlElement ("Credit_HPS_Username")]
    public string Credit_HPS_Username { get; set; }
    [XmlElement ("Credit_HPS_Password")]
    public string Credit_HPS_Password { get; set; }
    [XmlElement ("Credit_HPS_URL")]
    public string Credit_HPS_URL { get; set; }

    // Mercury
    [XmlElement ("Credit_Mercury_MerchantId")]
    public string Credit_Mercury_MerchantId { get; set; }
    [XmlElement ("Credit_Mercury_ServerPri")]
    public string Credit_Mercury_ServerPri { get; set; }
    [XmlElement ("Credit_Mercury_ServerSec")]
    public string Credit_Mercury_ServerSec { get; set; }
    [XmlElement ("Gift_Mercury_MerchantId")]
    public string Gift_Mercury_MerchantId { get; set; }
    [XmlElement ("Gift_Mercury_ServerPri")]
    public string Gift_Mercury_ServerPri { get; set; }
    [XmlElement ("Gift_Mercury_ServerSec")]
    public string Gift_Mercury_ServerSec { get; set; }

    // Datacap
    public string DataCap_MerchantId { get; set; }
    public string DataCap_Server1 { get; set; }
    public string DataCap_Server2 { get; set; }
    public string DataCap_Server3 { get; set; }
    public string DataCap_SecureDeviceId { get; set; }
    public string DataCap_ComPort { get; set; }
    public string DataCap_IpPort { get; set; }

    public string DataCap_PrePaid_MerchantId { get; set; }
    public string DataCap_PrePaid_Server1 { get; set; }
    public string DataCap_PrePaid_Server2 { get; set; }
    public string DataCap_PrePaid_Server3 { get; set; }
    public string DataCap_PrePaid_SecureDeviceId { get; set; }
    public string DataCap_PrePaid_ComPort { get; set; }
    public string DataCap_PrePaid_IpPort { get; set; }

    // TimeStamp
    [XmlAttribute ("TimeStamp")]
    public string TimeStamp { get; set; }

    #endregion
}
