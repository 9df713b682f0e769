/*
 * Shows a tile menu where the cashier picks a till adjustment, then builds, prints and saves a
 * receipt tender for an accepted amount. xTillAdjustPrompt stores the clicked tile in a static
 * field and closes, and ShowForm reads that field after the modal dialog ends.
 * cTillAdjust.ShowTillAdjust drives the flow: it maps the choice to a tender type string, asks
 * xTillAdjustAmount for an amount and reason, and turns money leaving the drawer into a negative
 * amount before creating the record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    public partial class xTillAdjustPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so ShowForm can still read the choice after the form is disposed; Cancel also
        /// remains when the window is closed without touching a tile.
        /// </summary>
        private static eTillAdjust aSelected = eTillAdjust.Cancel;

        public xTillAdjustPrompt()
        {
            InitializeComponent();
            this.Text = "Till Adjust";
            // Reset for every new form, because the static value would otherwise carry the
            // previous prompt's choice.
            aSelected = eTillAdjust.Cancel;
        }

        public static eTillAdjust ShowForm()
        {
            xTillAdjustPrompt f = new xTillAdjustPrompt();
            f.ShowDialog();
            f.Dispose();
            return aSelected;
        }

        private void tileClose_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = eTillAdjust.Cancel;
            this.Close();
        }

        private void tilePaidIn_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = eTillAdjust.PaidIn;
            this.Close();
        }

        private void tilePaidOut_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = eTillAdjust.PaidOut;
            this.Close();
        }

        private void tileCashDrop_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = eTillAdjust.CashDrop;
            this.Close();
        }

        private void tileLotteryPayout_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = eTillAdjust.Lottery;
            this.Close();
        }

        private void xTillAdjustPrompt_Load(object sender, EventArgs e)
        {
            // Only Paid In, Paid Out and Cash Drop depend on this right; Lottery Payout and Close
            // stay enabled for everyone.
            bool right = cEmployee.hasRight("FrontEnd - General - Run Till Adjust");
            tilePaidIn.Enabled = right;
            tilePaidOut.Enabled = right;
            tileCashDrop.Enabled = right;
        }
    }

    // prompt that handles getting an amount for adjust till operations
    public class cTillAdjust
    {
        public static void ShowTillAdjust()
        {
            eTillAdjust adjust = FrontEndV1_4.Prompts.xTillAdjustPrompt.ShowForm();
            FrontEndV1_4.Prompts.cOpenAmountResult result = null;
            String type = "";
            long? tendId = null;
            decimal amount = 0.0m;

            // Lottery is stored under the Paid Out tender type but gets its amount through
            // ShowLottery; Cancel leaves result null so nothing is created.
            switch (adjust)
            {
                case eTillAdjust.Cancel:
                    break;
                case eTillAdjust.Lottery:
                    type = "Paid Out";
                    result = SalesForms.TillAdjust.xTillAdjustAmount.ShowLottery();
                    break;
                case eTillAdjust.PaidIn:
                    type = "Paid In";
                    result = SalesForms.TillAdjust.xTillAdjustAmount.ShowForm();
                    break;
                case eTillAdjust.PaidOut:
                    type = "Paid Out";
                    result = SalesForms.TillAdjust.xTillAdjustAmount.ShowForm();
                    break;
                case eTillAdjust.CashDrop:
                    type = "Cash Drop";
                    result = SalesForms.TillAdjust.xTillAdjustAmount.ShowForm();
                    break;
                default:
                    break;
            }

            // A declined amount prompt ends here without a record.
            if (result != null)
            {
                if (result.Accepted)
                {
                    // The tender id is looked up by the same type string that is stored on the
                    // receipt.
                    tendId = FrontEndV1_4.Helper_Classes.cTenderType.getTenderId(type);
                    amount = result.Amount;
                    // Paid Out (lottery included) and Cash Drop take money out of the till, so an
                    // entered 20.00 is stored as -20.00, while Paid In stays positive.
                    if (type == "Paid Out" || type == "Cash Drop")
                        amount = 0.0m - result.Amount;

                    var receipt = Model.ReceiptTender.Create(Form1.mPersMgr,
                        cCompany.CompanyCode,
                        cCompany.LocationId,
                        null,
                        DateTime.Now,
                        cEmployee.EmployeeId
                        );
                    receipt.Amount = amount;
                    receipt.DateTime = DateTime.Now;
                          receipt.Reason = result.ReasonText;
                    receipt.TenderId = tendId;
                    receipt.TenderType = type;

                    // The slip is printed from the receipt before SaveChanges_base runs.
                    FrontEndV1_4.Reports.xrTillAdjust2.PrintReport(receipt); // print paiout slip

                    // The receipt is saved on its own through a one-item list.
                    IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> save_enl 
                        = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
                    save_enl.Add(receipt);

                    cPersMgr.SaveChanges_base(save_enl, true);
                }
            }
        }
    }
}
