/*
 * A modal picker for choosing a held receipt, a sales order or an open service order to recall, or
 * for asking to start a new sales or service order. ShowForm clears the static result, shows the
 * form as a dialog and returns whatever a button handler stored in mReturn before closing. Null
 * means nothing was chosen. On load each header list is filled from its helper class and bound to
 * its grid. Focusing a header row then loads that header's lines into the grids below. The
 * selected tab decides which list Recall reads and whether Create New is shown.
 */
using System;
using System.Windows.Forms;

using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;

using Model;


namespace FrontEndV1_4.SalesForms
{
  public partial class xRecallSale : DevExpress.XtraEditors.XtraForm
  {

    #region private variables

    private EntityList<ReceiptHeader> mReceiptHeader;
    private EntityList<ReceiptDetail> mReceiptDetail;

    private EntityList<SODetail> mSoDetail;
    private EntityList<SOHeader> mSoHeader;

    private EntityList<ServiceHeader> mServiceHeader;
    private EntityList<ServiceDetail> mServiceDetail;
    private EntityList<ServiceWork> mServiceWork;

    /// <summary>
    /// Static so ShowForm can still read it after the form is disposed; ShowForm resets it to null
    /// before every showing.
    /// </summary>
    private static cTempHeader mReturn;
    /// <summary>
    /// Set by the constructor and applied in the Load handler: 1 opens sales orders, 2 opens
    /// service orders, and any other value opens receipts.
    /// </summary>
    private int selectedTabPage;

    #endregion


    #region initialization

    public xRecallSale(int tabPage = 0)
    {
      InitializeComponent();
      this.Text = cCompany.CompanyName + " - Recall Sale";
      selectedTabPage = tabPage;

      cDebug.log_General("Recall Sale Form Initialized");

    }


    #region Show

    /// <summary>
    /// Blocks until the dialog closes. The result is whatever the Recall or Create New handler
    /// stored, or null if the window was closed any other way.
    /// </summary>
    public static cTempHeader ShowForm(int tabPage=0)
    {
      mReturn = null;
      var x = new xRecallSale(tabPage);
      x.ShowDialog();
      x.Dispose();
      return mReturn;
    }

    #endregion

    #endregion


    #region events

    #region main form

    private void xRecallSale_Load(object sender, EventArgs e)
    {
      // The lists are loaded before a tab is chosen, so the grids already hold rows when the
      // chosen page appears.
      LoadData();
      switch (selectedTabPage)
      {
        case (1):
          xtraTabControl1.SelectedTabPage = tabSalesOrders;
          break;
        case (2):
          xtraTabControl1.SelectedTabPage = tabServiceOrder;
          break;
        // Receipts is already the designer's selected page, so choosing it may raise no
        // SelectedPageChanged. The designer defaults, Create New hidden and "Recall", already suit
        // it.
        case (0):
        default:
          xtraTabControl1.SelectedTabPage = tabReceipts;
          break;

      }

    }

    private void LoadData()
    {
      DateTime cStart = DateTime.Now;

      cProgressBox.Show();

      LoadReceipts();

      LoadSalesOrders();

      LoadServiceOrders();

      cProgressBox.Close();

      cDebug.log_General(cString.ToTimeDuration("LoadData", cStart));
    }

    private void LoadReceipts()
    {
      DateTime cStart = DateTime.Now;

      mReceiptHeader = new EntityList<ReceiptHeader>();
      mReceiptHeaderBS.DataSource = mReceiptHeader;
      // Binding the empty list can focus a row and raise the focused-row handler before the detail
      // list below exists. That is why both places create the detail list only when it is null.
      mReceiptHeader.ReplaceRange(cReceiptHeader.getHeld());

      if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
      mReceiptDetailBS.DataSource = mReceiptDetail;

      cDebug.log_General("Load Receipts", cStart);
    }

    private void LoadSalesOrders()
    {
      DateTime cStart = DateTime.Now;

      mSoDetail = new EntityList<SODetail>();
      mSoDetailBS.DataSource = mSoDetail;

      mSoHeader = new EntityList<SOHeader>();
      mSoHeaderBS.DataSource = mSoHeader;

      if (cCompany.EnableSalesOrders)
      {
        DateTime cStart2 = DateTime.Now;
        // Only headers in the range from the start of today up to the current moment are
        // requested.
        mSoHeader.ReplaceRange(cSOHeader.getSOHeaders(false, false, DateTime.Today, DateTime.Now));
        cDebug.log_General("Load Sales Orders", cStart2);

        // The header grid paints a row green when its inStock field is true and red when IsVoided
        // is true.
        cSOHeader.checkInStock(mSoHeader);
        

      }
      else
      {
        // With the tab header hidden, the user cannot switch pages, so another page is reachable
        // only through the constructor's tabPage argument.
        this.tabSalesOrders.PageVisible = false;
        this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

      }
      cDebug.log_General("Load Sales Orders", cStart);

    }

    private void LoadServiceOrders()
    {
      DateTime cStart = DateTime.Now;

      mServiceHeader = new EntityList<ServiceHeader>();
      // Unlike receipts, the headers are filled before the list is bound.
      mServiceHeader.ReplaceRange(cServiceHeader.getList_Open());
      mServiceHeaderBS.DataSource = mServiceHeader;

      mServiceDetail = new EntityList<ServiceDetail>();
      mServiceDetailBS.DataSource = mServiceDetail;

      mServiceWork = new EntityList<ServiceWork>();
      mServiceWorkBS.DataSource = mServiceWork;

      cDebug.log_General("Load Service Orders", cStart);
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      mReturn = null;
      this.Close();
    }

    /// <summary>
    /// The grids sort by date descending, so the focused row handle is mapped back to a list index
    /// with GetDataSourceRowIndex. For example, the newest receipt may show at the top yet sit at
    /// index 5 of mReceiptHeader. Any exception is logged, and the form stays open with mReturn
    /// unchanged.
    /// </summary>
    private void buttonRecall_Click(object sender, EventArgs e)
    {
      try
      {
        if (xtraTabControl1.SelectedTabPage == tabSalesOrders)
        {
          SOHeader xSoHeader = mSoHeader[mSoHeaderGV.GetDataSourceRowIndex(mSoHeaderGV.FocusedRowHandle)];
          mReturn = new cTempHeader(xSoHeader);
          this.Close();
        }
        else if (xtraTabControl1.SelectedTabPage == tabServiceOrder)
        {
          ServiceHeader xServiceHeader = mServiceHeader[mServiceHeader_GV.GetDataSourceRowIndex(mServiceHeader_GV.FocusedRowHandle)];
          mReturn = new cTempHeader(xServiceHeader);
          this.Close();


        }
        else
        {
          ReceiptHeader xReceiptHeader = mReceiptHeader[mReceiptHeaderGV.GetDataSourceRowIndex(mReceiptHeaderGV.FocusedRowHandle)];
          mReturn = new cTempHeader(xReceiptHeader);
          this.Close();
        }
      }
      catch (Exception ex)
      {
        cDebug.log_Exception(ex);
      }

    }

    #endregion
    #region receipts

    /// <summary>
    /// Replaces the receipt lines with those of the focused header. If the lookup or load throws,
    /// for instance when no row is focused, the lines are cleared instead.
    /// </summary>
    private void mReceiptHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      if (mReceiptDetail == null) mReceiptDetail = new EntityList<ReceiptDetail>();
      DateTime cStart = DateTime.Now;
      try
      {
        var rh = this.mReceiptHeader[this.mReceiptHeaderGV.GetDataSourceRowIndex(this.mReceiptHeaderGV.FocusedRowHandle)];
        mReceiptDetail.ReplaceRange(cReceiptDetail.getList(rh));
      }
      catch
      {
        mReceiptDetail.Clear();
      }
      this.mReceiptDetailGV.RefreshData();
      cDebug.log_General(cString.ToTimeDuration("FocusedRowChanged", cStart));
    }

    #endregion
    #region sales order

    /// <summary>
    /// Shows a progress box on every focus change while the order's lines load. Any failure leaves
    /// the line grid empty.
    /// </summary>
    private void mSoHeaderGV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      DateTime cStart = DateTime.Now;
      cProgressBox.Show();
      cProgressBox.UpdateProgress(0, 1, "Retrieving Details");
      try
      {
        SOHeader rh = this.mSoHeader[this.mSoHeaderGV.GetDataSourceRowIndex(this.mSoHeaderGV.FocusedRowHandle)];
        mSoDetail.ReplaceRange(cSODetail.getList(rh));
      }
      catch
      {
        mSoDetail.Clear();
      }
      this.mSoDetailGV.RefreshData();
      cProgressBox.Close();
      cDebug.log_General("FocusedRowChanged", cStart);
    }

    #endregion
    #region service order

    private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
    {

    }

    /// <summary>
    /// Loads both the parts and the work lines by the header's Id. If either call throws, both
    /// lists are cleared, so the two tabs never show lines from different orders.
    /// </summary>
    private void mServiceHeader_GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      DateTime cStart = DateTime.Now;
      cProgressBox.Show();
      cProgressBox.UpdateProgress(0, 1, "Retrieving Details");

      try
      {
        ServiceHeader rh = this.mServiceHeader[this.mServiceHeader_GV.GetDataSourceRowIndex(this.mServiceHeader_GV.FocusedRowHandle)];
        mServiceDetail.ReplaceRange(cServiceDetail.getList_ByHeader(rh.Id));
        mServiceWork.ReplaceRange(cServiceWork.getList_ByHeader(rh.Id));
      }
      catch
      {
        mServiceDetail.Clear();
        mServiceWork.Clear();
      }
      this.mServiceDetail_GV.RefreshData();
      this.mServiceWork_GV.RefreshData();
      cProgressBox.Close();
      cDebug.log_General("FocusedRowChanged", cStart);
    }

    #endregion

    #region tabControl

    /// <summary>
    /// Returns an empty header flagged createNew, typed by the current tab. On the receipts tab
    /// nothing is set and the form stays open, and the button is hidden there anyway.
    /// </summary>
    private void buttonCreateNew_Click(object sender, EventArgs e)
    {

      
      try
      {

        if (xtraTabControl1.SelectedTabPage == tabSalesOrders)
        {
          mReturn = new cTempHeader();
          mReturn.createNew = true;
          mReturn.Type = eTempHeaderType.SalesOrder;
          this.Close();
        }
        if (xtraTabControl1.SelectedTabPage == tabServiceOrder)
        {
          
          mReturn = new cTempHeader();
          mReturn.createNew = true;
          mReturn.Type = eTempHeaderType.ServiceOrder;
          this.Close();
        }
      }
      catch
      {

      }
      

    }

    /// <summary>
    /// Each order page shows Create New and renames Recall to "Edit"; the receipts page restores
    /// both.
    /// </summary>
    private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      //createNew button visible if Sales Order or Service Order only
      if (xtraTabControl1.SelectedTabPage == tabReceipts) 
      {
        buttonCreateNew.Visible = false;
        buttonRecall.Text = "Recall";
      }

      if (xtraTabControl1.SelectedTabPage == tabSalesOrders)
      {
        buttonCreateNew.Visible = true;
        buttonRecall.Text = "Edit";
      }
      if (xtraTabControl1.SelectedTabPage == tabServiceOrder)
      {
        buttonCreateNew.Visible = true;
        buttonRecall.Text = "Edit";
      }
    }



    #endregion

    #endregion

  }
}
