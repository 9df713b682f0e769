namespace FrontEndV1_4.EpsClasses
{
	partial class xEPSSetup
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xEPSSetup));
			this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.m_Login = new DevExpress.XtraEditors.TextEdit();
			this.Login = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.m_Trans_key = new DevExpress.XtraEditors.TextEdit();
			this.m_Test_Request = new DevExpress.XtraEditors.CheckEdit();
			this.mUseOnlineCB = new DevExpress.XtraEditors.CheckEdit();
			this.mCutOffTimeTE = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.mProcessorCB = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.mLicenseIdTB = new DevExpress.XtraEditors.TextEdit();
			this.mSiteIdTB = new DevExpress.XtraEditors.TextEdit();
			this.mDeviceIdTB = new DevExpress.XtraEditors.TextEdit();
			this.mUsernameTB = new DevExpress.XtraEditors.TextEdit();
			this.mPasswordTB = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.mURLTB = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.mValutecPanel = new DevExpress.XtraEditors.PanelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.mValutecTID_TE = new DevExpress.XtraEditors.TextEdit();
			this.mUseGiftCardOnline_CE = new DevExpress.XtraEditors.CheckEdit();
			this.mGiftCard_TabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabDataCap_PrePaid = new DevExpress.XtraTab.XtraTabPage();
			this.labelPrePaidWarning = new DevExpress.XtraEditors.LabelControl();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.spinDataCapIpPort_PrePaid = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.spinDataCapComPort_PrePaid = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.lookupDataCapSecureDevice_PrePaid = new DevExpress.XtraEditors.LookUpEdit();
			this.mDataCapSecureDevice_PrePaidBS = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapServer3_PrePaid = new DevExpress.XtraEditors.TextEdit();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapServer2_PrePaid = new DevExpress.XtraEditors.TextEdit();
			this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapServer1_PrePaid = new DevExpress.XtraEditors.TextEdit();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapMerchantId_PrePaid = new DevExpress.XtraEditors.TextEdit();
			this.mValutec_Tab = new DevExpress.XtraTab.XtraTabPage();
			this.mOfflineGC_Tab = new DevExpress.XtraTab.XtraTabPage();
			this.tabMercuryGift = new DevExpress.XtraTab.XtraTabPage();
			this.mDataCapWarnGift = new DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.mercuryGift_ServerSec_TE = new DevExpress.XtraEditors.TextEdit();
			this.mercuryGift_ServerPri_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.mercuryGift_MerchId_TE = new DevExpress.XtraEditors.TextEdit();
			this.mDataCapSecureDeviceBS = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.mGCProcessorCB = new DevExpress.XtraEditors.ComboBoxEdit();
			this.mEPS_TabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabDataCap = new DevExpress.XtraTab.XtraTabPage();
			this.panelCreditEmv = new DevExpress.XtraEditors.GroupControl();
			this.datacapEMVPadReset = new DevExpress.XtraEditors.SimpleButton();
			this.datacapEMVParamDownload = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
			this.textTerminalId = new DevExpress.XtraEditors.TextEdit();
			this.textHostOrIp = new DevExpress.XtraEditors.TextEdit();
			this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
			this.textDatacapLaneId = new DevExpress.XtraEditors.TextEdit();
			this.checkDatacapLaneId = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
			this.checkPartialAuthAllow = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.spinDataCapIpPort = new DevExpress.XtraEditors.SpinEdit();
			this.datacapWarnCredit = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.spinDataCapComPort = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.lookupDataCapSecureDevice = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapServer3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapServer2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapServer1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.textDataCapMerchantId = new DevExpress.XtraEditors.TextEdit();
			this.mHPS_Tab = new DevExpress.XtraTab.XtraTabPage();
			this.mHPS_Panel = new DevExpress.XtraEditors.PanelControl();
			this.mAuthorizeNet_Tab = new DevExpress.XtraTab.XtraTabPage();
			this.mAuthorizeNet_Panel = new DevExpress.XtraEditors.PanelControl();
			this.textAuthNet_Url = new DevExpress.XtraEditors.TextEdit();
			this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
			this.mAuth_AddField_CE = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.mOffLineEPS_Tab = new DevExpress.XtraTab.XtraTabPage();
			this.mOfflineRecordCreditType_CE = new DevExpress.XtraEditors.CheckEdit();
			this.tabMercuryCredit = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
			this.mercuryPassword = new DevExpress.XtraEditors.TextEdit();
			this.mDataCapWarnCredit = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.mercuryServerSec_TE = new DevExpress.XtraEditors.TextEdit();
			this.mercuryServerPri_TE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.mercuryMerchantId_TE = new DevExpress.XtraEditors.TextEdit();
			this.tabEConduit = new DevExpress.XtraTab.XtraTabPage();
			this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
			this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
			this.checkDataCapGetSignature = new DevExpress.XtraEditors.CheckEdit();
			this.mUseLCOnline_CE = new DevExpress.XtraEditors.CheckEdit();
			this.mLC_TabControl = new DevExpress.XtraTab.XtraTabControl();
			this.mLC_Valutec_TabPage = new DevExpress.XtraTab.XtraTabPage();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.mValutecTID_LC_TE = new DevExpress.XtraEditors.TextEdit();
			this.mLC_DataCap_TabPage = new DevExpress.XtraTab.XtraTabPage();
			this.checkDCLoyaltyIsFactor4 = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
			this.textDCLoyTermId = new DevExpress.XtraEditors.TextEdit();
			this.spinDCLoyComPort = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
			this.lookupDCLoySecureDevice = new DevExpress.XtraEditors.LookUpEdit();
			this.mDataCapSecureDevice_LoyaltyBS = new System.Windows.Forms.BindingSource(this.components);
			this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
			this.spinDCLoyIpPort = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
			this.textDCLoyServer1 = new DevExpress.XtraEditors.TextEdit();
			this.textDCLoyMerchantId = new DevExpress.XtraEditors.TextEdit();
			this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
			this.mLC_None_TabPage = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.mLCProcessorCB = new DevExpress.XtraEditors.ComboBoxEdit();
			this.mExportButton = new DevExpress.XtraEditors.SimpleButton();
			this.mImportButton = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.checkGiftOffline = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.tabSignature = new DevExpress.XtraTab.XtraTabPage();
			this.checkArRequiresSignature = new DevExpress.XtraEditors.CheckEdit();
			this.comboSignatureType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
			this.textSigPromptTerms2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
			this.textSigPromptTerms1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.m_Login.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Trans_key.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Test_Request.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUseOnlineCB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mCutOffTimeTE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mProcessorCB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLicenseIdTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mSiteIdTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDeviceIdTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUsernameTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mPasswordTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mURLTB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mValutecPanel)).BeginInit();
			this.mValutecPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mValutecTID_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUseGiftCardOnline_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGiftCard_TabControl)).BeginInit();
			this.mGiftCard_TabControl.SuspendLayout();
			this.tabDataCap_PrePaid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapIpPort_PrePaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapComPort_PrePaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupDataCapSecureDevice_PrePaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataCapSecureDevice_PrePaidBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer3_PrePaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer2_PrePaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer1_PrePaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapMerchantId_PrePaid.Properties)).BeginInit();
			this.mValutec_Tab.SuspendLayout();
			this.tabMercuryGift.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mercuryGift_ServerSec_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryGift_ServerPri_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryGift_MerchId_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataCapSecureDeviceBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGCProcessorCB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mEPS_TabControl)).BeginInit();
			this.mEPS_TabControl.SuspendLayout();
			this.tabDataCap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelCreditEmv)).BeginInit();
			this.panelCreditEmv.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textTerminalId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textHostOrIp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDatacapLaneId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDatacapLaneId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPartialAuthAllow.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapIpPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapComPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupDataCapSecureDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapMerchantId.Properties)).BeginInit();
			this.mHPS_Tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mHPS_Panel)).BeginInit();
			this.mHPS_Panel.SuspendLayout();
			this.mAuthorizeNet_Tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mAuthorizeNet_Panel)).BeginInit();
			this.mAuthorizeNet_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textAuthNet_Url.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mAuth_AddField_CE.Properties)).BeginInit();
			this.mOffLineEPS_Tab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mOfflineRecordCreditType_CE.Properties)).BeginInit();
			this.tabMercuryCredit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mercuryPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryServerSec_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryServerPri_TE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryMerchantId_TE.Properties)).BeginInit();
			this.tabEConduit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDataCapGetSignature.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mUseLCOnline_CE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLC_TabControl)).BeginInit();
			this.mLC_TabControl.SuspendLayout();
			this.mLC_Valutec_TabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mValutecTID_LC_TE.Properties)).BeginInit();
			this.mLC_DataCap_TabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkDCLoyaltyIsFactor4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDCLoyTermId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDCLoyComPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupDCLoySecureDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataCapSecureDevice_LoyaltyBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDCLoyIpPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDCLoyServer1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDCLoyMerchantId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mLCProcessorCB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkGiftOffline.Properties)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			this.tabSignature.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkArRequiresSignature.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSignatureType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSigPromptTerms2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSigPromptTerms1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// mSaveButton
			// 
			this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mSaveButton.Location = new System.Drawing.Point(590, 12);
			this.mSaveButton.Name = "mSaveButton";
			this.mSaveButton.Size = new System.Drawing.Size(93, 63);
			this.mSaveButton.TabIndex = 0;
			this.mSaveButton.Text = "Save";
			this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
			// 
			// mCancelButton
			// 
			this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mCancelButton.Location = new System.Drawing.Point(590, 81);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(93, 63);
			this.mCancelButton.TabIndex = 1;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// m_Login
			// 
			this.m_Login.Location = new System.Drawing.Point(87, 31);
			this.m_Login.Name = "m_Login";
			this.m_Login.Size = new System.Drawing.Size(261, 20);
			this.m_Login.TabIndex = 2;
			// 
			// Login
			// 
			this.Login.Location = new System.Drawing.Point(8, 34);
			this.Login.Name = "Login";
			this.Login.Size = new System.Drawing.Size(25, 13);
			this.Login.TabIndex = 3;
			this.Login.Text = "Login";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(8, 60);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(77, 13);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "Transaction Key";
			// 
			// m_Trans_key
			// 
			this.m_Trans_key.Location = new System.Drawing.Point(87, 57);
			this.m_Trans_key.Name = "m_Trans_key";
			this.m_Trans_key.Size = new System.Drawing.Size(261, 20);
			this.m_Trans_key.TabIndex = 4;
			// 
			// m_Test_Request
			// 
			this.m_Test_Request.Location = new System.Drawing.Point(5, 147);
			this.m_Test_Request.Name = "m_Test_Request";
			this.m_Test_Request.Properties.Caption = "Test Mode";
			this.m_Test_Request.Size = new System.Drawing.Size(75, 19);
			this.m_Test_Request.TabIndex = 9;
			this.m_Test_Request.CheckedChanged += new System.EventHandler(this.m_Test_Request_CheckedChanged);
			// 
			// mUseOnlineCB
			// 
			this.mUseOnlineCB.Location = new System.Drawing.Point(282, 4);
			this.mUseOnlineCB.Name = "mUseOnlineCB";
			this.mUseOnlineCB.Properties.Caption = "Use online credit card processing";
			this.mUseOnlineCB.Size = new System.Drawing.Size(19, 19);
			this.mUseOnlineCB.TabIndex = 10;
			this.mUseOnlineCB.Visible = false;
			this.mUseOnlineCB.CheckedChanged += new System.EventHandler(this.mUseOnlineCB_CheckedChanged);
			// 
			// mCutOffTimeTE
			// 
			this.mCutOffTimeTE.EditValue = new System.DateTime(2009, 3, 3, 0, 0, 0, 0);
			this.mCutOffTimeTE.Location = new System.Drawing.Point(451, 3);
			this.mCutOffTimeTE.Name = "mCutOffTimeTE";
			this.mCutOffTimeTE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.mCutOffTimeTE.Size = new System.Drawing.Size(97, 20);
			this.mCutOffTimeTE.TabIndex = 11;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(329, 6);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(116, 13);
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Text = "Settlement Cut Off Time";
			// 
			// mProcessorCB
			// 
			this.mProcessorCB.Location = new System.Drawing.Point(81, 4);
			this.mProcessorCB.Name = "mProcessorCB";
			this.mProcessorCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mProcessorCB.Properties.Items.AddRange(new object[] {
            "-Disable",
            "Offline Credit",
            "Authorize.net",
            "Heartland",
            "Mercury TranSentry",
            "DataCap"});
			this.mProcessorCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.mProcessorCB.Size = new System.Drawing.Size(199, 20);
			this.mProcessorCB.TabIndex = 13;
			this.mProcessorCB.SelectedIndexChanged += new System.EventHandler(this.mProcessorCB_SelectedIndexChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(2, 7);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(73, 13);
			this.labelControl3.TabIndex = 14;
			this.labelControl3.Text = "Card Processor";
			// 
			// mLicenseIdTB
			// 
			this.mLicenseIdTB.Location = new System.Drawing.Point(78, 5);
			this.mLicenseIdTB.Name = "mLicenseIdTB";
			this.mLicenseIdTB.Size = new System.Drawing.Size(261, 20);
			this.mLicenseIdTB.TabIndex = 15;
			// 
			// mSiteIdTB
			// 
			this.mSiteIdTB.Location = new System.Drawing.Point(78, 31);
			this.mSiteIdTB.Name = "mSiteIdTB";
			this.mSiteIdTB.Size = new System.Drawing.Size(261, 20);
			this.mSiteIdTB.TabIndex = 16;
			// 
			// mDeviceIdTB
			// 
			this.mDeviceIdTB.Location = new System.Drawing.Point(78, 57);
			this.mDeviceIdTB.Name = "mDeviceIdTB";
			this.mDeviceIdTB.Size = new System.Drawing.Size(261, 20);
			this.mDeviceIdTB.TabIndex = 17;
			// 
			// mUsernameTB
			// 
			this.mUsernameTB.Location = new System.Drawing.Point(78, 82);
			this.mUsernameTB.Name = "mUsernameTB";
			this.mUsernameTB.Size = new System.Drawing.Size(261, 20);
			this.mUsernameTB.TabIndex = 18;
			// 
			// mPasswordTB
			// 
			this.mPasswordTB.Location = new System.Drawing.Point(78, 108);
			this.mPasswordTB.Name = "mPasswordTB";
			this.mPasswordTB.Size = new System.Drawing.Size(261, 20);
			this.mPasswordTB.TabIndex = 19;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(28, 12);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 13);
			this.labelControl4.TabIndex = 20;
			this.labelControl4.Text = "License Id";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(45, 38);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(31, 13);
			this.labelControl5.TabIndex = 21;
			this.labelControl5.Text = "Site Id";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(31, 64);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(45, 13);
			this.labelControl6.TabIndex = 22;
			this.labelControl6.Text = "Device Id";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(28, 89);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(48, 13);
			this.labelControl7.TabIndex = 23;
			this.labelControl7.Text = "Username";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(30, 115);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(46, 13);
			this.labelControl8.TabIndex = 24;
			this.labelControl8.Text = "Password";
			// 
			// mURLTB
			// 
			this.mURLTB.Location = new System.Drawing.Point(78, 135);
			this.mURLTB.Name = "mURLTB";
			this.mURLTB.Size = new System.Drawing.Size(261, 20);
			this.mURLTB.TabIndex = 25;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(7, 142);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(69, 13);
			this.labelControl9.TabIndex = 26;
			this.labelControl9.Text = "Processor URL";
			// 
			// mValutecPanel
			// 
			this.mValutecPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mValutecPanel.Controls.Add(this.labelControl11);
			this.mValutecPanel.Controls.Add(this.mValutecTID_TE);
			this.mValutecPanel.Location = new System.Drawing.Point(3, 3);
			this.mValutecPanel.Name = "mValutecPanel";
			this.mValutecPanel.Size = new System.Drawing.Size(294, 271);
			this.mValutecPanel.TabIndex = 27;
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(10, 14);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(85, 13);
			this.labelControl11.TabIndex = 1;
			this.labelControl11.Text = "Terminal Id (TID):";
			// 
			// mValutecTID_TE
			// 
			this.mValutecTID_TE.Location = new System.Drawing.Point(5, 29);
			this.mValutecTID_TE.Name = "mValutecTID_TE";
			this.mValutecTID_TE.Size = new System.Drawing.Size(189, 20);
			this.mValutecTID_TE.TabIndex = 0;
			// 
			// mUseGiftCardOnline_CE
			// 
			this.mUseGiftCardOnline_CE.Location = new System.Drawing.Point(3, 3);
			this.mUseGiftCardOnline_CE.Name = "mUseGiftCardOnline_CE";
			this.mUseGiftCardOnline_CE.Properties.Caption = "Use online Gift Card Processing";
			this.mUseGiftCardOnline_CE.Size = new System.Drawing.Size(174, 19);
			this.mUseGiftCardOnline_CE.TabIndex = 31;
			this.mUseGiftCardOnline_CE.CheckedChanged += new System.EventHandler(this.mUseGiftCardOnline_CE_CheckedChanged);
			// 
			// mGiftCard_TabControl
			// 
			this.mGiftCard_TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mGiftCard_TabControl.Location = new System.Drawing.Point(2, 73);
			this.mGiftCard_TabControl.Name = "mGiftCard_TabControl";
			this.mGiftCard_TabControl.SelectedTabPage = this.tabDataCap_PrePaid;
			this.mGiftCard_TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.mGiftCard_TabControl.Size = new System.Drawing.Size(309, 371);
			this.mGiftCard_TabControl.TabIndex = 30;
			this.mGiftCard_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mValutec_Tab,
            this.mOfflineGC_Tab,
            this.tabMercuryGift,
            this.tabDataCap_PrePaid});
			this.mGiftCard_TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mGiftCard_TabControl_SelectedPageChanged);
			// 
			// tabDataCap_PrePaid
			// 
			this.tabDataCap_PrePaid.Controls.Add(this.labelPrePaidWarning);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl29);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl30);
			this.tabDataCap_PrePaid.Controls.Add(this.spinDataCapIpPort_PrePaid);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl31);
			this.tabDataCap_PrePaid.Controls.Add(this.spinDataCapComPort_PrePaid);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl32);
			this.tabDataCap_PrePaid.Controls.Add(this.lookupDataCapSecureDevice_PrePaid);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl33);
			this.tabDataCap_PrePaid.Controls.Add(this.textDataCapServer3_PrePaid);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl34);
			this.tabDataCap_PrePaid.Controls.Add(this.textDataCapServer2_PrePaid);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl35);
			this.tabDataCap_PrePaid.Controls.Add(this.textDataCapServer1_PrePaid);
			this.tabDataCap_PrePaid.Controls.Add(this.labelControl36);
			this.tabDataCap_PrePaid.Controls.Add(this.textDataCapMerchantId_PrePaid);
			this.tabDataCap_PrePaid.Name = "tabDataCap_PrePaid";
			this.tabDataCap_PrePaid.Size = new System.Drawing.Size(303, 365);
			this.tabDataCap_PrePaid.Text = "xtraTabPage1";
			// 
			// labelPrePaidWarning
			// 
			this.labelPrePaidWarning.Location = new System.Drawing.Point(4, 197);
			this.labelPrePaidWarning.Name = "labelPrePaidWarning";
			this.labelPrePaidWarning.Size = new System.Drawing.Size(228, 39);
			this.labelPrePaidWarning.TabIndex = 35;
			this.labelPrePaidWarning.Text = "***IMPORTANT***\r\nGift Card processing does not currently support \r\nEMV processin" +
    "g.";
			this.labelPrePaidWarning.Visible = false;
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(149, 110);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(72, 13);
			this.labelControl29.TabIndex = 34;
			this.labelControl29.Text = "*Default: 9100";
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(4, 110);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(33, 13);
			this.labelControl30.TabIndex = 33;
			this.labelControl30.Text = "IP Port";
			// 
			// spinDataCapIpPort_PrePaid
			// 
			this.spinDataCapIpPort_PrePaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDataCapIpPort_PrePaid.Location = new System.Drawing.Point(78, 107);
			this.spinDataCapIpPort_PrePaid.Name = "spinDataCapIpPort_PrePaid";
			this.spinDataCapIpPort_PrePaid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinDataCapIpPort_PrePaid.Size = new System.Drawing.Size(65, 20);
			this.spinDataCapIpPort_PrePaid.TabIndex = 32;
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(4, 163);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(44, 13);
			this.labelControl31.TabIndex = 31;
			this.labelControl31.Text = "Com Port";
			// 
			// spinDataCapComPort_PrePaid
			// 
			this.spinDataCapComPort_PrePaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDataCapComPort_PrePaid.Location = new System.Drawing.Point(78, 160);
			this.spinDataCapComPort_PrePaid.Name = "spinDataCapComPort_PrePaid";
			this.spinDataCapComPort_PrePaid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinDataCapComPort_PrePaid.Size = new System.Drawing.Size(65, 20);
			this.spinDataCapComPort_PrePaid.TabIndex = 30;
			// 
			// labelControl32
			// 
			this.labelControl32.Location = new System.Drawing.Point(4, 136);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(68, 13);
			this.labelControl32.TabIndex = 29;
			this.labelControl32.Text = "Secure Device";
			// 
			// lookupDataCapSecureDevice_PrePaid
			// 
			this.lookupDataCapSecureDevice_PrePaid.Location = new System.Drawing.Point(78, 133);
			this.lookupDataCapSecureDevice_PrePaid.Name = "lookupDataCapSecureDevice_PrePaid";
			this.lookupDataCapSecureDevice_PrePaid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupDataCapSecureDevice_PrePaid.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Device Name")});
			this.lookupDataCapSecureDevice_PrePaid.Properties.DataSource = this.mDataCapSecureDevice_PrePaidBS;
			this.lookupDataCapSecureDevice_PrePaid.Properties.DisplayMember = "DisplayName";
			this.lookupDataCapSecureDevice_PrePaid.Properties.NullText = "[None selected]";
			this.lookupDataCapSecureDevice_PrePaid.Properties.ValueMember = "DeviceId";
			this.lookupDataCapSecureDevice_PrePaid.Size = new System.Drawing.Size(184, 20);
			this.lookupDataCapSecureDevice_PrePaid.TabIndex = 28;
			this.lookupDataCapSecureDevice_PrePaid.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookupDataCapSecureDevice_PrePaid_EditValueChanging);
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(4, 84);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(41, 13);
			this.labelControl33.TabIndex = 27;
			this.labelControl33.Text = "Server 3";
			// 
			// textDataCapServer3_PrePaid
			// 
			this.textDataCapServer3_PrePaid.Location = new System.Drawing.Point(78, 81);
			this.textDataCapServer3_PrePaid.Name = "textDataCapServer3_PrePaid";
			this.textDataCapServer3_PrePaid.Size = new System.Drawing.Size(184, 20);
			this.textDataCapServer3_PrePaid.TabIndex = 26;
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(4, 58);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(41, 13);
			this.labelControl34.TabIndex = 25;
			this.labelControl34.Text = "Server 2";
			// 
			// textDataCapServer2_PrePaid
			// 
			this.textDataCapServer2_PrePaid.Location = new System.Drawing.Point(78, 55);
			this.textDataCapServer2_PrePaid.Name = "textDataCapServer2_PrePaid";
			this.textDataCapServer2_PrePaid.Size = new System.Drawing.Size(184, 20);
			this.textDataCapServer2_PrePaid.TabIndex = 24;
			// 
			// labelControl35
			// 
			this.labelControl35.Location = new System.Drawing.Point(4, 32);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(41, 13);
			this.labelControl35.TabIndex = 23;
			this.labelControl35.Text = "Server 1";
			// 
			// textDataCapServer1_PrePaid
			// 
			this.textDataCapServer1_PrePaid.Location = new System.Drawing.Point(78, 29);
			this.textDataCapServer1_PrePaid.Name = "textDataCapServer1_PrePaid";
			this.textDataCapServer1_PrePaid.Size = new System.Drawing.Size(184, 20);
			this.textDataCapServer1_PrePaid.TabIndex = 22;
			// 
			// labelControl36
			// 
			this.labelControl36.Location = new System.Drawing.Point(4, 6);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(58, 13);
			this.labelControl36.TabIndex = 21;
			this.labelControl36.Text = "Merchant Id";
			// 
			// textDataCapMerchantId_PrePaid
			// 
			this.textDataCapMerchantId_PrePaid.Location = new System.Drawing.Point(78, 3);
			this.textDataCapMerchantId_PrePaid.Name = "textDataCapMerchantId_PrePaid";
			this.textDataCapMerchantId_PrePaid.Size = new System.Drawing.Size(184, 20);
			this.textDataCapMerchantId_PrePaid.TabIndex = 20;
			// 
			// mValutec_Tab
			// 
			this.mValutec_Tab.Controls.Add(this.mValutecPanel);
			this.mValutec_Tab.Name = "mValutec_Tab";
			this.mValutec_Tab.Size = new System.Drawing.Size(303, 365);
			this.mValutec_Tab.Text = "Valutec";
			// 
			// mOfflineGC_Tab
			// 
			this.mOfflineGC_Tab.Name = "mOfflineGC_Tab";
			this.mOfflineGC_Tab.Size = new System.Drawing.Size(303, 365);
			this.mOfflineGC_Tab.Text = "Offline GC";
			// 
			// tabMercuryGift
			// 
			this.tabMercuryGift.Controls.Add(this.mDataCapWarnGift);
			this.tabMercuryGift.Controls.Add(this.labelControl19);
			this.tabMercuryGift.Controls.Add(this.labelControl20);
			this.tabMercuryGift.Controls.Add(this.mercuryGift_ServerSec_TE);
			this.tabMercuryGift.Controls.Add(this.mercuryGift_ServerPri_TE);
			this.tabMercuryGift.Controls.Add(this.labelControl16);
			this.tabMercuryGift.Controls.Add(this.mercuryGift_MerchId_TE);
			this.tabMercuryGift.Name = "tabMercuryGift";
			this.tabMercuryGift.Size = new System.Drawing.Size(303, 365);
			this.tabMercuryGift.Text = "xtraTabPage1";
			// 
			// mDataCapWarnGift
			// 
			this.mDataCapWarnGift.AllowHtmlString = true;
			this.mDataCapWarnGift.Appearance.Options.UseTextOptions = true;
			this.mDataCapWarnGift.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mDataCapWarnGift.Cursor = System.Windows.Forms.Cursors.Default;
			this.mDataCapWarnGift.Location = new System.Drawing.Point(6, 82);
			this.mDataCapWarnGift.Name = "mDataCapWarnGift";
			this.mDataCapWarnGift.Size = new System.Drawing.Size(226, 91);
			this.mDataCapWarnGift.TabIndex = 12;
			this.mDataCapWarnGift.Text = resources.GetString("mDataCapWarnGift.Text");
			this.mDataCapWarnGift.Visible = false;
			this.mDataCapWarnGift.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.DataCapDsiClient_HyperlinkClick);
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Options.UseTextOptions = true;
			this.labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl19.Location = new System.Drawing.Point(6, 52);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(58, 27);
			this.labelControl19.TabIndex = 11;
			this.labelControl19.Text = "Secondary Server";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Options.UseTextOptions = true;
			this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl20.Location = new System.Drawing.Point(18, 25);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(43, 27);
			this.labelControl20.TabIndex = 10;
			this.labelControl20.Text = "Primary Server";
			// 
			// mercuryGift_ServerSec_TE
			// 
			this.mercuryGift_ServerSec_TE.Location = new System.Drawing.Point(67, 56);
			this.mercuryGift_ServerSec_TE.Name = "mercuryGift_ServerSec_TE";
			this.mercuryGift_ServerSec_TE.Size = new System.Drawing.Size(192, 20);
			this.mercuryGift_ServerSec_TE.TabIndex = 9;
			// 
			// mercuryGift_ServerPri_TE
			// 
			this.mercuryGift_ServerPri_TE.Location = new System.Drawing.Point(67, 29);
			this.mercuryGift_ServerPri_TE.Name = "mercuryGift_ServerPri_TE";
			this.mercuryGift_ServerPri_TE.Size = new System.Drawing.Size(192, 20);
			this.mercuryGift_ServerPri_TE.TabIndex = 8;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(3, 6);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(58, 13);
			this.labelControl16.TabIndex = 3;
			this.labelControl16.Text = "Merchant Id";
			// 
			// mercuryGift_MerchId_TE
			// 
			this.mercuryGift_MerchId_TE.Location = new System.Drawing.Point(67, 3);
			this.mercuryGift_MerchId_TE.Name = "mercuryGift_MerchId_TE";
			this.mercuryGift_MerchId_TE.Size = new System.Drawing.Size(192, 20);
			this.mercuryGift_MerchId_TE.TabIndex = 2;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(2, 31);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(125, 13);
			this.labelControl10.TabIndex = 1;
			this.labelControl10.Text = "Select Gift Card Processor";
			// 
			// mGCProcessorCB
			// 
			this.mGCProcessorCB.Location = new System.Drawing.Point(2, 50);
			this.mGCProcessorCB.Name = "mGCProcessorCB";
			this.mGCProcessorCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mGCProcessorCB.Properties.Items.AddRange(new object[] {
            "--None",
            "Valutec",
            "Mercury TranSentry",
            "DataCap"});
			this.mGCProcessorCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.mGCProcessorCB.Size = new System.Drawing.Size(225, 20);
			this.mGCProcessorCB.TabIndex = 0;
			this.mGCProcessorCB.SelectedIndexChanged += new System.EventHandler(this.mGCProcessorCB_SelectedIndexChanged);
			// 
			// mEPS_TabControl
			// 
			this.mEPS_TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mEPS_TabControl.Location = new System.Drawing.Point(3, 26);
			this.mEPS_TabControl.Name = "mEPS_TabControl";
			this.mEPS_TabControl.SelectedTabPage = this.tabDataCap;
			this.mEPS_TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.mEPS_TabControl.Size = new System.Drawing.Size(559, 418);
			this.mEPS_TabControl.TabIndex = 15;
			this.mEPS_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mHPS_Tab,
            this.mAuthorizeNet_Tab,
            this.mOffLineEPS_Tab,
            this.tabMercuryCredit,
            this.tabDataCap,
            this.tabEConduit});
			this.mEPS_TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mEPS_TabControl_SelectedPageChanged);
			// 
			// tabDataCap
			// 
			this.tabDataCap.Controls.Add(this.panelCreditEmv);
			this.tabDataCap.Controls.Add(this.textDatacapLaneId);
			this.tabDataCap.Controls.Add(this.checkDatacapLaneId);
			this.tabDataCap.Controls.Add(this.labelControl39);
			this.tabDataCap.Controls.Add(this.checkPartialAuthAllow);
			this.tabDataCap.Controls.Add(this.labelControl38);
			this.tabDataCap.Controls.Add(this.labelControl28);
			this.tabDataCap.Controls.Add(this.labelControl27);
			this.tabDataCap.Controls.Add(this.spinDataCapIpPort);
			this.tabDataCap.Controls.Add(this.datacapWarnCredit);
			this.tabDataCap.Controls.Add(this.labelControl26);
			this.tabDataCap.Controls.Add(this.spinDataCapComPort);
			this.tabDataCap.Controls.Add(this.labelControl25);
			this.tabDataCap.Controls.Add(this.lookupDataCapSecureDevice);
			this.tabDataCap.Controls.Add(this.labelControl24);
			this.tabDataCap.Controls.Add(this.textDataCapServer3);
			this.tabDataCap.Controls.Add(this.labelControl23);
			this.tabDataCap.Controls.Add(this.textDataCapServer2);
			this.tabDataCap.Controls.Add(this.labelControl22);
			this.tabDataCap.Controls.Add(this.textDataCapServer1);
			this.tabDataCap.Controls.Add(this.labelControl21);
			this.tabDataCap.Controls.Add(this.textDataCapMerchantId);
			this.tabDataCap.Name = "tabDataCap";
			this.tabDataCap.Size = new System.Drawing.Size(553, 412);
			this.tabDataCap.Text = "xtraTabPage1";
			// 
			// panelCreditEmv
			// 
			this.panelCreditEmv.Controls.Add(this.datacapEMVPadReset);
			this.panelCreditEmv.Controls.Add(this.datacapEMVParamDownload);
			this.panelCreditEmv.Controls.Add(this.labelControl43);
			this.panelCreditEmv.Controls.Add(this.textTerminalId);
			this.panelCreditEmv.Controls.Add(this.textHostOrIp);
			this.panelCreditEmv.Controls.Add(this.labelControl42);
			this.panelCreditEmv.Location = new System.Drawing.Point(31, 236);
			this.panelCreditEmv.Name = "panelCreditEmv";
			this.panelCreditEmv.Size = new System.Drawing.Size(282, 143);
			this.panelCreditEmv.TabIndex = 30;
			this.panelCreditEmv.Text = "EMV Settings";
			// 
			// datacapEMVPadReset
			// 
			this.datacapEMVPadReset.Location = new System.Drawing.Point(7, 105);
			this.datacapEMVPadReset.Name = "datacapEMVPadReset";
			this.datacapEMVPadReset.Size = new System.Drawing.Size(142, 23);
			this.datacapEMVPadReset.TabIndex = 32;
			this.datacapEMVPadReset.Text = "Send EMVPadReset";
			this.datacapEMVPadReset.Click += new System.EventHandler(this.datacapEMVPadReset_Click);
			// 
			// datacapEMVParamDownload
			// 
			this.datacapEMVParamDownload.Location = new System.Drawing.Point(7, 76);
			this.datacapEMVParamDownload.Name = "datacapEMVParamDownload";
			this.datacapEMVParamDownload.Size = new System.Drawing.Size(142, 23);
			this.datacapEMVParamDownload.TabIndex = 31;
			this.datacapEMVParamDownload.Text = "Send EMVParamDownload";
			this.datacapEMVParamDownload.Click += new System.EventHandler(this.datacapEMVParamDownload_Click);
			// 
			// labelControl43
			// 
			this.labelControl43.Location = new System.Drawing.Point(7, 53);
			this.labelControl43.Name = "labelControl43";
			this.labelControl43.Size = new System.Drawing.Size(50, 13);
			this.labelControl43.TabIndex = 30;
			this.labelControl43.Text = "Host Or IP";
			// 
			// textTerminalId
			// 
			this.textTerminalId.Location = new System.Drawing.Point(75, 24);
			this.textTerminalId.Name = "textTerminalId";
			this.textTerminalId.Size = new System.Drawing.Size(192, 20);
			this.textTerminalId.TabIndex = 27;
			// 
			// textHostOrIp
			// 
			this.textHostOrIp.Location = new System.Drawing.Point(75, 50);
			this.textHostOrIp.Name = "textHostOrIp";
			this.textHostOrIp.Size = new System.Drawing.Size(192, 20);
			this.textHostOrIp.TabIndex = 29;
			// 
			// labelControl42
			// 
			this.labelControl42.Location = new System.Drawing.Point(7, 27);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(54, 13);
			this.labelControl42.TabIndex = 28;
			this.labelControl42.Text = "Terminal ID";
			// 
			// textDatacapLaneId
			// 
			this.textDatacapLaneId.Location = new System.Drawing.Point(115, 210);
			this.textDatacapLaneId.Name = "textDatacapLaneId";
			this.textDatacapLaneId.Properties.MaxLength = 3;
			this.textDatacapLaneId.Size = new System.Drawing.Size(105, 20);
			this.textDatacapLaneId.TabIndex = 24;
			// 
			// checkDatacapLaneId
			// 
			this.checkDatacapLaneId.Location = new System.Drawing.Point(90, 211);
			this.checkDatacapLaneId.Name = "checkDatacapLaneId";
			this.checkDatacapLaneId.Properties.Caption = "";
			this.checkDatacapLaneId.Size = new System.Drawing.Size(19, 19);
			this.checkDatacapLaneId.TabIndex = 23;
			this.checkDatacapLaneId.CheckedChanged += new System.EventHandler(this.checkDatacapLaneId_CheckedChanged);
			// 
			// labelControl39
			// 
			this.labelControl39.Location = new System.Drawing.Point(31, 214);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(53, 13);
			this.labelControl39.TabIndex = 22;
			this.labelControl39.Text = "use LaneId";
			// 
			// checkPartialAuthAllow
			// 
			this.checkPartialAuthAllow.Location = new System.Drawing.Point(90, 186);
			this.checkPartialAuthAllow.Name = "checkPartialAuthAllow";
			this.checkPartialAuthAllow.Properties.Caption = "";
			this.checkPartialAuthAllow.Size = new System.Drawing.Size(53, 19);
			this.checkPartialAuthAllow.TabIndex = 21;
			// 
			// labelControl38
			// 
			this.labelControl38.Location = new System.Drawing.Point(3, 189);
			this.labelControl38.Name = "labelControl38";
			this.labelControl38.Size = new System.Drawing.Size(81, 13);
			this.labelControl38.TabIndex = 20;
			this.labelControl38.Text = "PartialAuth Allow";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(148, 110);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(72, 13);
			this.labelControl28.TabIndex = 19;
			this.labelControl28.Text = "*Default: 9000";
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(3, 110);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(33, 13);
			this.labelControl27.TabIndex = 18;
			this.labelControl27.Text = "IP Port";
			// 
			// spinDataCapIpPort
			// 
			this.spinDataCapIpPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDataCapIpPort.Location = new System.Drawing.Point(77, 107);
			this.spinDataCapIpPort.Name = "spinDataCapIpPort";
			this.spinDataCapIpPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinDataCapIpPort.Size = new System.Drawing.Size(65, 20);
			this.spinDataCapIpPort.TabIndex = 17;
			// 
			// datacapWarnCredit
			// 
			this.datacapWarnCredit.Location = new System.Drawing.Point(275, 6);
			this.datacapWarnCredit.Name = "datacapWarnCredit";
			this.datacapWarnCredit.Size = new System.Drawing.Size(226, 91);
			this.datacapWarnCredit.TabIndex = 16;
			this.datacapWarnCredit.Text = resources.GetString("datacapWarnCredit.Text");
			this.datacapWarnCredit.Visible = false;
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(3, 163);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(44, 13);
			this.labelControl26.TabIndex = 15;
			this.labelControl26.Text = "Com Port";
			// 
			// spinDataCapComPort
			// 
			this.spinDataCapComPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDataCapComPort.Location = new System.Drawing.Point(77, 160);
			this.spinDataCapComPort.Name = "spinDataCapComPort";
			this.spinDataCapComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinDataCapComPort.Size = new System.Drawing.Size(65, 20);
			this.spinDataCapComPort.TabIndex = 14;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(3, 136);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(68, 13);
			this.labelControl25.TabIndex = 13;
			this.labelControl25.Text = "Secure Device";
			// 
			// lookupDataCapSecureDevice
			// 
			this.lookupDataCapSecureDevice.Location = new System.Drawing.Point(77, 133);
			this.lookupDataCapSecureDevice.Name = "lookupDataCapSecureDevice";
			this.lookupDataCapSecureDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupDataCapSecureDevice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Device Name")});
			this.lookupDataCapSecureDevice.Properties.DataSource = this.mDataCapSecureDeviceBS;
			this.lookupDataCapSecureDevice.Properties.DisplayMember = "DisplayName";
			this.lookupDataCapSecureDevice.Properties.NullText = "[None selected]";
			this.lookupDataCapSecureDevice.Properties.ValueMember = "DeviceId";
			this.lookupDataCapSecureDevice.Size = new System.Drawing.Size(192, 20);
			this.lookupDataCapSecureDevice.TabIndex = 12;
			this.lookupDataCapSecureDevice.EditValueChanged += new System.EventHandler(this.lookupDataCapSecureDevice_EditValueChanged);
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(3, 84);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(41, 13);
			this.labelControl24.TabIndex = 11;
			this.labelControl24.Text = "Server 3";
			// 
			// textDataCapServer3
			// 
			this.textDataCapServer3.Location = new System.Drawing.Point(77, 81);
			this.textDataCapServer3.Name = "textDataCapServer3";
			this.textDataCapServer3.Size = new System.Drawing.Size(192, 20);
			this.textDataCapServer3.TabIndex = 10;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(3, 58);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(41, 13);
			this.labelControl23.TabIndex = 9;
			this.labelControl23.Text = "Server 2";
			// 
			// textDataCapServer2
			// 
			this.textDataCapServer2.Location = new System.Drawing.Point(77, 55);
			this.textDataCapServer2.Name = "textDataCapServer2";
			this.textDataCapServer2.Size = new System.Drawing.Size(192, 20);
			this.textDataCapServer2.TabIndex = 8;
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(3, 32);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(41, 13);
			this.labelControl22.TabIndex = 7;
			this.labelControl22.Text = "Server 1";
			// 
			// textDataCapServer1
			// 
			this.textDataCapServer1.Location = new System.Drawing.Point(77, 29);
			this.textDataCapServer1.Name = "textDataCapServer1";
			this.textDataCapServer1.Size = new System.Drawing.Size(192, 20);
			this.textDataCapServer1.TabIndex = 6;
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(3, 6);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(58, 13);
			this.labelControl21.TabIndex = 5;
			this.labelControl21.Text = "Merchant Id";
			// 
			// textDataCapMerchantId
			// 
			this.textDataCapMerchantId.Location = new System.Drawing.Point(77, 3);
			this.textDataCapMerchantId.Name = "textDataCapMerchantId";
			this.textDataCapMerchantId.Size = new System.Drawing.Size(192, 20);
			this.textDataCapMerchantId.TabIndex = 4;
			// 
			// mHPS_Tab
			// 
			this.mHPS_Tab.Controls.Add(this.mHPS_Panel);
			this.mHPS_Tab.Name = "mHPS_Tab";
			this.mHPS_Tab.Size = new System.Drawing.Size(553, 412);
			this.mHPS_Tab.Text = "Heartland";
			// 
			// mHPS_Panel
			// 
			this.mHPS_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mHPS_Panel.Controls.Add(this.mLicenseIdTB);
			this.mHPS_Panel.Controls.Add(this.mSiteIdTB);
			this.mHPS_Panel.Controls.Add(this.labelControl9);
			this.mHPS_Panel.Controls.Add(this.mDeviceIdTB);
			this.mHPS_Panel.Controls.Add(this.mURLTB);
			this.mHPS_Panel.Controls.Add(this.mUsernameTB);
			this.mHPS_Panel.Controls.Add(this.labelControl8);
			this.mHPS_Panel.Controls.Add(this.mPasswordTB);
			this.mHPS_Panel.Controls.Add(this.labelControl7);
			this.mHPS_Panel.Controls.Add(this.labelControl4);
			this.mHPS_Panel.Controls.Add(this.labelControl6);
			this.mHPS_Panel.Controls.Add(this.labelControl5);
			this.mHPS_Panel.Location = new System.Drawing.Point(3, 3);
			this.mHPS_Panel.Name = "mHPS_Panel";
			this.mHPS_Panel.Size = new System.Drawing.Size(402, 166);
			this.mHPS_Panel.TabIndex = 15;
			// 
			// mAuthorizeNet_Tab
			// 
			this.mAuthorizeNet_Tab.Controls.Add(this.mAuthorizeNet_Panel);
			this.mAuthorizeNet_Tab.Name = "mAuthorizeNet_Tab";
			this.mAuthorizeNet_Tab.Size = new System.Drawing.Size(553, 412);
			this.mAuthorizeNet_Tab.Text = "Authorize.net";
			// 
			// mAuthorizeNet_Panel
			// 
			this.mAuthorizeNet_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mAuthorizeNet_Panel.Controls.Add(this.textAuthNet_Url);
			this.mAuthorizeNet_Panel.Controls.Add(this.labelControl40);
			this.mAuthorizeNet_Panel.Controls.Add(this.mAuth_AddField_CE);
			this.mAuthorizeNet_Panel.Controls.Add(this.labelControl14);
			this.mAuthorizeNet_Panel.Controls.Add(this.m_Login);
			this.mAuthorizeNet_Panel.Controls.Add(this.Login);
			this.mAuthorizeNet_Panel.Controls.Add(this.m_Trans_key);
			this.mAuthorizeNet_Panel.Controls.Add(this.labelControl1);
			this.mAuthorizeNet_Panel.Controls.Add(this.m_Test_Request);
			this.mAuthorizeNet_Panel.Location = new System.Drawing.Point(3, 3);
			this.mAuthorizeNet_Panel.Name = "mAuthorizeNet_Panel";
			this.mAuthorizeNet_Panel.Size = new System.Drawing.Size(402, 169);
			this.mAuthorizeNet_Panel.TabIndex = 30;
			// 
			// textAuthNet_Url
			// 
			this.textAuthNet_Url.Location = new System.Drawing.Point(87, 5);
			this.textAuthNet_Url.Name = "textAuthNet_Url";
			this.textAuthNet_Url.Size = new System.Drawing.Size(261, 20);
			this.textAuthNet_Url.TabIndex = 12;
			// 
			// labelControl40
			// 
			this.labelControl40.Location = new System.Drawing.Point(8, 8);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(19, 13);
			this.labelControl40.TabIndex = 13;
			this.labelControl40.Text = "URL";
			// 
			// mAuth_AddField_CE
			// 
			this.mAuth_AddField_CE.Location = new System.Drawing.Point(87, 83);
			this.mAuth_AddField_CE.Name = "mAuth_AddField_CE";
			this.mAuth_AddField_CE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mAuth_AddField_CE.Properties.Items.AddRange(new object[] {
            "--None",
            "Card Code",
            "Zip",
            "Tax"});
			this.mAuth_AddField_CE.Size = new System.Drawing.Size(142, 20);
			this.mAuth_AddField_CE.TabIndex = 11;
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.Options.UseTextOptions = true;
			this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl14.Location = new System.Drawing.Point(8, 86);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(77, 26);
			this.labelControl14.TabIndex = 10;
			this.labelControl14.Text = "Additional Req Field";
			// 
			// mOffLineEPS_Tab
			// 
			this.mOffLineEPS_Tab.Controls.Add(this.mOfflineRecordCreditType_CE);
			this.mOffLineEPS_Tab.Name = "mOffLineEPS_Tab";
			this.mOffLineEPS_Tab.Size = new System.Drawing.Size(553, 412);
			this.mOffLineEPS_Tab.Text = "Offline EPS";
			// 
			// mOfflineRecordCreditType_CE
			// 
			this.mOfflineRecordCreditType_CE.Location = new System.Drawing.Point(4, 4);
			this.mOfflineRecordCreditType_CE.Name = "mOfflineRecordCreditType_CE";
			this.mOfflineRecordCreditType_CE.Properties.Caption = "Record Offline Credit Card type";
			this.mOfflineRecordCreditType_CE.Size = new System.Drawing.Size(183, 19);
			this.mOfflineRecordCreditType_CE.TabIndex = 0;
			this.mOfflineRecordCreditType_CE.CheckedChanged += new System.EventHandler(this.mOfflineRecordCreditType_CE_CheckedChanged);
			// 
			// tabMercuryCredit
			// 
			this.tabMercuryCredit.Controls.Add(this.labelControl37);
			this.tabMercuryCredit.Controls.Add(this.mercuryPassword);
			this.tabMercuryCredit.Controls.Add(this.mDataCapWarnCredit);
			this.tabMercuryCredit.Controls.Add(this.labelControl18);
			this.tabMercuryCredit.Controls.Add(this.labelControl17);
			this.tabMercuryCredit.Controls.Add(this.mercuryServerSec_TE);
			this.tabMercuryCredit.Controls.Add(this.mercuryServerPri_TE);
			this.tabMercuryCredit.Controls.Add(this.labelControl15);
			this.tabMercuryCredit.Controls.Add(this.mercuryMerchantId_TE);
			this.tabMercuryCredit.Name = "tabMercuryCredit";
			this.tabMercuryCredit.Size = new System.Drawing.Size(553, 412);
			this.tabMercuryCredit.Text = "tabMercuryCredit";
			// 
			// labelControl37
			// 
			this.labelControl37.Location = new System.Drawing.Point(21, 85);
			this.labelControl37.Name = "labelControl37";
			this.labelControl37.Size = new System.Drawing.Size(71, 13);
			this.labelControl37.TabIndex = 10;
			this.labelControl37.Text = "Web Password";
			// 
			// mercuryPassword
			// 
			this.mercuryPassword.Location = new System.Drawing.Point(98, 82);
			this.mercuryPassword.Name = "mercuryPassword";
			this.mercuryPassword.Size = new System.Drawing.Size(201, 20);
			this.mercuryPassword.TabIndex = 9;
			// 
			// mDataCapWarnCredit
			// 
			this.mDataCapWarnCredit.AllowHtmlString = true;
			this.mDataCapWarnCredit.Appearance.Options.UseTextOptions = true;
			this.mDataCapWarnCredit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.mDataCapWarnCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.mDataCapWarnCredit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mDataCapWarnCredit.Location = new System.Drawing.Point(6, 108);
			this.mDataCapWarnCredit.Name = "mDataCapWarnCredit";
			this.mDataCapWarnCredit.Size = new System.Drawing.Size(315, 81);
			this.mDataCapWarnCredit.TabIndex = 8;
			this.mDataCapWarnCredit.Text = resources.GetString("mDataCapWarnCredit.Text");
			this.mDataCapWarnCredit.Visible = false;
			this.mDataCapWarnCredit.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.DataCapDsiClient_HyperlinkClick);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(6, 59);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(86, 13);
			this.labelControl18.TabIndex = 7;
			this.labelControl18.Text = "Secondary Server";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(21, 32);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(71, 13);
			this.labelControl17.TabIndex = 6;
			this.labelControl17.Text = "Primary Server";
			// 
			// mercuryServerSec_TE
			// 
			this.mercuryServerSec_TE.Location = new System.Drawing.Point(98, 56);
			this.mercuryServerSec_TE.Name = "mercuryServerSec_TE";
			this.mercuryServerSec_TE.Size = new System.Drawing.Size(201, 20);
			this.mercuryServerSec_TE.TabIndex = 5;
			// 
			// mercuryServerPri_TE
			// 
			this.mercuryServerPri_TE.Location = new System.Drawing.Point(98, 29);
			this.mercuryServerPri_TE.Name = "mercuryServerPri_TE";
			this.mercuryServerPri_TE.Size = new System.Drawing.Size(201, 20);
			this.mercuryServerPri_TE.TabIndex = 4;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(34, 6);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(58, 13);
			this.labelControl15.TabIndex = 1;
			this.labelControl15.Text = "Merchant Id";
			// 
			// mercuryMerchantId_TE
			// 
			this.mercuryMerchantId_TE.Location = new System.Drawing.Point(98, 3);
			this.mercuryMerchantId_TE.Name = "mercuryMerchantId_TE";
			this.mercuryMerchantId_TE.Size = new System.Drawing.Size(201, 20);
			this.mercuryMerchantId_TE.TabIndex = 0;
			// 
			// tabEConduit
			// 
			this.tabEConduit.Controls.Add(this.lblSerialNumber);
			this.tabEConduit.Controls.Add(this.txtSerialNumber);
			this.tabEConduit.Name = "tabEConduit";
			this.tabEConduit.Size = new System.Drawing.Size(553, 412);
			this.tabEConduit.Text = "xtraTabPage4";
			// 
			// lblSerialNumber
			// 
			this.lblSerialNumber.Location = new System.Drawing.Point(36, 44);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Size = new System.Drawing.Size(66, 13);
			this.lblSerialNumber.TabIndex = 1;
			this.lblSerialNumber.Text = "Serial Number";
			// 
			// txtSerialNumber
			// 
			this.txtSerialNumber.Location = new System.Drawing.Point(111, 41);
			this.txtSerialNumber.Name = "txtSerialNumber";
			this.txtSerialNumber.Size = new System.Drawing.Size(119, 20);
			this.txtSerialNumber.TabIndex = 0;
			// 
			// checkDataCapGetSignature
			// 
			this.checkDataCapGetSignature.Location = new System.Drawing.Point(87, 11);
			this.checkDataCapGetSignature.Name = "checkDataCapGetSignature";
			this.checkDataCapGetSignature.Properties.Caption = "Capture Signature";
			this.checkDataCapGetSignature.Size = new System.Drawing.Size(158, 19);
			this.checkDataCapGetSignature.TabIndex = 26;
			// 
			// mUseLCOnline_CE
			// 
			this.mUseLCOnline_CE.Location = new System.Drawing.Point(3, 3);
			this.mUseLCOnline_CE.Name = "mUseLCOnline_CE";
			this.mUseLCOnline_CE.Properties.Caption = "Use online Loyalty Card Processing";
			this.mUseLCOnline_CE.Size = new System.Drawing.Size(199, 19);
			this.mUseLCOnline_CE.TabIndex = 31;
			this.mUseLCOnline_CE.CheckedChanged += new System.EventHandler(this.mUseLCOnline_CE_CheckedChanged);
			// 
			// mLC_TabControl
			// 
			this.mLC_TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mLC_TabControl.Location = new System.Drawing.Point(2, 73);
			this.mLC_TabControl.Name = "mLC_TabControl";
			this.mLC_TabControl.SelectedTabPage = this.mLC_DataCap_TabPage;
			this.mLC_TabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.mLC_TabControl.Size = new System.Drawing.Size(271, 371);
			this.mLC_TabControl.TabIndex = 30;
			this.mLC_TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.mLC_Valutec_TabPage,
            this.mLC_None_TabPage,
            this.mLC_DataCap_TabPage});
			// 
			// mLC_Valutec_TabPage
			// 
			this.mLC_Valutec_TabPage.Controls.Add(this.panelControl1);
			this.mLC_Valutec_TabPage.Name = "mLC_Valutec_TabPage";
			this.mLC_Valutec_TabPage.Size = new System.Drawing.Size(265, 365);
			this.mLC_Valutec_TabPage.Text = "Valutec";
			// 
			// panelControl1
			// 
			this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelControl1.Controls.Add(this.labelControl12);
			this.panelControl1.Controls.Add(this.mValutecTID_LC_TE);
			this.panelControl1.Location = new System.Drawing.Point(3, 3);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(253, 352);
			this.panelControl1.TabIndex = 27;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(11, 15);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(85, 13);
			this.labelControl12.TabIndex = 1;
			this.labelControl12.Text = "Terminal Id (TID):";
			// 
			// mValutecTID_LC_TE
			// 
			this.mValutecTID_LC_TE.Location = new System.Drawing.Point(5, 29);
			this.mValutecTID_LC_TE.Name = "mValutecTID_LC_TE";
			this.mValutecTID_LC_TE.Size = new System.Drawing.Size(189, 20);
			this.mValutecTID_LC_TE.TabIndex = 0;
			// 
			// mLC_DataCap_TabPage
			// 
			this.mLC_DataCap_TabPage.Controls.Add(this.checkDCLoyaltyIsFactor4);
			this.mLC_DataCap_TabPage.Controls.Add(this.labelControl51);
			this.mLC_DataCap_TabPage.Controls.Add(this.labelControl50);
			this.mLC_DataCap_TabPage.Controls.Add(this.textDCLoyTermId);
			this.mLC_DataCap_TabPage.Controls.Add(this.spinDCLoyComPort);
			this.mLC_DataCap_TabPage.Controls.Add(this.labelControl49);
			this.mLC_DataCap_TabPage.Controls.Add(this.lookupDCLoySecureDevice);
			this.mLC_DataCap_TabPage.Controls.Add(this.labelControl48);
			this.mLC_DataCap_TabPage.Controls.Add(this.spinDCLoyIpPort);
			this.mLC_DataCap_TabPage.Controls.Add(this.labelControl47);
			this.mLC_DataCap_TabPage.Controls.Add(this.textDCLoyServer1);
			this.mLC_DataCap_TabPage.Controls.Add(this.textDCLoyMerchantId);
			this.mLC_DataCap_TabPage.Controls.Add(this.labelControl41);
			this.mLC_DataCap_TabPage.Name = "mLC_DataCap_TabPage";
			this.mLC_DataCap_TabPage.Size = new System.Drawing.Size(265, 365);
			this.mLC_DataCap_TabPage.Text = "DataCap";
			// 
			// checkDCLoyaltyIsFactor4
			// 
			this.checkDCLoyaltyIsFactor4.Location = new System.Drawing.Point(3, 161);
			this.checkDCLoyaltyIsFactor4.Name = "checkDCLoyaltyIsFactor4";
			this.checkDCLoyaltyIsFactor4.Properties.Caption = "Is Factor 4";
			this.checkDCLoyaltyIsFactor4.Size = new System.Drawing.Size(199, 19);
			this.checkDCLoyaltyIsFactor4.TabIndex = 12;
			// 
			// labelControl51
			// 
			this.labelControl51.Location = new System.Drawing.Point(4, 139);
			this.labelControl51.Name = "labelControl51";
			this.labelControl51.Size = new System.Drawing.Size(53, 13);
			this.labelControl51.TabIndex = 11;
			this.labelControl51.Text = "Terminal Id";
			// 
			// labelControl50
			// 
			this.labelControl50.Location = new System.Drawing.Point(3, 112);
			this.labelControl50.Name = "labelControl50";
			this.labelControl50.Size = new System.Drawing.Size(44, 13);
			this.labelControl50.TabIndex = 10;
			this.labelControl50.Text = "Com Port";
			// 
			// textDCLoyTermId
			// 
			this.textDCLoyTermId.Location = new System.Drawing.Point(77, 135);
			this.textDCLoyTermId.Name = "textDCLoyTermId";
			this.textDCLoyTermId.Size = new System.Drawing.Size(105, 20);
			this.textDCLoyTermId.TabIndex = 9;
			// 
			// spinDCLoyComPort
			// 
			this.spinDCLoyComPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDCLoyComPort.Location = new System.Drawing.Point(77, 109);
			this.spinDCLoyComPort.Name = "spinDCLoyComPort";
			this.spinDCLoyComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinDCLoyComPort.Size = new System.Drawing.Size(65, 20);
			this.spinDCLoyComPort.TabIndex = 8;
			// 
			// labelControl49
			// 
			this.labelControl49.Location = new System.Drawing.Point(3, 85);
			this.labelControl49.Name = "labelControl49";
			this.labelControl49.Size = new System.Drawing.Size(68, 13);
			this.labelControl49.TabIndex = 7;
			this.labelControl49.Text = "Secure Device";
			// 
			// lookupDCLoySecureDevice
			// 
			this.lookupDCLoySecureDevice.Location = new System.Drawing.Point(77, 82);
			this.lookupDCLoySecureDevice.Name = "lookupDCLoySecureDevice";
			this.lookupDCLoySecureDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupDCLoySecureDevice.Properties.DataSource = this.mDataCapSecureDevice_LoyaltyBS;
			this.lookupDCLoySecureDevice.Properties.DisplayMember = "DisplayName";
			this.lookupDCLoySecureDevice.Properties.NullText = "[None Selected]";
			this.lookupDCLoySecureDevice.Properties.ValueMember = "DeviceId";
			this.lookupDCLoySecureDevice.Size = new System.Drawing.Size(184, 20);
			this.lookupDCLoySecureDevice.TabIndex = 6;
			// 
			// labelControl48
			// 
			this.labelControl48.Location = new System.Drawing.Point(3, 59);
			this.labelControl48.Name = "labelControl48";
			this.labelControl48.Size = new System.Drawing.Size(33, 13);
			this.labelControl48.TabIndex = 5;
			this.labelControl48.Text = "IP Port";
			// 
			// spinDCLoyIpPort
			// 
			this.spinDCLoyIpPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDCLoyIpPort.Location = new System.Drawing.Point(77, 56);
			this.spinDCLoyIpPort.Name = "spinDCLoyIpPort";
			this.spinDCLoyIpPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinDCLoyIpPort.Size = new System.Drawing.Size(65, 20);
			this.spinDCLoyIpPort.TabIndex = 4;
			// 
			// labelControl47
			// 
			this.labelControl47.Location = new System.Drawing.Point(3, 33);
			this.labelControl47.Name = "labelControl47";
			this.labelControl47.Size = new System.Drawing.Size(41, 13);
			this.labelControl47.TabIndex = 3;
			this.labelControl47.Text = "Server 1";
			// 
			// textDCLoyServer1
			// 
			this.textDCLoyServer1.Location = new System.Drawing.Point(77, 30);
			this.textDCLoyServer1.Name = "textDCLoyServer1";
			this.textDCLoyServer1.Size = new System.Drawing.Size(184, 20);
			this.textDCLoyServer1.TabIndex = 2;
			// 
			// textDCLoyMerchantId
			// 
			this.textDCLoyMerchantId.Location = new System.Drawing.Point(77, 4);
			this.textDCLoyMerchantId.Name = "textDCLoyMerchantId";
			this.textDCLoyMerchantId.Size = new System.Drawing.Size(184, 20);
			this.textDCLoyMerchantId.TabIndex = 1;
			// 
			// labelControl41
			// 
			this.labelControl41.Location = new System.Drawing.Point(3, 7);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(58, 13);
			this.labelControl41.TabIndex = 0;
			this.labelControl41.Text = "Merchant Id";
			// 
			// mLC_None_TabPage
			// 
			this.mLC_None_TabPage.Name = "mLC_None_TabPage";
			this.mLC_None_TabPage.Size = new System.Drawing.Size(265, 365);
			this.mLC_None_TabPage.Text = "Offline GC";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(2, 31);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(143, 13);
			this.labelControl13.TabIndex = 1;
			this.labelControl13.Text = "Select Loyalty Card Processor";
			// 
			// mLCProcessorCB
			// 
			this.mLCProcessorCB.Location = new System.Drawing.Point(2, 50);
			this.mLCProcessorCB.Name = "mLCProcessorCB";
			this.mLCProcessorCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mLCProcessorCB.Properties.Items.AddRange(new object[] {
            "--None",
            "Valutec",
            "DataCap"});
			this.mLCProcessorCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.mLCProcessorCB.Size = new System.Drawing.Size(225, 20);
			this.mLCProcessorCB.TabIndex = 0;
			this.mLCProcessorCB.SelectedIndexChanged += new System.EventHandler(this.mLCProcessorCB_SelectedIndexChanged);
			// 
			// mExportButton
			// 
			this.mExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mExportButton.Location = new System.Drawing.Point(590, 150);
			this.mExportButton.Name = "mExportButton";
			this.mExportButton.Size = new System.Drawing.Size(93, 63);
			this.mExportButton.TabIndex = 33;
			this.mExportButton.Text = "Export Settings";
			this.mExportButton.Click += new System.EventHandler(this.mExportButton_Click);
			// 
			// mImportButton
			// 
			this.mImportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mImportButton.Location = new System.Drawing.Point(590, 219);
			this.mImportButton.Name = "mImportButton";
			this.mImportButton.Size = new System.Drawing.Size(93, 63);
			this.mImportButton.TabIndex = 34;
			this.mImportButton.Text = "Import Settings";
			this.mImportButton.Click += new System.EventHandler(this.mImportButton_Click);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(568, 475);
			this.xtraTabControl1.TabIndex = 35;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.tabSignature});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.mEPS_TabControl);
			this.xtraTabPage1.Controls.Add(this.labelControl3);
			this.xtraTabPage1.Controls.Add(this.mProcessorCB);
			this.xtraTabPage1.Controls.Add(this.mUseOnlineCB);
			this.xtraTabPage1.Controls.Add(this.labelControl2);
			this.xtraTabPage1.Controls.Add(this.mCutOffTimeTE);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(562, 447);
			this.xtraTabPage1.Text = "Credit Card Setup";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.checkGiftOffline);
			this.xtraTabPage2.Controls.Add(this.mUseGiftCardOnline_CE);
			this.xtraTabPage2.Controls.Add(this.mGiftCard_TabControl);
			this.xtraTabPage2.Controls.Add(this.mGCProcessorCB);
			this.xtraTabPage2.Controls.Add(this.labelControl10);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(562, 447);
			this.xtraTabPage2.Text = "Gift Card Setup";
			// 
			// checkGiftOffline
			// 
			this.checkGiftOffline.Location = new System.Drawing.Point(183, 3);
			this.checkGiftOffline.Name = "checkGiftOffline";
			this.checkGiftOffline.Properties.Caption = "Use offline";
			this.checkGiftOffline.Size = new System.Drawing.Size(82, 19);
			this.checkGiftOffline.TabIndex = 32;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.mUseLCOnline_CE);
			this.xtraTabPage3.Controls.Add(this.mLC_TabControl);
			this.xtraTabPage3.Controls.Add(this.mLCProcessorCB);
			this.xtraTabPage3.Controls.Add(this.labelControl13);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(562, 447);
			this.xtraTabPage3.Text = "Loyalty Card Setup";
			// 
			// tabSignature
			// 
			this.tabSignature.Controls.Add(this.checkArRequiresSignature);
			this.tabSignature.Controls.Add(this.checkDataCapGetSignature);
			this.tabSignature.Controls.Add(this.comboSignatureType);
			this.tabSignature.Controls.Add(this.labelControl44);
			this.tabSignature.Controls.Add(this.textSigPromptTerms2);
			this.tabSignature.Controls.Add(this.labelControl45);
			this.tabSignature.Controls.Add(this.textSigPromptTerms1);
			this.tabSignature.Controls.Add(this.labelControl46);
			this.tabSignature.Name = "tabSignature";
			this.tabSignature.Size = new System.Drawing.Size(562, 447);
			this.tabSignature.Text = "Signature Capture";
			// 
			// checkArRequiresSignature
			// 
			this.checkArRequiresSignature.Location = new System.Drawing.Point(87, 33);
			this.checkArRequiresSignature.Name = "checkArRequiresSignature";
			this.checkArRequiresSignature.Properties.Caption = "AR Requires Signature";
			this.checkArRequiresSignature.Size = new System.Drawing.Size(158, 19);
			this.checkArRequiresSignature.TabIndex = 14;
			// 
			// comboSignatureType
			// 
			this.comboSignatureType.Location = new System.Drawing.Point(89, 58);
			this.comboSignatureType.Name = "comboSignatureType";
			this.comboSignatureType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboSignatureType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboSignatureType.Size = new System.Drawing.Size(156, 20);
			this.comboSignatureType.TabIndex = 13;
			// 
			// labelControl44
			// 
			this.labelControl44.Location = new System.Drawing.Point(10, 61);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(73, 13);
			this.labelControl44.TabIndex = 12;
			this.labelControl44.Text = "Signature Type";
			// 
			// textSigPromptTerms2
			// 
			this.textSigPromptTerms2.Location = new System.Drawing.Point(89, 110);
			this.textSigPromptTerms2.Name = "textSigPromptTerms2";
			this.textSigPromptTerms2.Size = new System.Drawing.Size(451, 20);
			this.textSigPromptTerms2.TabIndex = 11;
			// 
			// labelControl45
			// 
			this.labelControl45.Location = new System.Drawing.Point(8, 113);
			this.labelControl45.Name = "labelControl45";
			this.labelControl45.Size = new System.Drawing.Size(75, 13);
			this.labelControl45.TabIndex = 10;
			this.labelControl45.Text = "Prompt Terms 2";
			// 
			// textSigPromptTerms1
			// 
			this.textSigPromptTerms1.Location = new System.Drawing.Point(89, 84);
			this.textSigPromptTerms1.Name = "textSigPromptTerms1";
			this.textSigPromptTerms1.Size = new System.Drawing.Size(451, 20);
			this.textSigPromptTerms1.TabIndex = 9;
			// 
			// labelControl46
			// 
			this.labelControl46.Location = new System.Drawing.Point(8, 87);
			this.labelControl46.Name = "labelControl46";
			this.labelControl46.Size = new System.Drawing.Size(75, 13);
			this.labelControl46.TabIndex = 8;
			this.labelControl46.Text = "Prompt Terms 1";
			// 
			// xEPSSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(701, 505);
			this.ControlBox = false;
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.mImportButton);
			this.Controls.Add(this.mExportButton);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.mSaveButton);
			this.MinimumSize = new System.Drawing.Size(717, 543);
			this.Name = "xEPSSetup";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xEPSSetup";
			this.Load += new System.EventHandler(this.xEPSSetup_Load);
			((System.ComponentModel.ISupportInitialize)(this.m_Login.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Trans_key.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Test_Request.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUseOnlineCB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mCutOffTimeTE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mProcessorCB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLicenseIdTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mSiteIdTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDeviceIdTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUsernameTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mPasswordTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mURLTB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mValutecPanel)).EndInit();
			this.mValutecPanel.ResumeLayout(false);
			this.mValutecPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mValutecTID_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUseGiftCardOnline_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGiftCard_TabControl)).EndInit();
			this.mGiftCard_TabControl.ResumeLayout(false);
			this.tabDataCap_PrePaid.ResumeLayout(false);
			this.tabDataCap_PrePaid.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapIpPort_PrePaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapComPort_PrePaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupDataCapSecureDevice_PrePaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataCapSecureDevice_PrePaidBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer3_PrePaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer2_PrePaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer1_PrePaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapMerchantId_PrePaid.Properties)).EndInit();
			this.mValutec_Tab.ResumeLayout(false);
			this.tabMercuryGift.ResumeLayout(false);
			this.tabMercuryGift.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mercuryGift_ServerSec_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryGift_ServerPri_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryGift_MerchId_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataCapSecureDeviceBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGCProcessorCB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mEPS_TabControl)).EndInit();
			this.mEPS_TabControl.ResumeLayout(false);
			this.tabDataCap.ResumeLayout(false);
			this.tabDataCap.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelCreditEmv)).EndInit();
			this.panelCreditEmv.ResumeLayout(false);
			this.panelCreditEmv.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textTerminalId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textHostOrIp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDatacapLaneId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDatacapLaneId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkPartialAuthAllow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapIpPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDataCapComPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupDataCapSecureDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapServer1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDataCapMerchantId.Properties)).EndInit();
			this.mHPS_Tab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mHPS_Panel)).EndInit();
			this.mHPS_Panel.ResumeLayout(false);
			this.mHPS_Panel.PerformLayout();
			this.mAuthorizeNet_Tab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mAuthorizeNet_Panel)).EndInit();
			this.mAuthorizeNet_Panel.ResumeLayout(false);
			this.mAuthorizeNet_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textAuthNet_Url.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mAuth_AddField_CE.Properties)).EndInit();
			this.mOffLineEPS_Tab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mOfflineRecordCreditType_CE.Properties)).EndInit();
			this.tabMercuryCredit.ResumeLayout(false);
			this.tabMercuryCredit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mercuryPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryServerSec_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryServerPri_TE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mercuryMerchantId_TE.Properties)).EndInit();
			this.tabEConduit.ResumeLayout(false);
			this.tabEConduit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkDataCapGetSignature.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mUseLCOnline_CE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLC_TabControl)).EndInit();
			this.mLC_TabControl.ResumeLayout(false);
			this.mLC_Valutec_TabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mValutecTID_LC_TE.Properties)).EndInit();
			this.mLC_DataCap_TabPage.ResumeLayout(false);
			this.mLC_DataCap_TabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkDCLoyaltyIsFactor4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDCLoyTermId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDCLoyComPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupDCLoySecureDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mDataCapSecureDevice_LoyaltyBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDCLoyIpPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDCLoyServer1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDCLoyMerchantId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mLCProcessorCB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkGiftOffline.Properties)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			this.xtraTabPage3.PerformLayout();
			this.tabSignature.ResumeLayout(false);
			this.tabSignature.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkArRequiresSignature.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboSignatureType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSigPromptTerms2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSigPromptTerms1.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton mSaveButton;
		private DevExpress.XtraEditors.SimpleButton mCancelButton;
		private DevExpress.XtraEditors.TextEdit m_Login;
		private DevExpress.XtraEditors.LabelControl Login;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit m_Trans_key;
		private DevExpress.XtraEditors.CheckEdit m_Test_Request;
		private DevExpress.XtraEditors.CheckEdit mUseOnlineCB;
		private DevExpress.XtraEditors.TimeEdit mCutOffTimeTE;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit mProcessorCB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit mLicenseIdTB;
		private DevExpress.XtraEditors.TextEdit mSiteIdTB;
		private DevExpress.XtraEditors.TextEdit mDeviceIdTB;
		private DevExpress.XtraEditors.TextEdit mUsernameTB;
		private DevExpress.XtraEditors.TextEdit mPasswordTB;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit mURLTB;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.PanelControl mValutecPanel;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit mValutecTID_TE;
		private DevExpress.XtraEditors.CheckEdit mUseGiftCardOnline_CE;
		private DevExpress.XtraTab.XtraTabControl mGiftCard_TabControl;
		private DevExpress.XtraTab.XtraTabPage mValutec_Tab;
		private DevExpress.XtraTab.XtraTabPage mOfflineGC_Tab;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.ComboBoxEdit mGCProcessorCB;
		private DevExpress.XtraTab.XtraTabPage tabMercuryGift;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit mercuryGift_MerchId_TE;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit mercuryGift_ServerSec_TE;
		private DevExpress.XtraEditors.TextEdit mercuryGift_ServerPri_TE;
		private DevExpress.XtraEditors.LabelControl mDataCapWarnGift;
		private DevExpress.XtraTab.XtraTabControl mEPS_TabControl;
		private DevExpress.XtraTab.XtraTabPage mHPS_Tab;
		private DevExpress.XtraEditors.PanelControl mHPS_Panel;
		private DevExpress.XtraTab.XtraTabPage mAuthorizeNet_Tab;
		private DevExpress.XtraEditors.PanelControl mAuthorizeNet_Panel;
		private DevExpress.XtraTab.XtraTabPage mOffLineEPS_Tab;
		private DevExpress.XtraTab.XtraTabPage tabMercuryCredit;
		private DevExpress.XtraEditors.CheckEdit checkDataCapGetSignature;
		private DevExpress.XtraEditors.TextEdit textAuthNet_Url;
		private DevExpress.XtraEditors.LabelControl labelControl40;
		private DevExpress.XtraEditors.ComboBoxEdit mAuth_AddField_CE;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl mDataCapWarnCredit;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit mercuryServerSec_TE;
		private DevExpress.XtraEditors.TextEdit mercuryServerPri_TE;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit mercuryMerchantId_TE;
		private DevExpress.XtraEditors.LabelControl labelControl37;
		private DevExpress.XtraEditors.TextEdit mercuryPassword;
		private DevExpress.XtraTab.XtraTabPage tabDataCap;
		private DevExpress.XtraTab.XtraTabPage tabDataCap_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.TextEdit textDataCapServer1_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.TextEdit textDataCapMerchantId_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.SpinEdit spinDataCapIpPort_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.SpinEdit spinDataCapComPort_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.LookUpEdit lookupDataCapSecureDevice_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.TextEdit textDataCapServer3_PrePaid;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.TextEdit textDataCapServer2_PrePaid;
		private System.Windows.Forms.BindingSource mDataCapSecureDevice_PrePaidBS;
		private DevExpress.XtraEditors.LabelControl labelPrePaidWarning;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.SpinEdit spinDataCapIpPort;
		private DevExpress.XtraEditors.LabelControl datacapWarnCredit;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.SpinEdit spinDataCapComPort;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LookUpEdit lookupDataCapSecureDevice;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.TextEdit textDataCapServer3;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit textDataCapServer2;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit textDataCapServer1;
		private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textDataCapMerchantId;
		private System.Windows.Forms.BindingSource mDataCapSecureDeviceBS;
		private DevExpress.XtraEditors.SimpleButton mExportButton;
		private DevExpress.XtraEditors.SimpleButton mImportButton;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.LabelControl labelControl44;
		private DevExpress.XtraEditors.TextEdit textSigPromptTerms2;
		private DevExpress.XtraEditors.LabelControl labelControl45;
		private DevExpress.XtraEditors.TextEdit textSigPromptTerms1;
		private DevExpress.XtraEditors.LabelControl labelControl46;
		private DevExpress.XtraEditors.ComboBoxEdit comboSignatureType;
		private DevExpress.XtraEditors.CheckEdit checkArRequiresSignature;
		private DevExpress.XtraTab.XtraTabPage tabSignature;
        private DevExpress.XtraEditors.CheckEdit checkGiftOffline;
		private DevExpress.XtraEditors.LabelControl labelControl38;
		private DevExpress.XtraEditors.CheckEdit checkPartialAuthAllow;
		private DevExpress.XtraEditors.TextEdit textDatacapLaneId;
		private DevExpress.XtraEditors.CheckEdit checkDatacapLaneId;
		private DevExpress.XtraEditors.LabelControl labelControl39;
		private DevExpress.XtraEditors.CheckEdit mOfflineRecordCreditType_CE;
		private DevExpress.XtraEditors.TextEdit textTerminalId;
		private DevExpress.XtraEditors.TextEdit textHostOrIp;
		private DevExpress.XtraEditors.LabelControl labelControl42;
		private DevExpress.XtraEditors.LabelControl labelControl43;
		private DevExpress.XtraEditors.GroupControl panelCreditEmv;
		private DevExpress.XtraEditors.SimpleButton datacapEMVPadReset;
		private DevExpress.XtraEditors.SimpleButton datacapEMVParamDownload;
		private DevExpress.XtraTab.XtraTabPage tabEConduit;
		private DevExpress.XtraEditors.LabelControl lblSerialNumber;
		private DevExpress.XtraEditors.TextEdit txtSerialNumber;
		private DevExpress.XtraEditors.CheckEdit mUseLCOnline_CE;
		private DevExpress.XtraTab.XtraTabControl mLC_TabControl;
		private DevExpress.XtraTab.XtraTabPage mLC_Valutec_TabPage;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit mValutecTID_LC_TE;
		private DevExpress.XtraTab.XtraTabPage mLC_DataCap_TabPage;
		private DevExpress.XtraEditors.CheckEdit checkDCLoyaltyIsFactor4;
		private DevExpress.XtraEditors.LabelControl labelControl51;
		private DevExpress.XtraEditors.LabelControl labelControl50;
		private DevExpress.XtraEditors.TextEdit textDCLoyTermId;
		private DevExpress.XtraEditors.SpinEdit spinDCLoyComPort;
		private DevExpress.XtraEditors.LabelControl labelControl49;
		private DevExpress.XtraEditors.LookUpEdit lookupDCLoySecureDevice;
		private System.Windows.Forms.BindingSource mDataCapSecureDevice_LoyaltyBS;
		private DevExpress.XtraEditors.LabelControl labelControl48;
		private DevExpress.XtraEditors.SpinEdit spinDCLoyIpPort;
		private DevExpress.XtraEditors.LabelControl labelControl47;
		private DevExpress.XtraEditors.TextEdit textDCLoyServer1;
		private DevExpress.XtraEditors.TextEdit textDCLoyMerchantId;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		private DevExpress.XtraTab.XtraTabPage mLC_None_TabPage;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.ComboBoxEdit mLCProcessorCB;
	}
}
