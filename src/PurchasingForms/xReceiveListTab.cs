/*
 * Tab page holding one xReceivePoList that fills it. LoadForm forwards to LoadData, so the list
 * stays empty until LoadForm is called.
 */
using System.Windows.Forms;

namespace FrontEndV1_4.PurchasingForms
{
    public class xReceiveListTab : DevExpress.XtraTab.XtraTabPage
    {
        xReceivePoList mTabPage;

        public xReceiveListTab()
        {
            this.mTabPage = new xReceivePoList();
            this.mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Text = "ReceiveList";
            this.Controls.Add(mTabPage);
        }

        public void LoadForm()
        {
            //  Load all the data for the form;
            this.mTabPage.LoadData();
        }
    }
}
