using System;
using System.IO;
using System.Xml.Serialization;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Helper_Classes
{
    public static partial class cDebug
    {
        // Writes the card-processing settings as an EPS_Settings XML .txt file (the form EPS set-up's
        // Import reads) into the log folder, and returns its path.
        public static string ExportEpsSettings()
        {
            EPS_Settings x = new EPS_Settings();
            EpsSettings eps = EpsSettings.Default;
            DataCapSettings dc = DataCapSettings.Default;
            x.Credit_UseOnline = eps.useOnline.ToString();
            x.Credit_AuthNet_x_login = eps.x_login;
            x.Credit_AuthNet_x_tran_key = eps.x_tran_key;
            x.Credit_AuthNet_AdditionalField = eps.AuthNet_AdditionalField;
            x.Credit_AuthNet_x_test_request = eps.x_test_request;
            x.Credit_SettlementCutOff = eps.SettlementCutOff.ToString("o");
            x.Credit_processor = eps.processor;
            x.GiftCard_Processor = eps.GiftCard_Processor;
            x.GiftCard_Online = eps.GiftCard_Online.ToString();
            x.GiftCard_Valutec_TerminalId = ValutecSettings.Default.TerminalId;
            x.LoyaltyCard_Processor = eps.LoyaltyCard_Processor;
            x.LoyaltyCard_Online = eps.LoyaltyCard_Online.ToString();
            x.Loyalty_Valutec_TerminalId = ValutecSettings.Default.TerminalId_Loyalty;
            x.Credit_HPS_LicenseId = eps.HPS_LicenseId.ToString();
            x.Credit_HPS_SiteId = eps.HPS_SiteId.ToString();
            x.Credit_HPS_DeviceId = eps.HPS_DeviceId.ToString();
            x.Credit_HPS_Username = eps.HPS_Username;
            x.Credit_HPS_Password = eps.HPS_Password;
            x.Credit_HPS_URL = eps.HPS_URL;
            x.Credit_Mercury_MerchantId = cMercurySettings.MerchantId;
            x.Credit_Mercury_ServerPri = cMercurySettings.ServerPri;
            x.Credit_Mercury_ServerSec = cMercurySettings.ServerSec;
            x.Gift_Mercury_MerchantId = cMercurySettings.Gift_MerchantId;
            x.Gift_Mercury_ServerPri = cMercurySettings.Gift_ServerPri;
            x.Gift_Mercury_ServerSec = cMercurySettings.Gift_ServerSec;
            x.DataCap_MerchantId = dc.MerchantId;
            x.DataCap_Server1 = dc.Server1;
            x.DataCap_Server2 = dc.Server2;
            x.DataCap_Server3 = dc.Server3;
            x.DataCap_SecureDeviceId = dc.SecureDeviceId;
            x.DataCap_ComPort = dc.ComPort.ToString();
            x.DataCap_IpPort = dc.IpPort.ToString();
            x.DataCap_PrePaid_MerchantId = dc.PrePaid_MerchantId;
            x.DataCap_PrePaid_Server1 = dc.PrePaid_Server1;
            x.DataCap_PrePaid_Server2 = dc.PrePaid_Server2;
            x.DataCap_PrePaid_Server3 = dc.PrePaid_Server3;
            x.DataCap_PrePaid_SecureDeviceId = dc.PrePaid_SecureDeviceId;
            x.DataCap_PrePaid_ComPort = dc.PrePaid_ComPort.ToString();
            x.DataCap_PrePaid_IpPort = dc.PrePaid_IpPort.ToString();
            x.TimeStamp = DateTime.Now.ToString("o");

            Directory.CreateDirectory(LogFolder);
            string path = Path.Combine(LogFolder, "EpsSettings_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            using (StreamWriter w = new StreamWriter(path)) new XmlSerializer(typeof(EPS_Settings)).Serialize(w, x);
            Journal("EPS settings exported to " + path);
            return path;
        }
    }
}
