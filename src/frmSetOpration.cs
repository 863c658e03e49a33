/*
 * Shows a grid of user records joined with their post and department, opens a password-change
 * window for the selected user, and saves a login option kept as parameter 202. Load localizes the
 * controls, sets the checkbox from parameter 202, then starts a thread that marshals the grid
 * query back onto the UI thread. The selection and click handlers keep user_No in step with the
 * selected row, and the password button reads it. When shown, the form hides and closes itself if
 * the "user_Manage" check fails, offering a login dialog first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using albezo.Code;
using System.Threading;
using albezo.Login;

namespace albezo
{
    public class frmSetOpration : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region Preferences

        private System.ComponentModel.IContainer components;

        private DBHelper MyHelper = new DBHelper();
        private System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
        private System.Windows.Forms.ErrorProvider errorProvider1;

        public string Server = "";
        public string DataBase = "";
        public string Uid = "";
        public string Password = "";
        /// <summary>
        /// Resource table loaded in Load. The query aliases, the column lookups and every message
        /// read from it, so those paths need Load to have run first.
        /// </summary>
        private System.Collections.Hashtable Langt = null;
        private System.Windows.Forms.OpenFileDialog ofdPic;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.OpenFileDialog ofdMusic;
        private System.Windows.Forms.DataGridView dgvOpration;
        private System.Windows.Forms.Label labelOprationRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemClass_itemclass_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemClass_item_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemClass_class_Guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemClass_class_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemClass_classuser_Num;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvItemClass_itemclass_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemClass_itemclass_PlaceNum;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPasswordChange;
        private System.Windows.Forms.CheckBox cbxOptionLogin;
        private System.Windows.Forms.Button btnSaveSecurityOption;
        /// <summary>
        /// Stays empty until a row is selected. The password button treats an empty value as no
        /// selection.
        /// </summary>
        private string user_No = "";

        #endregion Preferences

        #region Events

        public frmSetOpration()
        {
            InitializeComponent();
        }

        private void SetOpration_Load(object sender, System.EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            // When the language ID is "0", control names come from getNamesToLang and not from the
            // loaded table.
            if (LangHelper.lang != "0")
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }
            // Only the stored value "1" checks the box, and any other value leaves it unchecked.
            cbxOptionLogin.Checked = (units.GetMyParametersValue(202) == "1") ? true : false;

            // The new thread only calls Invoke, so the query and binding still run on the UI
            // thread, queued until Load has returned.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread thread = new Thread(new ThreadStart(bindData));
            thread.Start();
        }

        private void bindData()
        {
            this.Invoke(new InvokeHandler(dgvOprationBindData));
        }

        private void dgvOprationBindData()
        {
            // Clears the old table before the new one is assigned, so the grid builds its columns
            // from the new result.
            dgvOpration.DataSource = null;
            // Column aliases are localized through Langt, so the grid's column names are these
            // translated strings. The handlers find the user number column with the same "User_No"
            // lookup, so both must use that key.
            string strSQL = "Select t2.user_UID,t2.user_No as " + LangHelper.GetValue(Langt, "User_No") + ",t2.user_Name as " + LangHelper.GetValue(Langt, "ID_Description")
                + ",t4.user_FirstDateTime as " + LangHelper.GetValue(Langt, "user_FirstDateTime") + ",t4.user_LastDateTime as " + LangHelper.GetValue(Langt, "user_LastDateTime")
                + ",post_title as " + LangHelper.GetValue(Langt, "user_post_Guid") + ",department_title as " + LangHelper.GetValue(Langt, "user_department_Guid") + ",t4.user_isLock as " + LangHelper.GetValue(Langt, "user_isLock")
                + " From Sys_Pub_UserInf t2 inner join Sys_Pub_UserPostRelation t3 on t2.user_UID=t3.UID  inner join Sys_Pub_Post t4 on t3.post_Guid=t4.post_Guid  inner join Sys_Pub_Department t5 on t4.department_Guid=t5.department_Guid";

            DataTable dtTemp = MyHelper.ExecuteDataTable(strSQL);
            dgvOpration.DataSource = dtTemp;
        }

        private void dgvOpration_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvOpration.SelectedRows.Count > 0)
            {
                // The grid sets MultiSelect off and selects full rows, so SelectedRows[0] is the
                // clicked row.
                user_No = dgvOpration.SelectedRows[0].Cells[LangHelper.GetValue(Langt, "User_No")].Value.ToString();
            }
        }

        private void frmSetOpration_Shown(object sender, EventArgs e)
        {
            if (!common.CheckLogin("user_Manage"))
            {
                // Hidden before the prompt so the grid is not seen. The form closes whichever
                // answer is given, so it has to be reopened after a login.
                Visible = false;
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt, "LoginDemo"), LangHelper.GetValue(Langt, "info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    frmLogin frmlogin = new frmLogin();
                    frmlogin.fromForm_ID = 1;
                    frmlogin.ShowDialog();
                }
                Close();
            }
        }

        #endregion Events

        #region Methods

        private void btnPasswordChange_Click(object sender, EventArgs e)
        {
            // Example: before any row is selected, user_No is "", so the "noDemo" message is shown
            // and no window opens.
            if (user_No.Length > 0)
            {
                frmPasswordChange frmpc = new frmPasswordChange();
                frmpc.user_No = user_No;
                frmpc.Owner = this;
                // Opened modeless with this form as owner, so this form stays usable while it is
                // open.
                frmpc.Show();
            }
            else
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "noDemo"));
            }
        }

        private void btnSaveSecurityOption_Click(object sender, EventArgs e)
        {
            // Read before the permission check, because the failing branch resets the checkbox.
            string strTemp = cbxOptionLogin.Checked ? "1" : "0";
            if (!common.CheckLoginSysSet("user_Manage"))
            {
                // Puts the checkbox back to the stored value so it does not show an unsaved
                // choice.
                cbxOptionLogin.Checked = (units.GetMyParametersValue(202) == "1") ? true : false;
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt, "LoginSysSetDemo"), LangHelper.GetValue(Langt, "info"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    frmLogin frmlogin = new frmLogin();
                    frmlogin.fromForm_ID = 1;
                    frmlogin.ShowDialog();
                }
            }
            else
            {
                units.SetMyParametersValue(202, strTemp);
                // Read back after the write so the checkbox shows what the store now holds.
                cbxOptionLogin.Checked = (units.GetMyParametersValue(202) == "1") ? true : false;
                MessageBox.Show(LangHelper.GetValue(Langt, "Sys_Pub_Parameter_List_Modify"));
            }
        }

        private void dgvOpration_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectionChanged also fires while the data source is cleared or rebound and no
                // row is selected. The empty catch ignores that case and keeps the previous
                // user_No.
                user_No = dgvOpration.SelectedRows[0].Cells[LangHelper.GetValue(Langt, "User_No")].Value.ToString();
            }
            catch
            { }
        }

        #endregion Methods

        #region  Windows 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetOpration));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ofdPic = new System.Windows.Forms.OpenFileDialog();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdMusic = new System.Windows.Forms.OpenFileDialog();
            this.labelOprationRemark = new System.Windows.Forms.Label();
            this.dgvOpration = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPasswordChange = new System.Windows.Forms.Button();
            this.cbxOptionLogin = new System.Windows.Forms.CheckBox();
            this.btnSaveSecurityOption = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpration)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ofdPic
            // 
            this.ofdPic.Filter = "Images (*.bmp,*.gif,*.jpg)|*.bmp;*.gif;*.jpg|All files (*.*)|*.*";
            this.ofdPic.Title = "Select a Picture or Video File";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // ofdMusic
            // 
            this.ofdMusic.Filter = "Musics (*.mp3,*.wav,*.wma)|*.mp3;*.wav;*.wma|All files (*.*)|*.*";
            this.ofdMusic.Title = "Select a Music File";
            // 
            // labelOprationRemark
            // 
            this.labelOprationRemark.Location = new System.Drawing.Point(12, 172);
            this.labelOprationRemark.Name = "labelOprationRemark";
            this.labelOprationRemark.Size = new System.Drawing.Size(374, 47);
            this.labelOprationRemark.TabIndex = 3;
            this.labelOprationRemark.Text = "Double-click for Reports details.\r\nRight-click for List Printout/List Export.";
            // 
            // dgvOpration
            // 
            this.dgvOpration.AllowUserToAddRows = false;
            this.dgvOpration.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpration.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpration.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOpration.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOpration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOpration.Location = new System.Drawing.Point(0, 0);
            this.dgvOpration.MultiSelect = false;
            this.dgvOpration.Name = "dgvOpration";
            this.dgvOpration.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpration.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOpration.RowTemplate.Height = 23;
            this.dgvOpration.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpration.Size = new System.Drawing.Size(505, 120);
            this.dgvOpration.TabIndex = 0;
            this.dgvOpration.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpration_CellClick);
            this.dgvOpration.SelectionChanged += new System.EventHandler(this.dgvOpration_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvOpration);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(505, 120);
            this.panel1.TabIndex = 16;
            // 
            // btnPasswordChange
            // 
            this.btnPasswordChange.Location = new System.Drawing.Point(430, 128);
            this.btnPasswordChange.Name = "btnPasswordChange";
            this.btnPasswordChange.Size = new System.Drawing.Size(68, 23);
            this.btnPasswordChange.TabIndex = 17;
            this.btnPasswordChange.Text = "Open";
            this.btnPasswordChange.UseVisualStyleBackColor = true;
            this.btnPasswordChange.Click += new System.EventHandler(this.btnPasswordChange_Click);
            // 
            // cbxOptionLogin
            // 
            this.cbxOptionLogin.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbxOptionLogin.Location = new System.Drawing.Point(14, 126);
            this.cbxOptionLogin.Name = "cbxOptionLogin";
            this.cbxOptionLogin.Size = new System.Drawing.Size(291, 28);
            this.cbxOptionLogin.TabIndex = 29;
            this.cbxOptionLogin.Text = "Allow users to change passwords without login.";
            this.cbxOptionLogin.UseVisualStyleBackColor = true;
            // 
            // btnSaveSecurityOption
            // 
            this.btnSaveSecurityOption.Location = new System.Drawing.Point(323, 128);
            this.btnSaveSecurityOption.Name = "btnSaveSecurityOption";
            this.btnSaveSecurityOption.Size = new System.Drawing.Size(89, 23);
            this.btnSaveSecurityOption.TabIndex = 155;
            this.btnSaveSecurityOption.Text = "Save Changes";
            this.btnSaveSecurityOption.UseVisualStyleBackColor = true;
            this.btnSaveSecurityOption.Click += new System.EventHandler(this.btnSaveSecurityOption_Click);
            // 
            // frmSetOpration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 228);
            this.Controls.Add(this.btnSaveSecurityOption);
            this.Controls.Add(this.cbxOptionLogin);
            this.Controls.Add(this.btnPasswordChange);
            this.Controls.Add(this.labelOprationRemark);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetOpration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set OPRATION";
            this.Load += new System.EventHandler(this.SetOpration_Load);
            this.Shown += new System.EventHandler(this.frmSetOpration_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpration)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Parameterless delegate that bindData uses to hand dgvOprationBindData to Invoke.
        /// </summary>
        private delegate void InvokeHandler();

        #endregion Windows 
    }
}
