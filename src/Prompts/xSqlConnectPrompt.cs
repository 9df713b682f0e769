using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Prompts
{
    // LAN set-up: the central database could not be reached with the connection key. Lets the user
    // retry once the server is up; true once the connection test passes, false when cancelled.
    public static class xSqlConnectPrompt
    {
        public static bool ShowForm(EntityList<SecurityRights> pSecRights, EntityList<CompanyInfo> pCompanyInfo, EntityList<CompanyLocation> pWkst,
            EntityList<InvGroup> pInvGroup, EntityList<Employee> pEmployee, EntityList<Addresses> pAddress, EntityList<Tenders> pTenders,
            EntityList<TenderType> pTenderType, PersistenceManager pPersMgr)
        {
            string company = pCompanyInfo != null && pCompanyInfo.Count > 0 ? pCompanyInfo[0].CompanyName + ": " : "";
            while (XtraMessageBox.Show(company + "the database server cannot be reached. Start the server and retry.", "Database Connection", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
            {
                if (AppHelper.ChangeSettings.TestConnection()) return true;
            }
            return false;
        }
    }
}
