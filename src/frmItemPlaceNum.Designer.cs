using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using albezo.Code;


namespace albezo
{
    partial class frmItemPlaceNum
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemPlaceNum));
            this.labelItemPlaceNum1 = new System.Windows.Forms.Label();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.btnItem_PlaceNumEdit = new System.Windows.Forms.Button();
            this.i_item_Guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_PlaceNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_PlaceNumAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_EveryTurn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i_item_ColumnsNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelprogram = new System.Windows.Forms.Label();
            this.cmbprogram = new System.Windows.Forms.ComboBox();
            this.labelactivity = new System.Windows.Forms.Label();
            this.cmbactivity = new System.Windows.Forms.ComboBox();
            this.btnItem_PlaceNumEditOne = new System.Windows.Forms.Button();
            this.cmsdgvItemRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSaveSelectRows = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAllRows = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.cmsdgvItemRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelItemPlaceNum1
            // 
            this.labelItemPlaceNum1.AutoSize = true;
            this.labelItemPlaceNum1.Location = new System.Drawing.Point(1, 26);
            this.labelItemPlaceNum1.Name = "labelItemPlaceNum1";
            this.labelItemPlaceNum1.Size = new System.Drawing.Size(401, 12);
            this.labelItemPlaceNum1.TabIndex = 27;
            this.labelItemPlaceNum1.Text = "一、设置增减名额（原有名额[正数或0]+增减名额=新的名额[正数或0]）";
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_item_Guid,
            this.i_item_OrderID,
            this.i_item_Title,
            this.i_item_PlaceNum,
            this.i_item_PlaceNumAdd,
            this.i_item_EveryTurn,
            this.i_item_ColumnsNum});
            this.dgvItem.Location = new System.Drawing.Point(3, 41);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvItem.Size = new System.Drawing.Size(422, 287);
            this.dgvItem.TabIndex = 3;
            this.dgvItem.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellEnter);
            this.dgvItem.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvItem_CellMouseDown);
            // 
            // btnItem_PlaceNumEdit
            // 
            this.btnItem_PlaceNumEdit.Location = new System.Drawing.Point(362, 331);
            this.btnItem_PlaceNumEdit.Name = "btnItem_PlaceNumEdit";
            this.btnItem_PlaceNumEdit.Size = new System.Drawing.Size(63, 28);
            this.btnItem_PlaceNumEdit.TabIndex = 5;
            this.btnItem_PlaceNumEdit.Text = "全部修改";
            this.btnItem_PlaceNumEdit.UseVisualStyleBackColor = true;
            this.btnItem_PlaceNumEdit.Click += new System.EventHandler(this.btnItem_PlaceNumEdit_Click);
            // 
            // i_item_Guid
            // 
            this.i_item_Guid.HeaderText = "玩法Guid";
            this.i_item_Guid.Name = "item_Guid";
            this.i_item_Guid.ReadOnly = true;
            this.i_item_Guid.Visible = false;
            this.i_item_Guid.Width = 70;
            // 
            // i_item_OrderID
            // 
            this.i_item_OrderID.HeaderText = "玩法编号";
            this.i_item_OrderID.Name = "item_OrderID";
            this.i_item_OrderID.ReadOnly = true;
            this.i_item_OrderID.Width = 40;
            // 
            // i_item_Title
            // 
            this.i_item_Title.HeaderText = "玩法名称";
            this.i_item_Title.Name = "item_Title";
            this.i_item_Title.ReadOnly = true;
            // 
            // i_item_PlaceNum
            // 
            this.i_item_PlaceNum.HeaderText = "原名额";
            this.i_item_PlaceNum.Name = "item_PlaceNum";
            this.i_item_PlaceNum.ReadOnly = true;
            this.i_item_PlaceNum.Width = 40;
            // 
            // i_item_PlaceNumAdd
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.i_item_PlaceNumAdd.DefaultCellStyle = dataGridViewCellStyle2;
            this.i_item_PlaceNumAdd.HeaderText = "增减名额";
            this.i_item_PlaceNumAdd.Name = "item_PlaceNumAdd";
            // 
            // i_item_EveryTurn
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.i_item_EveryTurn.DefaultCellStyle = dataGridViewCellStyle3;
            this.i_item_EveryTurn.HeaderText = "一期名额";
            this.i_item_EveryTurn.Name = "item_EveryTurn";
            this.i_item_EveryTurn.Width = 40;
            // 
            // i_item_ColumnsNum
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.i_item_ColumnsNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.i_item_ColumnsNum.HeaderText = "栏     码";
            this.i_item_ColumnsNum.Name = "item_ColumnsNum";
            this.i_item_ColumnsNum.Width = 80;
            // 
            // labelprogram
            // 
            this.labelprogram.AutoSize = true;
            this.labelprogram.Location = new System.Drawing.Point(201, 7);
            this.labelprogram.Name = "labelprogram";
            this.labelprogram.Size = new System.Drawing.Size(29, 12);
            this.labelprogram.TabIndex = 114;
            this.labelprogram.Text = "玩法";
            // 
            // cmbprogram
            // 
            this.cmbprogram.FormattingEnabled = true;
            this.cmbprogram.Location = new System.Drawing.Point(232, 3);
            this.cmbprogram.Name = "cmbprogram";
            this.cmbprogram.Size = new System.Drawing.Size(119, 20);
            this.cmbprogram.TabIndex = 2;
            this.cmbprogram.SelectedIndexChanged += new System.EventHandler(this.cmbprogram_SelectedIndexChanged);
            // 
            // labelactivity
            // 
            this.labelactivity.AutoSize = true;
            this.labelactivity.Location = new System.Drawing.Point(4, 7);
            this.labelactivity.Name = "labelactivity";
            this.labelactivity.Size = new System.Drawing.Size(29, 12);
            this.labelactivity.TabIndex = 112;
            this.labelactivity.Text = "期别";
            // 
            // cmbactivity
            // 
            this.cmbactivity.FormattingEnabled = true;
            this.cmbactivity.Location = new System.Drawing.Point(35, 4);
            this.cmbactivity.Name = "cmbactivity";
            this.cmbactivity.Size = new System.Drawing.Size(162, 20);
            this.cmbactivity.TabIndex = 1;
            this.cmbactivity.SelectedIndexChanged += new System.EventHandler(this.cmbactivity_SelectedIndexChanged);
            // 
            // btnItem_PlaceNumEditOne
            // 
            this.btnItem_PlaceNumEditOne.Location = new System.Drawing.Point(275, 331);
            this.btnItem_PlaceNumEditOne.Name = "btnItem_PlaceNumEditOne";
            this.btnItem_PlaceNumEditOne.Size = new System.Drawing.Size(76, 28);
            this.btnItem_PlaceNumEditOne.TabIndex = 4;
            this.btnItem_PlaceNumEditOne.Text = "修改一行";
            this.btnItem_PlaceNumEditOne.UseVisualStyleBackColor = true;
            this.btnItem_PlaceNumEditOne.Click += new System.EventHandler(this.btnItem_PlaceNumEditOne_Click);
            // 
            // cmsdgvItemRight
            // 
            this.cmsdgvItemRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveSelectRows,
            this.tsmiSaveAllRows});
            this.cmsdgvItemRight.Name = "cmsDescribitPrize_CellRight";
            this.cmsdgvItemRight.Size = new System.Drawing.Size(137, 48);
            // 
            // tsmiSaveSelectRows
            // 
            this.tsmiSaveSelectRows.Name = "tsmiSaveSelectRows";
            this.tsmiSaveSelectRows.Size = new System.Drawing.Size(136, 22);
            this.tsmiSaveSelectRows.Text = "修改一行";
            this.tsmiSaveSelectRows.Click += new System.EventHandler(this.btnItem_PlaceNumEditOne_Click);
            // 
            // tsmiSaveAllRows
            // 
            this.tsmiSaveAllRows.Name = "tsmiSaveAllRows";
            this.tsmiSaveAllRows.Size = new System.Drawing.Size(136, 22);
            this.tsmiSaveAllRows.Text = "全部修改";
            this.tsmiSaveAllRows.Click += new System.EventHandler(this.btnItem_PlaceNumEdit_Click);
            // 
            // frmItemPlaceNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 371);
            this.Controls.Add(this.btnItem_PlaceNumEditOne);
            this.Controls.Add(this.labelprogram);
            this.Controls.Add(this.cmbprogram);
            this.Controls.Add(this.labelactivity);
            this.Controls.Add(this.cmbactivity);
            this.Controls.Add(this.btnItem_PlaceNumEdit);
            this.Controls.Add(this.labelItemPlaceNum1);
            this.Controls.Add(this.dgvItem);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmItemPlaceNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改玩法名额/每期名额/栏码";
            this.Load += new System.EventHandler(this.frmItemPlaceNum_Load);
            this.Shown += new System.EventHandler(this.frmItemPlaceNum_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.cmsdgvItemRight.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

           

        }

        #endregion

        private Label labelItemPlaceNum1;
        private DataGridView dgvItem;
        private Button btnItem_PlaceNumEdit;
        private DataGridViewTextBoxColumn i_item_Guid;
        private DataGridViewTextBoxColumn i_item_OrderID;
        private DataGridViewTextBoxColumn i_item_Title;
        private DataGridViewTextBoxColumn i_item_PlaceNum;
        private DataGridViewTextBoxColumn i_item_PlaceNumAdd;
        private DataGridViewTextBoxColumn i_item_EveryTurn;
        private Label labelprogram;
        private ComboBox cmbprogram;
        private Label labelactivity;
        private ComboBox cmbactivity;
        private Button btnItem_PlaceNumEditOne;
        private ContextMenuStrip cmsdgvItemRight;
        private ToolStripMenuItem tsmiSaveSelectRows;
        private ToolStripMenuItem tsmiSaveAllRows;
        private DataGridViewTextBoxColumn i_item_ColumnsNum;

    }
}
