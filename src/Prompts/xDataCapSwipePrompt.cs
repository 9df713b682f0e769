/*
 * Shows a fixed "Swipe Card...." message under the RealTimePOS caption, with no buttons or
 * handlers.
 */
using FrontEndV1_4.EpsClasses;

namespace FrontEndV1_4.Prompts
{
    public partial class xDataCapSwipePrompt : DevExpress.XtraEditors.XtraForm
    {
        public xDataCapSwipePrompt()
        {
            InitializeComponent();
            this.Text = "RealTimePOS";
        }
    }
}
