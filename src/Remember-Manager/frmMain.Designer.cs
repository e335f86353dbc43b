namespace RememberMe
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.materialTabControl1 = new MaterialSkin.Controls.MaterialTabControl();
            this.tabNotifications = new System.Windows.Forms.TabPage();
            this.dgvStreams = new System.Windows.Forms.DataGridView();
            this.btInf = new MaterialSkin.Controls.MaterialButton();
            this.btCreate = new MaterialSkin.Controls.MaterialButton();
            this.flpStreams = new System.Windows.Forms.FlowLayoutPanel();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.btDelConfig = new MaterialSkin.Controls.MaterialButton();
            this.chbNotification = new MaterialSkin.Controls.MaterialCheckbox();
            this.btSaveColor = new MaterialSkin.Controls.MaterialButton();
            this.cbColor = new MaterialSkin.Controls.MaterialComboBox();
            this.chbLightTheme = new MaterialSkin.Controls.MaterialCheckbox();
            this.materialLabel3 = new MaterialSkin.Controls.MaterialLabel();
            this.lbColor = new MaterialSkin.Controls.MaterialLabel();
            this.chbAutoLoad = new MaterialSkin.Controls.MaterialCheckbox();
            this.materialTabControl1.SuspendLayout();
            this.tabNotifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStreams)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "YouTube-channel.png");
            this.imgList.Images.SetKeyName(1, "Configuration.png");
            this.imgList.Images.SetKeyName(2, "Chat.png");
            // 
            // materialTabControl1
            // 
            this.materialTabControl1.Controls.Add(this.tabNotifications);
            this.materialTabControl1.Controls.Add(this.tabConfig);
            this.materialTabControl1.Depth = 0;
            this.materialTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialTabControl1.ImageList = this.imgList;
            this.materialTabControl1.Location = new System.Drawing.Point(3, 64);
            this.materialTabControl1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialTabControl1.Multiline = true;
            this.materialTabControl1.Name = "materialTabControl1";
            this.materialTabControl1.SelectedIndex = 0;
            this.materialTabControl1.Size = new System.Drawing.Size(949, 381);
            this.materialTabControl1.TabIndex = 11;
            // 
            // tabNotifications
            // 
            this.tabNotifications.Controls.Add(this.dgvStreams);
            this.tabNotifications.Controls.Add(this.btInf);
            this.tabNotifications.Controls.Add(this.btCreate);
            this.tabNotifications.Controls.Add(this.flpStreams);
            this.tabNotifications.ImageKey = "YouTube-channel.png";
            this.tabNotifications.Location = new System.Drawing.Point(4, 39);
            this.tabNotifications.Name = "tabNotifications";
            this.tabNotifications.Padding = new System.Windows.Forms.Padding(3);
            this.tabNotifications.Size = new System.Drawing.Size(941, 338);
            this.tabNotifications.TabIndex = 0;
            this.tabNotifications.Text = "Напоминания";
            this.tabNotifications.UseVisualStyleBackColor = true;
            // 
            // dgvStreams
            // 
            this.dgvStreams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStreams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStreams.Location = new System.Drawing.Point(653, 51);
            this.dgvStreams.Name = "dgvStreams";
            this.dgvStreams.Size = new System.Drawing.Size(227, 324);
            this.dgvStreams.TabIndex = 15;
            this.dgvStreams.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvStreams_CellBeginEdit);
            this.dgvStreams.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStreams_CellValueChanged);
            // 
            // btInf
            // 
            this.btInf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btInf.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btInf.Depth = 0;
            this.btInf.HighEmphasis = true;
            this.btInf.Icon = null;
            this.btInf.Location = new System.Drawing.Point(7, 6);
            this.btInf.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btInf.MouseState = MaterialSkin.MouseState.HOVER;
            this.btInf.Name = "btInf";
            this.btInf.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btInf.Size = new System.Drawing.Size(64, 36);
            this.btInf.TabIndex = 12;
            this.btInf.Text = "Info🛈";
            this.btInf.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btInf.UseAccentColor = false;
            this.btInf.UseVisualStyleBackColor = true;
            this.btInf.Click += new System.EventHandler(this.btInf_Click);
            // 
            // btCreate
            // 
            this.btCreate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCreate.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btCreate.Depth = 0;
            this.btCreate.HighEmphasis = true;
            this.btCreate.Icon = null;
            this.btCreate.Location = new System.Drawing.Point(79, 6);
            this.btCreate.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCreate.MouseState = MaterialSkin.MouseState.HOVER;
            this.btCreate.Name = "btCreate";
            this.btCreate.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btCreate.Size = new System.Drawing.Size(89, 36);
            this.btCreate.TabIndex = 13;
            this.btCreate.Text = "Создать";
            this.btCreate.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btCreate.UseAccentColor = false;
            this.btCreate.UseVisualStyleBackColor = true;
            this.btCreate.Click += new System.EventHandler(this.btCreate_Click);
            // 
            // flpStreams
            // 
            this.flpStreams.Location = new System.Drawing.Point(7, 51);
            this.flpStreams.Name = "flpStreams";
            this.flpStreams.Size = new System.Drawing.Size(641, 333);
            this.flpStreams.TabIndex = 11;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.btDelConfig);
            this.tabConfig.Controls.Add(this.chbNotification);
            this.tabConfig.Controls.Add(this.btSaveColor);
            this.tabConfig.Controls.Add(this.cbColor);
            this.tabConfig.Controls.Add(this.chbLightTheme);
            this.tabConfig.Controls.Add(this.materialLabel3);
            this.tabConfig.Controls.Add(this.lbColor);
            this.tabConfig.Controls.Add(this.chbAutoLoad);
            this.tabConfig.ImageKey = "Configuration.png";
            this.tabConfig.Location = new System.Drawing.Point(4, 39);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.Size = new System.Drawing.Size(941, 338);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Text = "Настройки";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // btDelConfig
            // 
            this.btDelConfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDelConfig.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btDelConfig.Depth = 0;
            this.btDelConfig.HighEmphasis = true;
            this.btDelConfig.Icon = null;
            this.btDelConfig.Location = new System.Drawing.Point(126, 171);
            this.btDelConfig.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btDelConfig.MouseState = MaterialSkin.MouseState.HOVER;
            this.btDelConfig.Name = "btDelConfig";
            this.btDelConfig.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btDelConfig.Size = new System.Drawing.Size(261, 36);
            this.btDelConfig.TabIndex = 32;
            this.btDelConfig.Text = "Удалить файл конфигурации";
            this.btDelConfig.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btDelConfig.UseAccentColor = false;
            this.btDelConfig.UseVisualStyleBackColor = true;
            this.btDelConfig.Click += new System.EventHandler(this.btDelConfig_Click);
            // 
            // chbNotification
            // 
            this.chbNotification.AutoSize = true;
            this.chbNotification.Depth = 0;
            this.chbNotification.Location = new System.Drawing.Point(635, 60);
            this.chbNotification.Margin = new System.Windows.Forms.Padding(0);
            this.chbNotification.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chbNotification.MouseState = MaterialSkin.MouseState.HOVER;
            this.chbNotification.Name = "chbNotification";
            this.chbNotification.ReadOnly = false;
            this.chbNotification.Ripple = true;
            this.chbNotification.Size = new System.Drawing.Size(254, 37);
            this.chbNotification.TabIndex = 31;
            this.chbNotification.Text = "Использовать уведомления?";
            this.chbNotification.UseVisualStyleBackColor = true;
            // 
            // btSaveColor
            // 
            this.btSaveColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSaveColor.Density = MaterialSkin.Controls.MaterialButton.MaterialButtonDensity.Default;
            this.btSaveColor.Depth = 0;
            this.btSaveColor.HighEmphasis = true;
            this.btSaveColor.Icon = null;
            this.btSaveColor.Location = new System.Drawing.Point(9, 171);
            this.btSaveColor.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btSaveColor.MouseState = MaterialSkin.MouseState.HOVER;
            this.btSaveColor.Name = "btSaveColor";
            this.btSaveColor.NoAccentTextColor = System.Drawing.Color.Empty;
            this.btSaveColor.Size = new System.Drawing.Size(109, 36);
            this.btSaveColor.TabIndex = 30;
            this.btSaveColor.Text = "Сохранить";
            this.btSaveColor.Type = MaterialSkin.Controls.MaterialButton.MaterialButtonType.Contained;
            this.btSaveColor.UseAccentColor = false;
            this.btSaveColor.UseVisualStyleBackColor = true;
            this.btSaveColor.Click += new System.EventHandler(this.btSaveColor_Click);
            // 
            // cbColor
            // 
            this.cbColor.AutoResize = false;
            this.cbColor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbColor.Depth = 0;
            this.cbColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbColor.DropDownHeight = 174;
            this.cbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColor.DropDownWidth = 121;
            this.cbColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cbColor.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            this.cbColor.FormattingEnabled = true;
            this.cbColor.IntegralHeight = false;
            this.cbColor.ItemHeight = 43;
            this.cbColor.Items.AddRange(new object[] {
            "Amber",
            "Blue",
            "BlueGrey",
            "Brown",
            "Cyan",
            "DeepOrange",
            "DeepPurple",
            "Green",
            "Grey",
            "Indigo",
            "LightBlue",
            "LightGreen",
            "Lime",
            "Orange",
            "Pink",
            "Purple",
            "Red",
            "Teal",
            "Yellow"});
            this.cbColor.Location = new System.Drawing.Point(12, 34);
            this.cbColor.MaxDropDownItems = 4;
            this.cbColor.MouseState = MaterialSkin.MouseState.OUT;
            this.cbColor.Name = "cbColor";
            this.cbColor.Size = new System.Drawing.Size(143, 49);
            this.cbColor.StartIndex = 0;
            this.cbColor.TabIndex = 29;
            // 
            // chbLightTheme
            // 
            this.chbLightTheme.AutoSize = true;
            this.chbLightTheme.Depth = 0;
            this.chbLightTheme.Location = new System.Drawing.Point(9, 128);
            this.chbLightTheme.Margin = new System.Windows.Forms.Padding(0);
            this.chbLightTheme.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chbLightTheme.MouseState = MaterialSkin.MouseState.HOVER;
            this.chbLightTheme.Name = "chbLightTheme";
            this.chbLightTheme.ReadOnly = false;
            this.chbLightTheme.Ripple = true;
            this.chbLightTheme.Size = new System.Drawing.Size(257, 37);
            this.chbLightTheme.TabIndex = 28;
            this.chbLightTheme.Text = "Использовать светлую тему?";
            this.chbLightTheme.UseVisualStyleBackColor = true;
            this.chbLightTheme.CheckedChanged += new System.EventHandler(this.chbLightTheme_CheckedChanged);
            // 
            // materialLabel3
            // 
            this.materialLabel3.AutoSize = true;
            this.materialLabel3.Depth = 0;
            this.materialLabel3.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.materialLabel3.Location = new System.Drawing.Point(6, 98);
            this.materialLabel3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel3.Name = "materialLabel3";
            this.materialLabel3.Size = new System.Drawing.Size(149, 19);
            this.materialLabel3.TabIndex = 27;
            this.materialLabel3.Text = "Более тёмный цвет:";
            // 
            // lbColor
            // 
            this.lbColor.AutoSize = true;
            this.lbColor.Depth = 0;
            this.lbColor.Font = new System.Drawing.Font("Roboto", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbColor.Location = new System.Drawing.Point(6, 12);
            this.lbColor.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbColor.Name = "lbColor";
            this.lbColor.Size = new System.Drawing.Size(42, 19);
            this.lbColor.TabIndex = 18;
            this.lbColor.Text = "Цвет:";
            // 
            // chbAutoLoad
            // 
            this.chbAutoLoad.AutoSize = true;
            this.chbAutoLoad.Depth = 0;
            this.chbAutoLoad.Location = new System.Drawing.Point(661, 3);
            this.chbAutoLoad.Margin = new System.Windows.Forms.Padding(0);
            this.chbAutoLoad.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chbAutoLoad.MouseState = MaterialSkin.MouseState.HOVER;
            this.chbAutoLoad.Name = "chbAutoLoad";
            this.chbAutoLoad.ReadOnly = false;
            this.chbAutoLoad.Ripple = true;
            this.chbAutoLoad.Size = new System.Drawing.Size(231, 37);
            this.chbAutoLoad.TabIndex = 15;
            this.chbAutoLoad.Text = "Добавить в автозагрзку? ";
            this.chbAutoLoad.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 448);
            this.Controls.Add(this.materialTabControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DrawerShowIconsWhenHidden = true;
            this.DrawerTabControl = this.materialTabControl1;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "Напоминания";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.materialTabControl1.ResumeLayout(false);
            this.tabNotifications.ResumeLayout(false);
            this.tabNotifications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStreams)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imgList;
        private MaterialSkin.Controls.MaterialTabControl materialTabControl1;
        private System.Windows.Forms.TabPage tabNotifications;
        private System.Windows.Forms.TabPage tabConfig;
        public System.Windows.Forms.DataGridView dgvStreams;
        private MaterialSkin.Controls.MaterialButton btInf;
        private MaterialSkin.Controls.MaterialButton btCreate;
        public System.Windows.Forms.FlowLayoutPanel flpStreams;
        private MaterialSkin.Controls.MaterialCheckbox chbAutoLoad;
        private MaterialSkin.Controls.MaterialLabel lbColor;
        private MaterialSkin.Controls.MaterialLabel materialLabel3;
        public MaterialSkin.Controls.MaterialCheckbox chbLightTheme;
        private MaterialSkin.Controls.MaterialComboBox cbColor;
        private MaterialSkin.Controls.MaterialButton btSaveColor;
        private MaterialSkin.Controls.MaterialCheckbox chbNotification;
        private MaterialSkin.Controls.MaterialButton btDelConfig;
    }
}
