/*
 * Builds a modal notes dialog bound to one of two header types, a receipt header or a sales-order
 * header, and shows it. Each constructor sets one header field and nulls the other, and the load
 * and save handlers rely on this to pick their branch.
 */
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.SalesForms.SalesOrder
{
    public partial class xReceiptNotes
    {
        private PersistenceManager mPersMgr;
        private ReceiptHeader mReceiptHeader;
        private SOHeader mSoHeader;

        public xReceiptNotes(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            InitializeComponent();
            this.Text = "RealTimePOS";
            mPersMgr = pPersMgr;
            mReceiptHeader = pHeader;
            mSoHeader = null;
        }
        public xReceiptNotes(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            InitializeComponent();
            this.Text = "RealTimePOS";
            mPersMgr = pPersMgr;
            mReceiptHeader = null;
            mSoHeader = pHeader;
        }

        public static void ShowForm(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            xReceiptNotes tmpForm = new xReceiptNotes(pPersMgr, pHeader);
            // ShowDialog returns only after the form closes, and a modal form is hidden rather
            // than disposed on Close, so it is disposed here.
            tmpForm.ShowDialog();
            tmpForm.Dispose();
        }
        public static void ShowForm(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            xReceiptNotes tmpForm = new xReceiptNotes(pPersMgr, pHeader);
            tmpForm.ShowDialog();
            tmpForm.Dispose();
        }
    }
}
