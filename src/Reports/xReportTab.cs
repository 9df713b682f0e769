/*
 * Hosts an xReportUC control, docked to fill, inside a DevExpress tab page captioned ReportList.
 */
using DevExpress.XtraTab;
using System.Windows.Forms;

namespace FrontEndV1_4.Reports
{
    public class xReportTab : XtraTabPage
    {
        xReportUC mTabPage;
        public xReportTab()
        {
            mTabPage = new xReportUC();
            mTabPage.Dock = DockStyle.Fill;
            Text = "ReportList";
            base.Controls.Add(mTabPage);
        }

        /// <summary>
        /// Constructing the tab does not load the control; callers invoke this afterwards.
        /// </summary>
        public void LoadForm()
        {
            mTabPage.LoadForm();
        }
    }
}
