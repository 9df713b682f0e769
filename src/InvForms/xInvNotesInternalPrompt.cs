/*
 * Read-only modal dialog showing one inventory item's code and description above its internal
 * notes. The Inventory overload builds the header text and passes both strings to the string
 * overload, which opens the form and disposes it after it closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Model;

namespace FrontEndV1_4.InvForms
{
    public partial class xInvNotesInternalPrompt : XtraForm
    {
        private LabelControl labelItemInfo;
        private MemoEdit memoNotesInternal;
        private SimpleButton buttonClose;
        private IContainer components = null;

        public xInvNotesInternalPrompt(string itemInfo, string notesInternal)
        {
            InitializeComponent();

            labelItemInfo.Text = itemInfo;
            memoNotesInternal.Text = notesInternal;
        }

        public static void ShowForm(Inventory inventory)
        {
            // The trimmed Sku and Description are joined by " - ", so "A1" and "Widget" give "A1 -
            // Widget".
            string itemInfo = cString.Trim(inventory.Sku) + " - " + cString.Trim(inventory.Description);
            string notesInternal = inventory.NotesInternal;
            ShowForm(itemInfo, notesInternal);
        }

        public static void ShowForm(string itemInfo, string notesInternal)
        {
            xInvNotesInternalPrompt frm = new xInvNotesInternalPrompt(itemInfo, notesInternal);
            frm.ShowDialog();
            // A form shown with ShowDialog is hidden rather than disposed when it closes, so it is
            // disposed explicitly here.
            frm.Dispose();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
