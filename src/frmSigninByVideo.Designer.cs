namespace albezo
{
    partial class frmSigninByVideo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelVideoDevice = new System.Windows.Forms.Label();
            this.cbxVideoDevice = new System.Windows.Forms.ComboBox();
            this.pbxVideo = new System.Windows.Forms.PictureBox();
            this.pbxPhoto = new System.Windows.Forms.PictureBox();
            this.labeluser_No = new System.Windows.Forms.Label();
            this.txtuser_No = new System.Windows.Forms.TextBox();
            this.btnPhoto = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVideoDevice
            // 
            this.labelVideoDevice.AutoSize = true;
            this.labelVideoDevice.Location = new System.Drawing.Point(12, 15);
            this.labelVideoDevice.Name = "labelVideoDevice";
            this.labelVideoDevice.Size = new System.Drawing.Size(41, 12);
            this.labelVideoDevice.TabIndex = 0;
            this.labelVideoDevice.Text = "摄像头";
            // 
            // cbxVideoDevice
            // 
            this.cbxVideoDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVideoDevice.FormattingEnabled = true;
            this.cbxVideoDevice.Location = new System.Drawing.Point(59, 12);
            this.cbxVideoDevice.Name = "cbxVideoDevice";
            this.cbxVideoDevice.Size = new System.Drawing.Size(273, 20);
            this.cbxVideoDevice.TabIndex = 1;
            this.cbxVideoDevice.SelectedIndexChanged += new System.EventHandler(this.cbxVideoDevice_SelectedIndexChanged);
            // 
            // pbxVideo
            // 
            this.pbxVideo.BackColor = System.Drawing.Color.Black;
            this.pbxVideo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxVideo.Location = new System.Drawing.Point(12, 40);
            this.pbxVideo.Name = "pbxVideo";
            this.pbxVideo.Size = new System.Drawing.Size(320, 240);
            this.pbxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxVideo.TabIndex = 2;
            this.pbxVideo.TabStop = false;
            // 
            // pbxPhoto
            // 
            this.pbxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxPhoto.Location = new System.Drawing.Point(345, 40);
            this.pbxPhoto.Name = "pbxPhoto";
            this.pbxPhoto.Size = new System.Drawing.Size(140, 150);
            this.pbxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPhoto.TabIndex = 3;
            this.pbxPhoto.TabStop = false;
            // 
            // labeluser_No
            // 
            this.labeluser_No.AutoSize = true;
            this.labeluser_No.Location = new System.Drawing.Point(345, 205);
            this.labeluser_No.Name = "labeluser_No";
            this.labeluser_No.Size = new System.Drawing.Size(29, 12);
            this.labeluser_No.TabIndex = 4;
            this.labeluser_No.Text = "编号";
            // 
            // txtuser_No
            // 
            this.txtuser_No.Location = new System.Drawing.Point(380, 201);
            this.txtuser_No.Name = "txtuser_No";
            this.txtuser_No.Size = new System.Drawing.Size(105, 21);
            this.txtuser_No.TabIndex = 5;
            // 
            // btnPhoto
            // 
            this.btnPhoto.Location = new System.Drawing.Point(345, 230);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(65, 23);
            this.btnPhoto.TabIndex = 6;
            this.btnPhoto.Text = "拍照";
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(420, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(420, 257);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(65, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSigninByVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 292);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPhoto);
            this.Controls.Add(this.txtuser_No);
            this.Controls.Add(this.labeluser_No);
            this.Controls.Add(this.pbxPhoto);
            this.Controls.Add(this.pbxVideo);
            this.Controls.Add(this.cbxVideoDevice);
            this.Controls.Add(this.labelVideoDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSigninByVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "视频拍照";
            this.Load += new System.EventHandler(this.frmSigninByVideo_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSigninByVideo_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelVideoDevice;
        private System.Windows.Forms.ComboBox cbxVideoDevice;
        private System.Windows.Forms.PictureBox pbxVideo;
        private System.Windows.Forms.PictureBox pbxPhoto;
        private System.Windows.Forms.Label labeluser_No;
        private System.Windows.Forms.TextBox txtuser_No;
        private System.Windows.Forms.Button btnPhoto;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
