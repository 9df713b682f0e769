namespace FrontEndV1_4.Prompts
{
    partial class xTillAdjustPrompt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileClose = new DevExpress.XtraEditors.TileItem();
            this.tilePaidOut = new DevExpress.XtraEditors.TileItem();
            this.tilePaidIn = new DevExpress.XtraEditors.TileItem();
            this.tileCashDrop = new DevExpress.XtraEditors.TileItem();
            this.tileLotteryPayout = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.ItemSize = 50;
            this.tileControl1.Location = new System.Drawing.Point(12, 12);
            this.tileControl1.MaxId = 12;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(369, 156);
            this.tileControl1.TabIndex = 1;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileClose);
            this.tileGroup2.Items.Add(this.tilePaidOut);
            this.tileGroup2.Items.Add(this.tilePaidIn);
            this.tileGroup2.Items.Add(this.tileCashDrop);
            this.tileGroup2.Items.Add(this.tileLotteryPayout);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileClose
            // 
            tileItemElement1.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement1);
            this.tileClose.Id = 1;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tilePaidOut
            // 
            tileItemElement2.Text = "Paid Out";
            this.tilePaidOut.Elements.Add(tileItemElement2);
            this.tilePaidOut.Id = 8;
            this.tilePaidOut.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePaidOut.Name = "tilePaidOut";
            this.tilePaidOut.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePaidOut_ItemClick);
            // 
            // tilePaidIn
            // 
            tileItemElement3.Text = "Paid In";
            this.tilePaidIn.Elements.Add(tileItemElement3);
            this.tilePaidIn.Id = 9;
            this.tilePaidIn.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePaidIn.Name = "tilePaidIn";
            this.tilePaidIn.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePaidIn_ItemClick);
            // 
            // tileCashDrop
            // 
            tileItemElement4.Text = "Cash Drop";
            this.tileCashDrop.Elements.Add(tileItemElement4);
            this.tileCashDrop.Id = 10;
            this.tileCashDrop.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCashDrop.Name = "tileCashDrop";
            this.tileCashDrop.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCashDrop_ItemClick);
            // 
            // tileLotteryPayout
            // 
            tileItemElement5.Text = "Lottery Payout";
            this.tileLotteryPayout.Elements.Add(tileItemElement5);
            this.tileLotteryPayout.Id = 11;
            this.tileLotteryPayout.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileLotteryPayout.Name = "tileLotteryPayout";
            this.tileLotteryPayout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLotteryPayout_ItemClick);
            // 
            // xTillAdjustPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 180);
            this.Controls.Add(this.tileControl1);
            this.MaximumSize = new System.Drawing.Size(409, 219);
            this.MinimumSize = new System.Drawing.Size(295, 219);
            this.Name = "xTillAdjustPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTillAdjustPrompt";
            this.Load += new System.EventHandler(this.xTillAdjustPrompt_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileClose;
        private DevExpress.XtraEditors.TileItem tilePaidOut;
        private DevExpress.XtraEditors.TileItem tilePaidIn;
        private DevExpress.XtraEditors.TileItem tileCashDrop;
        private DevExpress.XtraEditors.TileItem tileLotteryPayout;
    }
}
