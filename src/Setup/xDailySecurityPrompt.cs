using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Setup
{
    // Asks for the technician's code of the day before the technician tools open. The code is
    // worked out by support from the company's validation key and the date, so it changes daily.
    public class xDailySecurityPrompt : XtraForm
    {
        private readonly TextEdit textCode = new TextEdit { Width = 200 };
        private readonly SimpleButton buttonOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton buttonCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public xDailySecurityPrompt()
        {
            Text = "Technician Code";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(260, 110);
            textCode.Properties.PasswordChar = '*';
            var f = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            f.Controls.AddRange(new Control[] { new LabelControl { Text = "Enter today's technician code:" }, textCode, buttonOk, buttonCancel });
            f.SetFlowBreak(textCode, true);
            Controls.Add(f);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        // True when the code typed is the code of today.
        public static bool ShowForm()
        {
            using (var f = new xDailySecurityPrompt())
                return f.ShowDialog() == DialogResult.OK && f.textCode.Text.Trim() == CodeOfDay(DateTime.Today);
        }

        // Six digits from the MD5 of the company's validation key and the day.
        public static string CodeOfDay(DateTime day)
        {
            using (var md5 = MD5.Create())
            {
                byte[] h = md5.ComputeHash(Encoding.UTF8.GetBytes(CompanySettings.Default.ValidationKey + ":" + day.ToString("yyyyMMdd")));
                return (BitConverter.ToUInt32(h, 0) % 1000000).ToString("D6");
            }
        }
    }
}
