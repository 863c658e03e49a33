namespace albezo
{
    partial class frmSetSys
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
            this.btnSecurityLogin = new System.Windows.Forms.Button();
            this.gbxSecurityOption = new System.Windows.Forms.GroupBox();
            this.chbLoginOpen = new System.Windows.Forms.CheckBox();
            this.btnSaveSecurityOption = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbxSecurityOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSecurityLogin
            // 
            this.btnSecurityLogin.Location = new System.Drawing.Point(12, 12);
            this.btnSecurityLogin.Name = "btnSecurityLogin";
            this.btnSecurityLogin.Size = new System.Drawing.Size(160, 25);
            this.btnSecurityLogin.TabIndex = 0;
            this.btnSecurityLogin.Text = "登录后设置安全选项";
            this.btnSecurityLogin.UseVisualStyleBackColor = true;
            this.btnSecurityLogin.Click += new System.EventHandler(this.btnSecurityLogin_Click);
            // 
            // gbxSecurityOption
            // 
            this.gbxSecurityOption.Controls.Add(this.chbLoginOpen);
            this.gbxSecurityOption.Controls.Add(this.btnSaveSecurityOption);
            this.gbxSecurityOption.Location = new System.Drawing.Point(12, 47);
            this.gbxSecurityOption.Name = "gbxSecurityOption";
            this.gbxSecurityOption.Size = new System.Drawing.Size(340, 90);
            this.gbxSecurityOption.TabIndex = 1;
            this.gbxSecurityOption.TabStop = false;
            this.gbxSecurityOption.Text = "安全选项";
            this.gbxSecurityOption.Visible = false;
            // 
            // chbLoginOpen
            // 
            this.chbLoginOpen.AutoSize = true;
            this.chbLoginOpen.Location = new System.Drawing.Point(12, 24);
            this.chbLoginOpen.Name = "chbLoginOpen";
            this.chbLoginOpen.Size = new System.Drawing.Size(300, 16);
            this.chbLoginOpen.TabIndex = 0;
            this.chbLoginOpen.Text = "开机登录（系统设置只允许超级管理员进入）";
            this.chbLoginOpen.UseVisualStyleBackColor = true;
            // 
            // btnSaveSecurityOption
            // 
            this.btnSaveSecurityOption.Location = new System.Drawing.Point(12, 54);
            this.btnSaveSecurityOption.Name = "btnSaveSecurityOption";
            this.btnSaveSecurityOption.Size = new System.Drawing.Size(90, 25);
            this.btnSaveSecurityOption.TabIndex = 1;
            this.btnSaveSecurityOption.Text = "保存";
            this.btnSaveSecurityOption.UseVisualStyleBackColor = true;
            this.btnSaveSecurityOption.Click += new System.EventHandler(this.btnSaveSecurityOption_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(277, 147);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSetSys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(364, 184);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxSecurityOption);
            this.Controls.Add(this.btnSecurityLogin);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetSys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frmSetSys_Load);
            this.gbxSecurityOption.ResumeLayout(false);
            this.gbxSecurityOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSecurityLogin;
        public System.Windows.Forms.GroupBox gbxSecurityOption;
        private System.Windows.Forms.CheckBox chbLoginOpen;
        private System.Windows.Forms.Button btnSaveSecurityOption;
        private System.Windows.Forms.Button btnClose;
    }
}
