/*
 * A modal picker that lists the current company's gift-card headers of one transaction type with a
 * non-empty authorization code, and lets the user choose one to void. ShowForm creates the form,
 * blocks in ShowDialog, disposes the form and then returns the chosen row through the static
 * bHeader. Load clears bHeader first, so closing without choosing a row returns null. Both buttons
 * also set the TempSettings GiftCardHistVoid flag, which records whether Void Selected or Close
 * was pressed.
 */
using System;
using System.Windows.Forms;
using MSEnum = MasterSolutionsEnum;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using RDB = IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.EpsClasses.GiftCard
{
    public partial class xGiftCardHist : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private PersistenceManager mPersMgr;
        private EntityList<GiftCardHeader> mGCHeader;
        private string mType;

        /// <summary>
        /// This is static so that ShowForm can still read the choice after the form instance is
        /// disposed. All instances share it, and a later dialog overwrites it.
        /// </summary>
        private static GiftCardHeader bHeader;

        #endregion

        #region Constructor

        public xGiftCardHist(PersistenceManager pPersMgr, MSEnum.TransactionTypes pType)
        {
            InitializeComponent();

            this.Text = cCompany.CompanyName;

            mPersMgr = pPersMgr;
            // GiftReload maps to "Reload" and GiftSale maps to "Issue". Any other type leaves
            // mType null.
            if (pType == MSEnum.TransactionTypes.GiftReload)
                mType = "Reload";
            else if (pType == MSEnum.TransactionTypes.GiftSale)
                mType = "Issue";
        }

        public xGiftCardHist(PersistenceManager pPersMgr, string pType)
        {
            InitializeComponent();

            this.Text = cCompany.CompanyName;

            mPersMgr = pPersMgr;
            mType = pType;
        }

        public static GiftCardHeader ShowForm(PersistenceManager pPersMgr, MSEnum.TransactionTypes pType)
        {
            xGiftCardHist gch = new xGiftCardHist(pPersMgr, pType);
            gch.ShowDialog();
            gch.Dispose();

            return (bHeader);
        }

        public static GiftCardHeader ShowForm(PersistenceManager pPersMgr, string pType)
        {
            xGiftCardHist gch = new xGiftCardHist(pPersMgr, pType);
            gch.ShowDialog();
            gch.Dispose();

            return (bHeader);
        }

        #endregion

        #region Form Handlers

        private void xGiftCardHist_Load(object sender, EventArgs e)
        {
            bHeader = null;
            ConfigureBindingSources();
            LoadData();
        }

        #endregion

        #region Helpers

        private void ConfigureBindingSources()
        {
            mGCHeader = new EntityList<GiftCardHeader>();

            mGCHeaderBS.DataSource = mGCHeader;
        }

        private void LoadData()
        {
            RdbQuery q = new RdbQuery(typeof(GiftCardHeader));
            q.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause("TransType", EntityQueryOp.EQ, mType);
            q.AddClause("AuthorizationCode", EntityQueryOp.NE, "");
            // QueryStrategy.CacheOnly means only headers already loaded into this persistence
            // manager are listed; nothing is read from the database. ReplaceRange swaps the list
            // contents, and the binding source shows them in the grid.
            mGCHeader.ReplaceRange(mPersMgr.GetEntities<GiftCardHeader>(q, QueryStrategy.CacheOnly));
        }

        private void mVoidButton_Click(object sender, EventArgs e)
        {
            FrontEndV1_4.Settings.TempSettings.Default.GiftCardHistVoid = true;
            // The void flag is set even when the list is empty. In that case bHeader stays null,
            // as Load left it.
            if (mGCHeader.Count > 0)
            {
                bHeader = ((GiftCardHeader)gridView1.GetRow(gridView1.FocusedRowHandle));
            }

            this.Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            FrontEndV1_4.Settings.TempSettings.Default.GiftCardHistVoid = false;
            this.Close();
        }

        #endregion
    }
}
