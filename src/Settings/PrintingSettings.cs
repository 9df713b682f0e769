// The register's settings, saved per user by ApplicationSettingsBase (user.config); defaults fit a new register on this machine.
using System;
using System.Configuration;

namespace FrontEndV1_4.Settings
{
    public sealed partial class PrintingSettings : ApplicationSettingsBase
    {
        public static PrintingSettings Default { get; } = (PrintingSettings)Synchronized(new PrintingSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool AutoPrintTimeClockReport { get => (bool)this["AutoPrintTimeClockReport"]; set => this["AutoPrintTimeClockReport"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool CashDrawerAttached { get => (bool)this["CashDrawerAttached"]; set => this["CashDrawerAttached"] = value; }
        [UserScopedSetting, DefaultSettingValue("27")] public string DrawerCodeP1 { get => (string)this["DrawerCodeP1"]; set => this["DrawerCodeP1"] = value; }
        [UserScopedSetting, DefaultSettingValue("112")] public string DrawerCodeP2 { get => (string)this["DrawerCodeP2"]; set => this["DrawerCodeP2"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public string DrawerCodeP3 { get => (string)this["DrawerCodeP3"]; set => this["DrawerCodeP3"] = value; }
        [UserScopedSetting, DefaultSettingValue("25")] public string DrawerCodeP4 { get => (string)this["DrawerCodeP4"]; set => this["DrawerCodeP4"] = value; }
        [UserScopedSetting, DefaultSettingValue("250")] public string DrawerCodeP5 { get => (string)this["DrawerCodeP5"]; set => this["DrawerCodeP5"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool EmailWithoutCustEmail { get => (bool)this["EmailWithoutCustEmail"]; set => this["EmailWithoutCustEmail"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool EpsPrintItemized { get => (bool)this["EpsPrintItemized"]; set => this["EpsPrintItemized"] = value; }
        [UserScopedSetting, DefaultSettingValue("Letter")] public string EstimateLayout { get => (string)this["EstimateLayout"]; set => this["EstimateLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string EstimatePrinter { get => (string)this["EstimatePrinter"]; set => this["EstimatePrinter"] = value; }
        [UserScopedSetting, DefaultSettingValue("Welcome")] public string GreetingLine1 { get => (string)this["GreetingLine1"]; set => this["GreetingLine1"] = value; }
        [UserScopedSetting, DefaultSettingValue("Thank you")] public string GreetingLine2 { get => (string)this["GreetingLine2"]; set => this["GreetingLine2"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Label_DefaultLayout { get => (string)this["Label_DefaultLayout"]; set => this["Label_DefaultLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Label_DefaultPrinter { get => (string)this["Label_DefaultPrinter"]; set => this["Label_DefaultPrinter"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string mReportPrinterName { get => (string)this["mReportPrinterName"]; set => this["mReportPrinterName"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OpenDrawerOnCredit { get => (bool)this["OpenDrawerOnCredit"]; set => this["OpenDrawerOnCredit"] = value; }
        [UserScopedSetting, DefaultSettingValue("9600")] public string PoleDisplay_Baud { get => (string)this["PoleDisplay_Baud"]; set => this["PoleDisplay_Baud"] = value; }
        [UserScopedSetting, DefaultSettingValue("8")] public string PoleDisplay_DataBits { get => (string)this["PoleDisplay_DataBits"]; set => this["PoleDisplay_DataBits"] = value; }
        [UserScopedSetting, DefaultSettingValue("None")] public string PoleDisplay_Parity { get => (string)this["PoleDisplay_Parity"]; set => this["PoleDisplay_Parity"] = value; }
        [UserScopedSetting, DefaultSettingValue("COM1")] public string PoleDisplay_Port { get => (string)this["PoleDisplay_Port"]; set => this["PoleDisplay_Port"] = value; }
        [UserScopedSetting, DefaultSettingValue("One")] public string PoleDisplay_StopBits { get => (string)this["PoleDisplay_StopBits"]; set => this["PoleDisplay_StopBits"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public string PoleDisplayScreenId { get => (string)this["PoleDisplayScreenId"]; set => this["PoleDisplayScreenId"] = value; }
        [UserScopedSetting, DefaultSettingValue("None")] public string PoleDisplayType { get => (string)this["PoleDisplayType"]; set => this["PoleDisplayType"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ReceiptAutoPrint { get => (bool)this["ReceiptAutoPrint"]; set => this["ReceiptAutoPrint"] = value; }
        [UserScopedSetting, DefaultSettingValue("40col")] public string ReceiptLayout { get => (string)this["ReceiptLayout"]; set => this["ReceiptLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int ReceiptPrinterHorzAdjust { get => (int)this["ReceiptPrinterHorzAdjust"]; set => this["ReceiptPrinterHorzAdjust"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ReceiptPrinterName { get => (string)this["ReceiptPrinterName"]; set => this["ReceiptPrinterName"] = value; }
        [UserScopedSetting, DefaultSettingValue("Letter")] public string ReportDefaultLayout { get => (string)this["ReportDefaultLayout"]; set => this["ReportDefaultLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("Letter")] public string ReportLayout { get => (string)this["ReportLayout"]; set => this["ReportLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int ReportPrinterHorzAdjust { get => (int)this["ReportPrinterHorzAdjust"]; set => this["ReportPrinterHorzAdjust"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ReportPrinterName { get => (string)this["ReportPrinterName"]; set => this["ReportPrinterName"] = value; }
        [UserScopedSetting, DefaultSettingValue("Letter")] public string SalesOrderLayout { get => (string)this["SalesOrderLayout"]; set => this["SalesOrderLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string SalesOrderPrinter { get => (string)this["SalesOrderPrinter"]; set => this["SalesOrderPrinter"] = value; }
        [UserScopedSetting, DefaultSettingValue("Letter")] public string ServiceOrderLayout { get => (string)this["ServiceOrderLayout"]; set => this["ServiceOrderLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ServiceOrderPrinter { get => (string)this["ServiceOrderPrinter"]; set => this["ServiceOrderPrinter"] = value; }
    }

    public sealed partial class ReceiptSettings : ApplicationSettingsBase
    {
        public static ReceiptSettings Default { get; } = (ReceiptSettings)Synchronized(new ReceiptSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintAttribute2 { get => (bool)this["PrintAttribute2"]; set => this["PrintAttribute2"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintDescrip2 { get => (bool)this["PrintDescrip2"]; set => this["PrintDescrip2"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintDescrip3 { get => (bool)this["PrintDescrip3"]; set => this["PrintDescrip3"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintDescrip4 { get => (bool)this["PrintDescrip4"]; set => this["PrintDescrip4"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintEmpLine { get => (bool)this["PrintEmpLine"]; set => this["PrintEmpLine"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintOrigPrice { get => (bool)this["PrintOrigPrice"]; set => this["PrintOrigPrice"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PrintSize { get => (bool)this["PrintSize"]; set => this["PrintSize"] = value; }
    }

    public sealed partial class FormLayoutSettings : ApplicationSettingsBase
    {
        public static FormLayoutSettings Default { get; } = (FormLayoutSettings)Synchronized(new FormLayoutSettings());
        [UserScopedSetting] public byte[] AvgSalesTrans { get => (byte[])this["AvgSalesTrans"]; set => this["AvgSalesTrans"] = value; }
        [UserScopedSetting] public byte[] InvListSimple { get => (byte[])this["InvListSimple"]; set => this["InvListSimple"] = value; }
        [UserScopedSetting] public byte[] ReceiveEdit { get => (byte[])this["ReceiveEdit"]; set => this["ReceiveEdit"] = value; }
        [UserScopedSetting] public byte[] SalesScreen { get => (byte[])this["SalesScreen"]; set => this["SalesScreen"] = value; }
        [UserScopedSetting] public byte[] SoEdit { get => (byte[])this["SoEdit"]; set => this["SoEdit"] = value; }
        [UserScopedSetting] public byte[] TransferList { get => (byte[])this["TransferList"]; set => this["TransferList"] = value; }
    }

    public sealed partial class CustomerSettings : ApplicationSettingsBase
    {
        public static CustomerSettings Default { get; } = (CustomerSettings)Synchronized(new CustomerSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewPromptEmail { get => (bool)this["OnNewPromptEmail"]; set => this["OnNewPromptEmail"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewPromptPhone { get => (bool)this["OnNewPromptPhone"]; set => this["OnNewPromptPhone"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewReqEmail { get => (bool)this["OnNewReqEmail"]; set => this["OnNewReqEmail"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewReqEmailOrPhone { get => (bool)this["OnNewReqEmailOrPhone"]; set => this["OnNewReqEmailOrPhone"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewReqFirstName { get => (bool)this["OnNewReqFirstName"]; set => this["OnNewReqFirstName"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewReqLastName { get => (bool)this["OnNewReqLastName"]; set => this["OnNewReqLastName"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnNewReqPhone { get => (bool)this["OnNewReqPhone"]; set => this["OnNewReqPhone"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool UseEmailAsCustomerId { get => (bool)this["UseEmailAsCustomerId"]; set => this["UseEmailAsCustomerId"] = value; }
    }

    public sealed partial class SalesSettings : ApplicationSettingsBase
    {
        public static SalesSettings Default { get; } = (SalesSettings)Synchronized(new SalesSettings());
        [UserScopedSetting, DefaultSettingValue("0")] public decimal ChangeDue { get => (decimal)this["ChangeDue"]; set => this["ChangeDue"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool CouponClearPrevious { get => (bool)this["CouponClearPrevious"]; set => this["CouponClearPrevious"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public decimal SOTaxRate { get => (decimal)this["SOTaxRate"]; set => this["SOTaxRate"] = value; }
    }

    public sealed partial class InvSettings : ApplicationSettingsBase
    {
        public static InvSettings Default { get; } = (InvSettings)Synchronized(new InvSettings());
        [UserScopedSetting, DefaultSettingValue("100")] public int InvPageSize { get => (int)this["InvPageSize"]; set => this["InvPageSize"] = value; }
    }

    public sealed partial class OptionalSettings : ApplicationSettingsBase
    {
        public static OptionalSettings Default { get; } = (OptionalSettings)Synchronized(new OptionalSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool ShowRetailPriceOnPo { get => (bool)this["ShowRetailPriceOnPo"]; set => this["ShowRetailPriceOnPo"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ShowStorePriceOnPo { get => (bool)this["ShowStorePriceOnPo"]; set => this["ShowStorePriceOnPo"] = value; }
    }

    public sealed partial class CustomSettings : ApplicationSettingsBase
    {
        public static CustomSettings Default { get; } = (CustomSettings)Synchronized(new CustomSettings());
        [UserScopedSetting, DefaultSettingValue("")] public string DiscReason { get => (string)this["DiscReason"]; set => this["DiscReason"] = value; }
    }

    public sealed partial class FilterSettings : ApplicationSettingsBase
    {
        public static FilterSettings Default { get; } = (FilterSettings)Synchronized(new FilterSettings());
        [UserScopedSetting, DefaultSettingValue("10")] public int ShowTopCountDefault { get => (int)this["ShowTopCountDefault"]; set => this["ShowTopCountDefault"] = value; }
    }
}
