using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;


namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Sales Receipt section of the software
    /// </summary>
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraUserControl
    {
        //holds the last selected option
        private static SalesOptions aSelected = SalesOptions.Cancel;

        //allows us to open and close the info screen from anywhere w/o having to have access to it
        //if the user changes customer,  allow this action in the sales screen
        public static bool soCustInfoOpen = false;
    }
}
