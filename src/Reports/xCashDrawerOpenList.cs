/*
 * Shows a list of cash drawer count records in a read-only grid and lets the user reprint the
 * focused record or reload the list for a new date range. ShowForm builds the form, sets the audit
 * flag and shows it modally. On Load the record sequence is bound to the grid, and audit mode
 * swaps the denomination columns for user and workstation columns. The date-range button replaces
 * the shared sequence and rebinds it the same way.
 */
using DevExpress.Utils;
using FrontEndV1_4.Filters;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FrontEndV1_4.Reports
{
    public partial class xCashDrawerOpenList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid data; replaced whenever a new date range is chosen.
        /// </summary>
        private IEnumerable<cCashDrawerAuditData> mDrawerCount2;
        private DateTime mStart, mEnd;
        private bool mIsAudit = false;

        public xCashDrawerOpenList(IEnumerable<cCashDrawerAuditData> report)
        {
            InitializeComponent();
            Text = "DaldaRix";
            mIsAudit = false;
            SetDenominationText();

            mDrawerCount2 = report;
            // The default window runs from 14 days before today's midnight to one millisecond
            // before tomorrow's midnight, so all of today is included.
            mStart = DateTime.Today.AddDays(-14);
            mEnd = DateTime.Today.AddDays(1);
            mEnd = mEnd.AddMilliseconds(-1);
        }

        public static void ShowForm(IEnumerable<cCashDrawerAuditData> report, bool isAudit = false)
        {
            xCashDrawerOpenList frm = new xCashDrawerOpenList(report);
            // Set after construction but before ShowDialog, so the Load handler reads the caller's
            // value.
            frm.mIsAudit = isAudit;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void xCashDrawerOpenList_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            labelWkstName.Text = cCompany.currentWkst.StoreNum;

            // The designer leaves the username and workstation columns hidden, so audit mode must
            // turn them on here.
            if((mIsAudit)) {
                colFiftyDollarCount.Visible = false;
                colFiveCentCount.Visible = false;
                colFiveDollarCount.Visible = false;
                colOneCentCount.Visible = false;
                colOneDollarCount.Visible = false;
                colOneHundredDollarCount.Visible = false;
                colOtherDenomCount.Visible = false;
                colTenCentCount.Visible = false;
                colTenDollarCount.Visible = false;
                colTwentyDollarCount.Visible = false;
                colTwentyFiveCentCount.Visible = false;

                colUsername.Visible = true;
                colWkstName.Visible = true;

            }

        }

        private void ConfigureBindingSources()
        {
            mDrawerCount2BS.DataSource = mDrawerCount2;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
           Form1.AutoLogoff_Reset();
            Close();
        }

        private void mReprintButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid binds cCashDrawerAuditData items, so the focused row is cast to that
                // type.
                var report = (cCashDrawerAuditData)mDrawerCountGV.GetFocusedRow();
                xrCashDrawerCount.PrintReport(report, "Cash Drawer Count");
            }
            catch (Exception ex)
            {
                // Any exception raised while printing is shown to the user instead of closing the
                // form.
                MessageBox.Show(ex.Message, "Cash Drawer Count", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the designer's fixed "$" captions with the company currency symbol. It needs
        /// the columns that InitializeComponent creates.
        /// </summary>
        private void SetDenominationText()
        {
            var CurrencySymbol = cCompany.CurrencySymbol;
            colOneDollarCount.Caption = CurrencySymbol + "1";
            colFiveDollarCount.Caption = CurrencySymbol + "5";
            colTenDollarCount.Caption = CurrencySymbol + "10";
            colTwentyDollarCount.Caption = CurrencySymbol + "20";
            colFiftyDollarCount.Caption = CurrencySymbol + "50";
            colOneHundredDollarCount.Caption = CurrencySymbol + "100";
            colOneCentCount.Caption = CurrencySymbol + "0.01";
            colFiveCentCount.Caption = CurrencySymbol + "0.05";
            colTenCentCount.Caption = CurrencySymbol + "0.10";
            colTwentyFiveCentCount.Caption = CurrencySymbol + "0.25";
        }

        private void mDateRangeButton_Click(object sender, EventArgs e)
        {
            cDateRange DateRangeResults = xDateStartEnd.ShowForm();
            // If the range dialog is not continued, the current list stays as it is.
            if (DateRangeResults.isContinue)
            {
                mStart = DateRangeResults.StartDate;
                mEnd = DateRangeResults.getEndDate;
                mDrawerCount2 = cCashDrawerAuditReport.RunReport(DateRangeResults);
                ConfigureBindingSources();
            }
        }

    }
}
