/*
 * Backs up the application's data folder, under the base directory, into a zip archive, and
 * restores it from a chosen archive, inside a dockable window. Button handlers on the UI thread
 * check the inputs, then start a worker thread that runs Backup or Recovery. Both report through
 * the status strip label and show exceptions in message boxes. Recovery can first call Backup
 * synchronously to write a safety archive in DataBackup, and it reads the shared backupFailed
 * field to learn whether that copy worked. Every message is looked up in the translation table
 * that Load fills.
 */
using System;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using System.IO.Compression;
namespace albezo
{
    public class frmBackupRecovery : DockContentEx
    {
        private string rarPath;
        /// <summary>
        /// Set true only in Backup's catch block. Recovery clears it before its own Backup call and
        /// stops if it comes back true, so no restore starts after a failed safety copy.
        /// </summary>
        private bool backupFailed;
        /// <summary>
        /// Translation table read in Load for this form's name; all prompts and status texts pass
        /// through LangHelper.GetValue with it.
        /// </summary>
        private Hashtable Langt;
        private IContainer components = null;
        private Label label2;
        private TextBox txtBackupToFolder;
        private TextBox txtRecoveryFromFile;
        private Button btnRecoveryFromFileBrowser;
        private Button btnBackupToFolderBrowser;
        private Button btnBackup;
        private Button btnRecovery;
        private Label label3;
        private FolderBrowserDialog fbdBackup;
        private Button btnOpenPathBackupToFolder;
        private OpenFileDialog ofdFile;
        private StatusStrip statusStrip1;
        private Label label4;
        private GroupBox groupBox1;
        private Label label1;
        private GroupBox groupBox2;
        private Label label5;
        private Label label6;
        private Label label7;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private CheckBox chbAutoBackup;
        private Label label8;
        private TextBox txtBakName;
        private Label lblRarfilenameEnd;
        private Button btnOpenBackup;
        private CheckBox chbOverwrite;
        private Label label9;
        public frmBackupRecovery()
        {
            InitializeComponent();
        }
        private void frmBackupRecovery_Load(object sender, EventArgs e)
        {
            // The language is reset to the default on every load. For language 284, getNamesToLang
            // is used instead of the table-driven getNames.
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            if (LangHelper.lang != "284")
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }
            //设置默认值
            string txt="数据备份_<date>";
            // The timestamp has fourteen digits (yyyyMMddHHmmss), so default names made a second
            // apart differ.
            this.txtBakName.Text = txt.Replace("<date>", DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The suffix is v plus the assembly version with its dots removed, so a.b.c.d gives
            // vabcd.zip. It replaces the designer's .zip text and ends every archive name built
            // here.
            this.lblRarfilenameEnd.Text = "v" + units.AssemblyVersion.Replace(".", "") + ".zip";
            
        }
        private void btnBackupToFolderBrowser_Click(object sender, EventArgs e)
        {
            if (this.fbdBackup.ShowDialog() == DialogResult.OK)
            {
                this.txtBackupToFolder.Text = this.fbdBackup.SelectedPath.ToString();
            }
        }
        private void btnBackup_Click(object sender, EventArgs e)
        {
            string path = txtBackupToFolder.Text;
            // An empty folder stops here, before anything is created. CreateDir then makes the
            // folder if it is missing.
            if (path.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"请选择数据保存路径"));
                this.btnBackupToFolderBrowser.Focus();
                return;
            }

            Files.CreateDir(path);//创建文件夹

            if (this.txtBakName.Text.Length == 0)
            {
                // A cleared name is refilled with a fresh timestamped default rather than
                // rejected.
                this.txtBakName.Text = "数据备份_<date>".Replace("<date>", DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
		    //枚举指定路径中的无效字符
		    char[] invalidPathChars = System.IO.Path.GetInvalidFileNameChars();
		    //该字符是否出现在目录名的任何位置中
		    if(this.txtBakName.Text.IndexOfAny(invalidPathChars)>=0)
		    {
			    MessageBox.Show(LangHelper.GetValue(Langt,"文件名不符合规则"));
			    this.txtBakName.Focus();
			    return;
		    }

            // Name and suffix join with no separator: folder D:\bak, name X and suffix v12.zip
            // give D:\bak/Xv12.zip.
            string zipPath = path + "/" +this.txtBakName.Text+ this.lblRarfilenameEnd.Text;
            // With overwrite off, an existing archive stops the backup. With it on, the same path
            // goes to the zip call.
            if (!this.chbOverwrite.Checked)
            {
                if (Files.ExistsFile(zipPath))
                {
                    MessageBox.Show(LangHelper.GetValue(Langt,"文件名经存在"));
                    this.txtBakName.Focus();
                    return;
                }
            }
            // This turns off the WinForms cross-thread check for the whole process, so the worker
            // thread can write the status label and read controls directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"数据正在备份");
            // The worker gets zipPath boxed as an object. The click handler returns at once while
            // the zip runs.
            Thread BackupThr = new Thread(new ParameterizedThreadStart(Backup));
            BackupThr.Start(zipPath);

        }
        /// <summary>
        /// 线程备份
        /// </summary>
        /// <param name="rarPath"></param>
        private void Backup(object rarPath)
        {
            string fileComment = "吉报通版本" + units.AssemblyVersion + LangHelper.GetValue(Langt,"数据备份") + units.AssemblyTitle + "v" + units.AssemblyVersion + LangHelper.GetValue(Langt,"备份时间:") + DateTime.Now.ToString() + LangHelper.GetValue(Langt,"如非特殊情况不建议修改其中的数据");
            bool IsEncrypt = false;
            // The source is always the data folder under the base directory, zipped with an empty
            // password and encryption off.
            string folderpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            try
            {
                ZipHelper.ZipFileDirectory(folderpath, rarPath.ToString(), "", fileComment, IsEncrypt);
                this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"吉报通数据备份成功");
            }
            catch(Exception ex)
            {
                // Errors are reported and then swallowed. A caller running Backup on its own
                // thread learns of failure only through backupFailed.
                backupFailed = true;
                this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"吉报通数据备份失败");
                MessageBox.Show(ex.Message);
            }
        }
        private void btnOpenPathRecoveryToFolder_Click(object sender, EventArgs e)
        {
            units.OpenPath(txtRecoveryFromFile.Text, true);
        }
        private void btnOpenPathBackupToFolder_Click(object sender, EventArgs e)
        {
            units.OpenPath(txtBackupToFolder.Text, true);
        }
        private void btnRecovery_Click(object sender, EventArgs e)
        {
            if (this.txtRecoveryFromFile.Text.Length == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"请选择备份数据源"));
                this.btnRecoveryFromFileBrowser.Focus();
                return;
            } 
            // The default button is the second one, No, so pressing Enter does not start a
            // restore.
            DialogResult result = MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"确认要从[ {0} ]中恢复")
                , this.txtRecoveryFromFile.Text), LangHelper.GetValue(Langt,"恢复确认"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No) return;

            Control.CheckForIllegalCrossThreadCalls = false;
            this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"正在恢复");
            Thread RecoveryThr = new Thread(new ThreadStart(Recovery));            
            RecoveryThr.Start();    
        }
        private void Recovery()
        {
            // The safety archive has a fixed name in DataBackup under the base directory, so every
            // auto backup targets the same path.
            string path = AppDomain.CurrentDomain.BaseDirectory + "DataBackup";
		    string zipfilename=("je-backuptttt"+this.lblRarfilenameEnd.Text).Replace("<date>",DateTime.Now.ToString("yyyyMMddHHmmss"));
		    string zippath=path + "/" +zipfilename;	// 备份路径（新建） 
            //备份
            if (this.chbAutoBackup.Checked)
            {
                
            this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"正在备份下数据...");
                
                Files.CreateDir(path);//创建文件夹
                backupFailed = false;
                // This call runs synchronously on the recovery thread, so extraction below waits
                // until the data folder is fully zipped.
                Backup(zippath);
                if (backupFailed) return;
            }

            //恢复
            string zipFile = this.txtRecoveryFromFile.Text;
            string DataFolder=Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

                try
                {
                    ZipHelper zip = new ZipHelper();
                    
                    // The chosen archive is extracted straight into the live data folder that
                    // Backup zips.
                    zip.UnZip(zipFile, DataFolder, "",true);
                    
                    this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"恢复完成");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Rollback is tried only when the checkbox is still checked. It extracts the
                    // safety archive over the data folder the same way.
                    if (chbAutoBackup.Checked)
                    {
                        this.toolStripStatusLabel1.Text =  LangHelper.GetValue(Langt,"正在从[D]恢复刚才备份的数据") + zipfilename;
                        try
                        {
                            ZipHelper zip = new ZipHelper();
                            zip.UnZip(zippath, DataFolder, "",true);
                            this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"已经恢复原有数据");
                        }
                        catch
                        {
                            // If the rollback also fails, the DataBackup folder is opened so the
                            // safety archive can be found. The first error is shown together with
                            // the status text.
                            this.toolStripStatusLabel1.Text =LangHelper.GetValue(Langt,"恢复失败，备份数据文件“")+zipfilename+LangHelper.GetValue(Langt,"”在桌面上");
                            units.OpenPath(path, true);
                            MessageBox.Show( ex.Message + "\r\n" + this.toolStripStatusLabel1.Text);
                        }
                    }
                    else
                    {
                        this.toolStripStatusLabel1.Text = LangHelper.GetValue(Langt,"恢复失败，");
                    }
                    
                    
                }
            
        }
        private void btnRecoveryFromFileBrowser_Click(object sender, EventArgs e)
        {
            OpenFileDialog nOpenFile = new OpenFileDialog();
            // A new dialog is built on every click with a localized zip filter; the chosen path
            // only fills the text box.
            nOpenFile.Filter = LangHelper.GetValue(Langt,"压缩文件(*.zip)|*.zip");
            if (nOpenFile.ShowDialog() == DialogResult.OK)
            {
                this.txtRecoveryFromFile.Text = nOpenFile.FileName;
            }
        }
        private void btnOpenBackup_Click(object sender, EventArgs e)
        {
            // DataBackup is passed as a relative path with false, unlike the full paths passed to
            // OpenPath elsewhere.
            units.OpenPath("DataBackup", false);
        }
        private void frmBackupRecovery_Shown(object sender, EventArgs e)
        {
            //窗体每次显示都需要检测用户是否登陆
            if (!common.CheckLogin("Administrators"))
            {
                // The form is hidden before the prompt. It is closed whatever the login dialog
                // returns, so it must be reopened after logging in.
                this.Visible = false;
                DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt,"没有权限或未登陆，要进行登陆吗?（权限：Administrators）"), LangHelper.GetValue(Langt,"提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    Login.frmLogin nfrmLogin = new Login.frmLogin();
                    nfrmLogin.fromForm_ID = 1;
                    nfrmLogin.ShowDialog();
                }
                this.Close();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The auto-backup checkbox starts checked, the suffix label shows .zip
        /// until Load replaces it, and Load and Shown are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBackupRecovery));
            this.label2 = new Label();
            this.txtBackupToFolder = new TextBox();
            this.txtRecoveryFromFile = new TextBox();
            this.btnRecoveryFromFileBrowser = new Button();
            this.btnBackupToFolderBrowser = new Button();
            this.btnBackup = new Button();
            this.btnRecovery = new Button();
            this.label3 = new Label();
            this.fbdBackup = new FolderBrowserDialog();
            this.btnOpenPathBackupToFolder = new Button();
            this.ofdFile = new OpenFileDialog();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.label4 = new Label();
            this.groupBox1 = new GroupBox();
            this.chbOverwrite = new CheckBox();
            this.lblRarfilenameEnd = new Label();
            this.label8 = new Label();
            this.txtBakName = new TextBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.btnOpenBackup = new Button();
            this.chbAutoBackup = new CheckBox();
            this.label7 = new Label();
            this.label9 = new Label();
            this.label5 = new Label();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 114);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "恢复";
            // 
            // txtBackupToFolder
            // 
            this.txtBackupToFolder.Location = new Point(54, 35);
            this.txtBackupToFolder.Name = "txtBackupToFolder";
            this.txtBackupToFolder.Size = new Size(277, 21);
            this.txtBackupToFolder.TabIndex = 1;
            // 
            // txtRecoveryFromFile
            // 
            this.txtRecoveryFromFile.Location = new Point(56, 74);
            this.txtRecoveryFromFile.Name = "txtRecoveryFromFile";
            this.txtRecoveryFromFile.Size = new Size(276, 21);
            this.txtRecoveryFromFile.TabIndex = 7;
            // 
            // btnRecoveryFromFileBrowser
            // 
            this.btnRecoveryFromFileBrowser.Location = new Point(338, 73);
            this.btnRecoveryFromFileBrowser.Name = "btnRecoveryFromFileBrowser";
            this.btnRecoveryFromFileBrowser.Size = new Size(52, 23);
            this.btnRecoveryFromFileBrowser.TabIndex = 8;
            this.btnRecoveryFromFileBrowser.Text = "浏览";
            this.btnRecoveryFromFileBrowser.UseVisualStyleBackColor = true;
            this.btnRecoveryFromFileBrowser.Click += new EventHandler(this.btnRecoveryFromFileBrowser_Click);
            // 
            // btnBackupToFolderBrowser
            // 
            this.btnBackupToFolderBrowser.Location = new Point(338, 34);
            this.btnBackupToFolderBrowser.Name = "btnBackupToFolderBrowser";
            this.btnBackupToFolderBrowser.Size = new Size(52, 23);
            this.btnBackupToFolderBrowser.TabIndex = 2;
            this.btnBackupToFolderBrowser.Text = "浏览";
            this.btnBackupToFolderBrowser.UseVisualStyleBackColor = true;
            this.btnBackupToFolderBrowser.Click += new EventHandler(this.btnBackupToFolderBrowser_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Font = new Font("宋体", 10F);
            this.btnBackup.Location = new Point(205, 84);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new Size(81, 29);
            this.btnBackup.TabIndex = 6;
            this.btnBackup.Text = "开始备份";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            // 
            // btnRecovery
            // 
            this.btnRecovery.Font = new Font("宋体", 10F);
            this.btnRecovery.Location = new Point(205, 121);
            this.btnRecovery.Name = "btnRecovery";
            this.btnRecovery.Size = new Size(81, 29);
            this.btnRecovery.TabIndex = 12;
            this.btnRecovery.Text = "开始恢复";
            this.btnRecovery.UseVisualStyleBackColor = true;
            this.btnRecovery.Click += new EventHandler(this.btnRecovery_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(413, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "定期备份数据，可以在数据丢失或损坏时将其恢复。";
            // 
            // btnOpenPathBackupToFolder
            // 
            this.btnOpenPathBackupToFolder.Location = new Point(396, 34);
            this.btnOpenPathBackupToFolder.Name = "btnOpenPathBackupToFolder";
            this.btnOpenPathBackupToFolder.Size = new Size(63, 23);
            this.btnOpenPathBackupToFolder.TabIndex = 3;
            this.btnOpenPathBackupToFolder.Text = "打开目录";
            this.btnOpenPathBackupToFolder.UseVisualStyleBackColor = true;
            this.btnOpenPathBackupToFolder.Click += new EventHandler(this.btnOpenPathBackupToFolder_Click);
            // 
            // ofdFile
            // 
            this.ofdFile.FileName = "openFileDialog1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 329);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(496, 22);
            this.statusStrip1.TabIndex = 173;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(20, 17);
            this.toolStripStatusLabel1.Text = "就绪";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(131, 28);
            this.label4.Name = "label4";
            this.label4.Size = new Size(359, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "备份文件请妥善保存，建议存放在其他磁盘或移动存储设备上。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbOverwrite);
            this.groupBox1.Controls.Add(this.lblRarfilenameEnd);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtBakName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBackupToFolder);
            this.groupBox1.Controls.Add(this.btnBackupToFolderBrowser);
            this.groupBox1.Controls.Add(this.btnBackup);
            this.groupBox1.Controls.Add(this.btnOpenPathBackupToFolder);
            this.groupBox1.Location = new Point(12, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(469, 117);
            this.groupBox1.TabIndex = 174;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备份";
            // 
            // chbOverwrite
            // 
            this.chbOverwrite.AutoSize = true;
            this.chbOverwrite.Location = new Point(340, 62);
            this.chbOverwrite.Name = "chbOverwrite";
            this.chbOverwrite.Size = new Size(96, 16);
            this.chbOverwrite.TabIndex = 5;
            this.chbOverwrite.Text = "覆盖同名文件";
            this.chbOverwrite.UseVisualStyleBackColor = true;
            // 
            // lblRarfilenameEnd
            // 
            this.lblRarfilenameEnd.AutoSize = true;
            this.lblRarfilenameEnd.Location = new Point(257, 63);
            this.lblRarfilenameEnd.Name = "lblRarfilenameEnd";
            this.lblRarfilenameEnd.Size = new Size(77, 12);
            this.lblRarfilenameEnd.TabIndex = 180;
            this.lblRarfilenameEnd.Text = ".zip";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(19, 64);
            this.label8.Name = "label8";
            this.label8.Size = new Size(89, 12);
            this.label8.TabIndex = 179;
            this.label8.Text = "备份文件名称：";
            // 
            // txtBakName
            // 
            this.txtBakName.Location = new Point(114, 60);
            this.txtBakName.Name = "txtBakName";
            this.txtBakName.Size = new Size(140, 21);
            this.txtBakName.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(19, 39);
            this.label6.Name = "label6";
            this.label6.Size = new Size(29, 12);
            this.label6.TabIndex = 177;
            this.label6.Text = "路径";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(125, 12);
            this.label1.TabIndex = 175;
            this.label1.Text = "选择备份文件保存位置";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnOpenBackup);
            this.groupBox2.Controls.Add(this.chbAutoBackup);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtRecoveryFromFile);
            this.groupBox2.Controls.Add(this.btnRecoveryFromFileBrowser);
            this.groupBox2.Controls.Add(this.btnRecovery);
            this.groupBox2.Location = new Point(11, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(470, 157);
            this.groupBox2.TabIndex = 176;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "恢复";
            // 
            // btnOpenBackup
            // 
            this.btnOpenBackup.Location = new Point(397, 95);
            this.btnOpenBackup.Name = "btnOpenBackup";
            this.btnOpenBackup.Size = new Size(63, 23);
            this.btnOpenBackup.TabIndex = 11;
            this.btnOpenBackup.Text = "打开目录";
            this.btnOpenBackup.UseVisualStyleBackColor = true;
            this.btnOpenBackup.Click += new EventHandler(this.btnOpenBackup_Click);
            // 
            // chbAutoBackup
            // 
            this.chbAutoBackup.AutoSize = true;
            this.chbAutoBackup.Checked = true;
            this.chbAutoBackup.CheckState = CheckState.Checked;
            this.chbAutoBackup.Location = new Point(56, 102);
            this.chbAutoBackup.Name = "chbAutoBackup";
            this.chbAutoBackup.Size = new Size(300, 16);
            this.chbAutoBackup.TabIndex = 10;
            this.chbAutoBackup.Text = "恢复前自动备份当前数据";
            this.chbAutoBackup.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(21, 78);
            this.label7.Name = "label7";
            this.label7.Size = new Size(29, 12);
            this.label7.TabIndex = 178;
            this.label7.Text = "文件";
            // 
            // label9
            // 
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(6, 35);
            this.label9.Name = "label9";
            this.label9.Size = new Size(454, 39);
            this.label9.TabIndex = 175;
            this.label9.Text = "注意：恢复将覆盖当前所有数据，请谨慎操作。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(461, 12);
            this.label5.TabIndex = 175;
            this.label5.Text = "选择要恢复的备份文件";
            // 
            // frmBackupRecovery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(496, 351);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackupRecovery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份与恢复";
            this.Load += new EventHandler(this.frmBackupRecovery_Load);
            this.Shown += new EventHandler(this.frmBackupRecovery_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
