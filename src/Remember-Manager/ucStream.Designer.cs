namespace RememberMe
{
    partial class ucStream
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
            this.components = new System.ComponentModel.Container();
            this.pbPicture = new System.Windows.Forms.PictureBox();
            this.lbName = new MaterialSkin.Controls.MaterialLabel();
            this.lbStreams = new MaterialSkin.Controls.MaterialLabel();
            this.lbPeriod = new MaterialSkin.Controls.MaterialLabel();
            this.lbDaysLeft = new MaterialSkin.Controls.MaterialLabel();
            this.lbSurplus = new MaterialSkin.Controls.MaterialLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbPicture)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbPicture
            // 
            this.pbPicture.Location = new System.Drawing.Point(0, 0);
            this.pbPicture.Name = "pbPicture";
            this.pbPicture.Size = new System.Drawing.Size(198, 100);
            this.pbPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPicture.TabIndex = 0;
            this.pbPicture.TabStop = false;
            this.pbPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            // 
            // lbName
            // 
            this.lbName.AutoEllipsis = true;
            this.lbName.Depth = 0;
            this.lbName.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbName.Location = new System.Drawing.Point(6, 104);
            this.lbName.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(186, 20);
            this.lbName.TabIndex = 1;
            this.lbName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            // 
            // lbStreams
            // 
            this.lbStreams.Depth = 0;
            this.lbStreams.Location = new System.Drawing.Point(6, 126);
            this.lbStreams.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbStreams.Name = "lbStreams";
            this.lbStreams.Size = new System.Drawing.Size(186, 18);
            this.lbStreams.TabIndex = 2;
            this.lbStreams.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            // 
            // lbPeriod
            // 
            this.lbPeriod.Depth = 0;
            this.lbPeriod.Location = new System.Drawing.Point(6, 146);
            this.lbPeriod.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(186, 18);
            this.lbPeriod.TabIndex = 3;
            this.lbPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            // 
            // lbDaysLeft
            // 
            this.lbDaysLeft.Depth = 0;
            this.lbDaysLeft.Location = new System.Drawing.Point(6, 166);
            this.lbDaysLeft.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbDaysLeft.Name = "lbDaysLeft";
            this.lbDaysLeft.Size = new System.Drawing.Size(186, 18);
            this.lbDaysLeft.TabIndex = 4;
            this.lbDaysLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            // 
            // lbSurplus
            // 
            this.lbSurplus.Depth = 0;
            this.lbSurplus.Location = new System.Drawing.Point(6, 186);
            this.lbSurplus.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbSurplus.Name = "lbSurplus";
            this.lbSurplus.Size = new System.Drawing.Size(186, 18);
            this.lbSurplus.TabIndex = 5;
            this.lbSurplus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteItem,
            this.EditItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // DeleteItem
            // 
            this.DeleteItem.Name = "DeleteItem";
            this.DeleteItem.Text = "&Удалить";
            this.DeleteItem.Click += new System.EventHandler(this.DeleteItem_Click);
            // 
            // EditItem
            // 
            this.EditItem.Name = "EditItem";
            this.EditItem.Text = "&Изменить";
            this.EditItem.Click += new System.EventHandler(this.EditItem_Click);
            // 
            // ucStream
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pbPicture);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbStreams);
            this.Controls.Add(this.lbPeriod);
            this.Controls.Add(this.lbDaysLeft);
            this.Controls.Add(this.lbSurplus);
            this.Name = "ucStream";
            this.Size = new System.Drawing.Size(200, 210);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStream_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbPicture)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pbPicture;
        public MaterialSkin.Controls.MaterialLabel lbName;
        private MaterialSkin.Controls.MaterialLabel lbStreams;
        private MaterialSkin.Controls.MaterialLabel lbPeriod;
        private MaterialSkin.Controls.MaterialLabel lbDaysLeft;
        private MaterialSkin.Controls.MaterialLabel lbSurplus;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DeleteItem;
        private System.Windows.Forms.ToolStripMenuItem EditItem;
    }
}
