namespace albezo
{
    partial class frmSysClass
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysClass));
            this.gbxSelectClass = new System.Windows.Forms.GroupBox();
            this.trvClass = new System.Windows.Forms.TreeView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelclass_Guid = new System.Windows.Forms.Label();
            this.labelclass_Title = new System.Windows.Forms.Label();
            this.labelclass_ParentTitle = new System.Windows.Forms.Label();
            this.txtclass_Guid = new System.Windows.Forms.TextBox();
            this.txtclass_Title = new System.Windows.Forms.TextBox();
            this.txtclass_ParentTitle = new System.Windows.Forms.TextBox();
            this.labelclass_ParentTitleEnd = new System.Windows.Forms.Label();
            this.txtclass_Content = new System.Windows.Forms.TextBox();
            this.labelclass_Content = new System.Windows.Forms.Label();
            this.chbclass_IsUse = new System.Windows.Forms.CheckBox();
            this.chbclass_IsSys = new System.Windows.Forms.CheckBox();
            this.labelclass_No = new System.Windows.Forms.Label();
            this.txtclass_No = new System.Windows.Forms.TextBox();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btnclassToEnd = new System.Windows.Forms.Button();
            this.btnclassDownOne = new System.Windows.Forms.Button();
            this.btnclassUpOne = new System.Windows.Forms.Button();
            this.btnclassToFirst = new System.Windows.Forms.Button();
            this.btnOpenExtendedAttribute = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPre = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNext = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.chbclass_IsDev = new System.Windows.Forms.CheckBox();
            this.gbxSelectClass.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSelectClass
            // 
            this.gbxSelectClass.Controls.Add(this.trvClass);
            this.gbxSelectClass.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxSelectClass.Location = new System.Drawing.Point(0, 25);
            this.gbxSelectClass.Name = "gbxSelectClass";
            this.gbxSelectClass.Size = new System.Drawing.Size(158, 460);
            this.gbxSelectClass.TabIndex = 6;
            this.gbxSelectClass.TabStop = false;
            this.gbxSelectClass.Text = "类别目录";
            // 
            // trvClass
            // 
            this.trvClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvClass.Location = new System.Drawing.Point(3, 17);
            this.trvClass.Name = "trvClass";
            this.trvClass.Size = new System.Drawing.Size(152, 440);
            this.trvClass.TabIndex = 1;
            this.trvClass.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvClass_AfterSelect);
            this.trvClass.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvClass_NodeMouseDoubleClick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(269, 264);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(229, 21);
            this.textBox1.TabIndex = 9;
            this.textBox1.Visible = false;
            // 
            // labelclass_Guid
            // 
            this.labelclass_Guid.AutoSize = true;
            this.labelclass_Guid.Location = new System.Drawing.Point(220, 36);
            this.labelclass_Guid.Name = "labelclass_Guid";
            this.labelclass_Guid.Size = new System.Drawing.Size(53, 12);
            this.labelclass_Guid.TabIndex = 10;
            this.labelclass_Guid.Text = "类别码：";
            // 
            // labelclass_Title
            // 
            this.labelclass_Title.AutoSize = true;
            this.labelclass_Title.Location = new System.Drawing.Point(232, 62);
            this.labelclass_Title.Name = "labelclass_Title";
            this.labelclass_Title.Size = new System.Drawing.Size(41, 12);
            this.labelclass_Title.TabIndex = 11;
            this.labelclass_Title.Text = "名称：";
            // 
            // labelclass_ParentTitle
            // 
            this.labelclass_ParentTitle.AutoSize = true;
            this.labelclass_ParentTitle.Location = new System.Drawing.Point(220, 117);
            this.labelclass_ParentTitle.Name = "labelclass_ParentTitle";
            this.labelclass_ParentTitle.Size = new System.Drawing.Size(53, 12);
            this.labelclass_ParentTitle.TabIndex = 12;
            this.labelclass_ParentTitle.Text = "上级类：";
            // 
            // txtclass_Guid
            // 
            this.txtclass_Guid.Location = new System.Drawing.Point(269, 33);
            this.txtclass_Guid.Name = "txtclass_Guid";
            this.txtclass_Guid.ReadOnly = true;
            this.txtclass_Guid.Size = new System.Drawing.Size(229, 21);
            this.txtclass_Guid.TabIndex = 999;
            this.txtclass_Guid.TextChanged += new System.EventHandler(this.txtclass_Guid_TextChanged);
            // 
            // txtclass_Title
            // 
            this.txtclass_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtclass_Title.Location = new System.Drawing.Point(269, 59);
            this.txtclass_Title.Name = "txtclass_Title";
            this.txtclass_Title.Size = new System.Drawing.Size(229, 21);
            this.txtclass_Title.TabIndex = 2;
            // 
            // txtclass_ParentTitle
            // 
            this.txtclass_ParentTitle.Location = new System.Drawing.Point(269, 115);
            this.txtclass_ParentTitle.Name = "txtclass_ParentTitle";
            this.txtclass_ParentTitle.Size = new System.Drawing.Size(170, 21);
            this.txtclass_ParentTitle.TabIndex = 4;
            this.txtclass_ParentTitle.DoubleClick += new System.EventHandler(this.txtclass_ParentTitle_DoubleClick);
            // 
            // labelclass_ParentTitleEnd
            // 
            this.labelclass_ParentTitleEnd.AutoSize = true;
            this.labelclass_ParentTitleEnd.Location = new System.Drawing.Point(445, 118);
            this.labelclass_ParentTitleEnd.Name = "labelclass_ParentTitleEnd";
            this.labelclass_ParentTitleEnd.Size = new System.Drawing.Size(53, 12);
            this.labelclass_ParentTitleEnd.TabIndex = 17;
            this.labelclass_ParentTitleEnd.Text = "双击选择";
            // 
            // txtclass_Content
            // 
            this.txtclass_Content.Location = new System.Drawing.Point(269, 142);
            this.txtclass_Content.Name = "txtclass_Content";
            this.txtclass_Content.Size = new System.Drawing.Size(227, 21);
            this.txtclass_Content.TabIndex = 5;
            // 
            // labelclass_Content
            // 
            this.labelclass_Content.AutoSize = true;
            this.labelclass_Content.Location = new System.Drawing.Point(232, 145);
            this.labelclass_Content.Name = "labelclass_Content";
            this.labelclass_Content.Size = new System.Drawing.Size(41, 12);
            this.labelclass_Content.TabIndex = 19;
            this.labelclass_Content.Text = "说明：";
            // 
            // chbclass_IsUse
            // 
            this.chbclass_IsUse.AutoSize = true;
            this.chbclass_IsUse.Checked = true;
            this.chbclass_IsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbclass_IsUse.Location = new System.Drawing.Point(269, 216);
            this.chbclass_IsUse.Name = "chbclass_IsUse";
            this.chbclass_IsUse.Size = new System.Drawing.Size(72, 16);
            this.chbclass_IsUse.TabIndex = 7;
            this.chbclass_IsUse.Text = "是否启用";
            this.chbclass_IsUse.UseVisualStyleBackColor = true;
            // 
            // chbclass_IsSys
            // 
            this.chbclass_IsSys.AutoSize = true;
            this.chbclass_IsSys.Location = new System.Drawing.Point(269, 238);
            this.chbclass_IsSys.Name = "chbclass_IsSys";
            this.chbclass_IsSys.Size = new System.Drawing.Size(72, 16);
            this.chbclass_IsSys.TabIndex = 8;
            this.chbclass_IsSys.Text = "系统内置";
            this.chbclass_IsSys.UseVisualStyleBackColor = true;
            // 
            // labelclass_No
            // 
            this.labelclass_No.AutoSize = true;
            this.labelclass_No.Location = new System.Drawing.Point(232, 89);
            this.labelclass_No.Name = "labelclass_No";
            this.labelclass_No.Size = new System.Drawing.Size(41, 12);
            this.labelclass_No.TabIndex = 11;
            this.labelclass_No.Text = "编号：";
            this.labelclass_No.Visible = false;
            // 
            // txtclass_No
            // 
            this.txtclass_No.Location = new System.Drawing.Point(269, 86);
            this.txtclass_No.Name = "txtclass_No";
            this.txtclass_No.Size = new System.Drawing.Size(229, 21);
            this.txtclass_No.TabIndex = 3;
            this.txtclass_No.Visible = false;
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Location = new System.Drawing.Point(164, 30);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(41, 23);
            this.btnExpandAll.TabIndex = 27;
            this.btnExpandAll.Text = "展开";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Location = new System.Drawing.Point(164, 55);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(41, 23);
            this.btnCollapseAll.TabIndex = 28;
            this.btnCollapseAll.Text = "收缩";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // btnclassToEnd
            // 
            this.btnclassToEnd.BackgroundImage = global::albezo.Properties.Resources.bottom;
            this.btnclassToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassToEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassToEnd.Location = new System.Drawing.Point(164, 149);
            this.btnclassToEnd.Name = "btnclassToEnd";
            this.btnclassToEnd.Size = new System.Drawing.Size(20, 20);
            this.btnclassToEnd.TabIndex = 95;
            this.btnclassToEnd.UseVisualStyleBackColor = true;
            this.btnclassToEnd.Click += new System.EventHandler(this.btnclassToEnd_Click);
            // 
            // btnclassDownOne
            // 
            this.btnclassDownOne.BackgroundImage = global::albezo.Properties.Resources.bottom1;
            this.btnclassDownOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassDownOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassDownOne.Location = new System.Drawing.Point(164, 126);
            this.btnclassDownOne.Name = "btnclassDownOne";
            this.btnclassDownOne.Size = new System.Drawing.Size(20, 20);
            this.btnclassDownOne.TabIndex = 94;
            this.btnclassDownOne.UseVisualStyleBackColor = true;
            this.btnclassDownOne.Click += new System.EventHandler(this.btnclassDownOne_Click);
            // 
            // btnclassUpOne
            // 
            this.btnclassUpOne.BackgroundImage = global::albezo.Properties.Resources.top1;
            this.btnclassUpOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassUpOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassUpOne.Location = new System.Drawing.Point(164, 103);
            this.btnclassUpOne.Name = "btnclassUpOne";
            this.btnclassUpOne.Size = new System.Drawing.Size(20, 20);
            this.btnclassUpOne.TabIndex = 93;
            this.btnclassUpOne.UseVisualStyleBackColor = true;
            this.btnclassUpOne.Click += new System.EventHandler(this.btnclassUpOne_Click);
            // 
            // btnclassToFirst
            // 
            this.btnclassToFirst.BackgroundImage = global::albezo.Properties.Resources.top;
            this.btnclassToFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassToFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassToFirst.Location = new System.Drawing.Point(164, 80);
            this.btnclassToFirst.Name = "btnclassToFirst";
            this.btnclassToFirst.Size = new System.Drawing.Size(20, 20);
            this.btnclassToFirst.TabIndex = 92;
            this.btnclassToFirst.UseVisualStyleBackColor = true;
            this.btnclassToFirst.Click += new System.EventHandler(this.btnclassToFirst_Click);
            // 
            // btnOpenExtendedAttribute
            // 
            this.btnOpenExtendedAttribute.Location = new System.Drawing.Point(269, 169);
            this.btnOpenExtendedAttribute.Name = "btnOpenExtendedAttribute";
            this.btnOpenExtendedAttribute.Size = new System.Drawing.Size(93, 23);
            this.btnOpenExtendedAttribute.TabIndex = 6;
            this.btnOpenExtendedAttribute.Text = "扩展属性";
            this.btnOpenExtendedAttribute.UseVisualStyleBackColor = true;
            this.btnOpenExtendedAttribute.Visible = false;
            this.btnOpenExtendedAttribute.Click += new System.EventHandler(this.btnOpenExtendedAttribute_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiAddSave,
            this.tsmiEditSave,
            this.tsmiReset,
            this.tsmiTools,
            this.tsmiFirst,
            this.tsmiPre,
            this.tsmiNext,
            this.tsmiEnd,
            this.tsmiDel,
            this.tsmiClose});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(538, 25);
            this.menuStrip1.TabIndex = 112;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(44, 21);
            this.tsmiAdd.Text = "新增";
            this.tsmiAdd.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // tsmiAddSave
            // 
            this.tsmiAddSave.Name = "tsmiAddSave";
            this.tsmiAddSave.Size = new System.Drawing.Size(68, 21);
            this.tsmiAddSave.Text = "新增保存";
            this.tsmiAddSave.Click += new System.EventHandler(this.tsmiAddSave_Click);
            // 
            // tsmiEditSave
            // 
            this.tsmiEditSave.Name = "tsmiEditSave";
            this.tsmiEditSave.Size = new System.Drawing.Size(68, 21);
            this.tsmiEditSave.Text = "修改保存";
            this.tsmiEditSave.Click += new System.EventHandler(this.tsmiEditSave_Click);
            // 
            // tsmiReset
            // 
            this.tsmiReset.Name = "tsmiReset";
            this.tsmiReset.Size = new System.Drawing.Size(44, 21);
            this.tsmiReset.Text = "还原";
            this.tsmiReset.Click += new System.EventHandler(this.tsmiReset_Click);
            // 
            // tsmiTools
            // 
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new System.Drawing.Size(44, 21);
            this.tsmiTools.Text = "工具";
            this.tsmiTools.Visible = false;
            // 
            // tsmiFirst
            // 
            this.tsmiFirst.Name = "tsmiFirst";
            this.tsmiFirst.Size = new System.Drawing.Size(56, 21);
            this.tsmiFirst.Text = "第一条";
            this.tsmiFirst.Visible = false;
            this.tsmiFirst.Click += new System.EventHandler(this.tsmiFirst_Click);
            // 
            // tsmiPre
            // 
            this.tsmiPre.Name = "tsmiPre";
            this.tsmiPre.Size = new System.Drawing.Size(56, 21);
            this.tsmiPre.Text = "上一条";
            this.tsmiPre.Visible = false;
            this.tsmiPre.Click += new System.EventHandler(this.tsmiPre_Click);
            // 
            // tsmiNext
            // 
            this.tsmiNext.Name = "tsmiNext";
            this.tsmiNext.Size = new System.Drawing.Size(56, 21);
            this.tsmiNext.Text = "下一条";
            this.tsmiNext.Visible = false;
            this.tsmiNext.Click += new System.EventHandler(this.tsmiNext_Click);
            // 
            // tsmiEnd
            // 
            this.tsmiEnd.Name = "tsmiEnd";
            this.tsmiEnd.Size = new System.Drawing.Size(56, 21);
            this.tsmiEnd.Text = "最末条";
            this.tsmiEnd.Visible = false;
            this.tsmiEnd.Click += new System.EventHandler(this.tsmiEnd_Click);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(44, 21);
            this.tsmiDel.Text = "删除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(44, 21);
            this.tsmiClose.Text = "关闭";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // chbclass_IsDev
            // 
            this.chbclass_IsDev.AutoSize = true;
            this.chbclass_IsDev.Location = new System.Drawing.Point(269, 198);
            this.chbclass_IsDev.Name = "chbclass_IsDev";
            this.chbclass_IsDev.Size = new System.Drawing.Size(96, 16);
            this.chbclass_IsDev.TabIndex = 1000;
            this.chbclass_IsDev.Text = "仅开发者可见";
            this.chbclass_IsDev.UseVisualStyleBackColor = true;
            // 
            // frmSysClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 485);
            this.Controls.Add(this.chbclass_IsDev);
            this.Controls.Add(this.btnOpenExtendedAttribute);
            this.Controls.Add(this.btnclassToEnd);
            this.Controls.Add(this.btnclassDownOne);
            this.Controls.Add(this.btnclassUpOne);
            this.Controls.Add(this.btnclassToFirst);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.chbclass_IsSys);
            this.Controls.Add(this.chbclass_IsUse);
            this.Controls.Add(this.txtclass_Content);
            this.Controls.Add(this.labelclass_Content);
            this.Controls.Add(this.labelclass_ParentTitleEnd);
            this.Controls.Add(this.txtclass_ParentTitle);
            this.Controls.Add(this.txtclass_No);
            this.Controls.Add(this.txtclass_Title);
            this.Controls.Add(this.txtclass_Guid);
            this.Controls.Add(this.labelclass_No);
            this.Controls.Add(this.labelclass_ParentTitle);
            this.Controls.Add(this.labelclass_Title);
            this.Controls.Add(this.labelclass_Guid);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.gbxSelectClass);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmSysClass";
            this.Text = "类别管理";
            this.Load += new System.EventHandler(this.frmSysClass_Load);
            this.Shown += new System.EventHandler(this.frmSysClass_Shown);
            this.gbxSelectClass.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbxSelectClass;
        private System.Windows.Forms.TreeView trvClass;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labelclass_Guid;
        private System.Windows.Forms.Label labelclass_Title;
        private System.Windows.Forms.Label labelclass_ParentTitle;
        private System.Windows.Forms.TextBox txtclass_Guid;
        private System.Windows.Forms.TextBox txtclass_Title;
        private System.Windows.Forms.TextBox txtclass_ParentTitle;
        private System.Windows.Forms.Label labelclass_ParentTitleEnd;
        private System.Windows.Forms.TextBox txtclass_Content;
        private System.Windows.Forms.Label labelclass_Content;
        private System.Windows.Forms.CheckBox chbclass_IsUse;
        private System.Windows.Forms.CheckBox chbclass_IsSys;
        private System.Windows.Forms.Label labelclass_No;
        private System.Windows.Forms.TextBox txtclass_No;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btnclassToEnd;
        private System.Windows.Forms.Button btnclassDownOne;
        private System.Windows.Forms.Button btnclassUpOne;
        private System.Windows.Forms.Button btnclassToFirst;
        private System.Windows.Forms.Button btnOpenExtendedAttribute;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiReset;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiFirst;
        private System.Windows.Forms.ToolStripMenuItem tsmiPre;
        private System.Windows.Forms.ToolStripMenuItem tsmiNext;
        private System.Windows.Forms.ToolStripMenuItem tsmiEnd;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditSave;
        private System.Windows.Forms.CheckBox chbclass_IsDev;
    }
}
