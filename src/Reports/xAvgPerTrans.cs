/*
 * Shows a set of average-per-transaction rows in a DevExpress pivot grid inside a modal form. The
 * static ShowForm builds the form with the row sequence. Load turns the rows into a list, binds
 * them through a BindingSource and restores the user's saved layout. The CustomSummary handler
 * works out distinct transaction counts and per-transaction averages for the fields that use a
 * Custom summary. Close writes the current layout back to user settings, the preset buttons load
 * layouts stored as resources, and the export buttons print the grid to XLS or PDF.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Reports
{
  /// <summary>
  /// Modal report form whose pivot grid reads cAvgPerTrans rows through mReportDataBS;
  /// printableComponentLink1 prints that grid for export.
  /// </summary>
  public class xAvgPerTrans : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Row sequence passed in by the caller; it is only enumerated in the Load handler.
    /// </summary>
    private IEnumerable<cAvgPerTrans> mReportData;
    private DevExpress.XtraEditors.SimpleButton mExportPdf;
    private DevExpress.XtraEditors.SimpleButton mExportExcel;
    private DevExpress.XtraEditors.SimpleButton mFilterButton;
    private SaveFileDialog exportDialog;
    private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
    private DevExpress.XtraEditors.SimpleButton mCloseButton;
    private DevExpress.XtraPivotGrid.PivotGridField fieldStoreName;
    private DevExpress.XtraPivotGrid.PivotGridField fieldInvCount;
    private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
    private BindingSource mReportDataBS;
    /// <summary>
    /// Second field on InvCount, with an Average summary; hidden by default.
    /// </summary>
    private DevExpress.XtraPivotGrid.PivotGridField fieldInvCount1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
    /// <summary>
    /// Second field on Quantity, captioned UPT; its Custom summary is computed in
    /// pivotGridControl1_CustomSummary.
    /// </summary>
    private DevExpress.XtraPivotGrid.PivotGridField fieldQuantity1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate2;
    private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptNumFull;
    /// <summary>
    /// Second field on ExtPrice, captioned ADS; its Custom summary is computed in
    /// pivotGridControl1_CustomSummary and is set back to Custom after every saved-layout restore.
    /// </summary>
    private DevExpress.XtraPivotGrid.PivotGridField fieldExtPrice1;
    /// <summary>
    /// ReceiptNum field with a Custom summary that counts distinct receipt numbers.
    /// </summary>
    private DevExpress.XtraPivotGrid.PivotGridField fieldReceiptNum;
    private DevExpress.XtraPivotGrid.PivotGridField fieldUsername;
    private DevExpress.XtraPivotGrid.PivotGridField fieldSaleDate3;
    private DevExpress.XtraPivotGrid.PivotGridField fieldExtOrigPrice;
    private DevExpress.XtraPivotGrid.PivotGridField fieldCategory;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDepartment;
    private DevExpress.XtraEditors.SimpleButton buttonAvgByYear;
    private DevExpress.XtraPivotGrid.PivotGridField fieldVendor;
    private SimpleButton buttonAvgByEmployee;
    private SimpleButton buttonAvgByDepartment;
    private SimpleButton buttonAvgByVendor;
    private SimpleButton simpleButton1;
    private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
    private DevExpress.XtraPivotGrid.PivotGridField fieldDocType;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public xAvgPerTrans(IEnumerable<cAvgPerTrans> report)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Add any constructor code after InitializeComponent call
      //
      this.Text = "DaldaRix";
      this.Text = this.Text + " - Avg Per Transaction";

      // The rows are only stored here; they are bound when the form loads, after the designer
      // controls exist.
      mReportData = report;

    } //end constructor

    public static void ShowForm(IEnumerable<cAvgPerTrans> report)
    {
      // ShowDialog blocks until the form closes. A form shown modally is not disposed when it
      // closes, so it is disposed explicitly afterwards.
      xAvgPerTrans frmTemp = new xAvgPerTrans(report);
      frmTemp.ShowDialog();
      frmTemp.Dispose();
    } //end ShowForm

    private void xItemSalesByEmployee_Load(object sender, System.EventArgs e)
    {
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

      mReportDataBS.DataSource = System.Linq.Enumerable.ToList(mReportData); // a list: Mono's BindingSource resets the enumerator of a lazy sequence
      // Runs after binding so the restored layout applies to a grid that already has data.
      RestoreSavedLayout();

      this.Cursor = System.Windows.Forms.Cursors.Default;

    } //end Load Event

    private void mCloseButton_Click(object sender, System.EventArgs e)
    {
      Form1.AutoLogoff_Reset();
      // Saves the layout before closing so the next time the form opens it restores the grid as
      // the user left it.
      SaveCurrentLayout();
      this.Close();
    } //end mCloseButton_Click Event

    private void mFilterButton_Click(object sender, System.EventArgs e)
    {
      Form1.AutoLogoff_Reset();
      // Toggles the pivot grid's prefilter editor on or off; it does not open a dialog of its own.
      this.pivotGridControl1.Prefilter.ChangePrefilterVisible();
    }

    private void mExportExcel_Click(object sender, EventArgs e)
    {
      try
      {
        Form1.AutoLogoff_Reset();
        // The PDF and Excel exports share one save dialog, so the filter is reset on every click.
        exportDialog.Filter = "XLS Files|*.xls";
        DialogResult result = exportDialog.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
          string FileName = exportDialog.FileName;

          printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, "Item Sales by Employee");

          // Rebuilds the printable document from the grid's current state, so the file matches
          // what is on screen at the moment of export.
          printableComponentLink1.CreateDocument();
          printableComponentLink1.PrintingSystem.ExportToXls(FileName);
        } //end if result != cancel
      } //end try
      catch (System.Exception ex)
      {
        // Any failure in the dialog, document build or file write is shown to the user as a
        // message instead of being thrown.
        string errMsg = ex.Message;
        DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
      } //end catch
    } //end mExportExcel_Click

    private void mExportPdf_Click(object sender, EventArgs e)
    {
      try
      {
        Form1.AutoLogoff_Reset();
        exportDialog.Filter = "PDF Files|*.pdf";
        DialogResult result = exportDialog.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
          string FileName = exportDialog.FileName;
          printableComponentLink1.CreateDocument();
          printableComponentLink1.PrintingSystem.ExportToPdf(FileName);
        } //end if result != cancel
      } //end try
      catch (System.Exception ex)
      {
        string errMsg = ex.Message;
        DevExpress.XtraEditors.XtraMessageBox.Show(errMsg);
      } //end catch

    } //end mExportPdf_Click


    /// <summary>
    /// The DataField caption selects the calculation, because the UPT and ADS fields share their
    /// FieldName with Total Units and Total Sales.
    /// </summary>
    private void pivotGridControl1_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
    {
      string fieldName = e.DataField.FieldName;
      // Fields with a built-in summary type pass through untouched.
      if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
      {
        if (e.DataField.Caption == fieldReceiptNum.Caption)
        {
          IList dataSource = e.CreateDrillDownDataSource();
          // The Hashtable is used as a set: each receipt number is a key, so duplicates collapse.
          // For example, rows with receipts A, A, B give a count of 2.
          System.Collections.Hashtable cnt = new Hashtable();
          for (int i = 0; i < dataSource.Count; i++)
          {
            DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;
            object receiptNum = row[fieldName];
            // Rows whose receipt is null or DBNull are not counted as transactions.
            if (receiptNum != null && receiptNum != DBNull.Value)
              cnt[receiptNum] = null;
          }
          e.CustomValue = (Object)cnt.Count;
        }
        else if (e.DataField.Caption == fieldQuantity1.Caption) //Using same field with different caption to get other Avg Per Transaction - UPT field
        {
          IList dataSource = e.CreateDrillDownDataSource();
          System.Collections.Hashtable cnt = new Hashtable();
          decimal qty = 0;
          for (int i = 0; i < dataSource.Count; i++)
          {
            DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;
            object receiptNum = row["ReceiptNum"];
            object total = row[fieldName];
            if (receiptNum != null && receiptNum != DBNull.Value)
              cnt[receiptNum] = null;
            // Quantity is summed over every drill-down row, including rows that have no receipt
            // number.
            qty += cConvert.ToDecimal(total);
          }
          // Units divided by distinct receipts. For example, quantities 2 and 1 on receipt A and 3
          // on receipt B give 6 / 2 = 3. With no receipts the result is 0, so there is no division
          // by zero.
          if (cnt.Count != 0) e.CustomValue = qty / cnt.Count; else e.CustomValue = decimal.Zero;
        }
        else if (e.DataField.Caption == fieldExtPrice1.Caption) //Using same field with different caption to get other Avg Per Transaction - ADS field
        {
          IList dataSource = e.CreateDrillDownDataSource();
          System.Collections.Hashtable cnt = new Hashtable();
          decimal ads = 0;
          for (int i = 0; i < dataSource.Count; i++)
          {
            DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = dataSource[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;
            // Reads the ExtPrice column through fieldExtPrice's FieldName, which is the same
            // column the ADS field is bound to.
            string field = this.fieldExtPrice.FieldName;
            object receiptNum = row["ReceiptNum"];
            object total = row[field];
            if (receiptNum != null && receiptNum != DBNull.Value)
              cnt[receiptNum] = null;
            ads += cConvert.ToDecimal(total);
          }
          // Sales divided by distinct receipts. For example, 10 and 20 on receipt A and 30 on
          // receipt B give 60 / 2 = 30. With no receipts the result is 0.
          if (cnt.Count != 0) e.CustomValue = ads / cnt.Count; else e.CustomValue = decimal.Zero;
        } //end if-else
      } //end if-if
    } //end pivotGridControl1_CustomSummary

    #region Restore/Save Layout

    /// <summary>
    /// Serializes the grid layout into a byte array, stores it in the AvgSalesTrans user setting
    /// and persists the settings.
    /// </summary>
    public void SaveCurrentLayout()
    {
      System.IO.MemoryStream stream = new System.IO.MemoryStream();
      pivotGridControl1.SaveLayoutToStream(stream);
      byte[] arr = stream.ToArray();

      Settings.FormLayoutSettings.Default.AvgSalesTrans = arr;
      Settings.FormLayoutSettings.Default.Save();
    }//end SaveCurrentLayout

    private void RestoreSavedLayout()
    {
      System.IO.MemoryStream defaultLayout = new System.IO.MemoryStream();
      // Takes a snapshot of the current layout first, so the catch block can put the grid back if
      // the saved data fails to load.
      pivotGridControl1.SaveLayoutToStream(defaultLayout);
      try
      {
        // If the setting holds no byte array, the MemoryStream constructor throws on null and
        // control goes to the catch block.
        byte[] arr = Settings.FormLayoutSettings.Default.AvgSalesTrans as byte[];
        System.IO.MemoryStream stream = new System.IO.MemoryStream(arr);

        if (stream.Length > 0)
        {
          // Every field is hidden first, so visibility comes from the saved layout rather than
          // from the designer defaults.
          foreach (DevExpress.XtraPivotGrid.PivotGridField field in pivotGridControl1.Fields)
            field.Visible = false;

          pivotGridControl1.RestoreLayoutFromStream(stream);
        }

        // A restored layout could carry a different summary type, so ADS is forced back to Custom
        // to keep it computed by CustomSummary.
        this.fieldExtPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;

      }
      catch
      {
        // The snapshot stream was left at its end after writing, so it is rewound before it is
        // read back.
        defaultLayout.Position = 0;
        pivotGridControl1.RestoreLayoutFromStream(defaultLayout);
        this.fieldExtPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
      }
    }

    #endregion

    #region Auto Logoff

    /// <summary>
    /// Clicks and key presses in the grid count as user activity for the auto-logoff timer.
    /// </summary>
    private void pivotGridControl1_Click(object sender, EventArgs e)
    {
      Form1.AutoLogoff_Reset();
    }

    private void pivotGridControl1_KeyPress(object sender, KeyPressEventArgs e)
    {
      Form1.AutoLogoff_Reset();
    }
    #endregion



    /// <summary>
    /// Bound to the Avg By Year button; it applies the layout stored as a resource for that view.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      //restore layout
      System.IO.MemoryStream stream = LoadFactoryReportStream("By Year");

      pivotGridControl1.RestoreLayoutFromStream(stream);
    }

    private void buttonAvgByEmployee_Click(object sender, EventArgs e)
    {
      System.IO.MemoryStream stream = LoadFactoryReportStream("By Employee");

      pivotGridControl1.RestoreLayoutFromStream(stream);
    }

    private void buttonAvgByDepartment_Click(object sender, EventArgs e)
    {
      System.IO.MemoryStream stream = LoadFactoryReportStream("By Department");

      pivotGridControl1.RestoreLayoutFromStream(stream);
      // After the department layout is restored, the Vendor field is also hidden.
      this.fieldVendor.Visible = false;
    }

    private void buttonAvgByVendor_Click(object sender, EventArgs e)
    {
      System.IO.MemoryStream stream = LoadFactoryReportStream("By Vendor");
      pivotGridControl1.RestoreLayoutFromStream(stream);
    }

    /// <summary>
    /// Maps each preset name to its embedded layout resource. Any other name returns null.
    /// </summary>
    private System.IO.MemoryStream LoadFactoryReportStream(string pReport)
    {
      System.IO.MemoryStream stream = null;
      if (pReport == "By Year") stream = new System.IO.MemoryStream(Properties.Resources.AvgPer_byYear);
      else if (pReport == "By Employee") stream = new System.IO.MemoryStream(Properties.Resources.AvgPer_byUser);
      else if (pReport == "By Department") stream = new System.IO.MemoryStream(Properties.Resources.AvgPer_byDepartment);
      else if (pReport == "By Vendor") stream = new System.IO.MemoryStream(Properties.Resources.AvgPer_byVendor);

      return stream;
    }

    /// <summary>
    /// Bound to the hidden "save layout" button; it writes the current layout as XML to a file the
    /// user picks.
    /// </summary>
    private void simpleButton1_Click_1(object sender, EventArgs e)
    {
      SaveFileDialog saveFileDialog1 = new SaveFileDialog();

      DialogResult result = saveFileDialog1.ShowDialog();

      if (result == System.Windows.Forms.DialogResult.OK)
      {
        pivotGridControl1.SaveLayoutToXml(saveFileDialog1.FileName);
      }

    }






    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container, which owns the printing system, the link and the
      // BindingSource.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrontEndV1_4.Reports.xAvgPerTrans));
      this.exportDialog = new System.Windows.Forms.SaveFileDialog();
      this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
      this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
      this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
      this.mReportDataBS = new System.Windows.Forms.BindingSource(this.components);
      this.fieldStoreName = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldInvCount = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldInvCount1 = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldQuantity1 = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldExtPrice = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldSaleDate = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldSaleDate1 = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldSaleDate2 = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldReceiptNumFull = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldExtPrice1 = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldReceiptNum = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldUsername = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldSaleDate3 = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldExtOrigPrice = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldCategory = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldDepartment = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldVendor = new DevExpress.XtraPivotGrid.PivotGridField();
      this.fieldDocType = new DevExpress.XtraPivotGrid.PivotGridField();
      this.mExportPdf = new DevExpress.XtraEditors.SimpleButton();
      this.mExportExcel = new DevExpress.XtraEditors.SimpleButton();
      this.mFilterButton = new DevExpress.XtraEditors.SimpleButton();
      this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
      this.buttonAvgByYear = new DevExpress.XtraEditors.SimpleButton();
      this.buttonAvgByEmployee = new DevExpress.XtraEditors.SimpleButton();
      this.buttonAvgByDepartment = new DevExpress.XtraEditors.SimpleButton();
      this.buttonAvgByVendor = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).BeginInit();
      this.SuspendLayout();
      // 
      // printingSystem1
      // 
      this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
      // 
      // printableComponentLink1
      // 
      this.printableComponentLink1.Component = this.pivotGridControl1;
      this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
      // 
      // pivotGridControl1
      // 
      this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
      this.pivotGridControl1.DataSource = this.mReportDataBS;
      this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldStoreName,
            this.fieldInvCount,
            this.fieldInvCount1,
            this.fieldQuantity,
            this.fieldQuantity1,
            this.fieldExtPrice,
            this.fieldSaleDate,
            this.fieldSaleDate1,
            this.fieldSaleDate2,
            this.fieldReceiptNumFull,
            this.fieldExtPrice1,
            this.fieldReceiptNum,
            this.fieldUsername,
            this.fieldSaleDate3,
            this.fieldExtOrigPrice,
            this.fieldCategory,
            this.fieldDepartment,
            this.fieldVendor,
            this.fieldDocType});
      this.pivotGridControl1.Location = new System.Drawing.Point(12, 12);
      this.pivotGridControl1.LookAndFeel.SkinName = "Office 2010 Blue";
      this.pivotGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.pivotGridControl1.Name = "pivotGridControl1";
      this.pivotGridControl1.OptionsCustomization.AllowEdit = false;
      this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
      this.pivotGridControl1.Size = new System.Drawing.Size(879, 550);
      this.pivotGridControl1.TabIndex = 7;
      this.pivotGridControl1.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotGridControl1_CustomSummary);
      this.pivotGridControl1.Click += new System.EventHandler(this.pivotGridControl1_Click);
      this.pivotGridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pivotGridControl1_KeyPress);
      // 
      // mReportDataBS
      // 
      this.mReportDataBS.DataSource = typeof(FrontEndV1_4.Reports.cAvgPerTrans);
      // 
      // fieldStoreName
      // 
      this.fieldStoreName.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
                  | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
      this.fieldStoreName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldStoreName.AreaIndex = 0;
      this.fieldStoreName.FieldName = "StoreName";
      this.fieldStoreName.Name = "fieldStoreName";
      // 
      // fieldInvCount
      // 
      this.fieldInvCount.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
      this.fieldInvCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldInvCount.AreaIndex = 0;
      this.fieldInvCount.CellFormat.FormatString = "n";
      this.fieldInvCount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldInvCount.FieldName = "InvCount";
      this.fieldInvCount.Name = "fieldInvCount";
      this.fieldInvCount.Options.ShowInCustomizationForm = false;
      this.fieldInvCount.TotalCellFormat.FormatString = "n";
      this.fieldInvCount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldInvCount.Visible = false;
      this.fieldInvCount.Width = 82;
      // 
      // fieldInvCount1
      // 
      this.fieldInvCount1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
      this.fieldInvCount1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldInvCount1.AreaIndex = 0;
      this.fieldInvCount1.Caption = "Avg Inv Count";
      this.fieldInvCount1.CellFormat.FormatString = "n";
      this.fieldInvCount1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldInvCount1.FieldName = "InvCount";
      this.fieldInvCount1.Name = "fieldInvCount1";
      this.fieldInvCount1.Options.ShowInCustomizationForm = false;
      this.fieldInvCount1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
      this.fieldInvCount1.TotalCellFormat.FormatString = "n";
      this.fieldInvCount1.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldInvCount1.Visible = false;
      this.fieldInvCount1.Width = 87;
      // 
      // fieldQuantity
      // 
      this.fieldQuantity.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
      this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldQuantity.AreaIndex = 0;
      this.fieldQuantity.Caption = "Total Units";
      this.fieldQuantity.CellFormat.FormatString = "n";
      this.fieldQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldQuantity.FieldName = "Quantity";
      this.fieldQuantity.Name = "fieldQuantity";
      this.fieldQuantity.Width = 82;
      // 
      // fieldQuantity1
      // 
      this.fieldQuantity1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
      this.fieldQuantity1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldQuantity1.AreaIndex = 1;
      this.fieldQuantity1.Caption = "UPT";
      this.fieldQuantity1.CellFormat.FormatString = "n";
      this.fieldQuantity1.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldQuantity1.FieldName = "Quantity";
      this.fieldQuantity1.Name = "fieldQuantity1";
      this.fieldQuantity1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
      this.fieldQuantity1.TotalCellFormat.FormatString = "n";
      this.fieldQuantity1.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.fieldQuantity1.Width = 79;
      // 
      // fieldExtPrice
      // 
      this.fieldExtPrice.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
      this.fieldExtPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldExtPrice.AreaIndex = 2;
      this.fieldExtPrice.Caption = "Total Sales";
      this.fieldExtPrice.FieldName = "ExtPrice";
      this.fieldExtPrice.Name = "fieldExtPrice";
      this.fieldExtPrice.Width = 98;
      // 
      // fieldSaleDate
      // 
      this.fieldSaleDate.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
                  | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
      this.fieldSaleDate.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldSaleDate.AreaIndex = 0;
      this.fieldSaleDate.Caption = "Sale Year";
      this.fieldSaleDate.FieldName = "SaleDate";
      this.fieldSaleDate.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
      this.fieldSaleDate.Name = "fieldSaleDate";
      this.fieldSaleDate.UnboundFieldName = "fieldSaleDate";
      this.fieldSaleDate.Width = 85;
      // 
      // fieldSaleDate1
      // 
      this.fieldSaleDate1.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
                  | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
      this.fieldSaleDate1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldSaleDate1.AreaIndex = 1;
      this.fieldSaleDate1.Caption = "Sale Month";
      this.fieldSaleDate1.FieldName = "SaleDate";
      this.fieldSaleDate1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
      this.fieldSaleDate1.Name = "fieldSaleDate1";
      this.fieldSaleDate1.UnboundFieldName = "fieldSaleDate1";
      this.fieldSaleDate1.Width = 90;
      // 
      // fieldSaleDate2
      // 
      this.fieldSaleDate2.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
                  | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
      this.fieldSaleDate2.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldSaleDate2.AreaIndex = 2;
      this.fieldSaleDate2.Caption = "Sale Day";
      this.fieldSaleDate2.FieldName = "SaleDate";
      this.fieldSaleDate2.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateDay;
      this.fieldSaleDate2.Name = "fieldSaleDate2";
      this.fieldSaleDate2.UnboundFieldName = "fieldSaleDate2";
      this.fieldSaleDate2.Width = 80;
      // 
      // fieldReceiptNumFull
      // 
      this.fieldReceiptNumFull.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldReceiptNumFull.AreaIndex = 1;
      this.fieldReceiptNumFull.Caption = "Receipt Number";
      this.fieldReceiptNumFull.FieldName = "ReceiptNumFull";
      this.fieldReceiptNumFull.Name = "fieldReceiptNumFull";
      this.fieldReceiptNumFull.Visible = false;
      // 
      // fieldExtPrice1
      // 
      this.fieldExtPrice1.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
      this.fieldExtPrice1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldExtPrice1.AreaIndex = 3;
      this.fieldExtPrice1.Caption = "ADS";
      this.fieldExtPrice1.FieldName = "ExtPrice";
      this.fieldExtPrice1.Name = "fieldExtPrice1";
      this.fieldExtPrice1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
      this.fieldExtPrice1.Width = 93;
      // 
      // fieldReceiptNum
      // 
      this.fieldReceiptNum.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
      this.fieldReceiptNum.AreaIndex = 4;
      this.fieldReceiptNum.Caption = "Total Transactions";
      this.fieldReceiptNum.FieldName = "ReceiptNum";
      this.fieldReceiptNum.Name = "fieldReceiptNum";
      this.fieldReceiptNum.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
      this.fieldReceiptNum.Width = 87;
      // 
      // fieldUsername
      // 
      this.fieldUsername.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldUsername.AreaIndex = 3;
      this.fieldUsername.FieldName = "Username";
      this.fieldUsername.Name = "fieldUsername";
      // 
      // fieldSaleDate3
      // 
      this.fieldSaleDate3.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
                  | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
      this.fieldSaleDate3.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldSaleDate3.AreaIndex = 1;
      this.fieldSaleDate3.Caption = "Sale Hour";
      this.fieldSaleDate3.FieldName = "SaleDate";
      this.fieldSaleDate3.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Hour;
      this.fieldSaleDate3.Name = "fieldSaleDate3";
      this.fieldSaleDate3.UnboundFieldName = "fieldSaleDate3";
      this.fieldSaleDate3.Visible = false;
      this.fieldSaleDate3.Width = 90;
      // 
      // fieldExtOrigPrice
      // 
      this.fieldExtOrigPrice.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldExtOrigPrice.AreaIndex = 1;
      this.fieldExtOrigPrice.Caption = "Ext Orig Price";
      this.fieldExtOrigPrice.FieldName = "ExtOrigPrice";
      this.fieldExtOrigPrice.Name = "fieldExtOrigPrice";
      this.fieldExtOrigPrice.Options.AllowEdit = false;
      this.fieldExtOrigPrice.Visible = false;
      // 
      // fieldCategory
      // 
      this.fieldCategory.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldCategory.AreaIndex = 1;
      this.fieldCategory.FieldName = "Category";
      this.fieldCategory.Name = "fieldCategory";
      this.fieldCategory.Options.AllowEdit = false;
      this.fieldCategory.Visible = false;
      // 
      // fieldDepartment
      // 
      this.fieldDepartment.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldDepartment.AreaIndex = 1;
      this.fieldDepartment.FieldName = "Department";
      this.fieldDepartment.Name = "fieldDepartment";
      this.fieldDepartment.Options.AllowEdit = false;
      this.fieldDepartment.Visible = false;
      // 
      // fieldVendor
      // 
      this.fieldVendor.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
      this.fieldVendor.AreaIndex = 1;
      this.fieldVendor.FieldName = "Vendor";
      this.fieldVendor.Name = "fieldVendor";
      this.fieldVendor.Options.AllowEdit = false;
      this.fieldVendor.Visible = false;
      // 
      // fieldDocType
      // 
      this.fieldDocType.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
      this.fieldDocType.AreaIndex = 4;
      this.fieldDocType.FieldName = "DocType";
      this.fieldDocType.Name = "fieldDocType";
      this.fieldDocType.Options.AllowEdit = false;
      // 
      // mExportPdf
      // 
      this.mExportPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mExportPdf.Appearance.Options.UseTextOptions = true;
      this.mExportPdf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.mExportPdf.Location = new System.Drawing.Point(897, 210);
      this.mExportPdf.Name = "mExportPdf";
      this.mExportPdf.Size = new System.Drawing.Size(75, 60);
      this.mExportPdf.TabIndex = 10;
      this.mExportPdf.Text = "Export to PDF";
      this.mExportPdf.Click += new System.EventHandler(this.mExportPdf_Click);
      // 
      // mExportExcel
      // 
      this.mExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mExportExcel.Appearance.Options.UseTextOptions = true;
      this.mExportExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.mExportExcel.Location = new System.Drawing.Point(897, 144);
      this.mExportExcel.Name = "mExportExcel";
      this.mExportExcel.Size = new System.Drawing.Size(75, 60);
      this.mExportExcel.TabIndex = 9;
      this.mExportExcel.Text = "Export to Excel";
      this.mExportExcel.Click += new System.EventHandler(this.mExportExcel_Click);
      // 
      // mFilterButton
      // 
      this.mFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mFilterButton.Location = new System.Drawing.Point(897, 78);
      this.mFilterButton.Name = "mFilterButton";
      this.mFilterButton.Size = new System.Drawing.Size(75, 60);
      this.mFilterButton.TabIndex = 8;
      this.mFilterButton.Text = "Edit Filter";
      this.mFilterButton.Click += new System.EventHandler(this.mFilterButton_Click);
      // 
      // mCloseButton
      // 
      this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mCloseButton.Location = new System.Drawing.Point(897, 12);
      this.mCloseButton.Name = "mCloseButton";
      this.mCloseButton.Size = new System.Drawing.Size(75, 60);
      this.mCloseButton.TabIndex = 6;
      this.mCloseButton.Text = "Close";
      this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
      // 
      // buttonAvgByYear
      // 
      this.buttonAvgByYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAvgByYear.Appearance.Options.UseTextOptions = true;
      this.buttonAvgByYear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonAvgByYear.Location = new System.Drawing.Point(897, 276);
      this.buttonAvgByYear.Name = "buttonAvgByYear";
      this.buttonAvgByYear.Size = new System.Drawing.Size(75, 60);
      this.buttonAvgByYear.TabIndex = 11;
      this.buttonAvgByYear.Text = "Avg By Year";
      this.buttonAvgByYear.Click += new System.EventHandler(this.simpleButton1_Click);
      // 
      // buttonAvgByEmployee
      // 
      this.buttonAvgByEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAvgByEmployee.Appearance.Options.UseTextOptions = true;
      this.buttonAvgByEmployee.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonAvgByEmployee.Location = new System.Drawing.Point(897, 342);
      this.buttonAvgByEmployee.Name = "buttonAvgByEmployee";
      this.buttonAvgByEmployee.Size = new System.Drawing.Size(75, 60);
      this.buttonAvgByEmployee.TabIndex = 12;
      this.buttonAvgByEmployee.Text = "Avg By Employee";
      this.buttonAvgByEmployee.Click += new System.EventHandler(this.buttonAvgByEmployee_Click);
      // 
      // buttonAvgByDepartment
      // 
      this.buttonAvgByDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAvgByDepartment.Appearance.Options.UseTextOptions = true;
      this.buttonAvgByDepartment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonAvgByDepartment.Location = new System.Drawing.Point(897, 408);
      this.buttonAvgByDepartment.Name = "buttonAvgByDepartment";
      this.buttonAvgByDepartment.Size = new System.Drawing.Size(75, 60);
      this.buttonAvgByDepartment.TabIndex = 13;
      this.buttonAvgByDepartment.Text = "Avg By Department";
      this.buttonAvgByDepartment.Click += new System.EventHandler(this.buttonAvgByDepartment_Click);
      // 
      // buttonAvgByVendor
      // 
      this.buttonAvgByVendor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonAvgByVendor.Appearance.Options.UseTextOptions = true;
      this.buttonAvgByVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonAvgByVendor.Location = new System.Drawing.Point(897, 474);
      this.buttonAvgByVendor.Name = "buttonAvgByVendor";
      this.buttonAvgByVendor.Size = new System.Drawing.Size(75, 60);
      this.buttonAvgByVendor.TabIndex = 14;
      this.buttonAvgByVendor.Text = "Avg By Vendor";
      this.buttonAvgByVendor.Click += new System.EventHandler(this.buttonAvgByVendor_Click);
      // 
      // simpleButton1
      // 
      this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.simpleButton1.Appearance.Options.UseTextOptions = true;
      this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.simpleButton1.Location = new System.Drawing.Point(897, 541);
      this.simpleButton1.Name = "simpleButton1";
      this.simpleButton1.Size = new System.Drawing.Size(75, 21);
      this.simpleButton1.TabIndex = 15;
      this.simpleButton1.Text = "save layout";
      this.simpleButton1.Visible = false;
      this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
      // 
      // xAvgPerTrans
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(984, 574);
      this.ControlBox = false;
      this.Controls.Add(this.simpleButton1);
      this.Controls.Add(this.buttonAvgByVendor);
      this.Controls.Add(this.buttonAvgByDepartment);
      this.Controls.Add(this.buttonAvgByEmployee);
      this.Controls.Add(this.buttonAvgByYear);
      this.Controls.Add(this.mExportPdf);
      this.Controls.Add(this.mExportExcel);
      this.Controls.Add(this.mFilterButton);
      this.Controls.Add(this.pivotGridControl1);
      this.Controls.Add(this.mCloseButton);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(1000, 612);
      this.Name = "xAvgPerTrans";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xAvgPerTrans";
      this.Load += new System.EventHandler(this.xItemSalesByEmployee_Load);
      ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReportDataBS)).EndInit();
      this.ResumeLayout(false);

    }

  } //end class xAvgPerTrans
} //end namespace
