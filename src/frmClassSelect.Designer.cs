namespace albezo
{
    partial class frmClassSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassSelect));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbxSelectItem = new System.Windows.Forms.GroupBox();
            this.trvClass = new System.Windows.Forms.TreeView();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.trvSelect = new System.Windows.Forms.TreeView();
            this.btnSelectPart = new System.Windows.Forms.Button();
            this.btnSelectPartUn = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAllUn = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtSelectText = new System.Windows.Forms.TextBox();
            this.btnSetClass = new System.Windows.Forms.Button();
            this.gbxSelectItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 36);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(319, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 35);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbxSelectItem
            // 
            this.gbxSelectItem.Controls.Add(this.trvClass);
            this.gbxSelectItem.Location = new System.Drawing.Point(2, 26);
            this.gbxSelectItem.Name = "gbxSelectItem";
            this.gbxSelectItem.Size = new System.Drawing.Size(196, 302);
            this.gbxSelectItem.TabIndex = 6;
            this.gbxSelectItem.TabStop = false;
            this.gbxSelectItem.Text = "";
            // 
            // trvClass
            // 
            this.trvClass.Location = new System.Drawing.Point(6, 17);
            this.trvClass.Name = "trvClass";
            this.trvClass.Size = new System.Drawing.Size(185, 279);
            this.trvClass.TabIndex = 1;
            this.trvClass.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvClass_AfterCheck);
            this.trvClass.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvClass_NodeMouseDoubleClick);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Location = new System.Drawing.Point(53, 1);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(41, 23);
            this.btnCollapseAll.TabIndex = 10;
            this.btnCollapseAll.Text = "";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Location = new System.Drawing.Point(1, 1);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(41, 23);
            this.btnExpandAll.TabIndex = 9;
            this.btnExpandAll.Text = "";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // trvSelect
            // 
            this.trvSelect.Location = new System.Drawing.Point(252, 43);
            this.trvSelect.Name = "trvSelect";
            this.trvSelect.Size = new System.Drawing.Size(185, 279);
            this.trvSelect.TabIndex = 6;
            this.trvSelect.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvSelect_NodeMouseDoubleClick);
            // 
            // btnSelectPart
            // 
            this.btnSelectPart.Location = new System.Drawing.Point(204, 153);
            this.btnSelectPart.Name = "btnSelectPart";
            this.btnSelectPart.Size = new System.Drawing.Size(41, 23);
            this.btnSelectPart.TabIndex = 3;
            this.btnSelectPart.Text = "";
            this.btnSelectPart.UseVisualStyleBackColor = true;
            this.btnSelectPart.Click += new System.EventHandler(this.btnSelectPart_Click);
            // 
            // btnSelectPartUn
            // 
            this.btnSelectPartUn.Location = new System.Drawing.Point(204, 182);
            this.btnSelectPartUn.Name = "btnSelectPartUn";
            this.btnSelectPartUn.Size = new System.Drawing.Size(41, 23);
            this.btnSelectPartUn.TabIndex = 4;
            this.btnSelectPartUn.Text = "";
            this.btnSelectPartUn.UseVisualStyleBackColor = true;
            this.btnSelectPartUn.Click += new System.EventHandler(this.btnSelectPartUn_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(205, 124);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(41, 23);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectAllUn
            // 
            this.btnSelectAllUn.Location = new System.Drawing.Point(204, 211);
            this.btnSelectAllUn.Name = "btnSelectAllUn";
            this.btnSelectAllUn.Size = new System.Drawing.Size(41, 23);
            this.btnSelectAllUn.TabIndex = 5;
            this.btnSelectAllUn.Text = "";
            this.btnSelectAllUn.UseVisualStyleBackColor = true;
            this.btnSelectAllUn.Click += new System.EventHandler(this.btnSelectAllUn_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(213, 1);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 10;
            this.textBox2.Visible = false;
            // 
            // txtSelectText
            // 
            this.txtSelectText.Location = new System.Drawing.Point(213, 25);
            this.txtSelectText.Name = "txtSelectText";
            this.txtSelectText.Size = new System.Drawing.Size(100, 21);
            this.txtSelectText.TabIndex = 35;
            this.txtSelectText.Visible = false;
            // 
            // btnSetClass
            // 
            this.btnSetClass.Location = new System.Drawing.Point(100, 1);
            this.btnSetClass.Name = "btnSetClass";
            this.btnSetClass.Size = new System.Drawing.Size(66, 23);
            this.btnSetClass.TabIndex = 11;
            this.btnSetClass.Text = "";
            this.btnSetClass.UseVisualStyleBackColor = true;
            this.btnSetClass.Click += new System.EventHandler(this.btnSetClass_Click);
            // 
            // frmClassSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 329);
            this.Controls.Add(this.btnSetClass);
            this.Controls.Add(this.txtSelectText);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btnSelectAllUn);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnSelectPartUn);
            this.Controls.Add(this.btnSelectPart);
            this.Controls.Add(this.trvSelect);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxSelectItem);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmClassSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmUserGroup_Load);
            this.gbxSelectItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbxSelectItem;
        private System.Windows.Forms.TreeView trvClass;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.TreeView trvSelect;
        private System.Windows.Forms.Button btnSelectPart;
        private System.Windows.Forms.Button btnSelectPartUn;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSelectAllUn;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txtSelectText;
        private System.Windows.Forms.Button btnSetClass;
    }
}
