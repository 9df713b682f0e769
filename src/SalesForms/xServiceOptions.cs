/*
 * Shows a small modal menu that returns the service option the user picked as a ServiceOptions
 * value. Each button stores its option in the static mReturn and closes the form. The constructor
 * resets mReturn to Cancel, so a form closed any other way returns Cancel. ShowForm shows the menu
 * as designed, while ShowForm_SO relabels the void button before showing it. Both dispose the form
 * and then read mReturn.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;

#endregion

namespace FrontEndV1_4.SalesForms
{
    public class xServiceOptions : XtraForm
    {
        #region Data
        /// <summary>
        /// Static so the value survives disposal of the form and the ShowForm methods can return
        /// it.
        /// </summary>
        static ServiceOptions mReturn;
        private SimpleButton buttonComments;
        private SimpleButton buttonCoupon;
        private SimpleButton buttonClose;
        private SimpleButton buttonVoidServiceOrder;
        private SimpleButton buttonPickTicket;
        private IContainer components = null;

        #endregion

        public xServiceOptions()
        {
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName;

            // Set for every new form so a choice from an earlier showing does not carry over.
            mReturn = ServiceOptions.Cancel;
        }

        public static ServiceOptions ShowForm()
        {
            var vForm = new xServiceOptions();

            vForm.ShowDialog();

            vForm.Dispose();

            return mReturn;
        }

        public static ServiceOptions ShowForm_SO()
        {
            var vForm = new xServiceOptions();

            // The button is relabelled but kept hidden, matching the designer's Visible false, so
            // neither ShowForm variant shows the void option.
            vForm.buttonVoidServiceOrder.Text = "Void Sales Order";
            vForm.buttonVoidServiceOrder.Visible = false;
            vForm.ShowDialog();

            vForm.Dispose();

            return mReturn;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Explicitly Cancel, the same value the constructor sets.
            mReturn = ServiceOptions.Cancel;
            Close();
        }

        private void buttonCoupon_Click(object sender, EventArgs e)
        {
            mReturn = ServiceOptions.ApplyCoupon;
            Close();
        }

        private void buttonComments_Click(object sender, EventArgs e)
        {
            mReturn = ServiceOptions.ViewComments;
            Close();
        }

        private void buttonVoidServiceOrder_Click(object sender, EventArgs e)
        {
            mReturn = ServiceOptions.VoidServiceOrder;
            Close();
        }

        private void buttonPickTicket_Click(object sender, EventArgs e)
        {
            mReturn = ServiceOptions.PickTicket;
            Close();
        }

        #region missing crap

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposed when non-null; InitializeComponent here never creates the container,
            // so in practice only the base call does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.buttonComments = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVoidServiceOrder = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPickTicket = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonComments
            // 
            this.buttonComments.Appearance.Options.UseTextOptions = true;
            this.buttonComments.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonComments.Location = new System.Drawing.Point(12, 57);
            this.buttonComments.Name = "buttonComments";
            this.buttonComments.Size = new System.Drawing.Size(75, 39);
            this.buttonComments.TabIndex = 159;
            this.buttonComments.Text = "View Comments";
            this.buttonComments.Click += new System.EventHandler(this.buttonComments_Click);
            // 
            // buttonCoupon
            // 
            this.buttonCoupon.Appearance.Options.UseTextOptions = true;
            this.buttonCoupon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonCoupon.Location = new System.Drawing.Point(12, 12);
            this.buttonCoupon.Name = "buttonCoupon";
            this.buttonCoupon.Size = new System.Drawing.Size(75, 39);
            this.buttonCoupon.TabIndex = 158;
            this.buttonCoupon.Text = "Apply Coupon";
            this.buttonCoupon.Click += new System.EventHandler(this.buttonCoupon_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Appearance.Options.UseTextOptions = true;
            this.buttonClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonClose.Location = new System.Drawing.Point(174, 57);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 39);
            this.buttonClose.TabIndex = 160;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonVoidServiceOrder
            // 
            this.buttonVoidServiceOrder.Appearance.Options.UseTextOptions = true;
            this.buttonVoidServiceOrder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonVoidServiceOrder.Location = new System.Drawing.Point(93, 12);
            this.buttonVoidServiceOrder.Name = "buttonVoidServiceOrder";
            this.buttonVoidServiceOrder.Size = new System.Drawing.Size(75, 39);
            this.buttonVoidServiceOrder.TabIndex = 161;
            this.buttonVoidServiceOrder.Text = "Void Service Order";
            this.buttonVoidServiceOrder.Visible = false;
            this.buttonVoidServiceOrder.Click += new System.EventHandler(this.buttonVoidServiceOrder_Click);
            // 
            // buttonPickTicket
            // 
            this.buttonPickTicket.Appearance.Options.UseTextOptions = true;
            this.buttonPickTicket.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonPickTicket.Location = new System.Drawing.Point(93, 57);
            this.buttonPickTicket.Name = "buttonPickTicket";
            this.buttonPickTicket.Size = new System.Drawing.Size(75, 39);
            this.buttonPickTicket.TabIndex = 162;
            this.buttonPickTicket.Text = "Print Pick Ticket";
            this.buttonPickTicket.Click += new System.EventHandler(this.buttonPickTicket_Click);
            // 
            // xServiceOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 104);
            this.ControlBox = false;
            this.Controls.Add(this.buttonPickTicket);
            this.Controls.Add(this.buttonVoidServiceOrder);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonComments);
            this.Controls.Add(this.buttonCoupon);
            this.MaximumSize = new System.Drawing.Size(273, 142);
            this.MinimumSize = new System.Drawing.Size(273, 142);
            this.Name = "xServiceOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xServiceOptions";
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
