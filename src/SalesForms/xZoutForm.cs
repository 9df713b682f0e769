/*
 * Implements the end-of-day Z-out dialog for one register: it shows the period totals carried in
 * by a cXZdata object, lets the cashier count the drawer by denomination, and records the result.
 * The cashier selects a count box by entering it, which sets activeDenom; keypad buttons, typed
 * digits and Back all go through UpdateAmount or buttonBackspace_Click, which edit only the
 * selected box and then call CalcDiscrepency to refresh the over/short figure. Accept builds a
 * Model.Zout from the report data plus the counts, updates the workstation drawer state, saves and
 * prints the Zout, and raises flags on Form1 for the register. Cancel closes without saving
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.SalesForms
{
    public partial class xZoutForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Period totals supplied by the caller; read by the load handler, CalcDiscrepency and
        /// buttonAccept_Click, and never replaced after construction.
        /// </summary>
        FrontEndV1_4.Helper_Classes.cXZdata reportData;
        
        
        
        //Denom KEY PAD ========================
        string activeDenom = "";
        /// <summary>
        /// Raw digits of the "other" amount with no decimal point, such as "125" for 1.25;
        /// activeDenom above holds the key of the selected count box ("1", "5", ".25", "other", and
        /// so on) and stays empty until a box is entered, in which case keypad input changes
        /// nothing.
        /// </summary>
        string mOpenAmount = "";

        /// <summary>
        /// Only stores the data; the fields are filled later by xZoutForm_Load, so reportData must
        /// not be null when the form is shown.
        /// </summary>
        public xZoutForm(FrontEndV1_4.Helper_Classes.cXZdata pData)
        {
            InitializeComponent();
            
            this.Text = cCompany.CompanyName + " - Zout"; 
            reportData = pData;
        }

        /// <summary>
        /// Runs the form modally and disposes it once ShowDialog returns, whether the cashier
        /// accepted or cancelled.
        /// </summary>
        public static void ShowForm(FrontEndV1_4.Helper_Classes.cXZdata pData)
        {
            xZoutForm aForm = new xZoutForm(pData);
            aForm.ShowDialog();
            aForm.Dispose();
        }

        /// <summary>
        /// Copies the report totals into the read-only boxes, then computes the first over/short
        /// figure while every count is still zero, which gives minus the cash expected in the
        /// drawer.
        /// </summary>
        private void xZoutForm_Load(object sender, EventArgs e)
        {
            textReceiptsTotal.Text = cConvert.ToString(reportData.SalesTotal);
            textCashTotal.Text = cConvert.ToString(reportData.CashSum);
            textChargeTotal.Text = cConvert.ToString(reportData.ChargeSum);
            textCheckTotal.Text = cConvert.ToString(reportData.CheckSum);
            textGiftCardTotal.Text = cConvert.ToString(reportData.GiftCardSum);
            textStoreCredit.Text = cConvert.ToString(reportData.StoreCreditSum);
            textArCharge.Text = cConvert.ToString(reportData.ArChargeTotal);
            textTillAdjusts.Text = cConvert.ToString(reportData.TillAdjustTotal);

            CalcDiscrepency();

            // The carry-over box starts at the opening amount and stays editable; Accept stores
            // whatever it holds as the drawer carry-over for the next period.
            textOpenAmount.Text = cConvert.ToString(reportData.DrawerOpenAmount);
            textCarryOverAmt.Text = cConvert.ToString(reportData.DrawerOpenAmount);

            SetDenominationText();
            // Without this right the totals panel is hidden and the form drops to its minimum
            // height, which still fits the keypad and the count panels above it.
            if (!cEmployee.hasRight("FrontEnd - Sales - View Zout Totals"))
            {
                panelTotals.Visible = false;
                this.Size = this.MinimumSize;


            }
        }
        /// <summary>
        /// Prefixes every count label with the company currency symbol; the "Other" label is left
        /// as designed because that box holds an amount, not a count.
        /// </summary>
        private void SetDenominationText()
        {
            string aSymbol = cCompany.CurrencySymbol;
            labelOneDollarCount.Text = aSymbol + "1 Count";
            labelFiveDollarCount.Text = aSymbol + "5 Count";
            labelTenDollarCount.Text = aSymbol + "10 Count";
            labelTwentyDollarCount.Text = aSymbol + "20 Count";
            labelFiftyDollarCount.Text = aSymbol + "50 Count";
            labelOneHundredDollarCount.Text = aSymbol + "100 Count";

            labelOneCentCount.Text = aSymbol + "0.01 Count";
            labelFiveCentCount.Text = aSymbol + "0.05 Count";
            labelTenCentCount.Text = aSymbol + "0.10 Count";
            labelTwentyFiveCentCount.Text = aSymbol + "0.25 Count";

        }

        /// <summary>
        /// Values each count at its face value: whole units are multiplied, cents are divided, for
        /// example 7 nickels / 20 = 0.35 and 6 quarters / 4 = 1.50. The "other" box is added as a
        /// money amount. The expected cash is the period cash sales plus the opening drawer amount,
        /// so 3 twenties, 4 quarters and 2.50 other make 63.50; with CashSum 40 and an opening
        /// amount of 20 the result is +3.50, meaning over.
        /// </summary>
        private void CalcDiscrepency()
        {
            decimal aDenomValue = 0;
            aDenomValue += cConvert.ToDecimal(textOneDollarCount.Text);
            aDenomValue += cConvert.ToDecimal(textFiveDollarCount.Text) * 5;
            aDenomValue += cConvert.ToDecimal(textTenDollarCount.Text) * 10;
            aDenomValue += cConvert.ToDecimal(textTwentyDollarCount.Text) * 20;
            aDenomValue += cConvert.ToDecimal(textFiftyDollarCount.Text) * 50;
            aDenomValue += cConvert.ToDecimal(textOneHundredDollarCount.Text) * 100;
            aDenomValue += cConvert.ToDecimal(textOneCentCount.Text) / 100;
            aDenomValue += cConvert.ToDecimal(textFiveCentCount.Text) / 20;
            aDenomValue += cConvert.ToDecimal(textTenCentCount.Text) / 10;
            aDenomValue += cConvert.ToDecimal(textTwentyFiveCentCount.Text) / 4;
            aDenomValue += Helper.Extensions.ToDecimal(textOtherDenomCount.Text);
            decimal aTotalCash = reportData.CashSum + reportData.DrawerOpenAmount;
            //Over(+) Short(-)
            decimal aNumb = aDenomValue - aTotalCash;
            // Setting the text raises textOverShort_EditValueChanged, which colours the box red
            // when the figure is negative.
            textOverShort.Text = aNumb.ToString();
            textOverShort.Refresh();

        }
        
        /// <summary>
        /// Acts only when the workstation requires the drawer to be open: it marks the drawer
        /// closed, seeds the next opening amount from the Zout carry-over and saves the workstation
        /// on its own, before the Zout itself is saved. Any failure is logged and rethrown so the
        /// Accept handler reports it and leaves the form open.
        /// </summary>
        private void UpdateDrawer(Model.Zout aZout)
        {
            cDebug.log_Zout("Updating DrawerCarryOverAmount");
            try
            {
                if (cWkst.DrawerMustBeOpen)
                {
                    cWkst.DrawerIsOpen = false;
                    cWkst.DrawerOpenAmount = aZout.DrawerCarryOverAmount;
                    cPersMgr.SaveChanges_base(cCompany.currentWkst);
                }
            }
            catch (Exception e)
            {
                cDebug.log_Zout("Error Updating Drawer. Exception: " + e.Message);
                throw;
            }
        }

        


        /// <summary>
        /// The eleven Enter handlers below each record which box the keypad edits; the key strings
        /// must match the branches in UpdateAmount and buttonBackspace_Click exactly.
        /// </summary>
        private void textOneDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "1";
        }

        private void textFiveDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "5";
        }

        private void textTenDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "10";
        }

        private void textTwentyDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "20";
        }

        private void textFiftyDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "50";
        }

        private void textOneHundredDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "100";
        }

        private void textOneCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".01";
        }

        private void textFiveCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".05";
        }

        private void textTenCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".1";
        }

        private void textTwentyFiveCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".25";
        }
        private void textOtherDenomCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "other";
        }
        /// <summary>
        /// Clamps a count to Int32.MaxValue and returns it as text, so repeated digits cannot grow
        /// without bound; for example a count of 214748364 followed by a 9 gives 2147483649, which
        /// becomes 2147483647.
        /// </summary>
        private string CheckMaxValue(decimal input)
        {
            int aMaxInt = Int32.MaxValue;
            long aLng = cConvert.ToInt64(input);
            if (aLng > aMaxInt)
                aLng = aMaxInt;
            string aNewInt = cConvert.ToString(aLng);
            return aNewInt;
        }
        /// <summary>
        /// Appends a digit to the selected count by shifting it one place left: a count of 12
        /// followed by 3 becomes 12 * 10 + 3 = 123. The field is focused again afterwards so the
        /// same box stays selected for the next key. The over/short figure is recomputed on every
        /// call, even when no box is selected.
        /// </summary>
        private void UpdateAmount(string keyInput)
        {
            decimal aNum = cConvert.ToDecimal(keyInput);
            if (activeDenom == "1")
            {
                decimal aValue = cConvert.ToDecimal(textOneDollarCount.Text) * 10 + aNum;
                textOneDollarCount.Text = CheckMaxValue(aValue);
                textOneDollarCount.Focus();
            }
            else if (activeDenom == "5")
            {
                decimal aValue = cConvert.ToDecimal(textFiveDollarCount.Text) * 10 + aNum;
                textFiveDollarCount.Text = CheckMaxValue(aValue);
                textFiveDollarCount.Focus();
            }
            else if (activeDenom == "10")
            {
                decimal aValue = cConvert.ToDecimal(textTenDollarCount.Text) * 10 + aNum;
                textTenDollarCount.Text = CheckMaxValue(aValue);
                textTenDollarCount.Focus();
            }
            else if (activeDenom == "20")
            {
                decimal aValue = cConvert.ToDecimal(textTwentyDollarCount.Text) * 10 + aNum;
                textTwentyDollarCount.Text = CheckMaxValue(aValue);
                textTwentyDollarCount.Focus();
            }
            else if (activeDenom == "50")
            {
                decimal aValue = cConvert.ToDecimal(textFiftyDollarCount.Text) * 10 + aNum;
                textFiftyDollarCount.Text = CheckMaxValue(aValue);
                textFiftyDollarCount.Focus();
            }
            else if (activeDenom == "100")
            {
                decimal aValue = cConvert.ToDecimal(textOneHundredDollarCount.Text) * 10 + aNum;
                textOneHundredDollarCount.Text = CheckMaxValue(aValue);
                textOneHundredDollarCount.Focus();
            }
            else if (activeDenom == ".01")
            {
                decimal aValue = cConvert.ToDecimal(textOneCentCount.Text) * 10 + aNum;
                textOneCentCount.Text = CheckMaxValue(aValue);
                textOneCentCount.Focus();
            }
            else if (activeDenom == ".05")
            {
                decimal aValue = cConvert.ToDecimal(textFiveCentCount.Text) * 10 + aNum;
                textFiveCentCount.Text = CheckMaxValue(aValue);
                textFiveCentCount.Focus();
            }
            else if (activeDenom == ".1")
            {
                decimal aValue = cConvert.ToDecimal(textTenCentCount.Text) * 10 + aNum;
                textTenCentCount.Text = CheckMaxValue(aValue);
                textTenCentCount.Focus();
            }
            else if (activeDenom == ".25")
            {
                decimal aValue = cConvert.ToDecimal(textTwentyFiveCentCount.Text) * 10 + aNum;
                textTwentyFiveCentCount.Text = CheckMaxValue(aValue);
                this.textTwentyFiveCentCount.Focus();
            }
            else if (activeDenom == "other")
            {
                // The "other" box is a money amount typed cash-register style: digits accumulate
                // in mOpenAmount and the last two are always the cents, so 1, 2, 5 shows 0.01,
                // 0.12, 1.25.
                string aOpenAmount = mOpenAmount;
                aOpenAmount = aOpenAmount.Replace(".", "");
                aOpenAmount = aOpenAmount + keyInput;
                // Caps the digit string at one trillion digits-as-number, and uses the same cap
                // when the string cannot be converted, so the stored value always parses.
                decimal aMaxOpenAmt = 1000000000000;
                try
                {
                    decimal aTestValue = Convert.ToDecimal(aOpenAmount);
                    if (aTestValue > aMaxOpenAmt)
                        aOpenAmount = aMaxOpenAmt.ToString();
                }
                catch
                {
                    aOpenAmount = aMaxOpenAmt.ToString();
                }
                mOpenAmount = aOpenAmount;
                FormatOtherDenom();
                textOtherDenomCount.Focus();
            }
            CalcDiscrepency();
        }
        /// <summary>
        /// Inserts the decimal point two digits from the right and pads short input: "" gives 0.00,
        /// "5" gives 0.05, "42" gives 0.42, and "1234" gives 12.34.
        /// </summary>
        private void FormatOtherDenom()
        {
            if (mOpenAmount.Length == 0)
                textOtherDenomCount.Text = "0.00";

            else if (mOpenAmount.Length == 1)
                textOtherDenomCount.Text = "0.0" + mOpenAmount;
            else if (mOpenAmount.Length == 2)
                textOtherDenomCount.Text = "0." + mOpenAmount;
            else
            {
                string aMain = mOpenAmount.Substring(0, (mOpenAmount.Length - 2));
                string aChange = mOpenAmount.Substring((mOpenAmount.Length - 2), 2);
                textOtherDenomCount.Text = aMain + "." + aChange;
            }
        }
        /// <summary>
        /// Drops the last digit of the "other" amount after removing any dots; an empty string
        /// stays empty, which FormatOtherDenom shows as 0.00.
        /// </summary>
        private string RemoveLastCharOther(string p)
        {
            p = p.Replace(".", "");
            if (p.Length > 0)
                p = p.Remove(p.Length - 1, 1);

            return p;
        }
        /// <summary>
        /// Removes the last digit of a count by dividing by ten and truncating, so 123 becomes 12,
        /// 7 becomes 0 and 0 stays 0.
        /// </summary>
        private string RemoveLastChar(string oldString)
        {
            decimal newString = 0;
            decimal aNum = cConvert.ToDecimal(oldString);
            decimal aNum2 = aNum / 10;
            newString = decimal.Truncate(aNum2);
            return newString.ToString();
        }
        /// <summary>
        /// Each digit button passes its own digit to UpdateAmount; the buttons do not take part in
        /// the tab order.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            UpdateAmount("1");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            UpdateAmount("2");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            UpdateAmount("3");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            UpdateAmount("4");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            UpdateAmount("5");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            UpdateAmount("6");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            UpdateAmount("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            UpdateAmount("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            UpdateAmount("9");
        }

        private void button0_Click(object sender, EventArgs e)
        {
            UpdateAmount("0");
        }
       

        /// <summary>
        /// Mirrors UpdateAmount: whole counts lose their last digit through RemoveLastChar, the
        /// "other" amount through RemoveLastCharOther and FormatOtherDenom, and the over/short
        /// figure is recomputed afterwards.
        /// </summary>
        private void buttonBackspace_Click(object sender, EventArgs e)
        {
            if (activeDenom == "1")
            {
                textOneDollarCount.Text = RemoveLastChar(textOneDollarCount.Text);
                textOneDollarCount.Focus();
            }
            else if (activeDenom == "5")
            {
                textFiveDollarCount.Text = RemoveLastChar(textFiveDollarCount.Text);
                textFiveDollarCount.Focus();
            }
            else if (activeDenom == "10")
            {
                textTenDollarCount.Text = RemoveLastChar(textTenDollarCount.Text);
                textTenDollarCount.Focus();
            }
            else if (activeDenom == "20")
            {
                textTwentyDollarCount.Text = RemoveLastChar(textTwentyDollarCount.Text);
                textTwentyDollarCount.Focus();
            }
            else if (activeDenom == "50")
            {
                textFiftyDollarCount.Text = RemoveLastChar(textFiftyDollarCount.Text);
                textFiftyDollarCount.Focus();
            }
            else if (activeDenom == "100")
            {
                textOneHundredDollarCount.Text = RemoveLastChar(textOneHundredDollarCount.Text);
                textOneHundredDollarCount.Focus();
            }
            else if (activeDenom == ".01")
            {
                textOneCentCount.Text = RemoveLastChar(textOneCentCount.Text);
                textOneCentCount.Focus();
            }
            else if (activeDenom == ".05")
            {
                textFiveCentCount.Text = RemoveLastChar(textFiveCentCount.Text);
                textFiveCentCount.Focus();
            }
            else if (activeDenom == ".1")
            {
                textTenCentCount.Text = RemoveLastChar(textTenCentCount.Text);
                textTenCentCount.Focus();
            }
            else if (activeDenom == ".25")
            {
                textTwentyFiveCentCount.Text = RemoveLastChar(textTwentyFiveCentCount.Text);
                textTwentyFiveCentCount.Focus();
            }
            else if (activeDenom == "other")
            {
                mOpenAmount = RemoveLastCharOther(mOpenAmount);
                FormatOtherDenom();
                textOtherDenomCount.Focus();
            }
            CalcDiscrepency();

        }

        /// <summary>
        /// Closes without creating a Zout or touching the drawer state.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Builds the Zout from the report data and the on-screen counts, then updates the drawer,
        /// writes the journal, saves, prints, sets the register flags and closes, in that order. If
        /// any step throws, the message box is shown and the form stays open with the counts
        /// intact.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            try
            {
                Model.Zout aZout = Model.Zout.Create(Form1.mPersMgr, cCompany.CompanyCode, cCompany.currentInvGroupId, cWkst.LocationId, cEmployee.EmployeeId, reportData.dateStart, reportData.dateEnd);
                aZout.AmexCount = cConvert.ToInt64(reportData.AmexCount);
                aZout.AmexTotal = reportData.AmexTotal;
                aZout.ArChargeTotal = reportData.ArChargeTotal;
                // Adding the opening amount back to over/short gives the counted total minus the
                // cash sales alone; with the example above, 3.50 + 20 = 23.50.
                aZout.CashDiscrepency = cConvert.ToDecimal(textOverShort.Text) + reportData.DrawerOpenAmount;
                aZout.CashDrop = reportData.CashDropSum;
                aZout.CashTotal = reportData.CashSum;
                aZout.CheckTotal = reportData.CheckSum;
                aZout.CreditCardTotal = reportData.ChargeSum;
                aZout.CreditOtherCount = cConvert.ToInt64(reportData.CreditOtherCount);
                aZout.CreditOtherTotal = reportData.CreditOtherTotal;
                aZout.CustomTender = reportData.CustomTenderSum;
                aZout.DiscoverCount = cConvert.ToInt64(reportData.DiscoverCount);
                aZout.DiscoverTotal = reportData.DiscoverTotal;
                // Taken from the editable carry-over box rather than the report, and read again by
                // UpdateDrawer as the next opening amount.
                aZout.DrawerCarryOverAmount = cConvert.ToDecimal(textCarryOverAmt.Text);
                aZout.DrawerOpenAmount = reportData.DrawerOpenAmount;
                aZout.FiftyDollarCount = cConvert.ToDecimal(textFiftyDollarCount.Text);
                aZout.FiveCentCount = cConvert.ToDecimal(textFiveCentCount.Text);
                aZout.FiveDollarCount = cConvert.ToDecimal(textFiveDollarCount.Text);
                aZout.GiftCardTotal = reportData.GiftCardSum;
                aZout.InvValue = 0.0m;
                aZout.MasterCount = cConvert.ToInt64(reportData.MasterCount);
                aZout.MasterTotal = reportData.MasterTotal;
                aZout.NetTotal = reportData.Net;
                aZout.OneCentCount = cConvert.ToDecimal(textOneCentCount.Text);
                aZout.OneDollarCount = cConvert.ToDecimal(textOneDollarCount.Text);
                aZout.OneHundredDollarCount = cConvert.ToDecimal(textOneHundredDollarCount.Text);
                // Read with the same converter CalcDiscrepency uses for this box, so the stored
                // amount matches what fed the over/short figure.
                aZout.OtherDenomCount = Helper.Extensions.ToDecimal(textOtherDenomCount.Text);
                aZout.PaidIn = reportData.PaidInSum;
                aZout.PaidOut = reportData.PaidOutSum;
                aZout.ReceiptCount = reportData.ReceiptCount;
                aZout.ReceiptsTotal = reportData.SalesTotal;
                aZout.ReturnCount = cConvert.ToInt(reportData.ReturnCount);
                aZout.ReturnTotal = reportData.RefundSum;
                aZout.StartTime = reportData.dateStart;

                //SQL will not save a date before 1753 so set it to 2009
                //SQL Min Date Range 1753 - 9999
                DateTime aMinDate = new DateTime(2009, 1, 1);
                if (aZout.StartTime < aMinDate)
                    aZout.StartTime = aMinDate;
                aZout.StoreCredit = reportData.StoreCreditSum;
                aZout.TaxTotal = reportData.TaxSum;
                aZout.TenCentCount = cConvert.ToDecimal(textTenCentCount.Text);
                aZout.TenDollarCount = cConvert.ToDecimal(textTenDollarCount.Text);
                aZout.TillAdjust = reportData.TillAdjustTotal;
                aZout.TimeStamp = reportData.dateEnd;
                aZout.TwentyDollarCount = cConvert.ToDecimal(textTwentyDollarCount.Text);
                aZout.TwentyFiveCentCount = cConvert.ToDecimal(textTwentyFiveCentCount.Text);
                aZout.UnitsSold = reportData.UnitsSold;
                aZout.VisaCount = cConvert.ToInt64(reportData.VisaCount);
                aZout.VisaTotal = reportData.VisaTotal;
                aZout.VoidCount = cConvert.ToInt64(reportData.VoidCount);
                aZout.VoidSubTotal = reportData.VoidSubTotal;
                aZout.VoidTax = reportData.VoidTax;
                aZout.VoidTotal = reportData.VoidTotal;
                // Must run after DrawerCarryOverAmount is set, because it copies that value onto
                // the workstation.
                UpdateDrawer(aZout);
                cDebug.WriteZoutToJournal(aZout);
                EntityList<Entity> aLst = new EntityList<Entity>();
                aLst.Add(aZout);
                // The Zout is saved through a one-item list; the result is logged, and a save
                // failure surfaces as a PersistenceManagerSaveException caught below.
                SaveResult aResult = cPersMgr.SaveChanges_base(aLst, true);
                cDebug.log_Zout(String.Format("SaveResult Ok: {0}", aResult.Ok));
                Reports.xrZout.PrintDoc(aZout);
                //Let the register pop the drawer if set to do so.
                Form1.checkCashDrawer = true;
                if (cWkst.DrawerMustBeOpen)
                    Form1.drawerMustBeOpen = true;
                this.Close();
            }
            catch (IdeaBlade.Persistence.PersistenceManagerSaveException x)
            {
                cDebug.log_Exception(x);
                XtraMessageBox.Show("The Zout could not be saved: " + x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                cDebug.log_Exception(x);
                XtraMessageBox.Show("The Zout could not be completed: " + x.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The box is disabled, so its disabled appearance is the one shown; all three appearances
        /// are set so the colour holds whatever state it is in. Zero counts as not short and stays
        /// white.
        /// </summary>
        private void textOverShort_EditValueChanged(object sender, EventArgs e)
        {
            decimal aAmount = Convert.ToDecimal(textOverShort.Text);
            //Short is red if less then 0.
            if (aAmount < 0)
            {
                this.textOverShort.BackColor = Color.Red;
                this.textOverShort.Properties.AppearanceDisabled.BackColor = Color.Red;
                this.textOverShort.Properties.AppearanceReadOnly.BackColor = Color.Red;
            }
            else
            {
                this.textOverShort.BackColor = Color.White;
                this.textOverShort.Properties.AppearanceDisabled.BackColor = Color.White;
                this.textOverShort.Properties.AppearanceReadOnly.BackColor = Color.White;
            }

        }
        /// <summary>
        /// Shared by every count box; marking each key handled stops characters from reaching the
        /// editor, so the box text changes only through the keypad logic. Backspace is routed to
        /// the Back button handler, digits to UpdateAmount, and any other key is ignored.
        /// </summary>
        private void textOneDollarCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar == '\b')
                buttonBackspace_Click(new object(), new EventArgs());
            else if (char.IsNumber(e.KeyChar))
                UpdateAmount(e.KeyChar.ToString());
        }
        
    }
}
