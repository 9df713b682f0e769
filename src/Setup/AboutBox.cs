/*
 * Builds and shows a fixed-size modal dialog with the running assembly's name and version, the
 * company, store and workstation from cCompany, and the current and required database versions
 * from AppSettings.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Setup
{
    // Help > About: program version, company, store, workstation and database versions.
    public class AboutBox : XtraForm
    {
        public AboutBox()
        {
            AssemblyName a = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + a.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 200);
            // All values are read once while the box is built, so changes made while it is open do
            // not appear.
            var info = new LabelControl
            {
                Dock = DockStyle.Fill, Padding = new Padding(12),
                Text = a.Name + "  version " + a.Version
                    + "\n\nCompany: " + cCompany.CompanyName + " (" + cCompany.CompanyCode + ")"
                    + "\nStore: " + cCompany.StoreName
                    + "\nWorkstation: " + cCompany.LocationId
                    + "\nDatabase version: " + AppSettings.Default.currDBVersion + " (required " + AppSettings.Default.reqDBVersion + ")"
            };
            // Its DialogResult closes the modal box when clicked, and AcceptButton lets Enter do
            // the same.
            var ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(info);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public static void ShowBox()
        {
            // The using block disposes the form after ShowDialog returns, because closing a modal
            // form does not dispose it.
            using (var f = new AboutBox()) f.ShowDialog();
        }
    }
}
