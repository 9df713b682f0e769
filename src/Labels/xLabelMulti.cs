/*
 * A dialog in which the user picks a printer and label size for each item before labels are
 * printed. Each static ShowForm overload turns its input list into cLabelPref rows through
 * cLabelPref.BuildList and opens the dialog modally only when rows exist. Load fills the printer
 * and size editors and then binds the rows to the grid. Print groups rows that share a printer and
 * size and sends each group to cLabel.Print. The static mReturn field carries the outcome back,
 * but only the cInvSelect overload returns it.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FrontEndV1_4.Labels
{
    public partial class xLabelMulti : DevExpress.XtraEditors.XtraForm
    {

        #region Constructor
        public xLabelMulti()
        {
            InitializeComponent();
            // The caption is set after InitializeComponent so it replaces the designer text, and
            // the empty list keeps Print and Set All from hitting null.
            this.Text = "Print Labels";
            this.mLabelPref = new List<cLabelPref>();
        }
        #endregion

        #region ShowForm
        /// <summary>
        /// This will bring up a multi label print
        /// </summary>
        /// <param name="dataList"></param>
        public static void ShowForm(EntityList<Inventory> dataList)
        {
            List<cLabelPref> mLabelPref = cLabelPref.BuildList(dataList);
            if (mLabelPref.Count > 0)
            {
                xLabelMulti label = new xLabelMulti();
                // The built list replaces the constructor's empty one before ShowDialog raises
                // Load, which binds whatever list is assigned here.
                label.mLabelPref = mLabelPref;

                label.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                label.Dispose();
            }
        }

        /// <summary>
        /// This will bring up a multi label print
        /// </summary>
        /// <param name="dataList"></param>
        public static void ShowForm(EntityList<ReceivingDetail> dataList)
        {
            List<cLabelPref> mLabelPref = cLabelPref.BuildList(dataList);
            if (mLabelPref.Count > 0)
            {
                xLabelMulti label = new xLabelMulti();
                label.mLabelPref = mLabelPref;

                label.ShowDialog();
                label.Dispose();
            }
        }
        /// <summary>
        /// This will bring up a multi label print
        /// </summary>
        /// <param name="dataList"></param>
        public static void ShowForm(EntityList<TransferDetail> dataList)
        {
            List<cLabelPref> mLabelPref = cLabelPref.BuildList(dataList);
            if (mLabelPref.Count > 0)
            {
                xLabelMulti label = new xLabelMulti();
                label.mLabelPref = mLabelPref;

                label.ShowDialog();
                label.Dispose();
            }
        }
        /// <summary>
        /// Static, so every instance shares it. Print and Cancel set it, and closing the window any
        /// other way leaves whatever value it already has.
        /// </summary>
        static bool mReturn;
        /// <summary>
        /// This will bring up a multi label print
        /// </summary>
        /// <param name="dataList"></param>
        public static bool ShowForm(List<cInvSelect> dataList)
        {
            // Reset first so that an empty list, where no dialog opens, returns false.
            mReturn = false;
            List<cLabelPref> mLabelPref = cLabelPref.BuildList(dataList);
            if (mLabelPref.Count > 0)
            {
                xLabelMulti label = new xLabelMulti();
                label.mLabelPref = mLabelPref;

                label.ShowDialog();
                label.Dispose();
            }
            return mReturn;
        }
        #endregion

        #region class variables
        List<cLabelPref> mLabelPref;
        List<string> installedPrinters;
        List<string> labelSizes;
        #endregion

        #region Events
        private void xLabelMulti_Load(object sender, EventArgs e)
        {
            #region Printers
            installedPrinters = cPrinter.InstalledPrintersList;

            //******* Printer
            // clear items
            repoLabelPrinter.Items.Clear();
            foreach (var printer in installedPrinters)
            {
                repoLabelPrinter.Items.Add(printer);
            }
            #endregion

            #region Sizes

            // The built-in sizes are added first, then the names of any custom .repx layouts.
            labelSizes = cLabelSize.getList;
            // set default
            foreach (var labelSize in cLabelSize.getList)
            {
                repoLabelSize.Items.Add(labelSize);
            }

            // look for custom label
            string path = cCustomReport.GetFolderPath() + "Label\\";
            if (!Directory.Exists(path))
            {
                // Creating the folder keeps GetFiles from throwing when it does not exist yet.
                Directory.CreateDirectory(path);
            }
            string[] files = Directory.GetFiles(path, "*.repx");
            foreach (var item in files)
            {
                // Only the folder prefix is stripped, so the extension stays: "…\Label\Small.repx"
                // becomes "Small.repx".
                string name = item.Replace(path, "");
                repoLabelSize.Items.Add(name);
            }
            #endregion
            // Binding comes last so the combo editors are already filled when rows appear.
            mLabelPrefBS.DataSource = mLabelPref;
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (mLabelPref.Count > 0)
                {
                    // The first remaining row matches itself, so every pass removes at least one
                    // row and the loop ends. For rows A(P1,S1), B(P2,S1) and C(P1,S1), the first
                    // pass prints A and C to P1/S1 and the second prints B. The bound list is
                    // emptied as it goes.
                    do
                    {
                        // print
                        cLabelPref label = mLabelPref[0];
                        // find matching labels
                        Predicate<cLabelPref> predicate = delegate (cLabelPref pData)
                        {
                            if (pData.LabelPrinter == label.LabelPrinter)
                                if (pData.LabelSize == label.LabelSize)
                                    return true;
                            return false;
                        };
                        List<cLabelPref> labelsPrint = mLabelPref.FindAll(predicate);
                        // remove these labels from full list
                        foreach (var x in labelsPrint)
                        {
                            mLabelPref.Remove(x);
                        }
                        // print labels
                        List<cLabelData> labels = cLabelData.CreateLabels(labelsPrint);
                        // A group that yields no label data is skipped rather than printed.
                        if (labels.Count > 0)
                            cLabel.Print(labels, label.LabelSize, label.LabelPrinter);
                    } while (mLabelPref.Count > 0);
                }
                mReturn = true;
            }
            catch (Exception ex)
            {
                // Groups printed before the failure stay printed. The rest are dropped, and the
                // form still closes.
                cDebug.log_Exception(ex);
                mReturn = false;
            }
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mReturn = false;
            this.Close();
        }

        private void contextSetAll_Click(object sender, EventArgs e)
        {
            try
            {
                // PostEditor commits the value being edited so it is the one copied to every row.
                mLabelPrefGV.PostEditor();
                mLabelPrefGV.RefreshRow(mLabelPrefGV.FocusedRowHandle);
                // The grid row handle is mapped back to the list index because sorting can make
                // the two differ.
                cLabelPref x = mLabelPref[mLabelPrefGV.GetDataSourceRowIndex(mLabelPrefGV.FocusedRowHandle)];
                if (mLabelPrefGV.FocusedColumn == colLabelPrinter)
                {
                    foreach (cLabelPref label in mLabelPref)
                    {
                        label.LabelPrinter = x.LabelPrinter;
                    }
                }
                else if (mLabelPrefGV.FocusedColumn == colLabelSize)
                {
                    foreach (cLabelPref label in mLabelPref)
                    {
                        label.LabelSize = x.LabelSize;
                    }
                }
            }
            catch
            { }
            // Runs even after a swallowed exception, such as when no row is focused, so the grid
            // shows the copied values.
            mLabelPrefGV.RefreshData();
        }

        private void mLabelPrefGV_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void mLabelPrefGV_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu item is offered only on the two columns that contextSetAll_Click handles.
            if (mLabelPrefGV.FocusedColumn == colLabelPrinter ||
                mLabelPrefGV.FocusedColumn == colLabelSize)
                contextSetAll.Visible = true;
            else
                contextSetAll.Visible = false;

        }

        #endregion
    }
}
