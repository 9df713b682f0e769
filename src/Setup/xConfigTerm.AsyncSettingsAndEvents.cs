/*
 * Event handlers and async-sync settings for the terminal configuration form xConfigTerm.
 * LoadAsyncSettings copies twelve delay values and the flags grouped under them from AsyncSettings
 * into spin edits and check boxes, and SaveAsyncSettings writes them back and persists them. Other
 * handlers keep three customer "require" boxes exclusive, cap the async fill sizes, clear printer
 * combos, copy logo and emblem images into the common application data folder, and preview skins.
 * The _loading flag drives the first skin selection, and _isCancel, set on the close and save
 * paths, decides in FormClosing whether the previewed skin is rolled back.
 */
using FrontEndV1_4.Helper_Classes;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Media;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using FrontEndV1_4.Reports;
using FrontEndV1_4.Settings;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using System.Runtime.Remoting.Contexts;

namespace FrontEndV1_4.Setup
{
    public partial class xConfigTerm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prints a test line on the printer chosen in the receipt combo, using the horizontal
        /// adjustment now in the spin edit rather than the saved one, so the offset can be tuned
        /// before saving.
        /// </summary>
        private void mReceiptPrinterTest_Button_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1 and the item lookup throws. That error,
            // or any printing failure, is logged rather than shown.
            try
            {
                string strPrinterName = (string)this.mReceiptPrinterCB.Properties.Items[this.mReceiptPrinterCB.SelectedIndex];
                xrPrinterMessage.PrintMessage("This is a test of the selected Receipt Printer", strPrinterName, cConvert.ToInt(this.mReceiptPrinterHorzAdjust_SE.Value));
            }
            catch (Exception exception)
            {
                cDebug.log_Exception(exception);
            }
        }

        //Async
        private void LoadAsyncSettings()
        {
            // Settings come in twelve groups: each asyncNNDelay spin is followed by the check
            // boxes listed under it. Delays are cast to decimal because spin edit values are
            // decimal. The order matches SaveAsyncSettings line for line, so a new setting must be
            // added to both methods.
            this.spinAsync01Delay.Value = (decimal)AsyncSettings.Default.async01Delay;
            this.chkInvStoreQty.Checked = AsyncSettings.Default.InvStoreQuantity;
            this.spinAsync02Delay.Value = (decimal)AsyncSettings.Default.async02Delay;
            this.chkCustomer.Checked = AsyncSettings.Default.Customer;
            this.chkCustDiscLvl.Checked = AsyncSettings.Default.CustDiscLvl;
            this.chkCommLvl.Checked = AsyncSettings.Default.CommLvl;
            this.spinAsync03Delay.Value = (decimal)AsyncSettings.Default.async03Delay;
            this.chkInventory.Checked = AsyncSettings.Default.Inventory;
            this.chkBarcode.Checked = AsyncSettings.Default.Barcode;
            this.chkPackages.Checked = AsyncSettings.Default.PackagesGroup;
            this.spinAsync04Delay.Value = (decimal)AsyncSettings.Default.async04Delay;
            this.chkVendor.Checked = AsyncSettings.Default.Vendor;
            this.chkTaxGroup.Checked = AsyncSettings.Default.TaxGroup;
            this.chkDiscountLvl.Checked = AsyncSettings.Default.DiscountLvl;
            this.chkAddress.Checked = AsyncSettings.Default.Address;
            this.spinAsync05Delay.Value = (decimal)AsyncSettings.Default.async05Delay;
            this.chkInvStoreQtyOther.Checked = AsyncSettings.Default.InvStoreQtyOther;
            this.chkInvSN.Checked = AsyncSettings.Default.InvSn;
            this.chkInvSNOther.Checked = AsyncSettings.Default.InvSnOther;
            this.chkInvAvgCost.Checked = AsyncSettings.Default.InvAvgCost;
            this.chkInvKitItems.Checked = AsyncSettings.Default.InvKitItems;
            this.spinAsync06Delay.Value = (decimal)AsyncSettings.Default.async06Delay;
            this.chkEmployee.Checked = AsyncSettings.Default.Employee;
            this.chkEmpAssignStore.Checked = AsyncSettings.Default.EmpAssignStore;
            this.chkTimeClock.Checked = AsyncSettings.Default.TimeClock;
            this.spinAsync07Delay.Value = (decimal)AsyncSettings.Default.async07Delay;
            this.chkPurchasing.Checked = AsyncSettings.Default.Purchasing;
            this.chkPODetail.Checked = AsyncSettings.Default.PoDetail;
            this.chkReceiving.Checked = AsyncSettings.Default.Receiving;
            this.spinAsync08Delay.Value = (decimal)AsyncSettings.Default.async08Delay;
            this.chkSpeedMenu.Checked = AsyncSettings.Default.SpeedMenu;
            this.chkSpeedPage.Checked = AsyncSettings.Default.SpeedPage;
            this.chkGiftCardHeader.Checked = AsyncSettings.Default.GiftCardHeader;
            this.chkSaleCoupon.Checked = AsyncSettings.Default.SaleCoupon;
            this.spinAsync09Delay.Value = (decimal)AsyncSettings.Default.async09Delay;
            this.chkReceiptHeader.Checked = AsyncSettings.Default.ReceiptHeader;
            this.chkReceiptTender.Checked = AsyncSettings.Default.ReceiptTender;
            this.chkSalesOrder.Checked = AsyncSettings.Default.SaleOrder;
            this.spinAsync10Delay.Value = (decimal)AsyncSettings.Default.async10Delay;
            this.chkInvGroup.Checked = AsyncSettings.Default.InvGroup;
            this.chkWkst.Checked = AsyncSettings.Default.Wkst;
            this.chkCompanyLocation.Checked = AsyncSettings.Default.CompanyLocation;
            this.spinAsync11Delay.Value = (decimal)AsyncSettings.Default.async11Delay;
            this.chkRole.Checked = AsyncSettings.Default.Role;
            this.chkZout.Checked = AsyncSettings.Default.Zout;
            this.chkServiceHeader.Checked = AsyncSettings.Default.ServiceHeader;
            this.chkServiceItem.Checked = AsyncSettings.Default.ServiceItem;
            this.chkServiceObject.Checked = AsyncSettings.Default.ServiceObject;
            this.spinAsync12Delay.Value = (decimal)AsyncSettings.Default.async12Delay;
            this.chkTransfer.Checked = AsyncSettings.Default.Transfer;
            this.chkTransferDetail.Checked = AsyncSettings.Default.TransferDetail;
            this.chkTransferDefect.Checked = AsyncSettings.Default.TransferDefect;
        }

        private void SaveAsyncSettings()
        {
            // These assignments change only the in-memory AsyncSettings.Default. Nothing is stored
            // until the Save call at the end, which runs when buttonSave_Click calls this method.
            AsyncSettings.Default.async01Delay = cConvert.ToInt(this.spinAsync01Delay.Value);
            AsyncSettings.Default.InvStoreQuantity = this.chkInvStoreQty.Checked;
            AsyncSettings.Default.async02Delay = cConvert.ToInt(this.spinAsync02Delay.Value);
            AsyncSettings.Default.Customer = this.chkCustomer.Checked;
            AsyncSettings.Default.CustDiscLvl = this.chkCustDiscLvl.Checked;
            AsyncSettings.Default.CommLvl = this.chkCommLvl.Checked;
            AsyncSettings.Default.async03Delay = cConvert.ToInt(this.spinAsync03Delay.Value);
            AsyncSettings.Default.Inventory = this.chkInventory.Checked;
            AsyncSettings.Default.Barcode = this.chkBarcode.Checked;
            AsyncSettings.Default.PackagesGroup = this.chkPackages.Checked;
            AsyncSettings.Default.async04Delay = cConvert.ToInt(this.spinAsync04Delay.Value);
            AsyncSettings.Default.Vendor = this.chkVendor.Checked;
            AsyncSettings.Default.TaxGroup = this.chkTaxGroup.Checked;
            AsyncSettings.Default.DiscountLvl = this.chkDiscountLvl.Checked;
            AsyncSettings.Default.Address = this.chkAddress.Checked;
            AsyncSettings.Default.async05Delay = cConvert.ToInt(this.spinAsync05Delay.Value);
            AsyncSettings.Default.InvStoreQtyOther = this.chkInvStoreQtyOther.Checked;
            AsyncSettings.Default.InvSn = this.chkInvSN.Checked;
            AsyncSettings.Default.InvSnOther = this.chkInvSNOther.Checked;
            AsyncSettings.Default.InvAvgCost = this.chkInvAvgCost.Checked;
            AsyncSettings.Default.InvKitItems = this.chkInvKitItems.Checked;
            AsyncSettings.Default.async06Delay = cConvert.ToInt(this.spinAsync06Delay.Value);
            AsyncSettings.Default.Employee = this.chkEmployee.Checked;
            AsyncSettings.Default.EmpAssignStore = this.chkEmpAssignStore.Checked;
            AsyncSettings.Default.TimeClock = this.chkTimeClock.Checked;
            AsyncSettings.Default.async07Delay = cConvert.ToInt(this.spinAsync07Delay.Value);
            AsyncSettings.Default.Purchasing = this.chkPurchasing.Checked;
            AsyncSettings.Default.PoDetail = this.chkPODetail.Checked;
            AsyncSettings.Default.Receiving = this.chkReceiving.Checked;
            AsyncSettings.Default.async08Delay = cConvert.ToInt(this.spinAsync08Delay.Value);
            AsyncSettings.Default.SpeedMenu = this.chkSpeedMenu.Checked;
            AsyncSettings.Default.SpeedPage = this.chkSpeedPage.Checked;
            AsyncSettings.Default.GiftCardHeader = this.chkGiftCardHeader.Checked;
            AsyncSettings.Default.SaleCoupon = this.chkSaleCoupon.Checked;
            AsyncSettings.Default.async09Delay = cConvert.ToInt(this.spinAsync09Delay.Value);
            AsyncSettings.Default.ReceiptHeader = this.chkReceiptHeader.Checked;
            AsyncSettings.Default.ReceiptTender = this.chkReceiptTender.Checked;
            AsyncSettings.Default.SaleOrder = this.chkSalesOrder.Checked;
            AsyncSettings.Default.async10Delay = cConvert.ToInt(this.spinAsync10Delay.Value);
            AsyncSettings.Default.InvGroup = this.chkInvGroup.Checked;
            AsyncSettings.Default.Wkst = this.chkWkst.Checked;
            AsyncSettings.Default.CompanyLocation = this.chkCompanyLocation.Checked;
            AsyncSettings.Default.async11Delay = cConvert.ToInt(this.spinAsync11Delay.Value);
            AsyncSettings.Default.Role = this.chkRole.Checked;
            AsyncSettings.Default.Zout = this.chkZout.Checked;
            AsyncSettings.Default.ServiceHeader = this.chkServiceHeader.Checked;
            AsyncSettings.Default.ServiceItem = this.chkServiceItem.Checked;
            AsyncSettings.Default.ServiceObject = this.chkServiceObject.Checked;
            AsyncSettings.Default.async12Delay = cConvert.ToInt(this.spinAsync12Delay.Value);
            AsyncSettings.Default.Transfer = this.chkTransfer.Checked;
            AsyncSettings.Default.TransferDetail = this.chkTransferDetail.Checked;
            AsyncSettings.Default.TransferDefect = this.chkTransferDefect.Checked;
            // Persists every async value at once. If any line above throws, this call is skipped
            // and the earlier assignments stay in memory only.
            AsyncSettings.Default.Save();
        }

        private void checkRunAsyncQueries_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void xConfigTerm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Ctrl+Shift+T is a hidden shortcut. The testing tab is shown only when
        /// xDailySecurityPrompt.ShowForm returns true.
        /// </summary>
        private void xConfigTerm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.T)
            {
                if (xDailySecurityPrompt.ShowForm())
                {
                    tabTesting.PageVisible = true;
                }
            }
        }

        /// <summary>
        /// The three "require" boxes act as one choice: checking email clears phone and
        /// email-or-phone. Clearing them raises their own CheckedChanged, but those handlers act
        /// only when their box becomes checked, so the chain stops after one step. All three may
        /// still be unchecked at once.
        /// </summary>
        private void checkCustOnNewReqEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (checkCustOnNewReqEmail.Checked)
            {
                checkCustOnNewReqEmailOrPhone.Checked = false;
                checkCustOnNewReqPhone.Checked = false;
            }
        }

        /// <summary>
        /// Same rule as the email handler: checking phone clears the other two.
        /// </summary>
        private void checkCustOnNewReqPhone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkCustOnNewReqPhone.Checked)
            {
                checkCustOnNewReqEmail.Checked = false;
                checkCustOnNewReqEmailOrPhone.Checked = false;
            }
        }

        /// <summary>
        /// Checking email-or-phone clears both single requirements.
        /// </summary>
        private void checkCustOnNewReqEmailOrPhone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkCustOnNewReqEmailOrPhone.Checked)
            {
                checkCustOnNewReqEmail.Checked = false;
                checkCustOnNewReqPhone.Checked = false;
            }
        }

        /// <summary>
        /// Marks as handled, and so drops, any typed key that is not a control key, a digit or a
        /// period. Control keys pass so Backspace still works. Periods are let through, so text
        /// such as 12.5 can reach the fill-size handlers, where int.TryParse rejects it.
        /// </summary>
        private void OnlyAllowNumericInputEvent(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar != '.') // allows decimal
                {
                    e.Handled = true;
                }
            }
        }

        private void textAsyncFillPageSize_EditValueChanged(object sender, EventArgs e)
        {
            int iTemp;
            // Values over the limit are rewritten to it: 25000 becomes "10000". That assignment
            // raises this event again, which now parses 10000 and stops. Text that does not parse
            // as an int, such as an empty box or a negative value, is left as it is.
            if (int.TryParse(textAsyncFillPageSize.Text, out iTemp))
            {
                if (iTemp > 10000) textAsyncFillPageSize.Text = "10000";
            }
        }

        private void textAsyncFillBatchSize_EditValueChanged(object sender, EventArgs e)
        {
            int iTemp;
            // Same cap as the page size, at 1000: typing 1500 becomes "1000".
            if (int.TryParse(textAsyncFillBatchSize.Text, out iTemp))
            {
                if (iTemp > 1000) textAsyncFillBatchSize.Text = "1000";
            }
        }

        private void mReportPrinterCB_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Buttons[1] is the combo's second button. Pressing it clears the printer name, so
                // an empty name is saved later. Other buttons fall through, and an index error
                // from a combo with fewer than two buttons ends in the empty catch.
                if (e.Button == mReportPrinterCB.Properties.Buttons[1])
                {
                    this.mReportPrinterCB.Text = "";
                }
            }
            catch { }
        }

        private void mReceiptPrinterCB_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Same clear-button behaviour for the receipt printer combo.
                if (e.Button == mReceiptPrinterCB.Properties.Buttons[1])
                {
                    this.mReceiptPrinterCB.Text = "";
                }
            }
            catch { }
        }

        private void comboBoxEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Same clear-button pattern, here for comboPrinterSoName.
                if (e.Button == comboPrinterSoName.Properties.Buttons[1]) this.comboPrinterSoName.Text = "";
            }
            catch { }
        }

        private void comboBoxEdit1_Properties_ButtonClick_1(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Same clear-button pattern for comboServicePrinter.
                if (e.Button == comboServicePrinter.Properties.Buttons[1]) this.comboServicePrinter.Text = "";
            }
            catch { }
        }

        private void comboBoxEdit1_Properties_ButtonClick_2(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Same clear-button pattern for comboLabelPrinter.
                if (e.Button == comboLabelPrinter.Properties.Buttons[1]) this.comboLabelPrinter.Text = "";
            }
            catch { }
        }

        /// <summary>
        /// Copies the chosen image into the common application data folder, points
        /// CompanySettings.LogoFile at the copy and reloads the preview from it.
        /// </summary>
        private void btnSelectLogo_Click(object sender, EventArgs e)
        {
            String imageLocation = string.Empty;

            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.png)|*.png|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                // Cancel or any other dialog result leaves the logo unchanged.
                switch (dialog.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.OK:
                        {
                            imageLocation = dialog.FileName;
                            // Picking shop.png gives Logo.png under CommonApplicationData. A later
                            // .jpg gives Logo.jpg, a separate file, and LogoFile then points
                            // there.
                            string newFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Logo" + Path.GetExtension(dialog.FileName));
                            using (Image img = Image.FromFile(imageLocation))
                            {
                                // The preview is released before saving because an Image loaded
                                // with Image.FromFile keeps its file open. If the preview still
                                // held Logo.png, writing a new Logo.png would fail.
                                Image oldImage = picLogo.Image;
                                picLogo.Image = null;
                                if (oldImage != null) oldImage.Dispose();

                                img.Save(newFile);
                            }

                            // Changes CompanySettings only in memory. SaveBranding's Save call,
                            // reached from the Save button, persists it.
                            CompanySettings.Default.LogoFile = newFile;

                            // The preview is loaded from the copy, not the source, so it holds the
                            // copy open until the next replacement releases it.
                            picLogo.Image = Image.FromFile(newFile);
                        }
                        break;
                    default: break;
                }
            }

        }

        /// <summary>
        /// Same flow as btnSelectLogo_Click, writing "Emblem" plus the source extension and
        /// updating EmblemFile and the emblem preview.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            String imageLocation = string.Empty;

            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.png)|*.png|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                switch (dialog.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.OK:
                        {
                            imageLocation = dialog.FileName;
                            string newFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Emblem" + Path.GetExtension(dialog.FileName));
                            using (Image img = Image.FromFile(imageLocation))
                            {
                                // Releases the emblem preview first, for the same file-lock reason
                                // as the logo.
                                Image oldImage = picEmblem.Image;
                                picEmblem.Image = null;
                                if (oldImage != null) oldImage.Dispose();

                                img.Save(newFile);
                            }

                            CompanySettings.Default.EmblemFile = newFile;

                            picEmblem.Image = Image.FromFile(newFile);
                        }
                        break;
                    default: break;
                }
            }
        }

        private void buttonVerifyDbCheck_Click(object sender, EventArgs e)
        {
            // The database entity check itself is done entirely in
            // cCompany.verifyDbEntities_ListView.
            cCompany.verifyDbEntities_ListView();
        }

        /// <summary>
        /// Plays two roles, told apart by _loading. The first call applies the saved AppSkin, shows
        /// it in the group caption and selects it in the list. Because _loading is cleared first,
        /// the selection change that SetSelected raises comes back through the else branch. Later
        /// calls preview the clicked skin and record it in ActiveSkin without saving.
        /// </summary>
        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading)
            {
                _loading = false;
                //Init
                if (string.IsNullOrEmpty(AppSettings.Default.AppSkin))
                {
                    // With no saved skin, nothing is selected, and ActiveSkin keeps its value
                    // until the user picks one.
                    return;
                }
                UserLookAndFeel.Default.SetSkinStyle(AppSettings.Default.AppSkin);

                gbSkins.Text = "Active: " + AppSettings.Default.AppSkin;

                listBoxControl1.SetSelected(_skins.IndexOf(AppSettings.Default.AppSkin), true);
            }
            else
            {
                // The null-conditional chain yields null when no list item is selected.
                ActiveSkin = ((DevExpress.XtraEditors.ListBoxControl)sender)?.SelectedItem?.ToString();

                UserLookAndFeel.Default.SetSkinStyle(ActiveSkin);
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Saves the previewed skin at once, separately from the Save and Close buttons.
            AppSettings.Default.AppSkin = ActiveSkin;
            AppSettings.Default.Save();
        }

        private void xConfigTerm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Close marked the form cancelled, the saved skin is reapplied and any preview
            // from the skin list is dropped. The Save path clears _isCancel in SaveBranding, so
            // the newly saved skin stays.
            if(_isCancel)
                UserLookAndFeel.Default.SetSkinStyle(AppSettings.Default.AppSkin);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing. base.Dispose runs either
            // way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
