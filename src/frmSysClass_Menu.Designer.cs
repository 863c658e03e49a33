using WeifenLuo.WinFormsUI.Docking;
namespace albezo
{
    partial class frmSysClass_Menu
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysClass_Menu));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmenu_Guid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtclass_GUID = new System.Windows.Forms.TextBox();
            this.txtmenu_AssemblyName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtmenu_FormName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtmenu_Command = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbmenu_WindowState = new System.Windows.Forms.ComboBox();
            this.cmbmenu_FileDirectory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblclass_Title = new System.Windows.Forms.Label();
            this.btnOpenFileTXT = new System.Windows.Forms.Button();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(235, 167);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "menu_Guid";
            // 
            // txtmenu_Guid
            // 
            this.txtmenu_Guid.Location = new System.Drawing.Point(107, 33);
            this.txtmenu_Guid.Name = "txtmenu_Guid";
            this.txtmenu_Guid.ReadOnly = true;
            this.txtmenu_Guid.Size = new System.Drawing.Size(226, 21);
            this.txtmenu_Guid.TabIndex = 999;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(46, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "class_GUID:";
            // 
            // txtclass_GUID
            // 
            this.txtclass_GUID.Location = new System.Drawing.Point(107, 60);
            this.txtclass_GUID.Name = "txtclass_GUID";
            this.txtclass_GUID.ReadOnly = true;
            this.txtclass_GUID.Size = new System.Drawing.Size(226, 21);
            this.txtclass_GUID.TabIndex = 999;
            // 
            // txtmenu_AssemblyName
            // 
            this.txtmenu_AssemblyName.Location = new System.Drawing.Point(217, 87);
            this.txtmenu_AssemblyName.Name = "txtmenu_AssemblyName";
            this.txtmenu_AssemblyName.Size = new System.Drawing.Size(191, 21);
            this.txtmenu_AssemblyName.TabIndex = 97;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(37, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 96;
            this.label7.Text = "Assembly：";
            // 
            // txtmenu_FormName
            // 
            this.txtmenu_FormName.Location = new System.Drawing.Point(108, 114);
            this.txtmenu_FormName.Name = "txtmenu_FormName";
            this.txtmenu_FormName.Size = new System.Drawing.Size(342, 21);
            this.txtmenu_FormName.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(48, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 98;
            this.label8.Text = "Action：";
            // 
            // txtmenu_Command
            // 
            this.txtmenu_Command.Location = new System.Drawing.Point(108, 141);
            this.txtmenu_Command.Name = "txtmenu_Command";
            this.txtmenu_Command.Size = new System.Drawing.Size(342, 21);
            this.txtmenu_Command.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 100;
            this.label9.Text = "Command";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 171);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 102;
            this.label10.Text = "menu_WindowState";
            // 
            // cmbmenu_WindowState
            // 
            this.cmbmenu_WindowState.FormattingEnabled = true;
            this.cmbmenu_WindowState.ItemHeight = 12;
            this.cmbmenu_WindowState.Location = new System.Drawing.Point(108, 168);
            this.cmbmenu_WindowState.Name = "cmbmenu_WindowState";
            this.cmbmenu_WindowState.Size = new System.Drawing.Size(121, 20);
            this.cmbmenu_WindowState.TabIndex = 103;
            this.cmbmenu_WindowState.SelectedIndexChanged += new System.EventHandler(this.cmbmenu_WindowState_SelectedIndexChanged);
            // 
            // cmbmenu_FileDirectory
            // 
            this.cmbmenu_FileDirectory.FormattingEnabled = true;
            this.cmbmenu_FileDirectory.Location = new System.Drawing.Point(108, 87);
            this.cmbmenu_FileDirectory.Name = "cmbmenu_FileDirectory";
            this.cmbmenu_FileDirectory.Size = new System.Drawing.Size(100, 20);
            this.cmbmenu_FileDirectory.TabIndex = 1;
            this.cmbmenu_FileDirectory.SelectedIndexChanged += new System.EventHandler(this.cmbmenu_FileDirectory_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(337, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 105;
            this.label2.Text = "Menu Title:";
            // 
            // lblclass_Title
            // 
            this.lblclass_Title.AutoSize = true;
            this.lblclass_Title.Location = new System.Drawing.Point(408, 36);
            this.lblclass_Title.Name = "lblclass_Title";
            this.lblclass_Title.Size = new System.Drawing.Size(53, 12);
            this.lblclass_Title.TabIndex = 107;
            this.lblclass_Title.Text = "MenuTitle";
            // 
            // btnOpenFileTXT
            // 
            this.btnOpenFileTXT.Location = new System.Drawing.Point(414, 85);
            this.btnOpenFileTXT.Name = "btnOpenFileTXT";
            this.btnOpenFileTXT.Size = new System.Drawing.Size(47, 23);
            this.btnOpenFileTXT.TabIndex = 2;
            this.btnOpenFileTXT.Text = "開啟";
            this.btnOpenFileTXT.UseVisualStyleBackColor = true;
            this.btnOpenFileTXT.Click += new System.EventHandler(this.btnOpenFileTXT_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSave,
            this.tsmiReset,
            this.tsmiDel,
            this.tsmiClose});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(483, 25);
            this.menuStrip1.TabIndex = 124;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Size = new System.Drawing.Size(44, 21);
            this.tsmiSave.Text = "儲存";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiAddSave_Click);
            // 
            // tsmiReset
            // 
            this.tsmiReset.Name = "tsmiReset";
            this.tsmiReset.Size = new System.Drawing.Size(44, 21);
            this.tsmiReset.Text = "重置";
            this.tsmiReset.Click += new System.EventHandler(this.tsmiReset_Click);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(44, 21);
            this.tsmiDel.Text = "刪除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(44, 21);
            this.tsmiClose.Text = "關閉";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // frmSysClass_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 237);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnOpenFileTXT);
            this.Controls.Add(this.lblclass_Title);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbmenu_FileDirectory);
            this.Controls.Add(this.cmbmenu_WindowState);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtmenu_Command);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtmenu_FormName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtmenu_AssemblyName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtclass_GUID);
            this.Controls.Add(this.txtmenu_Guid);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSysClass_Menu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Default_MenuGuid……";
            this.Load += new System.EventHandler(this.frmSysClass_Menu_Load);
            this.Shown += new System.EventHandler(this.frmSysClass_Menu_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtmenu_Guid;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtclass_GUID;
        private System.Windows.Forms.TextBox txtmenu_AssemblyName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtmenu_FormName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtmenu_Command;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbmenu_WindowState;
        private System.Windows.Forms.ComboBox cmbmenu_FileDirectory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblclass_Title;
        private System.Windows.Forms.Button btnOpenFileTXT;
        private System.Windows.Forms.OpenFileDialog ofdFile;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiReset;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;

    }
}
