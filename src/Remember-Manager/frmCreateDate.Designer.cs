namespace RememberMe
{
    partial class frmCreateDate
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
            this.lbName = new MaterialSkin.Controls.MaterialLabel();
            this.tbName = new MaterialSkin.Controls.MaterialTextBox();
            this.lbStreams = new MaterialSkin.Controls.MaterialLabel();
            this.tbStreams = new MaterialSkin.Controls.MaterialTextBox();
            this.lbDays = new MaterialSkin.Controls.MaterialLabel();
            this.tbDays = new MaterialSkin.Controls.MaterialTextBox();
            this.btPicture = new MaterialSkin.Controls.MaterialButton();
            this.lbPicture = new MaterialSkin.Controls.MaterialLabel();
            this.btSave = new MaterialSkin.Controls.MaterialButton();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Depth = 0;
            this.lbName.Location = new System.Drawing.Point(12, 12);
            this.lbName.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbName.Name = "lbName";
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Название:";
            // 
            // tbName
            // 
            this.tbName.Depth = 0;
            this.tbName.Location = new System.Drawing.Point(12, 34);
            this.tbName.MouseState = MaterialSkin.MouseState.OUT;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(260, 20);
            this.tbName.TabIndex = 1;
            // 
            // lbStreams
            // 
            this.lbStreams.AutoSize = true;
            this.lbStreams.Depth = 0;
            this.lbStreams.Location = new System.Drawing.Point(12, 66);
            this.lbStreams.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbStreams.Name = "lbStreams";
            this.lbStreams.TabIndex = 2;
            this.lbStreams.Text = "Сколько стримов снять:";
            // 
            // tbStreams
            // 
            this.tbStreams.Depth = 0;
            this.tbStreams.Location = new System.Drawing.Point(12, 88);
            this.tbStreams.MouseState = MaterialSkin.MouseState.OUT;
            this.tbStreams.Name = "tbStreams";
            this.tbStreams.Size = new System.Drawing.Size(260, 20);
            this.tbStreams.TabIndex = 3;
            // 
            // lbDays
            // 
            this.lbDays.AutoSize = true;
            this.lbDays.Depth = 0;
            this.lbDays.Location = new System.Drawing.Point(12, 120);
            this.lbDays.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbDays.Name = "lbDays";
            this.lbDays.TabIndex = 4;
            this.lbDays.Text = "За сколько дней:";
            // 
            // tbDays
            // 
            this.tbDays.Depth = 0;
            this.tbDays.Location = new System.Drawing.Point(12, 142);
            this.tbDays.MouseState = MaterialSkin.MouseState.OUT;
            this.tbDays.Name = "tbDays";
            this.tbDays.Size = new System.Drawing.Size(260, 20);
            this.tbDays.TabIndex = 5;
            // 
            // btPicture
            // 
            this.btPicture.Depth = 0;
            this.btPicture.HighEmphasis = true;
            this.btPicture.Location = new System.Drawing.Point(12, 176);
            this.btPicture.MouseState = MaterialSkin.MouseState.HOVER;
            this.btPicture.Name = "btPicture";
            this.btPicture.Size = new System.Drawing.Size(110, 36);
            this.btPicture.TabIndex = 6;
            this.btPicture.Text = "Картинка";
            this.btPicture.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btPicture.Click += new System.EventHandler(this.btPicture_Click);
            // 
            // lbPicture
            // 
            this.lbPicture.AutoEllipsis = true;
            this.lbPicture.Depth = 0;
            this.lbPicture.Location = new System.Drawing.Point(130, 186);
            this.lbPicture.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbPicture.Name = "lbPicture";
            this.lbPicture.Size = new System.Drawing.Size(142, 18);
            this.lbPicture.TabIndex = 7;
            // 
            // btSave
            // 
            this.btSave.Depth = 0;
            this.btSave.HighEmphasis = true;
            this.btSave.Location = new System.Drawing.Point(12, 222);
            this.btSave.MouseState = MaterialSkin.MouseState.HOVER;
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(110, 36);
            this.btSave.TabIndex = 8;
            this.btSave.Text = "Сохранить";
            this.btSave.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // frmCreateDate
            // 
            this.AcceptButton = this.btSave;
            this.ClientSize = new System.Drawing.Size(284, 270);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbStreams);
            this.Controls.Add(this.tbStreams);
            this.Controls.Add(this.lbDays);
            this.Controls.Add(this.tbDays);
            this.Controls.Add(this.btPicture);
            this.Controls.Add(this.lbPicture);
            this.Controls.Add(this.btSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Создать напоминание";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MaterialSkin.Controls.MaterialLabel lbName;
        private MaterialSkin.Controls.MaterialTextBox tbName;
        private MaterialSkin.Controls.MaterialLabel lbStreams;
        private MaterialSkin.Controls.MaterialTextBox tbStreams;
        private MaterialSkin.Controls.MaterialLabel lbDays;
        private MaterialSkin.Controls.MaterialTextBox tbDays;
        private MaterialSkin.Controls.MaterialButton btPicture;
        private MaterialSkin.Controls.MaterialLabel lbPicture;
        private MaterialSkin.Controls.MaterialButton btSave;
    }
}
