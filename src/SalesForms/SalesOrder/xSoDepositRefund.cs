/*
 * Runs a modal dialog that refunds a deposit, taken either from a sales-order payment or from a
 * service tender, to a tender the user picks. A static ShowForm builds the form from one of the
 * two sources and shows it. It then disposes the form and returns a static result field, which
 * Load resets to null and ApplyPayment fills. The tender buttons set mTenderLookup and call
 * ApplyPayment. ApplyPayment resolves the tender id through mTenderTypeBS, creates a
 * negative-amount record and marks the source voided. A credit-card refund first goes through the
 * configured payment processor and continues only on an "Approved" status. Approved card refunds
 * also print receipts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.EpsClasses;
using Model;
using FrontEndV1_4.Reports;

namespace FrontEndV1_4.SalesForms.SalesOrder
{
	/// <summary>
	/// Summary description for xSoDepositRefund.
	/// </summary>
	public class xSoDepositRefund : XtraForm
	{
		private PersistenceManager mPersMgr;
		/// <summary>
		/// The sales-order payment being refunded; when it is non-null, ApplyPayment and the amount
		/// helpers take the sales-order path ahead of bTender.
		/// </summary>
		private SOPayment bPayment;
		private SOHeader bHeader;
        private ServiceTender bTender;
        /// <summary>
        /// Static so that ShowForm can still read the result after the form is disposed; it is
        /// shared by every instance, so Load clears it on each show.
        /// </summary>
        private static ServiceTender returnTender;
        private ServiceHeader serviceHeader;
        /// <summary>
        /// Static sales-order result, read by ShowForm after disposal and cleared by Load and by
        /// Cancel.
        /// </summary>
        private static SOPayment mReturn;
        private EntityList<TenderType> mTenderType;
		private EntityList<ReceiptCharge> mReceiptCharge;
		/// <summary>
		/// TenderType name that ApplyPayment searches for in mTenderTypeBS; it must match a loaded
		/// tender type's name.
		/// </summary>
		private string mTenderLookup;
		private long mTenderId;
		/// <summary>
		/// Processor response from the credit-card handler; ApplyPayment reads it to decide whether
		/// to create and print a card receipt.
		/// </summary>
		private cCardResponse aResponse;
		private SimpleButton mCreditCardButton;
		private SimpleButton mCashButton;
		private SimpleButton mStoreCreditButton;
		private LabelControl labelControl1;
		private SimpleButton mCancelButton;
		private BindingSource mTenderTypeBS;
		private SimpleButton buttonCustomTender;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

        /// <summary>
        /// The constructor does not set bHeader; ShowForm assigns it before ShowDialog so that
        /// Load's store-credit check can see it.
        /// </summary>
        public xSoDepositRefund(PersistenceManager pPersMgr, SOPayment pSoPayment)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = Settings.CompanySettings.Default.ProgramName;
			mPersMgr = pPersMgr;
			bPayment = pSoPayment;
		}

        public xSoDepositRefund(PersistenceManager pPersMgr, ServiceTender pTender)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            bTender = pTender;
        }

        /// <summary>
        /// Returns null when the dialog closes without a tender being applied, for example through
        /// Cancel.
        /// </summary>
        public static SOPayment ShowForm(PersistenceManager pPersMgr, SOPayment pSoPayment, SOHeader pHeader)
		{
			xSoDepositRefund f = new xSoDepositRefund(pPersMgr, pSoPayment);
			f.bHeader = pHeader;
			// Blocks until ApplyPayment or Cancel calls Close, so mReturn is final when it is read
			// after Dispose.
			f.ShowDialog();
            f.Dispose();
            return mReturn;
		}

        public static ServiceTender ShowForm(PersistenceManager pPersMgr, ServiceTender pTender, ServiceHeader pHeader)
        {
            xSoDepositRefund f = new xSoDepositRefund(pPersMgr, pTender);
            f.serviceHeader = pHeader;
            f.ShowDialog();
            f.Dispose();
            // Returns the static returnTender, which stays null unless ApplyPayment took the
            // service path.
            return returnTender;
        }

		private void xSoDepositRefund_Load(object sender, EventArgs e)
		{
			// Must run before LoadData, because LoadData fills the list that this step creates and
			// binds.
			ConfigureBindingSources();
			LoadData();
			// Both results are static, so without this reset a result left by an earlier dialog
			// would be returned after a cancel.
			mReturn = null;
			returnTender = null;
			if (cCompany.aCurrentCompany.AllowCashReturn == true)
                mCashButton.Enabled = true;
            else
                mCashButton.Enabled = false;
			if (cCompany.aCurrentCompany.AllowCreditReturn == true)
                mCreditCardButton.Enabled = true;
            else
                mCreditCardButton.Enabled = false;
            // Store credit is enabled only when the company allows it and the relevant header has
            // a customer code; the sales header is checked before the service header, the same
            // order GetCustomer uses.
            if (cCompany.aCurrentCompany.AllowStoreCredit == true)
                if (bHeader != null)
                    if (bHeader.CustomerCode != null)
                        mStoreCreditButton.Enabled = true;
                    else
                        mStoreCreditButton.Enabled = false;
                else if (serviceHeader != null)
                    if (serviceHeader.CustomerCode != null)
                        mStoreCreditButton.Enabled = true;
                    else
                        mStoreCreditButton.Enabled = false;
                else
                    mStoreCreditButton.Enabled = false;
            else
                mStoreCreditButton.Enabled = false;
		}

		private void ConfigureBindingSources()
		{
			mTenderType = new EntityList<TenderType>();
			mTenderTypeBS.DataSource = mTenderType;
			mReceiptCharge = new EntityList<ReceiptCharge>();
		}

		private void LoadData()
		{
			// All tender types load first and the active custom ones are appended, so the
			// mTenderTypeBS lookup in ApplyPayment can find custom tender names too.
			mTenderType.ReplaceRange(cTenderType.getAll());
            mTenderType.AddRange(cTenderType.getCustomActive());
        }

		private void mCashButton_Click(object sender, EventArgs e)
		{
			mTenderLookup = cCompanyConstants.Tender_Cash;
			ApplyPayment();
		}

		private void mCreditCardButton_Click(object sender, EventArgs e)
		{
			mTenderLookup = cCompanyConstants.Tender_CreditCard;
			aResponse = new cCardResponse();
			// When online processing is off, no processor is contacted and the fresh response is
			// simply marked "Approved", so the refund is recorded straight away.
			if (cEpsSettings.UseOnline())
			{
				cDebug.journal_Eps("");
				EntityList<ReceiptCharge> aCharges = new EntityList<ReceiptCharge>();
				decimal? thisTotal = GetPaymentAmount();
				string receiptId = "";
				long? transactionNumber = null;
                // Collects the original record's card charges, a receipt label and the order or
                // service number that the processor calls use.
                if (bPayment != null)
                {
                    aCharges.ReplaceRange(bPayment.ReceiptCharges);
                    receiptId = "SalesOrder:" + bPayment.SOHeader.SoNumFull;
                    transactionNumber = bPayment.SOHeader.SONum;
                }
                else if (bTender != null)
                {
                    aCharges.ReplaceRange(bTender.ReceiptCharges);
                    receiptId = "ServiceOrder:" + bTender.ServiceHeader.ServiceNum_Wkst;
                    transactionNumber = bTender.ServiceHeader.ServiceNum;
                }
                // The processor is chosen by name from settings; a name that matches none of these
                // branches leaves the fresh response's status to decide the outcome.
                if (Settings.EpsSettings.Default.processor == "Authorize.net")
				{
					cEPSTransaction epsTranx = new cEPSTransaction();
					aResponse = epsTranx.RefundTransaction(mPersMgr, aCharges, cConvert.ToString(thisTotal));
					// On approval, the original charges are voided and detached from their
					// sales-order payment.
					if (aResponse.CmdStatus == "Approved")
					{
						foreach (ReceiptCharge aCharge in aCharges)
						{
							aCharge.Voided = true;
							aCharge.SOPaymentId = null;
						}
					}
				}
				else if (Settings.EpsSettings.Default.processor == "Mercury TranSentry")
				{
					aResponse = cMercuryPaymentSwitch.ProcessReturn(cConvert.ToDecimal(thisTotal));
					if (aResponse.CmdStatus == "Approved")
					{
						foreach (ReceiptCharge aCharge in aCharges)
						{
							aCharge.Voided = true;
							aCharge.SOPaymentId = null;
						}
					}
				}
				else if (Settings.EpsSettings.Default.processor == "DataCap")
				{
					cDebug.journal_Eps("");
					// EMV devices use the EMV return call; other devices use the plain credit
					// return. Both receive the refund amount and transaction number.
					if (cDataCapSecureDevice.isEMV())
					{
						aResponse = cDataCap.Process_EMVReturn(cConvert.ToDecimal(thisTotal), transactionNumber);
					}
					else
					{
						aResponse = cDataCap.Process_CreditReturn(cConvert.ToDecimal(thisTotal), transactionNumber);
					}
					cDebug.journal_Eps(aResponse, receiptId);
				}
				cDebug.journal_Eps(aResponse, "");
			}
			else
				aResponse.CmdStatus = "Approved";
			// Without approval, ApplyPayment is skipped and the dialog stays open for another
			// choice.
			if (aResponse.CmdStatus == "Approved")
				ApplyPayment();
			// Cleared so that a later tender choice does not see this response in ApplyPayment's
			// card-receipt branch.
			aResponse = null;
		}

		private void mCheckButton_Click(object sender, EventArgs e)
		{
			mTenderLookup = "Check";
			ApplyPayment();
		}

		private void mGiftCardButton_Click(object sender, EventArgs e)
		{
			mTenderLookup = "Gift Card";
			ApplyPayment();
		}

		/// <summary>
		/// Adds the refund amount to the customer's store credit before recording the refund. For
		/// example, a null balance becomes 0, and a 50 refund then makes it 50.
		/// </summary>
		private void mStoreCreditButton_Click(object sender, EventArgs e)
		{
			// GetCustomer returns null when there is no customer code; Load only enables this
			// button when a code exists.
			Customer aCustomer = GetCustomer();
			if (aCustomer.StoreCredit == null)
                aCustomer.StoreCredit = 0;
			decimal amount = cConvert.ToDecimal(aCustomer.StoreCredit);
			aCustomer.StoreCredit = amount + cConvert.ToDecimal(GetPaymentAmount());
			mTenderLookup = "Store Credit";
			ApplyPayment();
		}

		private void mCancelButton_Click(object sender, EventArgs e)
		{
			mReturn = null;
			this.Close();
		}

		/// <summary>
		/// Creates the refund record for whichever source was supplied, attaches card receipts when
		/// needed, voids the source and closes the dialog.
		/// </summary>
		private void ApplyPayment()
		{
			// BindingSource.Find returns -1 when no tender type has this name, and the indexer on
			// the next line then throws.
			int index = mTenderTypeBS.Find("TenderType", mTenderLookup);
			mTenderId = (long)((TenderType)mTenderTypeBS[index]).Id;
            if (bPayment != null)
            {
                // The refund is stored as a negative amount; for example, a computed 100 becomes
                // -100.
                decimal amount = 0 - GetSoPaymentAmount();

                // A null SOId is passed as 0.
                SOPayment aSoPayment = SOPayment.Create(Form1.mPersMgr,
                                    amount,
                                    cCompany.CompanyCode,
                                    bPayment.LocationId,
                                    bPayment.SOId != null ? (long)bPayment.SOId : 0,
                                    mTenderId,
                                    mTenderLookup,
                                    0);
                aSoPayment.CompanyCode = cCompany.CompanyCode;
                aSoPayment.TenderId = ((TenderType)mTenderTypeBS[index]).Id;
                aSoPayment.PaymentDate = DateTime.Now;
                // A receipt charge is created only for card refunds whose response is approved;
                // cash, store credit and custom tenders skip this step.
                if (mTenderLookup == cCompanyConstants.Tender_CreditCard && aResponse != null)
                {
                    if (aResponse.CmdStatus == "Approved")
                    {
                        ReceiptCharge aReceiptCharge = ReceiptCharge.Create(
                            mPersMgr,
                            aResponse.CardNum,
                            aResponse.AuthCode,
                            aResponse.TransId,
                            mTenderId,
                            cCompany.CompanyCode,
                            aResponse.CardType,
                            cCompany.LocationId
                            );
                        aReceiptCharge.Voided = false;
                        aReceiptCharge.TenderID = null;
                        // Links the new charge to the refund payment that was just created rather
                        // than to the original one.
                        aReceiptCharge.SOPaymentId = aSoPayment.Id;
                        mReceiptCharge.Add(aReceiptCharge);
                        cSOHeaderInfo thisSo = new cSOHeaderInfo(mPersMgr, bPayment.SOHeader);
                        xrEpsReceipt aReport = new xrEpsReceipt();
                        aReport.SetDataSourceAndBindings(thisSo, mReceiptCharge, "Merchant Copy");
                        xrEpsReceipt aReport2 = new xrEpsReceipt();
                        aReport2.SetDataSourceAndBindings(thisSo, mReceiptCharge, "Customer Copy");
                        try
                        {
                            // With no receipt printer configured, only the merchant copy is shown
                            // in preview. A print failure also falls back to previewing the
                            // merchant copy.
                            if (cPrinter.ReceiptPrinterName == "")
                            {
                                aReport.ShowPreviewDialog();
                            }
                            else
                            {
                                aReport.Print(cPrinter.ReceiptPrinterName);
                                aReport2.Print(cPrinter.ReceiptPrinterName);
                            }
                        }
                        catch
                        {
                            aReport.ShowPreviewDialog();
                        }
                    }
                }
                aSoPayment.LocationId = cCompany.LocationId;
                // The original deposit is flagged voided; the new payment is handed back to the
                // caller through mReturn.
                bPayment.IsVoided = true;
                mReturn = aSoPayment;
                Close();
            }
            else if (bTender != null)
            {
                // Converts the nullable service amount to a decimal before negating it.
                decimal amount = 0 - cConvert.ToDecimal(GetServiceTenderAmount());

                ServiceTender aServiceTender = ServiceTender.Create(Form1.mPersMgr,
                                    amount,
                                    cCompany.CompanyCode,
                                    cEmployee.EmployeeId,
                                    bTender.LocationId,
                                    serviceHeader.Id,
                                    mTenderId,
                                    ((TenderType)mTenderTypeBS[index]).TenderType,
                                    DateTime.Now);
                aServiceTender.TenderId = ((TenderType)mTenderTypeBS[index]).Id;
                if (mTenderLookup == cCompanyConstants.Tender_CreditCard && aResponse != null)
                {
                    if (aResponse.CmdStatus == "Approved")
                    {
                        ReceiptCharge aReceiptCharge = ReceiptCharge.Create(
                            mPersMgr,
                            aResponse.CardNum,
                            aResponse.AuthCode,
                            aResponse.TransId,
                            mTenderId,
                            cCompany.CompanyCode,
                            aResponse.CardType,
                            cCompany.LocationId
                            );
                        aReceiptCharge.Voided = false;
                        aReceiptCharge.TenderID = null;
                        aReceiptCharge.ServiceTenderId = aServiceTender.Id;
                        mReceiptCharge.Add(aReceiptCharge);
                        // Builds the receipt header from the service header instead of a sales
                        // order.
                        cSOHeaderInfo thisSo = new cSOHeaderInfo(serviceHeader);
                        xrEpsReceipt aReport = new xrEpsReceipt();
                        aReport.SetDataSourceAndBindings(thisSo, mReceiptCharge, "Merchant Copy");
                        xrEpsReceipt aReport2 = new xrEpsReceipt();
                        aReport2.SetDataSourceAndBindings(thisSo, mReceiptCharge, "Customer Copy");
                        try
                        {
                            if (cPrinter.ReceiptPrinterName == "")
                            {
                                aReport.ShowPreviewDialog();
                            }
                            else
                            {
                                aReport.Print(cPrinter.ReceiptPrinterName);
                                aReport2.Print(cPrinter.ReceiptPrinterName);
                            }
                        }
                        catch
                        {
                            aReport.ShowPreviewDialog();
                        }
                    }
                }
                aServiceTender.TimeStamp = DateTime.Now;
                aServiceTender.LocationId = cCompany.LocationId;
                bTender.IsVoided = true;
                returnTender = aServiceTender;
                Close();
            }
        }

		/// <summary>
		/// Returns null when neither a payment nor a tender was supplied.
		/// </summary>
		private decimal? GetPaymentAmount()
		{
			decimal? amount = null;
			if (bPayment != null)
				amount = GetSoPaymentAmount();
			else if (bTender != null)
				amount = GetServiceTenderAmount();
			return amount;
		}

		private Customer GetCustomer()
		{
			Customer aCustomer = null;
			if (bHeader != null)
			{
				if (bHeader.CustomerCode != null)
					aCustomer = bHeader.Customer;
			}
			else if (serviceHeader != null)
			{
				if (serviceHeader.CustomerCode != null)
					aCustomer = serviceHeader.Customer;
			}
			return aCustomer;
		}

		/// <summary>
		/// Starts from the deposit amount and sums every payment on the same order. Only a negative
		/// total reduces the refund: payments of 100 and -130 sum to -30, giving 100 - 30 = 70. An
		/// exception is logged and the unreduced amount is returned.
		/// </summary>
		private decimal GetSoPaymentAmount()
		{
			decimal grossAmount = cConvert.ToDecimal(bPayment.Amount);
			try
			{
				decimal nPrevPaymentAmount = 0;
				EntityList<SOPayment> aList = new EntityList<SOPayment>();
				aList.ReplaceRange(cSOPayment.getList(bPayment.SOHeader));
				foreach (SOPayment aPayment in aList)
					nPrevPaymentAmount += cConvert.ToDecimal(aPayment.Amount);
				if (nPrevPaymentAmount < 0)
					grossAmount = grossAmount + nPrevPaymentAmount;
			}
			catch (Exception pException)
			{
				cDebug.log_Exception(pException);
			}
			return grossAmount;
		}

		/// <summary>
		/// Same rule as GetSoPaymentAmount for service tenders, but nullable: a null tender Amount
		/// stays null after the addition.
		/// </summary>
		private decimal? GetServiceTenderAmount()
		{
			decimal? grossAmount = bTender.Amount;
			try
			{
				decimal nPrevPaymentAmount = 0;
				EntityList<ServiceTender> aList = new EntityList<ServiceTender>();
				aList.ReplaceRange(cServiceTender.getList(bTender.ServiceHeader));
				foreach (ServiceTender aPayment in aList)
					nPrevPaymentAmount += cConvert.ToDecimal(aPayment.Amount);
				if (nPrevPaymentAmount < 0)
					grossAmount = grossAmount + nPrevPaymentAmount;
			}
			catch (Exception pException)
			{
				cDebug.log_Exception(pException);
			}
			return grossAmount;
		}

		private void ProcessCustomTenders()
		{
			// The prompt returns null when no custom tender is chosen, in which case nothing is
			// applied.
			TenderType aTender = FrontEndV1_4.Prompts.xCustomTenderPrompt.ShowForm(mPersMgr, 
                false);
			if (aTender != null)
			{
				mTenderLookup = aTender.TenderType;
				ApplyPayment();
			}
			// The auto-logoff reset flag is set whether or not a tender was applied.
			Form1.autoLogoffOtherFormReset = true;
		}

		private void buttonCustomTender_Click(object sender, EventArgs e)
		{
			ProcessCustomTenders();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes designer-created components, including the binding source, before the base
			// form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSoDepositRefund));
			this.mCreditCardButton = new DevExpress.XtraEditors.SimpleButton();
			this.mCashButton = new DevExpress.XtraEditors.SimpleButton();
			this.mStoreCreditButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.mTenderTypeBS = new System.Windows.Forms.BindingSource(this.components);
			this.buttonCustomTender = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).BeginInit();
			this.SuspendLayout();
			// 
			// mCreditCardButton
			// 
			this.mCreditCardButton.Image = ((System.Drawing.Image)(resources.GetObject("mCreditCardButton.Image")));
			this.mCreditCardButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mCreditCardButton.Location = new System.Drawing.Point(141, 37);
			this.mCreditCardButton.Name = "mCreditCardButton";
			this.mCreditCardButton.Size = new System.Drawing.Size(115, 86);
			this.mCreditCardButton.TabIndex = 9;
			this.mCreditCardButton.Text = "Credit Card";
			this.mCreditCardButton.Click += new System.EventHandler(this.mCreditCardButton_Click);
			// 
			// mCashButton
			// 
			this.mCashButton.Image = ((System.Drawing.Image)(resources.GetObject("mCashButton.Image")));
			this.mCashButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mCashButton.Location = new System.Drawing.Point(20, 37);
			this.mCashButton.Name = "mCashButton";
			this.mCashButton.Size = new System.Drawing.Size(115, 86);
			this.mCashButton.TabIndex = 8;
			this.mCashButton.Text = "Cash";
			this.mCashButton.Click += new System.EventHandler(this.mCashButton_Click);
			// 
			// mStoreCreditButton
			// 
			this.mStoreCreditButton.Image = ((System.Drawing.Image)(resources.GetObject("mStoreCreditButton.Image")));
			this.mStoreCreditButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mStoreCreditButton.Location = new System.Drawing.Point(20, 129);
			this.mStoreCreditButton.Name = "mStoreCreditButton";
			this.mStoreCreditButton.Size = new System.Drawing.Size(115, 86);
			this.mStoreCreditButton.TabIndex = 16;
			this.mStoreCreditButton.Text = "Store Credit";
			this.mStoreCreditButton.Click += new System.EventHandler(this.mStoreCreditButton_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Location = new System.Drawing.Point(63, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(151, 19);
			this.labelControl1.TabIndex = 17;
			this.labelControl1.Text = "Refund deposit to:";
			// 
			// mCancelButton
			// 
			this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
			this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.mCancelButton.Location = new System.Drawing.Point(262, 129);
			this.mCancelButton.Name = "mCancelButton";
			this.mCancelButton.Size = new System.Drawing.Size(115, 86);
			this.mCancelButton.TabIndex = 18;
			this.mCancelButton.Text = "Cancel";
			this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
			// 
			// mTenderTypeBS
			// 
			this.mTenderTypeBS.DataSource = typeof(Model.TenderType);
			// 
			// buttonCustomTender
			// 
			this.buttonCustomTender.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			this.buttonCustomTender.Location = new System.Drawing.Point(141, 129);
			this.buttonCustomTender.Name = "buttonCustomTender";
			this.buttonCustomTender.Size = new System.Drawing.Size(115, 86);
			this.buttonCustomTender.TabIndex = 19;
			this.buttonCustomTender.Text = "Custom Tender";
			this.buttonCustomTender.Click += new System.EventHandler(this.buttonCustomTender_Click);
			// 
			// xSoDepositRefund
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(394, 234);
			this.Controls.Add(this.buttonCustomTender);
			this.Controls.Add(this.mCancelButton);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.mStoreCreditButton);
			this.Controls.Add(this.mCreditCardButton);
			this.Controls.Add(this.mCashButton);
			this.MinimumSize = new System.Drawing.Size(294, 272);
			this.Name = "xSoDepositRefund";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "xSoDepositRefund";
			this.Load += new System.EventHandler(this.xSoDepositRefund_Load);
			((System.ComponentModel.ISupportInitialize)(this.mTenderTypeBS)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
