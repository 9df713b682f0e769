using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.InvForms.Transfer
{
    // Asks which way a new transfer goes: out of this store, or in from another store
    // (for users who may create transfers for other stores).
    public class xTransCreatePrompt : XtraForm
    {
        private eTransType mResult = eTransType.Cancel;

        public xTransCreatePrompt()
        {
            Text = "Create Transfer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(360, 90);
            var f = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            f.Controls.Add(Choice("Outgoing (from this store)", eTransType.Outgoing));
            f.Controls.Add(Choice("Incoming (to this store)", eTransType.Incoming));
            f.Controls.Add(Choice("Cancel", eTransType.Cancel));
            Controls.Add(f);
        }

        private SimpleButton Choice(string text, eTransType type)
        {
            var b = new SimpleButton { Text = text, Width = 105, Height = 50 };
            b.Click += (s, e) => { mResult = type; Close(); };
            return b;
        }

        public static eTransType ShowForm()
        {
            using (var f = new xTransCreatePrompt())
            {
                f.ShowDialog();
                return f.mResult;
            }
        }
    }
}
