/*
 * Copies the five note values of the supplied header into the editors on load, and writes them
 * back only when Save is pressed, after an optional check that at least one field is filled.
 * Cancel closes without touching the header, so it keeps its previous values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.SalesForms.SalesOrder
{
    public partial class xReceiptNotes : DevExpress.XtraEditors.XtraForm
    {
        private void xReceiptNotes_Load(object sender, EventArgs e)
        {
            // The receipt header is checked first; if neither header is set, the editors stay
            // blank.
            if (mReceiptHeader != null)
            {
                mNotes1_TE.Text = mReceiptHeader.Notes1;
                mNotes2_TE.Text = mReceiptHeader.Notes2;
                mNotes3_TE.Text = mReceiptHeader.Notes3;
                mNotes4_TE.Text = mReceiptHeader.Notes4;
                mNotesLong_ME.Text = mReceiptHeader.NotesLong;
            }
            else if (mSoHeader != null)
            {
                mNotes1_TE.Text = mSoHeader.Notes1;
                mNotes2_TE.Text = mSoHeader.Notes2;
                mNotes3_TE.Text = mSoHeader.Notes3;
                mNotes4_TE.Text = mSoHeader.Notes4;
                mNotesLong_ME.Text = mSoHeader.NotesLong;
            }
            // Captions come from the current company's settings and are applied whichever header
            // is bound.
            labelNotes1.Text =  cCompany.aCurrentCompany.ReceiptNotes1Label;
            labelNotes2.Text = cCompany.aCurrentCompany.ReceiptNotes2Label;
            labelNotes3.Text = cCompany.aCurrentCompany.ReceitpNotes3Label;
            labelNotes4.Text = cCompany.aCurrentCompany.ReceiptNotes4Label;
            labelNotesLong.Text = cCompany.aCurrentCompany.ReceiptNotesLongLabel;

        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            // Validation runs only when the terminal setting asks for notes; otherwise empty notes
            // are accepted.
            if (TerminalSettings.Default.ReceiptNotesReq)
                if (!ReceiptNotesReq())
                {
                    XtraMessageBox.Show("Receipt Notes are required.");
                    return;
                }
            // Only the header object in memory is updated; this method makes no persistence call.
            if (mReceiptHeader != null)
            {
                mReceiptHeader.Notes1 = mNotes1_TE.Text;
                mReceiptHeader.Notes2 = mNotes2_TE.Text;
                mReceiptHeader.Notes3 = mNotes3_TE.Text;
                mReceiptHeader.Notes4 = mNotes4_TE.Text;
                mReceiptHeader.NotesLong = mNotesLong_ME.Text;
            }
            else if (mSoHeader != null)
            {
                mSoHeader.Notes1 = mNotes1_TE.Text;
                mSoHeader.Notes2 = mNotes2_TE.Text;
                mSoHeader.Notes3 = mNotes3_TE.Text;
                mSoHeader.Notes4 = mNotes4_TE.Text;
                mSoHeader.NotesLong = mNotesLong_ME.Text;
            }
            this.Close();
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true as soon as any of the five editors holds a non-empty string, so a single
        /// space counts as filled; returns false only when all five are empty.
        /// </summary>
        private bool ReceiptNotesReq()
        {
            if (mNotes1_TE.Text != "")
                return true;
            if (mNotes2_TE.Text != "")
                return true;
            if (mNotes3_TE.Text != "")
                return true;
            if (mNotes4_TE.Text != "")
                return true;
            if (mNotesLong_ME.Text != "")
                return true;
            return false;    
        }
    }
}
