/*
 * Lets the user pick the system database, either a local Access file or a SQL Server database, and
 * keeps that choice in the config file at DBHelper's xmlpath. On load it localizes the captions,
 * reads the saved type, server, database, user and password, and switches to the matching mode.
 * The two check boxes work as an exclusive pair: every change goes through initSQLDB or
 * initLocalDB, which set both boxes and show or enable the SQL-only inputs. The button opens a
 * connection with the entered values and, only if that succeeds, writes them back under the same
 * keys and exits the application.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace albezo
{
	public class frmConn : WeifenLuo.WinFormsUI.Docking.DockContentEx
	{
		/// <summary>
		/// Translation table for this form's name, filled in Conn_Load; the message lookups in the
		/// button handlers depend on Load having run first.
		/// </summary>
		private Hashtable Langt;
		
		
		/// <summary>
		/// Defaults to 0, which the constructor marks as the main entry form; the shown code reads
		/// it only through the property.
		/// </summary>
		private int _fromForm_ID;



		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbxSysDB;
		private System.Windows.Forms.Button btnTestConnect;
		private System.Windows.Forms.GroupBox gbxSQLDB;
		private System.Windows.Forms.Label labelDataBase;
		private System.Windows.Forms.TextBox txtServer;
		private System.Windows.Forms.Label labelServer;
		private System.Windows.Forms.TextBox txtDataBase;
		private System.Windows.Forms.Label labelUid;
		private System.Windows.Forms.TextBox txtUid;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.CheckBox chbSQLDB;
		private CheckBox chbLocalDB;
		
		private Label lblLocalDatabase;
		private Label lblSQLDatabase;
		private Button btnBorowser;
		
		public frmConn()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			_fromForm_ID= 0;         //0为主入口form
			components = null;
			
			InitializeComponent();
		}

		public int fromForm_ID
		{
			get{return _fromForm_ID;}
			set{_fromForm_ID = value;}
		}

		private void Conn_Load(object sender, System.EventArgs e)
		{
			
			// The language must be set before the table is read and before the branch picks how
			// captions are applied; for any language other than "cn" the loaded table is applied
			// to the controls.
			albezo.Code.LangHelper.lang= albezo.Code.LangHelper.GetDefaultLangID();
			Langt = albezo.Code.LangHelper.ReadResource(this.Name);
			if (albezo.Code.LangHelper.lang != "cn")
			{
				albezo.Code.LangHelper.getNames(this,Langt);
			}
			else
			{
				albezo.Code.LangHelper.getNamesToLang(this);  //默认简体中文
			}
			
			
			string[] ls_str = new string[4];
			try
			{
				// Tag is expected to be a string array with at least three entries; a null or
				// short Tag throws, and the empty catch lets loading go on.
				ls_str = (string[])this.Tag;

				string[] ls_dir = ls_str[2].Split('~');
				for(int i=0;i<ls_dir.Length;i++)
				{
					if(ls_dir[i].ToLower().StartsWith("auto"))
					{
					}
					else
					{
					}
					
				}


			}
			catch
			{



			}

			albezo.Code.Config newc = new albezo.Code.Config();
			DBHelper dbeb = new DBHelper();
			newc.SetConfigName(dbeb.xmlpath);

			string connectString_Server = newc.ReadConfig("Server");
			string connectString_DataBase = newc.ReadConfig( "DataBase");
			string connectString_UID = newc.ReadConfig("UID");
			
			string connectString_Password = newc.ReadConfig("Password");
			string connectString_LocalDB = newc.ReadConfig("DataBaseType");
			
			// Only an exact "SQLServer" picks SQL mode. Any other value, including an empty or
			// missing one, falls through to initLocalDB.
			chbLocalDB.Checked = (connectString_LocalDB=="access" ? true : false);
			chbSQLDB.Checked = (connectString_LocalDB=="SQLServer" ? true : false);
			
			if (connectString_LocalDB=="SQLServer")
			{
				initSQLDB();	
			}
			else
			{
				initLocalDB();
			}
			
			// The boxes are filled after the mode is chosen and keep the saved values even while
			// disabled.
			txtDataBase.Text = connectString_DataBase;
			txtPassword.Text = connectString_Password;
			txtUid.Text = connectString_UID;
			txtServer.Text = connectString_Server;
			
		}



		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConn));
			this.gbxSysDB = new System.Windows.Forms.GroupBox();
			this.chbLocalDB = new System.Windows.Forms.CheckBox();
			this.btnTestConnect = new System.Windows.Forms.Button();
			this.gbxSQLDB = new System.Windows.Forms.GroupBox();
			this.btnBorowser = new System.Windows.Forms.Button();
			this.lblSQLDatabase = new System.Windows.Forms.Label();
			this.lblLocalDatabase = new System.Windows.Forms.Label();
			this.labelDataBase = new System.Windows.Forms.Label();
			this.txtServer = new System.Windows.Forms.TextBox();
			this.labelServer = new System.Windows.Forms.Label();
			this.txtDataBase = new System.Windows.Forms.TextBox();
			this.labelUid = new System.Windows.Forms.Label();
			this.txtUid = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.chbSQLDB = new System.Windows.Forms.CheckBox();
			this.gbxSysDB.SuspendLayout();
			this.gbxSQLDB.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxSysDB
			// 
			this.gbxSysDB.Controls.Add(this.chbLocalDB);
			this.gbxSysDB.Controls.Add(this.btnTestConnect);
			this.gbxSysDB.Controls.Add(this.gbxSQLDB);
			this.gbxSysDB.Controls.Add(this.chbSQLDB);
			this.gbxSysDB.Location = new System.Drawing.Point(10, 12);
			this.gbxSysDB.Name = "gbxSysDB";
			this.gbxSysDB.Size = new System.Drawing.Size(312, 247);
			this.gbxSysDB.TabIndex = 31;
			this.gbxSysDB.TabStop = false;
			this.gbxSysDB.Text = "系统数据库";
			// 
			// chbLocalDB
			// 
			this.chbLocalDB.AutoSize = true;
			this.chbLocalDB.Checked = true;
			this.chbLocalDB.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbLocalDB.Location = new System.Drawing.Point(13, 20);
			this.chbLocalDB.Name = "chbLocalDB";
			this.chbLocalDB.Size = new System.Drawing.Size(132, 16);
			this.chbLocalDB.TabIndex = 31;
			this.chbLocalDB.Text = "使用本地数据库文件";
			this.chbLocalDB.UseVisualStyleBackColor = true;
			this.chbLocalDB.CheckedChanged += new System.EventHandler(this.chbLocalDB_CheckedChanged);
			// 
			// btnTestConnect
			// 
			this.btnTestConnect.Location = new System.Drawing.Point(65, 220);
			this.btnTestConnect.Name = "btnTestConnect";
			this.btnTestConnect.Size = new System.Drawing.Size(161, 23);
			this.btnTestConnect.TabIndex = 30;
			this.btnTestConnect.Text = "退出程序并重启";
			this.btnTestConnect.UseVisualStyleBackColor = true;
			this.btnTestConnect.Click += new System.EventHandler(this.btnTestConnect_Click);
			// 
			// gbxSQLDB
			// 
			this.gbxSQLDB.Controls.Add(this.btnBorowser);
			this.gbxSQLDB.Controls.Add(this.lblSQLDatabase);
			this.gbxSQLDB.Controls.Add(this.lblLocalDatabase);
			this.gbxSQLDB.Controls.Add(this.labelDataBase);
			this.gbxSQLDB.Controls.Add(this.txtServer);
			this.gbxSQLDB.Controls.Add(this.labelServer);
			this.gbxSQLDB.Controls.Add(this.txtDataBase);
			this.gbxSQLDB.Controls.Add(this.labelUid);
			this.gbxSQLDB.Controls.Add(this.txtUid);
			this.gbxSQLDB.Controls.Add(this.labelPassword);
			this.gbxSQLDB.Controls.Add(this.txtPassword);
			this.gbxSQLDB.Location = new System.Drawing.Point(6, 64);
			this.gbxSQLDB.Name = "gbxSQLDB";
			this.gbxSQLDB.Size = new System.Drawing.Size(300, 150);
			this.gbxSQLDB.TabIndex = 29;
			this.gbxSQLDB.TabStop = false;
			this.gbxSQLDB.Text = "系统数据库配置";
			// 
			// btnBorowser
			// 
			this.btnBorowser.Location = new System.Drawing.Point(193, 46);
			this.btnBorowser.Name = "btnBorowser";
			this.btnBorowser.Size = new System.Drawing.Size(47, 23);
			this.btnBorowser.TabIndex = 11;
			this.btnBorowser.Text = "浏览";
			this.btnBorowser.UseVisualStyleBackColor = true;
			this.btnBorowser.Click += new System.EventHandler(this.btnBorowser_Click);
			// 
			// lblSQLDatabase
			// 
			this.lblSQLDatabase.AutoSize = true;
			this.lblSQLDatabase.Location = new System.Drawing.Point(4, 75);
			this.lblSQLDatabase.Name = "lblSQLDatabase";
			this.lblSQLDatabase.Size = new System.Drawing.Size(161, 12);
			this.lblSQLDatabase.TabIndex = 10;
			this.lblSQLDatabase.Text = "注：系统数据库不能是master!";
			// 
			// lblLocalDatabase
			// 
			this.lblLocalDatabase.AutoSize = true;
			this.lblLocalDatabase.Location = new System.Drawing.Point(5, 72);
			this.lblLocalDatabase.Name = "lblLocalDatabase";
			this.lblLocalDatabase.Size = new System.Drawing.Size(293, 12);
			this.lblLocalDatabase.TabIndex = 9;
			this.lblLocalDatabase.Text = "注：本地数据库文件在程序根目录下data文件夹里，可拷贝带走。";
			// 
			// labelDataBase
			// 
			this.labelDataBase.AutoSize = true;
			this.labelDataBase.Location = new System.Drawing.Point(16, 51);
			this.labelDataBase.Name = "labelDataBase";
			this.labelDataBase.Size = new System.Drawing.Size(65, 12);
			this.labelDataBase.TabIndex = 3;
			this.labelDataBase.Text = "系统数据库";
			// 
			// txtServer
			// 
			this.txtServer.Location = new System.Drawing.Point(87, 21);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(100, 21);
			this.txtServer.TabIndex = 1;
			// 
			// labelServer
			// 
			this.labelServer.AutoSize = true;
			this.labelServer.Location = new System.Drawing.Point(16, 21);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(65, 12);
			this.labelServer.TabIndex = 2;
			this.labelServer.Text = "SQL服务器";
			// 
			// txtDataBase
			// 
			this.txtDataBase.Location = new System.Drawing.Point(87, 48);
			this.txtDataBase.Name = "txtDataBase";
			this.txtDataBase.Size = new System.Drawing.Size(100, 21);
			this.txtDataBase.TabIndex = 4;
			// 
			// labelUid
			// 
			this.labelUid.AutoSize = true;
			this.labelUid.Location = new System.Drawing.Point(4, 93);
			this.labelUid.Name = "labelUid";
			this.labelUid.Size = new System.Drawing.Size(77, 12);
			this.labelUid.TabIndex = 5;
			this.labelUid.Text = "SQL连接用户";
			// 
			// txtUid
			// 
			this.txtUid.Location = new System.Drawing.Point(87, 90);
			this.txtUid.Name = "txtUid";
			this.txtUid.Size = new System.Drawing.Size(100, 21);
			this.txtUid.TabIndex = 6;
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(16, 120);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(65, 12);
			this.labelPassword.TabIndex = 7;
			this.labelPassword.Text = "连接口令：";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(87, 117);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(100, 21);
			this.txtPassword.TabIndex = 8;
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// chbSQLDB
			// 
			this.chbSQLDB.AutoSize = true;
			this.chbSQLDB.Location = new System.Drawing.Point(13, 42);
			this.chbSQLDB.Name = "chbSQLDB";
			this.chbSQLDB.Size = new System.Drawing.Size(228, 16);
			this.chbSQLDB.TabIndex = 28;
			this.chbSQLDB.Text = "使用SQL Server企业版数据库系统";
			this.chbSQLDB.UseVisualStyleBackColor = true;
			this.chbSQLDB.CheckedChanged += new System.EventHandler(this.chbSQLDB_CheckedChanged);
			// 
			// frmConn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 265);
			this.Controls.Add(this.gbxSysDB);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConn";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "系统数据库选择";
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.Load += new System.EventHandler(this.Conn_Load);
			this.gbxSysDB.ResumeLayout(false);
			this.gbxSysDB.PerformLayout();
			this.gbxSQLDB.ResumeLayout(false);
			this.gbxSQLDB.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		
		void chbLocalDB_CheckedChanged(object sender, EventArgs e)
		{
			if (chbLocalDB.Checked)
				initLocalDB();
			else
				initSQLDB();
		}
		
		
		void initSQLDB()
		{
			// Setting Checked raises the CheckedChanged handlers, which call back into initSQLDB
			// or initLocalDB; the calls stop once both boxes already hold the target values.
			chbLocalDB.Checked = false;
			chbSQLDB.Checked = true;
			txtServer.Enabled = true;
			txtUid.Enabled = true;
			txtPassword.Enabled = true;
			
			lblLocalDatabase.Visible = false;
			lblSQLDatabase.Visible = true;
			btnBorowser.Visible = false;

		}
		void initLocalDB()
		{
			chbLocalDB.Checked = true;
			chbSQLDB.Checked = false;
			// txtDataBase stays enabled in local mode because it holds the file path that the
			// browse button fills.
			txtServer.Enabled = false;
			txtUid.Enabled = false;
			txtPassword.Enabled = false;
			lblLocalDatabase.Visible = true;
			lblSQLDatabase.Visible = false;
			btnBorowser.Visible =true;
		}
		
		
		void chbSQLDB_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chbSQLDB.Checked)
				initSQLDB();
			else
				initLocalDB();
		}
		
		private void btnTestConnect_Click(object sender, System.EventArgs e)
		{
			if (chbSQLDB.Checked)
			{
				// Server and database names are required only in SQL mode; local mode tries to
				// connect even with empty fields.
				if (txtServer.Text==string.Empty)
				{
					MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt,"支持的数据库:请输入sqlserver服务器名"));
					txtServer.Focus();
					return;
				}
				if (txtDataBase .Text==string.Empty)
				{
					MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt,"支持的数据库:请输入sqlserver数据库名"));
					txtDataBase.Focus();
					return;
				}
			}
			
			string _server = this.txtServer.Text;
			string _dataBase = this.txtDataBase.Text;
			string _user = this.txtUid.Text;
			string _pass = this.txtPassword.Text;
			
			
			// These type strings must match the ones Conn_Load compares against, or the saved mode
			// will not be restored.
			string _type = chbSQLDB.Checked ? "SQLServer" : "access";
			string _typeName = "";
			if (chbSQLDB.Checked)
				_typeName=chbSQLDB.Text;
			else
				_typeName=chbLocalDB.Text;
			
			DBHelper _dB = new DBHelper(_type,_server,_dataBase,_user,_pass);
			try
			{
				// Settings are saved only after Open succeeds. An exception from Open or from any
				// SaveConfig call shows the failure message, and finally disposes the connection
				// either way.
				_dB.Open();


				MessageBox.Show(string.Format(albezo.Code.LangHelper.GetValue(Langt,"检查{0}连接成功!"),_typeName));
				albezo.Code.Config newc = new albezo.Code.Config();
				DBHelper dbeb = new DBHelper();
				newc.SetConfigName(dbeb.xmlpath);


				newc.SaveConfig("DataBaseType",chbSQLDB.Checked ? "SQLServer" : "access");
				newc.SaveConfig("Server",_server);
				newc.SaveConfig("DataBase",_dataBase);
				newc.SaveConfig("UID",_user);
				newc.SaveConfig("Password",_pass);

				MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt,"数据保存成功，程序将重启!"));



				// These calls end the message loop; nothing here starts a new instance.
				Application.ExitThread();
				Application.Exit();
			}
			catch (Exception)
			{
				MessageBox.Show(string.Format(albezo.Code.LangHelper.GetValue(Langt,"使用{0}数据库失败!\r\n请检查数据库配置!\r\n如是{1}数据库，请确认连接是否异常！"),_typeName,_typeName));
			}
			finally
			{
				_dB.Dispose();
			}



		
		}

		private void btnBorowser_Click(object sender, System.EventArgs e)
		{
			// The filter offers the albezo.mdb file or all files, and txtDataBase is passed as the
			// target box.
			albezo.Code.units.BrowerOpenFile(@"本地数据库文件(albezo.mdb)|albezo.mdb|所有文件(*.*)|*.*", albezo.Code.LangHelper.GetValue(Langt, "打开本地数据库:"), txtDataBase);
			
		}
	}
}
