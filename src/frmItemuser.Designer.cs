namespace albezo
{
    partial class frmItemuser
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
            this.dgvItemuser = new System.Windows.Forms.DataGridView();
            this.iu_user_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iu_user_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iu_class_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iu_class_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlItemuser = new System.Windows.Forms.Panel();
            this.lbluser_No = new System.Windows.Forms.Label();
            this.txtuser_No = new System.Windows.Forms.TextBox();
            this.btnItemuserAdd = new System.Windows.Forms.Button();
            this.btnItemuserDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemuser)).BeginInit();
            this.pnlItemuser.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItemuser
            // 
            this.dgvItemuser.AllowUserToAddRows = false;
            this.dgvItemuser.AllowUserToDeleteRows = false;
            this.dgvItemuser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemuser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iu_user_No,
            this.iu_user_Name,
            this.iu_class_Title,
            this.iu_class_Guid});
            this.dgvItemuser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemuser.Location = new System.Drawing.Point(0, 0);
            this.dgvItemuser.Name = "dgvItemuser";
            this.dgvItemuser.ReadOnly = true;
            this.dgvItemuser.RowHeadersWidth = 20;
            this.dgvItemuser.RowTemplate.Height = 23;
            this.dgvItemuser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemuser.Size = new System.Drawing.Size(484, 361);
            this.dgvItemuser.TabIndex = 0;
            this.dgvItemuser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemuser_CellDoubleClick);
            // 
            // iu_user_No
            // 
            this.iu_user_No.DataPropertyName = "user_No";
            this.iu_user_No.HeaderText = "编号";
            this.iu_user_No.Name = "iu_user_No";
            this.iu_user_No.ReadOnly = true;
            // 
            // iu_user_Name
            // 
            this.iu_user_Name.DataPropertyName = "user_Name";
            this.iu_user_Name.HeaderText = "姓名";
            this.iu_user_Name.Name = "iu_user_Name";
            this.iu_user_Name.ReadOnly = true;
            // 
            // iu_class_Title
            // 
            this.iu_class_Title.DataPropertyName = "class_Title";
            this.iu_class_Title.HeaderText = "分类";
            this.iu_class_Title.Name = "iu_class_Title";
            this.iu_class_Title.ReadOnly = true;
            this.iu_class_Title.Width = 200;
            // 
            // iu_class_Guid
            // 
            this.iu_class_Guid.DataPropertyName = "class_Guid";
            this.iu_class_Guid.HeaderText = "class_Guid";
            this.iu_class_Guid.Name = "iu_class_Guid";
            this.iu_class_Guid.ReadOnly = true;
            this.iu_class_Guid.Visible = false;
            // 
            // pnlItemuser
            // 
            this.pnlItemuser.Controls.Add(this.lbluser_No);
            this.pnlItemuser.Controls.Add(this.txtuser_No);
            this.pnlItemuser.Controls.Add(this.btnItemuserAdd);
            this.pnlItemuser.Controls.Add(this.btnItemuserDel);
            this.pnlItemuser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemuser.Location = new System.Drawing.Point(0, 0);
            this.pnlItemuser.Name = "pnlItemuser";
            this.pnlItemuser.Size = new System.Drawing.Size(484, 36);
            this.pnlItemuser.TabIndex = 1;
            // 
            // lbluser_No
            // 
            this.lbluser_No.AutoSize = true;
            this.lbluser_No.Location = new System.Drawing.Point(8, 12);
            this.lbluser_No.Name = "lbluser_No";
            this.lbluser_No.Size = new System.Drawing.Size(29, 12);
            this.lbluser_No.TabIndex = 0;
            this.lbluser_No.Text = "编号";
            // 
            // txtuser_No
            // 
            this.txtuser_No.Location = new System.Drawing.Point(44, 8);
            this.txtuser_No.Name = "txtuser_No";
            this.txtuser_No.Size = new System.Drawing.Size(150, 21);
            this.txtuser_No.TabIndex = 1;
            // 
            // btnItemuserAdd
            // 
            this.btnItemuserAdd.Location = new System.Drawing.Point(204, 6);
            this.btnItemuserAdd.Name = "btnItemuserAdd";
            this.btnItemuserAdd.Size = new System.Drawing.Size(75, 23);
            this.btnItemuserAdd.TabIndex = 2;
            this.btnItemuserAdd.Text = "添加";
            this.btnItemuserAdd.UseVisualStyleBackColor = true;
            this.btnItemuserAdd.Click += new System.EventHandler(this.btnItemuserAdd_Click);
            // 
            // btnItemuserDel
            // 
            this.btnItemuserDel.Location = new System.Drawing.Point(287, 6);
            this.btnItemuserDel.Name = "btnItemuserDel";
            this.btnItemuserDel.Size = new System.Drawing.Size(75, 23);
            this.btnItemuserDel.TabIndex = 3;
            this.btnItemuserDel.Text = "删除";
            this.btnItemuserDel.UseVisualStyleBackColor = true;
            this.btnItemuserDel.Click += new System.EventHandler(this.btnItemuserDel_Click);
            // 
            // frmItemuser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.dgvItemuser);
            this.Controls.Add(this.pnlItemuser);
            this.Name = "frmItemuser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员名单";
            this.Load += new System.EventHandler(this.frmItemuser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemuser)).EndInit();
            this.pnlItemuser.ResumeLayout(false);
            this.pnlItemuser.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvItemuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn iu_user_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn iu_user_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn iu_class_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn iu_class_Guid;
        private System.Windows.Forms.Panel pnlItemuser;
        private System.Windows.Forms.Label lbluser_No;
        private System.Windows.Forms.TextBox txtuser_No;
        private System.Windows.Forms.Button btnItemuserAdd;
        private System.Windows.Forms.Button btnItemuserDel;
    }
}
