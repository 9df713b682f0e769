/*
 * Shows a modal grid of one inventory item followed by its related Inventories entries, each with
 * an on-hand quantity filled in, and returns the row the clerk picks. ShowForm builds the form,
 * blocks on ShowDialog, then reads the static rInventory that the button handlers set before the
 * form closes. The Load handler must create and bind the list before LoadData fills it.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Prompts
{
    public partial class xUOMSubItemSelectPrompt : DevExpress.XtraEditors.XtraForm
    {
        private PersistenceManager mPersMgr;

        private EntityList<Inventory> mInventory;

        private Inventory bInventory;
        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed; the constructor resets
        /// it to null so an earlier pick is never returned.
        /// </summary>
        private static Inventory rInventory;

        public xUOMSubItemSelectPrompt(PersistenceManager pPersMgr, Inventory pInventory)
        {
            InitializeComponent();

            this.Text = FrontEndV1_4.Settings.CompanySettings.Default.ProgramName;

            mPersMgr = pPersMgr;
            bInventory = pInventory;
            rInventory = null;
        }

        public static Inventory ShowForm(PersistenceManager pPersMgr, Inventory pInventory)
        {
            xUOMSubItemSelectPrompt f = new xUOMSubItemSelectPrompt(pPersMgr, pInventory);
            f.ShowDialog();
            f.Dispose();
            return rInventory;
        }

        private void xUOMSubItemSelectPrompt_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;
        }

        private void LoadData()
        {
            mInventory.Add(bInventory);

            // One quantity record, looked up by the original item's number, is used for the
            // original item and for every sub-item below.
            InvStoreQuantity iq = cInvStoreQuantity.getActive(bInventory.ItemNum, cCompany.currentInvGroupId);
            cInvStoreQuantity.SetLocationOHQty_UOM(bInventory, iq);

            // load any secondary items for the original item
            foreach (Inventory i2 in bInventory.Inventories)
            {
                try
                {
                    cInvStoreQuantity.SetLocationOHQty_UOM(i2, iq);
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }

                // Added even when setting its quantity threw, so the row still appears in the
                // grid.
                mInventory.Add(i2);
            }

        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps the focused view row to its list index so a sorted grid still picks the
                // right item; with no valid focused row the lookup throws and the catch returns
                // null.
                int i = mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle);
                rInventory = mInventory[i];
            }
            catch
            {
                rInventory = null;
            }

            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            rInventory = null;
            Close();
        }
    }
}
