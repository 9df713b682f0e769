/*
 * Hosts an xMainMenu docked to fill a tab page and passes most calls through to it, so callers
 * reach the menu through the tab. Section switches pass a group name string to
 * navBarGroup_ShowHide. The customer list and time clock forms are opened directly, without
 * touching the hosted menu.
 */
using System.Windows.Forms;

namespace FrontEndV1_4.Setup
{
	public class cMainMenuTab : DevExpress.XtraTab.XtraTabPage
	{
		private xMainMenu mTabPage;

		public cMainMenuTab()
		{
			this.mTabPage        = new xMainMenu();
			this.mTabPage.Dock   = DockStyle.Fill;
			this.Text            = "ManagerMenu";
			this.Controls.Add(this.mTabPage);
		}

		public void ExitProgram()
		{
            mTabPage.ExitProgram();
		}

		public void LoadForm()
		{
			mTabPage.LoadForm();
		}

		public string navBarGroup_ActiveGroup()
		{
			return this.mTabPage.navBarGroup_ActiveGroup();
		}

		public void SalesOrder_Create()
		{
			mTabPage.SalesOrder_Create();
		}

		public void SalesOrder_View()
		{
			mTabPage.SalesOrder_View();
		}

		internal void SetNetworkState(System.Data.ConnectionState broken)
		{
			mTabPage.SetNetworkState(broken);
		}

		public void ShowCustomer()
		{
			FrontEndV1_4.CustForms.xCustomerList.ShowForm();
		}

		public void ShowEndOfDay()
		{
            this.mTabPage.navBarGroup_ShowHide("End Of Day");
		}


		public void ShowHelp()
		{
            this.mTabPage.navBarGroup_ShowHide("Help");
		}

		public void ShowInventory()
		{
			this.mTabPage.navBarGroup_ShowHide("Inventory");
		}

		/// <summary>
		/// Calls navBarGroup_ShowHide with "Clear" instead of a section name, then asks the menu to
		/// show its report list; the two calls run in that order.
		/// </summary>
		public void ShowReports()
		{
			mTabPage.navBarGroup_ShowHide("Clear");
			this.mTabPage.ShowReportList();
		}

		public void ShowSalesOrders()
		{
			this.mTabPage.navBarGroup_ShowHide("Sales Orders");
		}

		public void ShowSetup()
		{
			this.mTabPage.navBarGroup_ShowHide("Setup");
		}

		public void ShowTimeClock()
		{
            FrontEndV1_4.EmpForms.xTimeClock.ShowForm(false);
		}
	}
}
