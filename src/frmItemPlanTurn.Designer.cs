namespace albezo
{
    partial class frmItemPlanTurn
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemPlanTurn));
            this.dgvItemClass = new System.Windows.Forms.DataGridView();
            this.ic_itemclass_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_item_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_class_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_class_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_classuser_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_itemclass_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ic_itemclass_PlaceNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelprogram = new System.Windows.Forms.Label();
            this.labelactivity = new System.Windows.Forms.Label();
            this.btnItemClass_PlaceNumByClassNum = new System.Windows.Forms.Button();
            this.btnItemClass_PlaceNumByUserNum = new System.Windows.Forms.Button();
            this.btnItemClass_PlaceNumByRand = new System.Windows.Forms.Button();
            this.btnItemClass_PlaceNumSave = new System.Windows.Forms.Button();
            this.labelItemPlanTurn2 = new System.Windows.Forms.Label();
            this.labelItemPlanTurn1 = new System.Windows.Forms.Label();
            this.labelitem = new System.Windows.Forms.Label();
            this.btnSetDefault = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnItemclassDelAll = new System.Windows.Forms.Button();
            this.lblprogram_Title = new System.Windows.Forms.Label();
            this.lblactivity_Title = new System.Windows.Forms.Label();
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.txtuser_No = new System.Windows.Forms.TextBox();
            this.txtturnplan_TurnNo = new System.Windows.Forms.TextBox();
            this.labeluser_Nos = new System.Windows.Forms.Label();
            this.labeluser_Names = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEditDesignUser = new System.Windows.Forms.Button();
            this.txtitemclass_Type_Title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtturnplan_EveryTurn = new System.Windows.Forms.NumericUpDown();
            this.txtclass_Title = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemClass)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtturnplan_EveryTurn)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItemClass
            // 
            this.dgvItemClass.AllowUserToAddRows = false;
            this.dgvItemClass.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemClass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemClass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ic_itemclass_Guid,
            this.ic_item_Guid,
            this.ic_class_Guid,
            this.ic_class_Title,
            this.ic_classuser_Num,
            this.ic_itemclass_Type,
            this.ic_itemclass_PlaceNum});
            this.dgvItemClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemClass.Location = new System.Drawing.Point(0, 0);
            this.dgvItemClass.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvItemClass.Name = "dgvItemClass";
            this.dgvItemClass.RowHeadersWidth = 20;
            this.dgvItemClass.RowTemplate.Height = 23;
            this.dgvItemClass.Size = new System.Drawing.Size(738, 418);
            this.dgvItemClass.TabIndex = 7;
            this.dgvItemClass.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemClass_CellDoubleClick);
            this.dgvItemClass.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemClass_CellValueChanged);
            this.dgvItemClass.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvItemClass_EditingControlShowing);
            // 
            // ic_itemclass_Guid
            // 
            this.ic_itemclass_Guid.HeaderText = "";
            this.ic_itemclass_Guid.MinimumWidth = 6;
            this.ic_itemclass_Guid.Name = "ic_itemclass_Guid";
            this.ic_itemclass_Guid.ReadOnly = true;
            this.ic_itemclass_Guid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ic_itemclass_Guid.Visible = false;
            this.ic_itemclass_Guid.Width = 70;
            // 
            // ic_item_Guid
            // 
            this.ic_item_Guid.HeaderText = "";
            this.ic_item_Guid.MinimumWidth = 6;
            this.ic_item_Guid.Name = "ic_item_Guid";
            this.ic_item_Guid.ReadOnly = true;
            this.ic_item_Guid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ic_item_Guid.Visible = false;
            this.ic_item_Guid.Width = 60;
            // 
            // ic_class_Guid
            // 
            this.ic_class_Guid.HeaderText = "";
            this.ic_class_Guid.MinimumWidth = 6;
            this.ic_class_Guid.Name = "ic_class_Guid";
            this.ic_class_Guid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ic_class_Guid.Visible = false;
            this.ic_class_Guid.Width = 125;
            // 
            // ic_class_Title
            // 
            this.ic_class_Title.HeaderText = "";
            this.ic_class_Title.MinimumWidth = 6;
            this.ic_class_Title.Name = "ic_class_Title";
            this.ic_class_Title.ReadOnly = true;
            this.ic_class_Title.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ic_class_Title.Width = 80;
            // 
            // ic_classuser_Num
            // 
            this.ic_classuser_Num.HeaderText = "";
            this.ic_classuser_Num.MinimumWidth = 6;
            this.ic_classuser_Num.Name = "ic_classuser_Num";
            this.ic_classuser_Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ic_classuser_Num.Width = 40;
            // 
            // ic_itemclass_Type
            // 
            this.ic_itemclass_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ic_itemclass_Type.HeaderText = "";
            this.ic_itemclass_Type.MinimumWidth = 6;
            this.ic_itemclass_Type.Name = "ic_itemclass_Type";
            this.ic_itemclass_Type.Width = 80;
            // 
            // ic_itemclass_PlaceNum
            // 
            this.ic_itemclass_PlaceNum.HeaderText = "";
            this.ic_itemclass_PlaceNum.MinimumWidth = 6;
            this.ic_itemclass_PlaceNum.Name = "ic_itemclass_PlaceNum";
            this.ic_itemclass_PlaceNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ic_itemclass_PlaceNum.Width = 40;
            // 
            // labelprogram
            // 
            this.labelprogram.AutoSize = true;
            this.labelprogram.Location = new System.Drawing.Point(288, 10);
            this.labelprogram.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelprogram.Name = "labelprogram";
            this.labelprogram.Size = new System.Drawing.Size(37, 15);
            this.labelprogram.TabIndex = 114;
            this.labelprogram.Text = "";
            // 
            // labelactivity
            // 
            this.labelactivity.AutoSize = true;
            this.labelactivity.Location = new System.Drawing.Point(4, 11);
            this.labelactivity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelactivity.Name = "labelactivity";
            this.labelactivity.Size = new System.Drawing.Size(37, 15);
            this.labelactivity.TabIndex = 112;
            this.labelactivity.Text = "";
            // 
            // btnItemClass_PlaceNumByClassNum
            // 
            this.btnItemClass_PlaceNumByClassNum.Location = new System.Drawing.Point(755, 34);
            this.btnItemClass_PlaceNumByClassNum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemClass_PlaceNumByClassNum.Name = "btnItemClass_PlaceNumByClassNum";
            this.btnItemClass_PlaceNumByClassNum.Size = new System.Drawing.Size(119, 25);
            this.btnItemClass_PlaceNumByClassNum.TabIndex = 6;
            this.btnItemClass_PlaceNumByClassNum.Text = "";
            this.btnItemClass_PlaceNumByClassNum.UseVisualStyleBackColor = true;
            this.btnItemClass_PlaceNumByClassNum.Click += new System.EventHandler(this.btnItemClass_PlaceNumByClassNum_Click);
            // 
            // btnItemClass_PlaceNumByUserNum
            // 
            this.btnItemClass_PlaceNumByUserNum.Location = new System.Drawing.Point(633, 34);
            this.btnItemClass_PlaceNumByUserNum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemClass_PlaceNumByUserNum.Name = "btnItemClass_PlaceNumByUserNum";
            this.btnItemClass_PlaceNumByUserNum.Size = new System.Drawing.Size(113, 25);
            this.btnItemClass_PlaceNumByUserNum.TabIndex = 5;
            this.btnItemClass_PlaceNumByUserNum.Text = "";
            this.btnItemClass_PlaceNumByUserNum.UseVisualStyleBackColor = true;
            this.btnItemClass_PlaceNumByUserNum.Click += new System.EventHandler(this.btnItemClass_PlaceNumByUserNum_Click);
            // 
            // btnItemClass_PlaceNumByRand
            // 
            this.btnItemClass_PlaceNumByRand.Location = new System.Drawing.Point(529, 34);
            this.btnItemClass_PlaceNumByRand.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemClass_PlaceNumByRand.Name = "btnItemClass_PlaceNumByRand";
            this.btnItemClass_PlaceNumByRand.Size = new System.Drawing.Size(96, 25);
            this.btnItemClass_PlaceNumByRand.TabIndex = 4;
            this.btnItemClass_PlaceNumByRand.Text = "";
            this.btnItemClass_PlaceNumByRand.UseVisualStyleBackColor = true;
            this.btnItemClass_PlaceNumByRand.Click += new System.EventHandler(this.btnItemClass_PlaceNumByRand_Click);
            // 
            // btnItemClass_PlaceNumSave
            // 
            this.btnItemClass_PlaceNumSave.Location = new System.Drawing.Point(456, 8);
            this.btnItemClass_PlaceNumSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemClass_PlaceNumSave.Name = "btnItemClass_PlaceNumSave";
            this.btnItemClass_PlaceNumSave.Size = new System.Drawing.Size(128, 35);
            this.btnItemClass_PlaceNumSave.TabIndex = 8;
            this.btnItemClass_PlaceNumSave.Text = "";
            this.btnItemClass_PlaceNumSave.UseVisualStyleBackColor = true;
            this.btnItemClass_PlaceNumSave.Click += new System.EventHandler(this.btnItemClass_PlaceNumSave_Click);
            // 
            // labelItemPlanTurn2
            // 
            this.labelItemPlanTurn2.Location = new System.Drawing.Point(7, 4);
            this.labelItemPlanTurn2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelItemPlanTurn2.Name = "labelItemPlanTurn2";
            this.labelItemPlanTurn2.Size = new System.Drawing.Size(364, 89);
            this.labelItemPlanTurn2.TabIndex = 115;
            this.labelItemPlanTurn2.Text = "";
            // 
            // labelItemPlanTurn1
            // 
            this.labelItemPlanTurn1.Location = new System.Drawing.Point(185, 40);
            this.labelItemPlanTurn1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelItemPlanTurn1.Name = "labelItemPlanTurn1";
            this.labelItemPlanTurn1.Size = new System.Drawing.Size(180, 18);
            this.labelItemPlanTurn1.TabIndex = 120;
            this.labelItemPlanTurn1.Text = "";
            // 
            // labelitem
            // 
            this.labelitem.AutoSize = true;
            this.labelitem.Location = new System.Drawing.Point(5, 40);
            this.labelitem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelitem.Name = "labelitem";
            this.labelitem.Size = new System.Drawing.Size(37, 15);
            this.labelitem.TabIndex = 123;
            this.labelitem.Text = "";
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.Location = new System.Drawing.Point(592, 8);
            this.btnSetDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(156, 35);
            this.btnSetDefault.TabIndex = 9;
            this.btnSetDefault.Text = "";
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Click += new System.EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg});
            this.statusStrip1.Location = new System.Drawing.Point(0, 582);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(981, 22);
            this.statusStrip1.TabIndex = 125;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslMsg
            // 
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new System.Drawing.Size(0, 16);
            // 
            // btnItemclassDelAll
            // 
            this.btnItemclassDelAll.Location = new System.Drawing.Point(457, 50);
            this.btnItemclassDelAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemclassDelAll.Name = "btnItemclassDelAll";
            this.btnItemclassDelAll.Size = new System.Drawing.Size(292, 32);
            this.btnItemclassDelAll.TabIndex = 10;
            this.btnItemclassDelAll.Text = "";
            this.btnItemclassDelAll.UseVisualStyleBackColor = true;
            this.btnItemclassDelAll.Click += new System.EventHandler(this.btnItemclassDelAll_Click);
            // 
            // lblprogram_Title
            // 
            this.lblprogram_Title.AutoSize = true;
            this.lblprogram_Title.ForeColor = System.Drawing.Color.Blue;
            this.lblprogram_Title.Location = new System.Drawing.Point(332, 10);
            this.lblprogram_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblprogram_Title.Name = "lblprogram_Title";
            this.lblprogram_Title.Size = new System.Drawing.Size(37, 15);
            this.lblprogram_Title.TabIndex = 135;
            this.lblprogram_Title.Text = "";
            // 
            // lblactivity_Title
            // 
            this.lblactivity_Title.AutoSize = true;
            this.lblactivity_Title.ForeColor = System.Drawing.Color.Blue;
            this.lblactivity_Title.Location = new System.Drawing.Point(48, 11);
            this.lblactivity_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblactivity_Title.Name = "lblactivity_Title";
            this.lblactivity_Title.Size = new System.Drawing.Size(37, 15);
            this.lblactivity_Title.TabIndex = 136;
            this.lblactivity_Title.Text = "";
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.AutoSize = true;
            this.lblitem_Title.ForeColor = System.Drawing.Color.Red;
            this.lblitem_Title.Location = new System.Drawing.Point(48, 40);
            this.lblitem_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(37, 15);
            this.lblitem_Title.TabIndex = 137;
            this.lblitem_Title.Text = "";
            // 
            // txtuser_No
            // 
            this.txtuser_No.Location = new System.Drawing.Point(83, 101);
            this.txtuser_No.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtuser_No.Name = "txtuser_No";
            this.txtuser_No.ReadOnly = true;
            this.txtuser_No.Size = new System.Drawing.Size(131, 25);
            this.txtuser_No.TabIndex = 140;
            // 
            // txtturnplan_TurnNo
            // 
            this.txtturnplan_TurnNo.Location = new System.Drawing.Point(83, 168);
            this.txtturnplan_TurnNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtturnplan_TurnNo.Name = "txtturnplan_TurnNo";
            this.txtturnplan_TurnNo.ReadOnly = true;
            this.txtturnplan_TurnNo.Size = new System.Drawing.Size(47, 25);
            this.txtturnplan_TurnNo.TabIndex = 141;
            // 
            // labeluser_Nos
            // 
            this.labeluser_Nos.AutoSize = true;
            this.labeluser_Nos.Location = new System.Drawing.Point(8, 105);
            this.labeluser_Nos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labeluser_Nos.Name = "labeluser_Nos";
            this.labeluser_Nos.Size = new System.Drawing.Size(67, 15);
            this.labeluser_Nos.TabIndex = 143;
            this.labeluser_Nos.Text = "";
            // 
            // labeluser_Names
            // 
            this.labeluser_Names.AutoSize = true;
            this.labeluser_Names.Location = new System.Drawing.Point(8, 172);
            this.labeluser_Names.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labeluser_Names.Name = "labeluser_Names";
            this.labeluser_Names.Size = new System.Drawing.Size(67, 15);
            this.labeluser_Names.TabIndex = 142;
            this.labeluser_Names.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 231);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 145;
            this.label1.Text = "";
            // 
            // btnEditDesignUser
            // 
            this.btnEditDesignUser.Location = new System.Drawing.Point(23, 262);
            this.btnEditDesignUser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEditDesignUser.Name = "btnEditDesignUser";
            this.btnEditDesignUser.Size = new System.Drawing.Size(117, 45);
            this.btnEditDesignUser.TabIndex = 146;
            this.btnEditDesignUser.Text = "";
            this.btnEditDesignUser.UseVisualStyleBackColor = true;
            this.btnEditDesignUser.Click += new System.EventHandler(this.btnEditDesignUser_Click);
            // 
            // txtitemclass_Type_Title
            // 
            this.txtitemclass_Type_Title.Location = new System.Drawing.Point(83, 198);
            this.txtitemclass_Type_Title.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtitemclass_Type_Title.Name = "txtitemclass_Type_Title";
            this.txtitemclass_Type_Title.ReadOnly = true;
            this.txtitemclass_Type_Title.Size = new System.Drawing.Size(117, 25);
            this.txtitemclass_Type_Title.TabIndex = 147;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 201);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 148;
            this.label2.Text = "";
            // 
            // txtturnplan_EveryTurn
            // 
            this.txtturnplan_EveryTurn.Location = new System.Drawing.Point(83, 229);
            this.txtturnplan_EveryTurn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtturnplan_EveryTurn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtturnplan_EveryTurn.Name = "txtturnplan_EveryTurn";
            this.txtturnplan_EveryTurn.Size = new System.Drawing.Size(68, 25);
            this.txtturnplan_EveryTurn.TabIndex = 149;
            this.txtturnplan_EveryTurn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtclass_Title
            // 
            this.txtclass_Title.Location = new System.Drawing.Point(83, 135);
            this.txtclass_Title.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtclass_Title.Name = "txtclass_Title";
            this.txtclass_Title.ReadOnly = true;
            this.txtclass_Title.Size = new System.Drawing.Size(131, 25);
            this.txtclass_Title.TabIndex = 150;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 139);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 151;
            this.label3.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelactivity);
            this.panel1.Controls.Add(this.labelItemPlanTurn1);
            this.panel1.Controls.Add(this.labelprogram);
            this.panel1.Controls.Add(this.btnItemClass_PlaceNumByRand);
            this.panel1.Controls.Add(this.btnItemClass_PlaceNumByUserNum);
            this.panel1.Controls.Add(this.btnItemClass_PlaceNumByClassNum);
            this.panel1.Controls.Add(this.labelitem);
            this.panel1.Controls.Add(this.lblactivity_Title);
            this.panel1.Controls.Add(this.lblprogram_Title);
            this.panel1.Controls.Add(this.lblitem_Title);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 66);
            this.panel1.TabIndex = 152;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelItemPlanTurn2);
            this.panel3.Controls.Add(this.btnItemClass_PlaceNumSave);
            this.panel3.Controls.Add(this.btnSetDefault);
            this.panel3.Controls.Add(this.btnItemclassDelAll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 484);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(981, 98);
            this.panel3.TabIndex = 154;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.labeluser_Nos);
            this.panel4.Controls.Add(this.labeluser_Names);
            this.panel4.Controls.Add(this.txtturnplan_TurnNo);
            this.panel4.Controls.Add(this.txtuser_No);
            this.panel4.Controls.Add(this.btnEditDesignUser);
            this.panel4.Controls.Add(this.txtclass_Title);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtturnplan_EveryTurn);
            this.panel4.Controls.Add(this.txtitemclass_Type_Title);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(738, 66);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(243, 418);
            this.panel4.TabIndex = 155;
            this.panel4.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(148, 275);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 32);
            this.btnCancel.TabIndex = 152;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(244, 85);
            this.label4.TabIndex = 116;
            this.label4.Text = "";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvItemClass);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 66);
            this.panel5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(738, 418);
            this.panel5.TabIndex = 156;
            // 
            // frmItemPlanTurn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 604);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmItemPlanTurn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmItemPlaceNum_Load);
            this.Shown += new System.EventHandler(this.frmItemPlanTurn_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemClass)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtturnplan_EveryTurn)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvItemClass;
        private System.Windows.Forms.Label labelprogram;
        private System.Windows.Forms.Label labelactivity;
        private System.Windows.Forms.Button btnItemClass_PlaceNumByClassNum;
        private System.Windows.Forms.Button btnItemClass_PlaceNumByUserNum;
        private System.Windows.Forms.Button btnItemClass_PlaceNumByRand;
        private System.Windows.Forms.Button btnItemClass_PlaceNumSave;
        private System.Windows.Forms.Label labelItemPlanTurn2;
        private System.Windows.Forms.Label labelItemPlanTurn1;
        private System.Windows.Forms.Label labelitem;
        private System.Windows.Forms.Button btnSetDefault;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button btnItemclassDelAll;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        private System.Windows.Forms.Label lblprogram_Title;
        private System.Windows.Forms.Label lblactivity_Title;
        private System.Windows.Forms.Label lblitem_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_itemclass_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_item_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_class_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_class_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_classuser_Num;
        private System.Windows.Forms.DataGridViewComboBoxColumn ic_itemclass_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn ic_itemclass_PlaceNum;
        private System.Windows.Forms.TextBox txtuser_No;
        private System.Windows.Forms.TextBox txtturnplan_TurnNo;
        private System.Windows.Forms.Label labeluser_Nos;
        private System.Windows.Forms.Label labeluser_Names;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEditDesignUser;
        private System.Windows.Forms.TextBox txtitemclass_Type_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown txtturnplan_EveryTurn;
        private System.Windows.Forms.TextBox txtclass_Title;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
    }
}
