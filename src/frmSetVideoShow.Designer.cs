namespace albezo
{
    partial class frmSetVideoShow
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
            this.pbxShow = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxShow)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxShow
            // 
            this.pbxShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxShow.Location = new System.Drawing.Point(10, 10);
            this.pbxShow.Name = "pbxShow";
            this.pbxShow.Size = new System.Drawing.Size(120, 160);
            this.pbxShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pbxShow.TabIndex = 0;
            this.pbxShow.TabStop = false;
            // 
            // frmSetVideoShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(140, 180);
            this.Controls.Add(this.pbxShow);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetVideoShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "照片预览";
            this.Load += new System.EventHandler(this.frmSetVideoShow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxShow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxShow;
    }
}
