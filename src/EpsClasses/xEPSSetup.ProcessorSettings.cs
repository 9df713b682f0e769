/*
 * Processor pages of the EPS setup form. The online check boxes write EpsSettings flags as soon as
 * they change, while the LoadSettings_ and SaveSettings_ methods move merchant, server and device
 * values between controls and cMercurySettings or DataCapSettings.Default and persist them. Each
 * DataCap save then passes through SaveSettings_DataCap_Init, which can run cDataCap.Initialize
 * once. Import replaces the settings from an XML file and closes the form, and the EMV actions
 * first make sure the credit DataCap controls match the saved settings.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace FrontEndV1_4.EpsClasses
{
    public partial class xEPSSetup : XtraForm
    {
        /// <summary>
        /// GiftCard_Online is written to EpsSettings.Default immediately, not at save time;
        /// unchecking only makes mGCProcessorCB read-only and keeps its selection.
        /// </summary>
        private void mUseGiftCardOnline_CE_CheckedChanged(object sender, EventArgs e)
        {
            if (mUseGiftCardOnline_CE.Checked)
            {
                Settings.EpsSettings.Default.GiftCard_Online = true;
                mGCProcessorCB.Properties.ReadOnly = false;
            }
            else
            {
                Settings.EpsSettings.Default.GiftCard_Online = false;
                mGCProcessorCB.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Same pattern for loyalty: LoyaltyCard_Online follows the box, and mLCProcessorCB is
        /// locked while it is off.
        /// </summary>
        private void mUseLCOnline_CE_CheckedChanged(object sender, EventArgs e)
        {
            if (mUseLCOnline_CE.Checked)
            {
                Settings.EpsSettings.Default.LoyaltyCard_Online = true;
                mLCProcessorCB.Properties.ReadOnly = false;
            }
            else
            {
                Settings.EpsSettings.Default.LoyaltyCard_Online = false;
                mLCProcessorCB.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// SetValutecLCVisible is re-run on every processor selection.
        /// </summary>
        private void mLCProcessorCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetValutecLCVisible();
        }

        /// <summary>
        /// Written straight through; cEpsSettings.RecordOfflineCreditType reads this same flag.
        /// </summary>
        private void mOfflineRecordCreditType_CE_CheckedChanged(object sender, EventArgs e)
        {
            Settings.EpsSettings.Default.Credit_OfflineRecordType = mOfflineRecordCreditType_CE.Checked;
        }

        /// <summary>
        /// Seven values are copied from cMercurySettings; SaveSettings_Mercury writes the same
        /// seven back, so a field added to one needs adding to the other.
        /// </summary>
        private void LoadSettings_Mercury()
        {
            mercuryMerchantId_TE.Text = cMercurySettings.MerchantId;
            mercuryServerPri_TE.Text = cMercurySettings.ServerPri;
            mercuryServerSec_TE.Text = cMercurySettings.ServerSec;

            mercuryGift_MerchId_TE.Text = cMercurySettings.Gift_MerchantId;
            mercuryGift_ServerPri_TE.Text = cMercurySettings.Gift_ServerPri;
            mercuryGift_ServerSec_TE.Text = cMercurySettings.Gift_ServerSec;

            mercuryPassword.Text = cMercurySettings.WebPassword;
        }

        /// <summary>
        /// Setters on cMercurySettings change memory only, so the final Save is what keeps them; a
        /// blank merchant id or primary server makes CheckDataCapSilent false and turns on the
        /// credit tab warning.
        /// </summary>
        private void SaveSettings_Mercury()
        {
            cMercurySettings.MerchantId = mercuryMerchantId_TE.Text;
            cMercurySettings.ServerPri = mercuryServerPri_TE.Text;
            cMercurySettings.ServerSec = mercuryServerSec_TE.Text;

            cMercurySettings.Gift_MerchantId = mercuryGift_MerchId_TE.Text;
            cMercurySettings.Gift_ServerPri = mercuryGift_ServerPri_TE.Text;
            cMercurySettings.Gift_ServerSec = mercuryGift_ServerSec_TE.Text;

            cMercurySettings.WebPassword = mercuryPassword.Text;

            cMercurySettings.Save();
        }

        private void LoadSettings_DataCap()
        {
            textDataCapMerchantId.Text  = Settings.DataCapSettings.Default.MerchantId;
            textDataCapServer1.Text     = Settings.DataCapSettings.Default.Server1;
            textDataCapServer2.Text     = Settings.DataCapSettings.Default.Server2;
            textDataCapServer3.Text     = Settings.DataCapSettings.Default.Server3;

            // The device list is built and bound before EditValue is set below, so the saved
            // SecureDeviceId has rows to match.
            mDataCapSecureDevice = cDataCapSecureDevice.CreateList();
            mDataCapSecureDeviceBS.DataSource = mDataCapSecureDevice;

            lookupDataCapSecureDevice.EditValue = Settings.DataCapSettings.Default.SecureDeviceId;
            spinDataCapComPort.EditValue        = Settings.DataCapSettings.Default.ComPort;
            spinDataCapIpPort.EditValue         = Settings.DataCapSettings.Default.IpPort;

            checkPartialAuthAllow.Checked       = Settings.DataCapSettings.Default.PartialAuthAllow;
            checkDatacapLaneId.Checked          = Settings.DataCapSettings.Default.useLaneId;
            textDatacapLaneId.Text              = Settings.DataCapSettings.Default.LaneId;

            // Terminal id and host come from cDataCap properties rather than from
            // DataCapSettings.Default.
            textTerminalId.Text                 = cDataCap.TerminalID;
            textHostOrIp.Text                   = cDataCap.HostOrIp;

        }

        private void LoadSettings_DataCap_Gift()
        {
            textDataCapMerchantId_PrePaid.Text  = Settings.DataCapSettings.Default.PrePaid_MerchantId;
            textDataCapServer1_PrePaid.Text     = Settings.DataCapSettings.Default.PrePaid_Server1;
            textDataCapServer2_PrePaid.Text     = Settings.DataCapSettings.Default.PrePaid_Server2;
            textDataCapServer3_PrePaid.Text     = Settings.DataCapSettings.Default.PrePaid_Server3;

            // The pre-paid list is built with CreateList(false), unlike the credit and loyalty
            // lists.
            mDataCapSecureDevice_PrePaid = cDataCapSecureDevice.CreateList(false);
            mDataCapSecureDevice_PrePaidBS.DataSource = mDataCapSecureDevice_PrePaid;

            lookupDataCapSecureDevice_PrePaid.EditValue = Settings.DataCapSettings.Default.PrePaid_SecureDeviceId;
            spinDataCapComPort_PrePaid.EditValue        = Settings.DataCapSettings.Default.PrePaid_ComPort;
            spinDataCapIpPort_PrePaid.EditValue         = Settings.DataCapSettings.Default.PrePaid_IpPort;
        }

        /// <summary>
        /// Loyalty has a single server plus a terminal id and the isFactor4 flag; it has no lane id
        /// or partial-auth settings.
        /// </summary>
        private void LoadSettings_DataCap_Loyalty()
        {
            textDCLoyMerchantId.Text = Settings.DataCapSettings.Default.Loyalty_MerchantId;
            textDCLoyServer1.Text = Settings.DataCapSettings.Default.Loyalty_Server1;
            spinDCLoyIpPort.EditValue = Settings.DataCapSettings.Default.Loyalty_IpPort;

            mDataCapSecureDevice_Loyalty = cDataCapSecureDevice.CreateList();
            mDataCapSecureDevice_LoyaltyBS.DataSource = mDataCapSecureDevice_Loyalty;

            lookupDCLoySecureDevice.EditValue = Settings.DataCapSettings.Default.Loyalty_SecureDeviceId;
            spinDCLoyComPort.EditValue = Settings.DataCapSettings.Default.Loyalty_ComPort;
            textDCLoyTermId.Text = Settings.DataCapSettings.Default.Loyalty_TermId;
            checkDCLoyaltyIsFactor4.Checked = Settings.DataCapSettings.Default.Loyalty_isFactor4;

        }

        /// <summary>
        /// Writes back every value CheckDataCapSettingsChanged compares, so right after this it
        /// returns false until a control changes again.
        /// </summary>
        private void SaveSettings_DataCap()
        {
            Settings.DataCapSettings.Default.MerchantId = textDataCapMerchantId.Text;
            Settings.DataCapSettings.Default.Server1 = textDataCapServer1.Text;
            Settings.DataCapSettings.Default.Server2 = textDataCapServer2.Text;
            Settings.DataCapSettings.Default.Server3 = textDataCapServer3.Text;

            // cConvert turns the editors' object EditValue into the string and int the settings
            // hold.
            Settings.DataCapSettings.Default.SecureDeviceId = cConvert.ToString(lookupDataCapSecureDevice.EditValue);
            Settings.DataCapSettings.Default.ComPort = cConvert.ToInt(spinDataCapComPort.EditValue);
            Settings.DataCapSettings.Default.IpPort = cConvert.ToInt(spinDataCapIpPort.EditValue);

            Settings.DataCapSettings.Default.PartialAuthAllow = checkPartialAuthAllow.Checked;
            Settings.DataCapSettings.Default.LaneId = textDatacapLaneId.Text;
            Settings.DataCapSettings.Default.useLaneId = checkDatacapLaneId.Checked;
            cDataCap.TerminalID = textTerminalId.Text;
            cDataCap.HostOrIp = textHostOrIp.Text;

            // Saving comes before SaveSettings_DataCap_Init, so any cDataCap.Initialize call
            // follows the stored values.
            Settings.DataCapSettings.Default.Save();
            SaveSettings_DataCap_Init();
        }

        /// <summary>
        /// Touches only the PrePaid_ fields, so the credit controls are neither compared nor saved
        /// here.
        /// </summary>
        private void SaveSettings_DataCap_Gift()
        {
            Settings.DataCapSettings.Default.PrePaid_MerchantId = textDataCapMerchantId_PrePaid.Text;
            Settings.DataCapSettings.Default.PrePaid_Server1 = textDataCapServer1_PrePaid.Text;
            Settings.DataCapSettings.Default.PrePaid_Server2 = textDataCapServer2_PrePaid.Text;
            Settings.DataCapSettings.Default.PrePaid_Server3 = textDataCapServer3_PrePaid.Text;

            Settings.DataCapSettings.Default.PrePaid_SecureDeviceId = cConvert.ToString(lookupDataCapSecureDevice_PrePaid.EditValue);
            Settings.DataCapSettings.Default.PrePaid_ComPort = cConvert.ToInt(spinDataCapComPort_PrePaid.EditValue);
            Settings.DataCapSettings.Default.PrePaid_IpPort = cConvert.ToInt(spinDataCapIpPort_PrePaid.EditValue);

            Settings.DataCapSettings.Default.Save();
            SaveSettings_DataCap_Init();
        }

        /// <summary>
        /// Runs at most once while initDataCap stays false, because the flag is cleared before the
        /// processors are checked; e.g. a credit save then a pre-paid save with initDataCap true
        /// give at most one Initialize. It runs when the credit processor or the gift processor is
        /// "DataCap"; the else-if keeps it to one call when both are, and with neither the flag is
        /// still cleared.
        /// </summary>
        private void SaveSettings_DataCap_Init()
        {
            if (initDataCap)
            {
                initDataCap = false;
                string creditProcessor = Settings.EpsSettings.Default.processor;
                string prePaidProcessor = Settings.EpsSettings.Default.GiftCard_Processor;

                if (creditProcessor == "DataCap")
                {
                    cDataCap.Initialize();
                }

                else if (prePaidProcessor == "DataCap")
                {
                    cDataCap.Initialize();
                }
            }
        }

        /// <summary>
        /// The loyalty save also goes through SaveSettings_DataCap_Init, whose test looks only at
        /// the credit and gift processors.
        /// </summary>
        private void SaveSettings_DataCap_Loyalty()
        {
            Settings.DataCapSettings.Default.Loyalty_MerchantId = textDCLoyMerchantId.Text;
            Settings.DataCapSettings.Default.Loyalty_Server1 = textDCLoyServer1.Text;
            Settings.DataCapSettings.Default.Loyalty_IpPort = cConvert.ToInt(spinDCLoyIpPort.EditValue);

            Settings.DataCapSettings.Default.Loyalty_SecureDeviceId = cConvert.ToString(lookupDCLoySecureDevice.EditValue);
            Settings.DataCapSettings.Default.Loyalty_ComPort = cConvert.ToInt(spinDCLoyComPort.EditValue);
            Settings.DataCapSettings.Default.Loyalty_TermId = textDCLoyTermId.Text;
            Settings.DataCapSettings.Default.Loyalty_isFactor4 = checkDCLoyaltyIsFactor4.Checked;

            Settings.DataCapSettings.Default.Save();
            SaveSettings_DataCap_Init();
        }

        /// <summary>
        /// Warnings are recomputed on each page switch and read the stored settings, not unsaved
        /// text still in the boxes.
        /// </summary>
        private void mEPS_TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (mEPS_TabControl.SelectedTabPage == tabMercuryCredit)
            {
                // The credit warning depends on cMercurySettings having a merchant id and a
                // primary server.
                if (!cMercurySettings.CheckDataCapSilent)
                {
                    mDataCapWarnCredit.Visible = true;
                }
                else mDataCapWarnCredit.Visible = false;
            }

            if (mEPS_TabControl.SelectedTabPage == tabDataCap)
            {
                // cDataCap.CheckControlsString is empty when there is nothing to warn about; any
                // other page hides this label.
                datacapWarnCredit.Text = cDataCap.CheckControlsString;
                if (datacapWarnCredit.Text != "") datacapWarnCredit.Visible = true;
                else datacapWarnCredit.Visible = false;
            }

            else datacapWarnCredit.Visible = false;
        }

        private void mGiftCard_TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (mGiftCard_TabControl.SelectedTabPage == tabMercuryGift)
            {
                // The gift warning text is rebuilt only when CheckDataCapSilent is false and
                // replaces whatever the label held; other pages hide it.
                if (!cMercurySettings.CheckDataCapSilent)
                {
                    string txt = "Datacap controls not found at " + Environment.NewLine;
                    txt += @"C:\WINDOWS\DatacapControls." + Environment.NewLine;
                    txt += "Cannot copy from program data folder." + Environment.NewLine;
                    txt += "Please ensure that these controls are installed." + Environment.NewLine + Environment.NewLine;
                    txt += "Datacap controls can be downloaded from " + Environment.NewLine + "http://www.datacapepay.com/dsiclient.htm";
                    mDataCapWarnGift.Text = txt;
                    mDataCapWarnGift.Visible = true;
                }
                else mDataCapWarnGift.Visible = false;
            }
            else mDataCapWarnGift.Visible = false;

            if (mGiftCard_TabControl.SelectedTabPage == tabDataCap_PrePaid)
            {
                // Checking the box raises its CheckedChanged event; when
                // mUseGiftCardOnline_CE_CheckedChanged handles it, GiftCard_Online becomes true
                // immediately and the processor combo unlocks.
                mUseGiftCardOnline_CE.Checked = true;
            }
        }

        private void mExportButton_Click(object sender, EventArgs e)
        {
            // Export is handled entirely by cDebug.ExportEpsSettings.
            FrontEndV1_4.Helper_Classes.cDebug.ExportEpsSettings();
        }

        #region Import

        /// <summary>
        /// Nothing changes if the dialog is cancelled or the file does not deserialize; only a
        /// successful import overwrites and saves the settings and then closes the form.
        /// </summary>
        private void ImportSettings()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"C:\";
            openFileDialog1.Filter = "TXT Files|*.txt";
            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The whole file is read as text, and despite the .txt filter it must hold an XML
                // EPS_Settings document.
                FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string streamTxt = sr.ReadToEnd();
                sr.Close();

                // Deserialized EPS settings from the imported file.
                EPS_Settings tempEPSSettings = WkstSettingsObject(streamTxt);

                // Null means WkstSettingsObject already showed the error, so no setting is touched
                // and the form stays open.
                if (tempEPSSettings != null)
                {
                    // EPS Credit Settings.
                    Settings.EpsSettings.Default.useOnline = cConvert.ToBool(tempEPSSettings.Credit_UseOnline);
                    // String fields are copied as they are; flags, numbers and the settlement
                    // cutoff time go through cConvert.
                    Settings.EpsSettings.Default.x_login = tempEPSSettings.Credit_AuthNet_x_login;
                    Settings.EpsSettings.Default.x_tran_key = tempEPSSettings.Credit_AuthNet_x_tran_key;
                    Settings.EpsSettings.Default.AuthNet_AdditionalField = tempEPSSettings.Credit_AuthNet_AdditionalField;
                    Settings.EpsSettings.Default.x_test_request = tempEPSSettings.Credit_AuthNet_x_test_request;
                    Settings.EpsSettings.Default.SettlementCutOff = cConvert.ToDateTime(tempEPSSettings.Credit_SettlementCutOff);
                    // The processor string drives cEpsSettings, e.g. "-Disable" makes both
                    // UseOnline and UseOfflineCredit false.
                    Settings.EpsSettings.Default.processor = tempEPSSettings.Credit_processor;

                    // EPS GiftCard Settings.
                    Settings.EpsSettings.Default.GiftCard_Processor = tempEPSSettings.GiftCard_Processor;
                    Settings.EpsSettings.Default.GiftCard_Online = cConvert.ToBool(tempEPSSettings.GiftCard_Online);
                    // Hard coded to false to force no offline with import
                    cEpsSettings.Gift_UseOffline = false;
                    // The gift and loyalty terminal ids go to ValutecSettings, which is saved on
                    // its own below.
                    Settings.ValutecSettings.Default.TerminalId = tempEPSSettings.GiftCard_Valutec_TerminalId;

                    // EPS LoyaltyCard Settings.
                    Settings.EpsSettings.Default.LoyaltyCard_Processor = tempEPSSettings.LoyaltyCard_Processor;
                    Settings.EpsSettings.Default.LoyaltyCard_Online = cConvert.ToBool(tempEPSSettings.LoyaltyCard_Online);
                    Settings.ValutecSettings.Default.TerminalId_Loyalty = tempEPSSettings.Loyalty_Valutec_TerminalId;

                    // HPS
                    Settings.EpsSettings.Default.HPS_LicenseId = cConvert.ToInt64(tempEPSSettings.Credit_HPS_LicenseId);
                    // The HPS_ license, site and device ids are stored as Int64 after conversion
                    // by cConvert.
                    Settings.EpsSettings.Default.HPS_SiteId = cConvert.ToInt64(tempEPSSettings.Credit_HPS_SiteId);
                    Settings.EpsSettings.Default.HPS_DeviceId = cConvert.ToInt64(tempEPSSettings.Credit_HPS_DeviceId);
                    Settings.EpsSettings.Default.HPS_Username = tempEPSSettings.Credit_HPS_Username;
                    Settings.EpsSettings.Default.HPS_Password = tempEPSSettings.Credit_HPS_Password;
                    Settings.EpsSettings.Default.HPS_URL = tempEPSSettings.Credit_HPS_URL;

                    // Mercury
                    cMercurySettings.MerchantId = tempEPSSettings.Credit_Mercury_MerchantId;
                    cMercurySettings.ServerPri = tempEPSSettings.Credit_Mercury_ServerPri;
                    cMercurySettings.ServerSec = tempEPSSettings.Credit_Mercury_ServerSec;

                    cMercurySettings.Gift_MerchantId = tempEPSSettings.Gift_Mercury_MerchantId;
                    cMercurySettings.Gift_ServerPri = tempEPSSettings.Gift_Mercury_ServerPri;
                    cMercurySettings.Gift_ServerSec = tempEPSSettings.Gift_Mercury_ServerSec;

                    Settings.DataCapSettings.Default.MerchantId     = tempEPSSettings.DataCap_MerchantId;
                    // Server names are trimmed, while merchant and device ids are stored as read.
                    Settings.DataCapSettings.Default.Server1        = tempEPSSettings.DataCap_Server1.Trim();
                    Settings.DataCapSettings.Default.Server2        = tempEPSSettings.DataCap_Server2.Trim();
                    Settings.DataCapSettings.Default.Server3        = tempEPSSettings.DataCap_Server3.Trim();
                    Settings.DataCapSettings.Default.SecureDeviceId = tempEPSSettings.DataCap_SecureDeviceId;
                    Settings.DataCapSettings.Default.ComPort        = cConvert.ToInt(tempEPSSettings.DataCap_ComPort);
                    Settings.DataCapSettings.Default.IpPort         = cConvert.ToInt(tempEPSSettings.DataCap_IpPort);

                    Settings.DataCapSettings.Default.PrePaid_MerchantId     = tempEPSSettings.DataCap_PrePaid_MerchantId;
                    Settings.DataCapSettings.Default.PrePaid_Server1        = tempEPSSettings.DataCap_PrePaid_Server1.Trim();
                    Settings.DataCapSettings.Default.PrePaid_Server2        = tempEPSSettings.DataCap_PrePaid_Server2.Trim();
                    Settings.DataCapSettings.Default.PrePaid_Server3        = tempEPSSettings.DataCap_PrePaid_Server3.Trim();
                    Settings.DataCapSettings.Default.PrePaid_SecureDeviceId = tempEPSSettings.DataCap_PrePaid_SecureDeviceId;
                    Settings.DataCapSettings.Default.PrePaid_ComPort        = cConvert.ToInt(tempEPSSettings.DataCap_PrePaid_ComPort);
                    Settings.DataCapSettings.Default.PrePaid_IpPort         = cConvert.ToInt(tempEPSSettings.DataCap_PrePaid_IpPort);

                    // Four stores are saved: DataCapSettings, EpsSettings, ValutecSettings and,
                    // through cMercurySettings.Save, MercurySettings; WebPassword is not part of
                    // the import.
                    Settings.DataCapSettings.Default.Save();
                    Settings.EpsSettings.Default.Save();
                    Settings.ValutecSettings.Default.Save();
                    cMercurySettings.Save();

                    this.Close();
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deserializes EPS_Settings with XmlSerializer, with XmlResolver set to null so the reader
        /// resolves no external DTDs or entities. Any exception is shown with its message and gives
        /// null, and the finally block closes both readers either way.
        /// </summary>
        private static EPS_Settings WkstSettingsObject(string xml)
        {
            StringReader stringReader = null;
            XmlTextReader reader = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(EPS_Settings));
                stringReader = new StringReader(xml);
                reader = new XmlTextReader(stringReader);
                reader.XmlResolver = null;
                return (EPS_Settings)serializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                string exMsg = ex.Message;
                XtraMessageBox.Show(exMsg, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            finally
            {
                if (stringReader != null) stringReader.Close();
                if (reader != null) reader.Close();
            }
        }

        #endregion

        private void mImportButton_Click(object sender, EventArgs e)
        {
            ImportSettings();
        }

        private void DataCapDsiClient_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Process.Start hands the clicked link to the shell, which opens it with the default
            // handler.
            System.Diagnostics.Process.Start(e.Link);
        }

        /// <summary>
        /// An EMV device shows panelCreditEmv and disables the three server boxes; their text is
        /// kept and still saved by SaveSettings_DataCap.
        /// </summary>
        private void lookupDataCapSecureDevice_EditValueChanged(object sender, EventArgs e)
        {
            bool useEmv = cDataCapSecureDevice.isEMV(cConvert.ToString(lookupDataCapSecureDevice.EditValue));

            panelCreditEmv.Visible = useEmv;

            textDataCapServer1.Enabled = !useEmv;
            textDataCapServer2.Enabled = !useEmv;
            textDataCapServer3.Enabled = !useEmv;
        }

        /// <summary>
        /// Runs the EMV parameter download only when PromptSaveDataCap reports that the controls
        /// match the saved settings; answering No skips it.
        /// </summary>
        private void datacapEMVParamDownload_Click(object sender, EventArgs e)
        {
            if (PromptSaveDataCap())
            {
                cDataCap.Process_EMVParamDownload();
            }
        }

        private void datacapEMVPadReset_Click(object sender, EventArgs e)
        {
            // Same save gate as the parameter download.
            if (PromptSaveDataCap())
            {
                cDataCap.Process_EMVPadReset();
            }
        }

        /// <summary>
        /// Returns true at once when nothing differs. E.g. saved ComPort 1 with the spin at 3
        /// prompts; Yes runs SaveSettings_DataCap, which may also trigger cDataCap.Initialize, and
        /// returns true, while No returns false and leaves the edit unsaved.
        /// </summary>
        private bool PromptSaveDataCap()
        {
            if (!CheckDataCapSettingsChanged()) return true;

            string msg = "DataCap settings must be saved to continue.";
            msg += Environment.NewLine + "Save current settings?";
            DialogResult result = XtraMessageBox.Show(msg, "Save", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SaveSettings_DataCap();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares only the credit DataCap controls, not the pre-paid or loyalty ones; text
        /// comparisons are exact, so an added trailing space counts as a change.
        /// </summary>
        private bool CheckDataCapSettingsChanged()
        {
            if (Settings.DataCapSettings.Default.MerchantId != textDataCapMerchantId.Text)                      return true;
            else if (Settings.DataCapSettings.Default.Server1 != textDataCapServer1.Text)                       return true;
            else if (Settings.DataCapSettings.Default.Server2 != textDataCapServer2.Text)                       return true;
            else if (Settings.DataCapSettings.Default.Server3 != textDataCapServer3.Text)                       return true;
            else if (Settings.DataCapSettings.Default.SecureDeviceId != cConvert.ToString(lookupDataCapSecureDevice.EditValue)) return true;
            else if (Settings.DataCapSettings.Default.ComPort != cConvert.ToInt(spinDataCapComPort.EditValue))  return true;
            else if (Settings.DataCapSettings.Default.IpPort != cConvert.ToInt(spinDataCapIpPort.EditValue))    return true;
            else if (Settings.DataCapSettings.Default.PartialAuthAllow != checkPartialAuthAllow.Checked)        return true;
            else if (Settings.DataCapSettings.Default.LaneId != textDatacapLaneId.Text)                         return true;
            else if (Settings.DataCapSettings.Default.useLaneId != checkDatacapLaneId.Checked)                  return true;
            else if (cDataCap.TerminalID != textTerminalId.Text)                                                return true;
            else if (cDataCap.HostOrIp != textHostOrIp.Text)                                                    return true;
            return false;
        }

        private void checkDatacapLaneId_CheckedChanged(object sender, EventArgs e)
        {
            // While a lane id is in use the terminal id box is disabled, though its text is still
            // compared and saved.
            textTerminalId.Enabled = !checkDatacapLaneId.Checked;
        }

        private void lookupDataCapSecureDevice_PrePaid_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // An EMV choice is rejected before it is applied by cancelling the change, so the
            // previous device stays, and labelPrePaidWarning is shown.
            bool useEmv = cDataCapSecureDevice.isEMV(cConvert.ToString(e.NewValue));
            if (useEmv)
            {
                e.Cancel = true;
                labelPrePaidWarning.Visible = true;
            }
        }

        /// <summary>
        /// Releases the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
