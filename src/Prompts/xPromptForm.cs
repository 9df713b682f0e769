/*
 * A base dialog that derived prompts fill in. The constructor docks a message label at the top, a
 * button row at the bottom and a body panel over the rest. Derived classes then call AddButton and
 * AddBody to populate those regions, and the protected fields give them direct access to the three
 * regions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    // the layout the small prompts of the sales screens share: a message line on top, a body, a row of buttons below
    public class xPromptForm : XtraForm
    {
        protected readonly LabelControl labelMessage = new LabelControl();
        protected readonly Panel panelBody = new Panel();
        protected readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        public xPromptForm(string title, string message, int width = 420, int height = 260)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false; MinimizeBox = false;
            KeyPreview = true;
            ClientSize = new Size(width, height);
            labelMessage.Text = message;
            labelMessage.Dock = DockStyle.Top;
            labelMessage.AutoSize = false;
            // A null or empty message gives the label zero height, so the body panel takes its
            // space.
            labelMessage.Height = string.IsNullOrEmpty(message) ? 0 : 40;
            labelMessage.Padding = new Padding(8);
            panelBody.Dock = DockStyle.Fill;
            panelBody.Padding = new Padding(8);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 48;
            // Right-to-left flow places the first button added at the right edge, and each later
            // button sits to its left.
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Padding = new Padding(6);
            // Docked controls are laid out starting from the last one added, so the label and the
            // button row claim the top and bottom before the Fill body takes what remains.
            // Reordering these adds would let the body overlap them.
            Controls.Add(panelBody);
            Controls.Add(panelButtons);
            Controls.Add(labelMessage);
        }

        protected SimpleButton AddButton(string caption, EventHandler click)
        {
            var b = new SimpleButton { Text = caption, Width = 110, Height = 34 };
            b.Click += click;
            panelButtons.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// The control fills the body panel, so a second control added here would be stacked over
        /// the first.
        /// </summary>
        protected T AddBody<T>(T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            panelBody.Controls.Add(control);
            return control;
        }
    }
}
