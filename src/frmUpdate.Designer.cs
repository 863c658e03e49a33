using System;
using System.Drawing;
using System.Windows.Forms;

namespace albezo
{
    public partial class frmUpdate
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelLastSoftVersion;
        private Label lblOldDBVersion;
        private Label lblLastSoftVersion;
        private Label lblLastTitle;
        private Label labelOldSoftVersion;
        private Label lblOldSoftVersion;
        private LinkLabel lklHomepage;
        private Label labelHomepage;
        private Label labelEmail;
        private TextBox txtLastMsg;
        private Button btnAboutBox;
        private Label label1;
        private Label label2;
        private LinkLabel llblFullUrl;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private LinkLabel llblPackUrl;
        private LinkLabel llblPackCHTUrl;
        private LinkLabel llblFullCHTUrl;
        private LinkLabel llblPackJMSUrl;
        private LinkLabel llblFullJMSUrl;
        private LinkLabel llblPackCHTJMSUrl;
        private LinkLabel llblFullCHTJMSUrl;
        private Label label7;
        private Label lblLastUpdateTime;
        private Label label9;
        private Label lblMsg;
        private Button btnUpdate;

        #region ?è???Ut?àêó?
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows ?è?ê??????generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.labelLastSoftVersion = new System.Windows.Forms.Label();
            this.lblOldDBVersion = new System.Windows.Forms.Label();
            this.lblLastSoftVersion = new System.Windows.Forms.Label();
            this.lblLastTitle = new System.Windows.Forms.Label();
            this.labelOldSoftVersion = new System.Windows.Forms.Label();
            this.lblOldSoftVersion = new System.Windows.Forms.Label();
            this.lklHomepage = new System.Windows.Forms.LinkLabel();
            this.labelHomepage = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.txtLastMsg = new System.Windows.Forms.TextBox();
            this.btnAboutBox = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.llblFullUrl = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.llblPackUrl = new System.Windows.Forms.LinkLabel();
            this.llblPackCHTUrl = new System.Windows.Forms.LinkLabel();
            this.llblFullCHTUrl = new System.Windows.Forms.LinkLabel();
            this.llblPackJMSUrl = new System.Windows.Forms.LinkLabel();
            this.llblFullJMSUrl = new System.Windows.Forms.LinkLabel();
            this.llblPackCHTJMSUrl = new System.Windows.Forms.LinkLabel();
            this.llblFullCHTJMSUrl = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLastUpdateTime = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelLastSoftVersion
            // 
            this.labelLastSoftVersion.AutoSize = true;
            this.labelLastSoftVersion.Location = new System.Drawing.Point(173, 9);
            this.labelLastSoftVersion.Name = "labelLastSoftVersion";
            this.labelLastSoftVersion.Size = new System.Drawing.Size(53, 12);
            this.labelLastSoftVersion.TabIndex = 0;
            this.labelLastSoftVersion.Text = "最新版本号：";
            // 
            // lblOldDBVersion
            // 
            this.lblOldDBVersion.AutoSize = true;
            this.lblOldDBVersion.Location = new System.Drawing.Point(310, 78);
            this.lblOldDBVersion.Name = "lblOldDBVersion";
            this.lblOldDBVersion.Size = new System.Drawing.Size(0, 12);
            this.lblOldDBVersion.TabIndex = 2;
            // 
            // lblLastSoftVersion
            // 
            this.lblLastSoftVersion.AutoSize = true;
            this.lblLastSoftVersion.Location = new System.Drawing.Point(232, 9);
            this.lblLastSoftVersion.Name = "lblLastSoftVersion";
            this.lblLastSoftVersion.Size = new System.Drawing.Size(71, 12);
            this.lblLastSoftVersion.TabIndex = 6;
            this.lblLastSoftVersion.Text = "1.0.0.0100810";
            // 
            // lblLastTitle
            // 
            this.lblLastTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblLastTitle.Location = new System.Drawing.Point(85, 210);
            this.lblLastTitle.Name = "lblLastTitle";
            this.lblLastTitle.Size = new System.Drawing.Size(481, 18);
            this.lblLastTitle.TabIndex = 7;
            // 
            // labelOldSoftVersion
            // 
            this.labelOldSoftVersion.AutoSize = true;
            this.labelOldSoftVersion.Location = new System.Drawing.Point(13, 9);
            this.labelOldSoftVersion.Name = "labelOldSoftVersion";
            this.labelOldSoftVersion.Size = new System.Drawing.Size(77, 12);
            this.labelOldSoftVersion.TabIndex = 22;
            this.labelOldSoftVersion.Text = "当前软件版本：";
            // 
            // lblOldSoftVersion
            // 
            this.lblOldSoftVersion.AutoSize = true;
            this.lblOldSoftVersion.Location = new System.Drawing.Point(96, 9);
            this.lblOldSoftVersion.Name = "lblOldSoftVersion";
            this.lblOldSoftVersion.Size = new System.Drawing.Size(47, 12);
            this.lblOldSoftVersion.TabIndex = 23;
            this.lblOldSoftVersion.Text = "123123";
            // 
            // lklHomepage
            // 
            this.lklHomepage.AutoSize = true;
            this.lklHomepage.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 12F);
            this.lklHomepage.Location = new System.Drawing.Point(80, 62);
            this.lklHomepage.Name = "lklHomepage";
            this.lklHomepage.Size = new System.Drawing.Size(160, 16);
            this.lklHomepage.TabIndex = 54;
            this.lklHomepage.TabStop = true;
            this.lklHomepage.Text = "http://：";
            this.lklHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // labelHomepage
            // 
            this.labelHomepage.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.labelHomepage.Location = new System.Drawing.Point(27, 59);
            this.labelHomepage.Name = "labelHomepage";
            this.labelHomepage.Size = new System.Drawing.Size(47, 25);
            this.labelHomepage.TabIndex = 53;
            this.labelHomepage.Text = "主页";
            this.labelHomepage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEmail
            // 
            this.labelEmail.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.labelEmail.Location = new System.Drawing.Point(6, 228);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(62, 24);
            this.labelEmail.TabIndex = 52;
            this.labelEmail.Text = "更新说明：";
            this.labelEmail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLastMsg
            // 
            this.txtLastMsg.Location = new System.Drawing.Point(85, 231);
            this.txtLastMsg.Multiline = true;
            this.txtLastMsg.Name = "txtLastMsg";
            this.txtLastMsg.ReadOnly = true;
            this.txtLastMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLastMsg.Size = new System.Drawing.Size(489, 148);
            this.txtLastMsg.TabIndex = 58;
            // 
            // btnAboutBox
            // 
            this.btnAboutBox.Location = new System.Drawing.Point(246, 59);
            this.btnAboutBox.Name = "btnAboutBox";
            this.btnAboutBox.Size = new System.Drawing.Size(69, 25);
            this.btnAboutBox.TabIndex = 59;
            this.btnAboutBox.Text = "关于";
            this.btnAboutBox.UseVisualStyleBackColor = true;
            this.btnAboutBox.Click += new System.EventHandler(this.btnAboutBox_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.label1.Location = new System.Drawing.Point(6, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 24);
            this.label1.TabIndex = 60;
            this.label1.Text = "信息来源";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.label2.Location = new System.Drawing.Point(10, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 24);
            this.label2.TabIndex = 61;
            this.label2.Text = "官方：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llblFullUrl
            // 
            this.llblFullUrl.AutoSize = true;
            this.llblFullUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblFullUrl.Location = new System.Drawing.Point(186, 91);
            this.llblFullUrl.Name = "llblFullUrl";
            this.llblFullUrl.Size = new System.Drawing.Size(65, 12);
            this.llblFullUrl.TabIndex = 54;
            this.llblFullUrl.TabStop = true;
            this.llblFullUrl.Text = "中文完整安装包";
            this.llblFullUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFullUrl_LinkClicked);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.label3.Location = new System.Drawing.Point(94, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 24);
            this.label3.TabIndex = 62;
            this.label3.Text = "中文(完整)：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.label4.Location = new System.Drawing.Point(93, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 24);
            this.label4.TabIndex = 62;
            this.label4.Text = "中文(简)：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.label5.Location = new System.Drawing.Point(76, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 24);
            this.label5.TabIndex = 62;
            this.label5.Text = "英语完整版：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.label6.Location = new System.Drawing.Point(76, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 24);
            this.label6.TabIndex = 62;
            this.label6.Text = "英语(简)：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llblPackUrl
            // 
            this.llblPackUrl.AutoSize = true;
            this.llblPackUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblPackUrl.Location = new System.Drawing.Point(289, 91);
            this.llblPackUrl.Name = "llblPackUrl";
            this.llblPackUrl.Size = new System.Drawing.Size(65, 12);
            this.llblPackUrl.TabIndex = 66;
            this.llblPackUrl.TabStop = true;
            this.llblPackUrl.Text = "中文数据更新包";
            this.llblPackUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPackUrl_LinkClicked);
            // 
            // llblPackCHTUrl
            // 
            this.llblPackCHTUrl.AutoSize = true;
            this.llblPackCHTUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblPackCHTUrl.Location = new System.Drawing.Point(289, 115);
            this.llblPackCHTUrl.Name = "llblPackCHTUrl";
            this.llblPackCHTUrl.Size = new System.Drawing.Size(65, 12);
            this.llblPackCHTUrl.TabIndex = 68;
            this.llblPackCHTUrl.TabStop = true;
            this.llblPackCHTUrl.Text = "中文数据更新包";
            this.llblPackCHTUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPackCHTUrl_LinkClicked);
            // 
            // llblFullCHTUrl
            // 
            this.llblFullCHTUrl.AutoSize = true;
            this.llblFullCHTUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblFullCHTUrl.Location = new System.Drawing.Point(186, 115);
            this.llblFullCHTUrl.Name = "llblFullCHTUrl";
            this.llblFullCHTUrl.Size = new System.Drawing.Size(65, 12);
            this.llblFullCHTUrl.TabIndex = 67;
            this.llblFullCHTUrl.TabStop = true;
            this.llblFullCHTUrl.Text = "中文完整安装包";
            this.llblFullCHTUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFullCHTUrl_LinkClicked);
            // 
            // llblPackJMSUrl
            // 
            this.llblPackJMSUrl.AutoSize = true;
            this.llblPackJMSUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblPackJMSUrl.Location = new System.Drawing.Point(289, 139);
            this.llblPackJMSUrl.Name = "llblPackJMSUrl";
            this.llblPackJMSUrl.Size = new System.Drawing.Size(65, 12);
            this.llblPackJMSUrl.TabIndex = 70;
            this.llblPackJMSUrl.TabStop = true;
            this.llblPackJMSUrl.Text = "中文数据更新包";
            this.llblPackJMSUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPackJMSUrl_LinkClicked);
            // 
            // llblFullJMSUrl
            // 
            this.llblFullJMSUrl.AutoSize = true;
            this.llblFullJMSUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblFullJMSUrl.Location = new System.Drawing.Point(187, 139);
            this.llblFullJMSUrl.Name = "llblFullJMSUrl";
            this.llblFullJMSUrl.Size = new System.Drawing.Size(65, 12);
            this.llblFullJMSUrl.TabIndex = 69;
            this.llblFullJMSUrl.TabStop = true;
            this.llblFullJMSUrl.Text = "中文完整安装包";
            this.llblFullJMSUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFullJMSUrl_LinkClicked);
            // 
            // llblPackCHTJMSUrl
            // 
            this.llblPackCHTJMSUrl.AutoSize = true;
            this.llblPackCHTJMSUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblPackCHTJMSUrl.Location = new System.Drawing.Point(289, 163);
            this.llblPackCHTJMSUrl.Name = "llblPackCHTJMSUrl";
            this.llblPackCHTJMSUrl.Size = new System.Drawing.Size(65, 12);
            this.llblPackCHTJMSUrl.TabIndex = 72;
            this.llblPackCHTJMSUrl.TabStop = true;
            this.llblPackCHTJMSUrl.Text = "中文数据更新包";
            this.llblPackCHTJMSUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPackCHTJMSUrl_LinkClicked);
            // 
            // llblFullCHTJMSUrl
            // 
            this.llblFullCHTJMSUrl.AutoSize = true;
            this.llblFullCHTJMSUrl.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F);
            this.llblFullCHTJMSUrl.Location = new System.Drawing.Point(187, 163);
            this.llblFullCHTJMSUrl.Name = "llblFullCHTJMSUrl";
            this.llblFullCHTJMSUrl.Size = new System.Drawing.Size(65, 12);
            this.llblFullCHTJMSUrl.TabIndex = 71;
            this.llblFullCHTJMSUrl.TabStop = true;
            this.llblFullCHTJMSUrl.Text = "中文完整安装包";
            this.llblFullCHTJMSUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFullCHTJMSUrl_LinkClicked);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(27, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(549, 14);
            this.label7.TabIndex = 73;
            this.label7.Text = "更新说明：对外开放的更新版本资源信息";
            // 
            // lblLastUpdateTime
            // 
            this.lblLastUpdateTime.ForeColor = System.Drawing.Color.Blue;
            this.lblLastUpdateTime.Location = new System.Drawing.Point(375, 9);
            this.lblLastUpdateTime.Name = "lblLastUpdateTime";
            this.lblLastUpdateTime.Size = new System.Drawing.Size(95, 12);
            this.lblLastUpdateTime.TabIndex = 74;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(316, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 75;
            this.label9.Text = "发布时间";
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(13, 34);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(562, 18);
            this.lblMsg.TabIndex = 76;
            this.lblMsg.Text = "检查更新中....请您稍侯！";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(476, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(64, 23);
            this.btnUpdate.TabIndex = 77;
            this.btnUpdate.Text = "下载工具";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 385);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblLastUpdateTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.llblPackCHTJMSUrl);
            this.Controls.Add(this.llblFullCHTJMSUrl);
            this.Controls.Add(this.llblPackJMSUrl);
            this.Controls.Add(this.llblFullJMSUrl);
            this.Controls.Add(this.llblPackCHTUrl);
            this.Controls.Add(this.llblFullCHTUrl);
            this.Controls.Add(this.llblPackUrl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAboutBox);
            this.Controls.Add(this.txtLastMsg);
            this.Controls.Add(this.llblFullUrl);
            this.Controls.Add(this.lklHomepage);
            this.Controls.Add(this.labelHomepage);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.lblOldSoftVersion);
            this.Controls.Add(this.labelOldSoftVersion);
            this.Controls.Add(this.lblLastTitle);
            this.Controls.Add(this.lblLastSoftVersion);
            this.Controls.Add(this.lblOldDBVersion);
            this.Controls.Add(this.labelLastSoftVersion);
            this.Font = new System.Drawing.Font(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(1228), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(a.GetObject("$this.Icon1")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检查软件更新";
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.Resize += new System.EventHandler(this.frmUpdate_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
