/*
 * A tab page that hosts one xTransferList filling the page. LoadForm and SaveCurrentLayout forward
 * to the control's LoadData and SaveLayout.
 */
namespace FrontEndV1_4.InvForms.Transfer
{
    using System.Windows.Forms;

    public class xTransferListTab : DevExpress.XtraTab.XtraTabPage
    {
        public xTransferListTab()
            : base()
        {
            mTabPage = new xTransferList();

            mTabPage.Dock = DockStyle.Fill;

            this.Text = "TransferList";
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            mTabPage.LoadData();
        }

        public void SaveCurrentLayout()
        {
            mTabPage.SaveLayout();
        }

        private xTransferList mTabPage;
    }
}
