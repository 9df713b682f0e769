/*
 * Asks for a voice authorization code in a modal box with no control box, so only the two buttons
 * close it. ShowForm returns the static mAuthCode: the typed text on Continue, or
 * cMercurySettings.VoiceAuthCancelString on Cancel, which callers compare against.
 */
using System;
using System.Windows.Forms;

namespace FrontEndV1_4.Prompts
{
    public partial class xVoiceAuthCodePrompt : DevExpress.XtraEditors.XtraForm
    {
        public static string mAuthCode;

        public xVoiceAuthCodePrompt()
        {
            InitializeComponent();

            this.Text = "DaldaRix";
        }

        public static string ShowForm()
        {
            xVoiceAuthCodePrompt f = new xVoiceAuthCodePrompt();
            mAuthCode = EpsClasses.cMercurySettings.VoiceAuthCancelString;
            f.ShowDialog();
            f.Dispose();
            return mAuthCode;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mAuthCode = textAuthCode.Text;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mAuthCode = EpsClasses.cMercurySettings.VoiceAuthCancelString;
            Close();
        }
    }
}
