  /*
   * A DevExpress dialog that loads payment-processing settings from several settings stores into
   * its controls, lets the user pick credit, gift and loyalty card processors, and writes the
   * values back on save. Load fills the signature settings, the processor list, the main settings
   * and the gift and loyalty settings, then matches the tab pages to the selected processors.
   * Changing the credit processor switches the tab and sets the useOnline flag. Saving copies
   * control values, calls processor-specific save methods, pairs an EConduit terminal when one is
   * chosen, persists every store and closes; the dialog stays open only if that final persist
   * throws.
   */
  using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using FrontEndV1_4.EpsClasses.EConduit;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace FrontEndV1_4.EpsClasses
{
    public partial class xEPSSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Client created in the constructor and used on save to pair an EConduit terminal from the
        /// entered serial number.
        /// </summary>
        private cEConduit eConduit;
        private List<cDataCapSecureDeviceId> mDataCapSecureDevice;
        private List<cDataCapSecureDeviceId> mDataCapSecureDevice_PrePaid;
        private List<cDataCapSecureDeviceId> mDataCapSecureDevice_Loyalty;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls and sets the title; the controls are filled with stored values
        /// later, in the Load handler.
        /// </summary>
        public xEPSSetup()
        {

            InitializeComponent();
            this.Text = cCompany.CompanyName + " - EPS Setup";
            this.eConduit = new cEConduit();
        }

        private void m_Test_Request_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Two separate try blocks. An exception while copying values in the first block is logged
        /// and shown, but the stores are still persisted and the form still closes. Only a failure
        /// in the second block returns early and keeps the dialog open.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs first and persists the DataCap and company stores itself, so these values
                // are saved even if a later line in this block throws.
                SaveSignatureSettings();

                Settings.EpsSettings.Default.AuthNet_Url = textAuthNet_Url.Text;

                Settings.EpsSettings.Default.x_login = m_Login.Text;
                Settings.EpsSettings.Default.x_tran_key = m_Trans_key.Text;
                Settings.EpsSettings.Default.AuthNet_AdditionalField = mAuth_AddField_CE.Text;


                // Stored as the exact strings "True" and "False", which LoadSettings compares
                // literally when reading the flag back.
                if (m_Test_Request.Checked)
                {
                    Settings.EpsSettings.Default.x_test_request = "True";
                }
                else
                {
                    Settings.EpsSettings.Default.x_test_request = "False";
                }
                // The unboxing cast needs EditValue to hold a DateTime; a null or other value
                // throws, and every assignment after this line in the block is skipped.
                Settings.EpsSettings.Default.SettlementCutOff = (DateTime)mCutOffTimeTE.EditValue;
                // Empty text leaves the stored ID unchanged. Non-numeric text such as "12a" makes
                // Convert.ToInt64 throw a FormatException, which jumps to the catch and skips the
                // remaining fields, including the processor and gift card settings.
                if (mLicenseIdTB.Text != null) if (mLicenseIdTB.Text != "") { Settings.EpsSettings.Default.HPS_LicenseId = Convert.ToInt64(mLicenseIdTB.Text); }
                if (mSiteIdTB.Text != null) if (mSiteIdTB.Text != "") { Settings.EpsSettings.Default.HPS_SiteId = Convert.ToInt64(mSiteIdTB.Text); }
                if (mDeviceIdTB.Text != null) if (mDeviceIdTB.Text != "") { Settings.EpsSettings.Default.HPS_DeviceId = Convert.ToInt64(mDeviceIdTB.Text); }
                Settings.EpsSettings.Default.HPS_Username = mUsernameTB.Text;
                Settings.EpsSettings.Default.HPS_Password = mPasswordTB.Text;
                Settings.EpsSettings.Default.HPS_URL = mURLTB.Text;
                // SelectedItem is never null after load, because LoadSettings falls back to index
                // 0 when the stored name is not in the list.
                Settings.EpsSettings.Default.processor = mProcessorCB.SelectedItem.ToString();
                Helper_Classes.cDebug.journal_Eps("Selected EPS Processor: " + Settings.EpsSettings.Default.processor);
                if (mProcessorCB.SelectedItem.ToString() == "Mercury TranSentry") SaveSettings_Mercury();
                if (mProcessorCB.SelectedItem.ToString() == "DataCap") SaveSettings_DataCap();
                // The gift and loyalty DataCap settings are saved according to their own combos,
                // whichever credit processor is chosen.
                if (mGCProcessorCB.SelectedItem.ToString() == "DataCap") SaveSettings_DataCap_Gift();
                if (mLCProcessorCB.SelectedItem.ToString() == "DataCap") SaveSettings_DataCap_Loyalty();


                // The serial number is written before pairing and cleared on every outcome other
                // than "Success". After this block, a non-empty serial is saved only when pairing
                // succeeded.
                if (mProcessorCB.SelectedItem.ToString() == "EConduit")
                {
                    EConduitSettings.Default.SerialNumber = this.txtSerialNumber.Text;

                    // Blocks the UI thread until pairing finishes. A fault in the task surfaces
                    // through Result as an AggregateException and lands in the first catch, which
                    // skips SaveGiftCardSettings.
                    var pair = Task.Run(eConduit.pairTerminal).Result;
                    if (pair != null)
                    {
                        switch (pair.Status)
                        {
                            case "Success":
                                EConduitSettings.Default.ApiKey = pair.ApiKey;
                                EConduitSettings.Default.ApiPassword = pair.ApiPassword;
                                EConduitSettings.Default.TerminalId = pair.TerminalID;
                                Helper_Classes.cDebug.journal_Eps("Pairing EConduit device success");
                                break;
                            case "Error":
                                Helper_Classes.cDebug.journal_Eps("Pairing EConduit device failed");
                                EConduitSettings.Default.SerialNumber = "";
                                // Shows the pairing error, but saving continues and the dialog
                                // still closes.
                                XtraMessageBox.Show(pair.ErrorMessage);
                                break;
                            default:
                                Helper_Classes.cDebug.journal_Eps("Unhandled result type: " + pair.Status);
                                EConduitSettings.Default.SerialNumber = "";
                                break;
                        }
                    }
                    else
                    {
                        Helper_Classes.cDebug.journal_Eps("Pairing EConduit device failed. No Error Available.");
                        EConduitSettings.Default.SerialNumber = "";
                    }

                    // Persists the EConduit store here, because the final block below does not
                    // save it.
                    EConduitSettings.Default.Save();
                }


                // Runs last in the block, so any earlier exception leaves the gift and loyalty
                // selections unsaved.
                SaveGiftCardSettings();
            }
            catch (Exception saveSExcep)
            {
                Helper_Classes.cDebug.log_Exception(saveSExcep);
                XtraMessageBox.Show(saveSExcep.Message);
            }

            try
            {
                // The DataCap and Valutec stores may already have been saved above; saving them
                // again writes the same in-memory values.
                Settings.DataCapSettings.Default.Save();
                Settings.EpsSettings.Default.Save();
                Settings.ValutecSettings.Default.Save();
                cMercurySettings.Save();
            }
            catch (Exception saveExcep)
            {
                Helper_Classes.cDebug.log_Exception(saveExcep);
                XtraMessageBox.Show(saveExcep.Message);
                return;
            }

            Close();
        }

        /// <summary>
        /// Copies the gift and loyalty processor names and the Valutec terminal IDs, then persists
        /// the Valutec store immediately.
        /// </summary>
        private void SaveGiftCardSettings()
        {
            cEpsSettings.Gift_UseOffline = checkGiftOffline.Checked;
            Settings.EpsSettings.Default.GiftCard_Processor = mGCProcessorCB.SelectedItem.ToString();
            Settings.EpsSettings.Default.LoyaltyCard_Processor = mLCProcessorCB.SelectedItem.ToString();
            Settings.ValutecSettings.Default.TerminalId = mValutecTID_TE.Text;
            Settings.ValutecSettings.Default.TerminalId_Loyalty = mValutecTID_LC_TE.Text;

            Settings.ValutecSettings.Default.Save();
        }

        /// <summary>
        /// The order matters. The processor list must be filled before LoadSettings looks up the
        /// stored name with IndexOf, and the gift combo must have a selection before
        /// SetValutecVisible reads SelectedItem.
        /// </summary>
        private void xEPSSetup_Load(object sender, EventArgs e)
        {
            LoadSignatureSettings();
            LoadEPSProcessors();
            LoadSettings();
            LoadGiftCardSettings();

            SetValutecVisible();
            SetupProcessorTab();
        }

        private void LoadSettings()
        {
            // Field enabling follows the stored useOnline value, but the online checkbox is then
            // always shown checked, whatever that value is.
            ChangeOptionEnabled(Settings.EpsSettings.Default.useOnline);
            mUseOnlineCB.Checked = true;
            textAuthNet_Url.Text = Settings.EpsSettings.Default.AuthNet_Url;
            // The default URL is placed only in the text box, so it reaches the settings store
            // only when the user saves.
            if (textAuthNet_Url.Text == "") textAuthNet_Url.Text = "https://secure2.authorize.net/gateway/transact.dll"; // fix for none set

            m_Login.Text = Settings.EpsSettings.Default.x_login;
            m_Trans_key.Text = Settings.EpsSettings.Default.x_tran_key;
            mAuth_AddField_CE.Text = Settings.EpsSettings.Default.AuthNet_AdditionalField;
            mCutOffTimeTE.EditValue = Settings.EpsSettings.Default.SettlementCutOff;
            // Any value other than the two exact strings leaves the checkbox in its designer
            // state.
            string stemp = Settings.EpsSettings.Default.x_test_request;
            if (stemp == "True")
            {
                m_Test_Request.Checked = true;
            }
            if (stemp == "False")
            {
                m_Test_Request.Checked = false;
            }

            string finOp = Settings.EpsSettings.Default.processor;
            // A stored value of "None" is shown as "Offline Credit". A name missing from the list,
            // such as an empty string, selects index 0, which LoadEPSProcessors fills with
            // "-Disable".
            if (finOp == "None") finOp = "Offline Credit";
            int index = mProcessorCB.Properties.Items.IndexOf(finOp);

            if (index >= 0)
            {
                mProcessorCB.SelectedIndex = index;
            }
            else
            {
                mProcessorCB.SelectedIndex = 0;

            }
            mImportButton.Visible = true;
            mExportButton.Visible = true;

            // The numeric IDs are shown with ToString, so a stored zero appears as "0" and is
            // written back as 0 on save.
            mLicenseIdTB.Text = Settings.EpsSettings.Default.HPS_LicenseId.ToString();
            mSiteIdTB.Text = Settings.EpsSettings.Default.HPS_SiteId.ToString();
            mDeviceIdTB.Text = Settings.EpsSettings.Default.HPS_DeviceId.ToString();
            mUsernameTB.Text = Settings.EpsSettings.Default.HPS_Username;
            mPasswordTB.Text = Settings.EpsSettings.Default.HPS_Password;
            mURLTB.Text = Settings.EpsSettings.Default.HPS_URL;
            mOfflineRecordCreditType_CE.Checked = Settings.EpsSettings.Default.Credit_OfflineRecordType;

            LoadSettings_Mercury();
        }

        /// <summary>
        /// These item strings must match the literals compared in SetupProcessorTab and the save
        /// handler exactly. A name that matches nothing falls through to the offline branch.
        /// </summary>
        private void LoadEPSProcessors()
        {
            mProcessorCB.Properties.Items.Clear();
            mProcessorCB.Properties.Items.Add("-Disable");
            mProcessorCB.Properties.Items.Add("Offline Credit");
            mProcessorCB.Properties.Items.Add("Authorize.net");
            mProcessorCB.Properties.Items.Add("Heartland");
            if (Wow.Is64BitProcess)
            {
                mProcessorCB.Properties.Items.Add("Mercury TranSentry");
                mProcessorCB.Properties.Items.Add("DataCap");
            }
            else
            {
                mProcessorCB.Properties.Items.Add("Mercury TranSentry");
                mProcessorCB.Properties.Items.Add("DataCap");
            }

            mProcessorCB.Properties.Items.Add("EConduit");

        }

        /// <summary>
        /// The gift and loyalty combos keep their designer items. A stored processor name not found
        /// in a combo selects its first item.
        /// </summary>
        private void LoadGiftCardSettings()
        {
            int indexGift = mGCProcessorCB.Properties.Items.IndexOf(Settings.EpsSettings.Default.GiftCard_Processor);

            if (indexGift >= 0)
            {
                mGCProcessorCB.SelectedIndex = indexGift;
            }
            else
            {
                mGCProcessorCB.SelectedIndex = 0;
            }

            mUseGiftCardOnline_CE.Checked = Settings.EpsSettings.Default.GiftCard_Online;
            checkGiftOffline.Checked = cEpsSettings.Gift_UseOffline;
            mValutecTID_TE.Text = Settings.ValutecSettings.Default.TerminalId;

            // LCard Settings
            int indexLC = mLCProcessorCB.Properties.Items.IndexOf(Settings.EpsSettings.Default.LoyaltyCard_Processor);

            if (indexLC >= 0)
            {
                mLCProcessorCB.SelectedIndex = indexLC;
            }
            else
            {
                mLCProcessorCB.SelectedIndex = 0;
            }

            mUseLCOnline_CE.Checked = Settings.EpsSettings.Default.LoyaltyCard_Online;

            mValutecTID_LC_TE.Text = Settings.ValutecSettings.Default.TerminalId_Loyalty;


        }

        private bool initDataCap = true;

        /// <summary>
        /// Adds the signature type items on each call; it is called once, from the Load handler.
        /// </summary>
        private void LoadSignatureSettings()
        {
            checkArRequiresSignature.Checked = Settings.CompanySettings.Default.ArRequireSignature;
            comboSignatureType.Properties.Items.Add("DataCap Secure Device");
            comboSignatureType.Properties.Items.Add("Topaz");

            comboSignatureType.Text = cEpsSettings.SignatureType;
            textSigPromptTerms1.Text = cEpsSettings.sigPrompt_Terms;
            textSigPromptTerms2.Text = cEpsSettings.sigPrompt_Terms2;
            checkDataCapGetSignature.Checked = Settings.DataCapSettings.Default.GetSignature;

        }

        /// <summary>
        /// Persists the DataCap and company stores immediately, separately from the final save
        /// block in the save handler.
        /// </summary>
        private void SaveSignatureSettings()
        {
            Settings.CompanySettings.Default.ArRequireSignature = checkArRequiresSignature.Checked;
            cEpsSettings.SignatureType = comboSignatureType.Text;
            cEpsSettings.sigPrompt_Terms = textSigPromptTerms1.Text;
            cEpsSettings.sigPrompt_Terms2 = textSigPromptTerms2.Text;
            Settings.DataCapSettings.Default.GetSignature = checkDataCapGetSignature.Checked;
            Settings.DataCapSettings.Default.Save();
            Settings.CompanySettings.Default.Save();
        }

        /// <summary>
        /// Unchecking keeps the processor combo enabled but makes it read-only and jumps to the
        /// offline tab. Either way useOnline changes only in memory until a save.
        /// </summary>
        private void mUseOnlineCB_CheckedChanged(object sender, EventArgs e)
        {
            if (mUseOnlineCB.Checked)
            {
                Settings.EpsSettings.Default.useOnline = true;
                mProcessorCB.Enabled = true;
                mProcessorCB.Properties.ReadOnly = false;
                mEPS_TabControl.Enabled = true;
            }
            else
            {
                Settings.EpsSettings.Default.useOnline = false;
                mProcessorCB.Enabled = true;
                mProcessorCB.Properties.ReadOnly = true;
                mEPS_TabControl.Enabled = true;
                mEPS_TabControl.SelectedTabPage = mOffLineEPS_Tab;
            }
        }

        /// <summary>
        /// Toggles only the Authorize.net fields. The URL and additional-field controls are not
        /// affected.
        /// </summary>
        private void ChangeOptionEnabled(bool newState)
        {
            m_Login.Enabled = newState;
            m_Trans_key.Enabled = newState;
            m_Test_Request.Enabled = newState;
        }

        private void ChangeHPSOptions(bool newState)
        {
            mLicenseIdTB.Enabled = newState;
            mSiteIdTB.Enabled = newState;
            mDeviceIdTB.Enabled = newState;
            mUsernameTB.Enabled = newState;
            mPasswordTB.Enabled = newState;
            mURLTB.Enabled = newState;
        }

        /// <summary>
        /// Opens the dialog modally and disposes it once it closes; the dialog result is not used.
        /// </summary>
        public static void ShowForm()
        {
            var theForm = new xEPSSetup();
            var result = theForm.ShowDialog();
            theForm.Dispose();
        }

        private void mProcessorCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetupProcessorTab();
        }

        /// <summary>
        /// Each named online processor sets useOnline to true, and every other selection sets it to
        /// false. These are in-memory changes: Cancel closes without saving the store, but the
        /// settings object keeps them. Any exception, including a null SelectedItem, falls back to
        /// the offline tab and state.
        /// </summary>
        public void SetupProcessorTab()
        {
            try
            {
                if (mProcessorCB.SelectedItem.ToString() == "Heartland")
                {
                    Settings.EpsSettings.Default.useOnline = true;
                    mEPS_TabControl.SelectedTabPage = mHPS_Tab;
                    ChangeHPSOptions(true);
                    ChangeOptionEnabled(false);
                }
                else if (mProcessorCB.SelectedItem.ToString() == "Authorize.net")
                {
                    mEPS_TabControl.SelectedTabPage = mAuthorizeNet_Tab;
                    ChangeHPSOptions(false);
                    ChangeOptionEnabled(true);
                    Settings.EpsSettings.Default.useOnline = true;
                }
                else if (mProcessorCB.SelectedItem.ToString() == "Mercury TranSentry")
                {
                    mEPS_TabControl.SelectedTabPage = tabMercuryCredit;
                    LoadSettings_Mercury();
                    ChangeOptionEnabled(false);
                    Settings.EpsSettings.Default.useOnline = true;
                }
                else if (mProcessorCB.SelectedItem.ToString() == "DataCap")
                {
                    mEPS_TabControl.SelectedTabPage = tabDataCap;
                    LoadSettings_DataCap();
                    ChangeOptionEnabled(false);
                    Settings.EpsSettings.Default.useOnline = true;
                }
                else if (mProcessorCB.SelectedItem.ToString() == "EConduit")
                {
                    mEPS_TabControl.SelectedTabPage = tabEConduit;
                    // Reloads the serial number from settings on each switch to EConduit, which
                    // replaces any serial typed but not yet saved.
                    LoadSettings_EConduit();
                    ChangeOptionEnabled(false);
                    Settings.EpsSettings.Default.useOnline = true;
                }
                else
                {
                    mEPS_TabControl.SelectedTabPage = mOffLineEPS_Tab;
                    Settings.EpsSettings.Default.useOnline = false;
                    ChangeHPSOptions(false);
                    ChangeOptionEnabled(false);
                }
            }
            catch
            {
                mEPS_TabControl.SelectedTabPage = mOffLineEPS_Tab;
                Settings.EpsSettings.Default.useOnline = false;
                ChangeHPSOptions(false);
                ChangeOptionEnabled(false);
            }
        }

        private void LoadSettings_EConduit()
        {
            this.txtSerialNumber.Text = EConduitSettings.Default.SerialNumber;
        }

        /// <summary>
        /// The Valutec panel is shown only in the Valutec branch and hidden only in the fallback
        /// branch; the Mercury and DataCap branches leave its visibility as it was.
        /// </summary>
        private void SetValutecVisible()
        {
            if (mGCProcessorCB.SelectedItem.ToString() == "Valutec")
            {
                mGiftCard_TabControl.SelectedTabPage = mValutec_Tab;
                mValutecPanel.Visible = true;
            }
            else if (mGCProcessorCB.SelectedItem.ToString() == "Mercury TranSentry")
            {
                mGiftCard_TabControl.SelectedTabPage = tabMercuryGift;
            }
            else if (mGCProcessorCB.SelectedItem.ToString() == "DataCap")
            {
                mGiftCard_TabControl.SelectedTabPage = tabDataCap_PrePaid;
                LoadSettings_DataCap_Gift();
            }
            else
            {
                mGiftCard_TabControl.SelectedTabPage = mOfflineGC_Tab;
                mValutecPanel.Visible = false;
            }


        }

        /// <summary>
        /// The loyalty equivalent of SetValutecVisible: it maps the loyalty combo selection to a
        /// tab and loads the DataCap loyalty settings when DataCap is chosen.
        /// </summary>
        private void SetValutecLCVisible()
        {
            if (mLCProcessorCB.SelectedItem.ToString() == "Valutec")
            {
                mLC_TabControl.SelectedTabPage = mLC_Valutec_TabPage;
            }
            else if (mLCProcessorCB.SelectedItem.ToString() == "DataCap")
            {
                mLC_TabControl.SelectedTabPage = mLC_DataCap_TabPage;
                LoadSettings_DataCap_Loyalty();
            }
            else
            {
                mLC_TabControl.SelectedTabPage = mLC_None_TabPage;
            }
        }

        /// <summary>
        /// Re-syncs the gift card tab each time the gift processor selection changes.
        /// </summary>
        private void mGCProcessorCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetValutecVisible();
        }
    }
}
