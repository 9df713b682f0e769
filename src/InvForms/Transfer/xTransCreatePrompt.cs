/*
 * A modal three-button dialog that returns the chosen transfer direction. Each button stores its
 * eTransType in mReturn and closes the form. Closing the window any other way leaves the initial
 * Cancel, so callers get Cancel unless a direction button was clicked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.InvForms.Transfer
{
    // Which way a new transfer goes: out of this store, or into it from another store.
    public class xTransCreatePrompt : XtraForm
    {
        eTransType mReturn = eTransType.Cancel;

        xTransCreatePrompt()
        {
            Text = "Create Transfer"; FormBorderStyle = FormBorderStyle.FixedDialog; StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false; ClientSize = new System.Drawing.Size(300, 150);
            Add("Outgoing - from this store", eTransType.Outgoing, 12);
            Add("Incoming - to this store", eTransType.Incoming, 54);
            Add("Cancel", eTransType.Cancel, 96);
        }

        void Add(string text, eTransType type, int top)
        {
            SimpleButton b = new SimpleButton { Text = text, Left = 12, Top = top, Width = 276, Height = 36 };
            // The lambda captures this call's type, so each button keeps its own value.
            b.Click += (s, e) => { mReturn = type; Close(); };
            Controls.Add(b);
        }

        public static eTransType ShowForm()
        {
            // mReturn is read after ShowDialog returns but before the using disposes the form.
            using (xTransCreatePrompt f = new xTransCreatePrompt()) { f.ShowDialog(); return f.mReturn; }
        }
    }
}
