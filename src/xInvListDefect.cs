/*
 * A modal picker that lists the rows returned by getDefective() and lets the user choose how many
 * of each to take, either by typing into the spin editor or with the Add and Subtract buttons,
 * with each row's TempQty kept between 0 and its DefectiveQty. Select turns every row with a
 * TempQty above zero into a cTransDefectItem in the static mReturnList, zeroing TempQty as it
 * goes. Close zeroes all TempQty values and empties the list. ShowForm opens the form, waits for
 * it to close and returns that list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static FrontEndV1_4.Helper_Classes.cInvStoreQuantity;

namespace FrontEndV1_4
{
    public partial class xInvListDefect : XtraForm
    {
        private EntityList<InvStoreQuantity> mInvQty;
        /// <summary>
        /// Static, so every call to ShowForm returns the same list object, and the constructor
        /// clears it, so a list returned earlier is emptied when the form is opened again.
        /// </summary>
        private static List<cTransDefectItem> mReturnList;

        public xInvListDefect()
        {
            InitializeComponent();
            this.Text = "DaldaRix";

            if (mReturnList == null)
                mReturnList = new List<cTransDefectItem>();
            else
                mReturnList.Clear();

        }

        public static List<cTransDefectItem> ShowForm()
        {
            xInvListDefect xForm = new xInvListDefect();
            xForm.ShowDialog();
            xForm.Dispose();
            // The list holds items only if the user pressed Select; after Close it is empty.
            return mReturnList;
        }

        private void xInvListDefect_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
        }

        private void ConfigureBindingSources()
        {
            // Must run before LoadData, which calls ReplaceRange on this list.
            mInvQty = new EntityList<InvStoreQuantity>();
            this.mInvQtyBS.DataSource = mInvQty;
        }

        private void LoadData()
        {
         
            mInvQty.ReplaceRange(getDefective());
            this.mInvQtyBS.DataSource = mInvQty;
            mInvQtyGV.RefreshData();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            FrontEndV1_4.Form1.AutoLogoff_Reset();
            ResetTempQty();
            mReturnList.Clear();
            this.Close();
        }

        private void ResetTempQty()
        {
            // Clears pending counts so none stay set on the entities after the selection is
            // discarded.
            foreach (InvStoreQuantity I in mInvQty.Where(x => x.TempQty > 0))
                I.TempQty = 0;
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            FrontEndV1_4.Form1.AutoLogoff_Reset();
            foreach (InvStoreQuantity I in mInvQty.Where(x => x.TempQty > 0))
            {
                cTransDefectItem xItem = new cTransDefectItem(I);                
                I.TempQty = 0;
                mReturnList.Add(xItem);
            }
            FrontEndV1_4.Form1.AutoLogoff_Reset();
            this.Close();
        }


        private void mInvQtyGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colTempQty)
            {
                GridView view = sender as GridView;
                // The maximum comes from the defect cell's display text; with "5" shown, 7 becomes
                // 5 and -2 becomes 0, and the setter raises this event again with a value that is
                // now in range.
                decimal sValue = (decimal)view.GetRowCellValue(e.RowHandle, e.Column);
                string sText = view.GetRowCellDisplayText(e.RowHandle, colDefectiveQty);
                decimal sMax = Convert.ToDecimal(sText);

                if (sValue > sMax)
                    view.SetRowCellValue(e.RowHandle, colTempQty, sMax);

                if (sValue < 0)
                    view.SetRowCellValue(e.RowHandle, colTempQty, 0m);
            }
        }

        private void mAddButton_Click(object sender, EventArgs e)
        {
            int sAdd = 1;
            FrontEndV1_4.Form1.AutoLogoff_Reset();
            if (mInvQty.Count > 0)
            {
                InvStoreQuantity InvS = (InvStoreQuantity)mInvQtyGV.GetFocusedRow();
                // Steps by 1 only while below DefectiveQty: 4 of 5 becomes 5, then further clicks
                // do nothing.
                if (InvS.TempQty < InvS.DefectiveQty)
                {
                    InvS.TempQty += sAdd;
                    // The value was changed on the entity rather than through the grid, so the row
                    // is redrawn by hand.
                    mInvQtyGV.RefreshRow(mInvQtyGV.FocusedRowHandle);
                }
            }
            FrontEndV1_4.Form1.AutoLogoff_Reset();
        }

        private void mSubtractButton_Click(object sender, EventArgs e)
        {
            int sAdd = 1;
            FrontEndV1_4.Form1.AutoLogoff_Reset();
            if (mInvQty.Count > 0)
            {
                InvStoreQuantity InvS = (InvStoreQuantity)mInvQtyGV.GetFocusedRow();

                // Subtract stops at 0, so TempQty never goes negative.
                if (InvS.TempQty > 0)
                {
                    InvS.TempQty -= sAdd;
                    mInvQtyGV.RefreshRow(mInvQtyGV.FocusedRowHandle);
                }
            }
            FrontEndV1_4.Form1.AutoLogoff_Reset();
        }
    }
}
