/*
 * A WinForms login window checks an operator number and an MD5-hashed password against a user
 * table. Load fills the captions from a language table, reads an optional fromForm_ID from the
 * Tag, and shows today's date and a start-up status message. The login button opens the business
 * and system databases, then picks one of them by the user name. On a match it stores the user in
 * common, records the login time, address and computer, and acts according to fromForm_ID. Other
 * buttons open the connection, password-change and request-login windows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;

namespace albezo.Login
{
	/// <summary>
	/// Login 的摘要说明。
	/// </summary>
	public class frmLogin : DockContentEx
	{
		/// <summary>
		/// Language table read in Login_Load. Every later message looks up its text here, so it
		/// must be loaded before any click handler runs.
		/// </summary>
		Hashtable Langt;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.Windows.Forms.Label labelLoginName;
		private System.Windows.Forms.Label labelLoginPassword;
		private System.Windows.Forms.TextBox tbuser_Name;
		private System.Windows.Forms.TextBox tbPassword;
		private System.Windows.Forms.Button btLogin;
		private System.Windows.Forms.Button btLoginOut;
		private System.Windows.Forms.TextBox tbTodayDate;
		private System.Windows.Forms.Label labelToday;
		/// <summary>
		/// Chooses what happens after a successful login. It stays 0, which is the default case,
		/// unless the Tag sets it.
		/// </summary>
		private int _fromForm_ID = 0;
		private bool _ShowSysDB = false;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelLoginPasswordEnd;
		private System.Windows.Forms.Button btnConn;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnRequestLogin;
		private Label lblLoginOpenMsg;
		#region 属性 =================================================

		public int fromForm_ID
		{
			get { return _fromForm_ID; }
			set { _fromForm_ID = value; }
		}
		public bool ShowSysDB
		{
			get { return _ShowSysDB; }
			set { _ShowSysDB = value; }
		}
		#endregion

		public frmLogin()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		//窗体加载时的事件
		private void Login_Load(object sender, System.EventArgs e)
		{
			LangHelper.lang = LangHelper.GetDefaultLangID();
			// The table is keyed by the form's Name, "frmLogin".
			Langt = LangHelper.ReadResource(this.Name);

			// For a language other than Chinese, captions come from the loaded table; for Chinese,
			// getNamesToLang is called without it.
			if (LangHelper.lang != LangHelper.id_CHI)
			{
				LangHelper.getNames(this, Langt);
			}
			else
			{
				LangHelper.getNamesToLang(this);
			}

			string[] tag_str = new string[4];

			try
			{
				object tag_obj = this.Tag;
				// The Tag is expected to be a string array whose third item is a list of key=value
				// pairs joined by '~'. For example, "x=1~FromForm_ID=4" sets fromForm_ID to 4,
				// because the key match ignores case. A null Tag, a short array or a bad number is
				// swallowed by the catch, which leaves fromForm_ID unchanged.
				tag_str = (string[])tag_obj;
				string[] strs = tag_str[2].Split('~');
				for (int i = 0; i < strs.Length; i++)
				{
					if (strs[i].ToLower().StartsWith("fromform_id"))
					{
						fromForm_ID = int.Parse(strs[i].Split('=')[1].ToString());
					}
					else { }
				}
			}
			catch { }

			tbTodayDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

			// The text depends only on whether parameter 202 equals "1".
			if (units.GetMyParametersValue(202) == "1")
			{
				this.lblLoginOpenMsg.Text = LangHelper.GetValue(Langt, "login start open success");
			}
			else
			{
				this.lblLoginOpenMsg.Text = LangHelper.GetValue(Langt, "login start open err");
			}
		}

		//登录事件
		private void btLogin_Click(object sender, System.EventArgs e)
		{
			string user_Name = tbuser_Name.Text;
			string password = tbPassword.Text.ToString();
			if (user_Name == "")
			{
				MessageBox.Show(LangHelper.GetValue(Langt, "please input userid"), LangHelper.GetValue(Langt, "login warning"));
				return;
			}
			else
			{
				// An empty password is not hashed, so it is compared as an empty string with the
				// stored value.
				if (password != "") { password = units.MD5(password, false); }
				// Gets the host's addresses up front. The first one is written as LastLoginAddress
				// after a successful login.
				IPAddress[] addressList = Dns.GetHostEntry(Dns.GetHostName()).AddressList;

				DBHelper acc = new DBHelper(); //业务数据库
				DBHelper accSys = new DBHelper("SysDB"); //系统数据库

				//测试数据库是否连通
				try
				{
					// If the business database cannot open, this disposes the connection and opens
					// the connection settings window, owned by this form, instead of logging in.
					acc.Open();
				}
				catch (Exception)
				{
					acc.Dispose();
					MessageBox.Show(LangHelper.GetValue(Langt, "please service conn"));

					frmConn frmconn = new frmConn();
					frmconn.Owner = this;
					frmconn.Show();
					return;
				}
				try
				{
					accSys.Open();
				}
				catch (Exception)
				{
					accSys.Dispose();
					MessageBox.Show(LangHelper.GetValue(Langt, "please sys service conn"));
					return;
				}
				//测试数据库是否连通
				//登录
				string safeUser_Name = user_Name.Replace("'", "''");
				// Single quotes are doubled before the value goes into the literal, so O'Neil
				// becomes O''Neil.
				string sql = "select top 1 user_ID,user_Name,user_Password from [user] where user_ID='" + safeUser_Name + "'";

				System.Data.Common.DbDataReader dr = null;
				// The user "sys" is looked up in the system database and every other user in the
				// business database. The later update uses the same rule.
				if (user_Name == "sys")
				{
					dr = accSys.ExecuteReader(sql);
				}
				else
				{
					dr = acc.ExecuteReader(sql);
				}
				// Columns 0, 1 and 2 follow the select list: user_ID, user_Name, user_Password. If
				// Read returns false, the password is not read.
				if (dr.Read() && dr.GetValue(2).ToString() == password)
				{
					common.setLoginuser_Name = dr.GetValue(1).ToString();
					common.setLoginuser_No = dr.GetValue(0).ToString();
					dr.Close();
					// The timestamp is 14 digits in yyyyMMddHHmmss form.
					sql = "update [user] set  LastLoginDate='" + DateTime.Now.ToString("yyyyMMddHHmmss") + "',LastLoginAddress='" + addressList[0].ToString() + "',LastLoginComputer='" + Dns.GetHostName() + "'";
					sql += " where user_ID='" + safeUser_Name + "'";
					if (user_Name == "sys")
					{
						accSys.ExecuteNonQuery(sql);
					}
					else
					{
						acc.ExecuteNonQuery(sql);
					}
					// Cases 1, 2, 4 and the default close this form. Case 3 leaves it open, and so
					// does case 5 when the user is not "0000".
					switch (fromForm_ID)
					{
						case 1:
							{//首页-重新登录

								MessageBox.Show(LangHelper.GetValue(Langt, "you are ok login"), LangHelper.GetValue(Langt, "login message"));
								this.Close();
								break;
							}
						case 2:
							{//功能设置-重新登录
								MessageBox.Show(LangHelper.GetValue(Langt, "you are ok login"), LangHelper.GetValue(Langt, "login message"));

								try
								{
									//刷新控件
									frmSetActivity frmSet = (frmSetActivity)this.Owner;
									// The cast throws if the Owner is not frmSetActivity. The
									// catch skips the refresh, and the form still closes.
									frmSet.btnSetDesignateUser.Visible = true;
									MessageBox.Show(LangHelper.GetValue(Langt, "print your email to hellow~~~"), LangHelper.GetValue(Langt, "login message"));
								}
								catch { }
								this.Close();
								break;
							}
						case 3:
							{//收银审计、会计账款-重新登录
								MessageBox.Show(LangHelper.GetValue(Langt, "you are ok login"), LangHelper.GetValue(Langt, "login message"));
								break;
							}
						case 4:
							{//系统设置-重新登录
								MessageBox.Show(LangHelper.GetValue(Langt, "you are ok login"), LangHelper.GetValue(Langt, "login message"));

								try
								{
									//刷新控件
									frmSetSys frmSys = (frmSetSys)this.Owner;
									frmSys.gbxSecurityOption.Visible = true;
									MessageBox.Show(LangHelper.GetValue(Langt, "save print your email to hellow~~~"), LangHelper.GetValue(Langt, "login message"));
								}
								catch { }

								this.Close();
								break;
							}
						case 5:
							{//验证当前用户是0000操作员
								// The user has already been stored in common and the login update
								// has already run when this check fails.
								if (common.setLoginuser_No != "0000")
								{
									MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "you are not admin user"), common.setLoginuser_No), LangHelper.GetValue(Langt, "system verify"));
									return;
								}
								MessageBox.Show(LangHelper.GetValue(Langt, "you are ok login"), LangHelper.GetValue(Langt, "login message"));
								this.Close();
								break;
							}
						default:
							{//不重新登录
								MessageBox.Show(LangHelper.GetValue(Langt, "you are ok login"), LangHelper.GetValue(Langt, "login message"));
								frmLottery frm = new frmLottery();
								frm.Show();
								this.Close();
								break;
							}
					}
				}
				else
				{
					MessageBox.Show(LangHelper.GetValue(Langt, "you password err"), LangHelper.GetValue(Langt, "login. failed"));
					tbPassword.Focus();
					dr.Close();
				}
			}
		}

		//退出事件
		private void btLoginOut_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		//回车键输入确认
		private void Login_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Compares the key name as text. Only Enter is handled, and it moves focus from the
			// user box to the password box and then to the login button.
			String type = e.KeyData.ToString();

			switch (type)
			{
				case "Return":
					if (tbuser_Name.Focused == true)
					{
						tbPassword.Focus();
					}
					else if (tbPassword.Focused == true)
					{
						btLogin.Focus();
					}
					break;
				default:
					break;
			}
		}


		private void btnConn_Click(object sender, EventArgs e)
		{
			albezo.frmConn frmCon = new frmConn();
			frmCon.Owner = this;
			frmCon.Show();
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			albezo.Login.frmPasswordChange frmCon = new frmPasswordChange();
			// Passes the typed operator number, which may be empty, to the password change window.
			frmCon.user_No = this.tbuser_Name.Text;
			frmCon.Owner = this;
			frmCon.Show();
		}

		private void btnRequestLogin_Click(object sender, EventArgs e)
		{
			albezo.frmSetOpration frmrequestlogin = new frmSetOpration();
			frmrequestlogin.Owner = this;
			frmrequestlogin.Show();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// The user box starts as "0000". KeyPreview lets Login_KeyUp see keys pressed inside the
		/// text boxes. Load and KeyUp are wired at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
			this.labelLoginName = new System.Windows.Forms.Label();
			this.labelLoginPassword = new System.Windows.Forms.Label();
			this.tbuser_Name = new System.Windows.Forms.TextBox();
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.tbTodayDate = new System.Windows.Forms.TextBox();
			this.labelToday = new System.Windows.Forms.Label();
			this.btLoginOut = new System.Windows.Forms.Button();
			this.btLogin = new System.Windows.Forms.Button();
			this.labelLoginPasswordEnd = new System.Windows.Forms.Label();
			this.btnConn = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.btnRequestLogin = new System.Windows.Forms.Button();
			this.lblLoginOpenMsg = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// labelLoginName
			//
			this.labelLoginName.AutoSize = true;
			this.labelLoginName.Location = new System.Drawing.Point(12, 61);
			this.labelLoginName.Name = "labelLoginName";
			this.labelLoginName.Size = new System.Drawing.Size(53, 12);
			this.labelLoginName.TabIndex = 0;
			this.labelLoginName.Text = "操作员号";
			//
			// labelLoginPassword
			//
			this.labelLoginPassword.AutoSize = true;
			this.labelLoginPassword.Location = new System.Drawing.Point(176, 61);
			this.labelLoginPassword.Name = "labelLoginPassword";
			this.labelLoginPassword.Size = new System.Drawing.Size(29, 12);
			this.labelLoginPassword.TabIndex = 1;
			this.labelLoginPassword.Text = "密码";
			//
			// tbuser_Name
			//
			this.tbuser_Name.Location = new System.Drawing.Point(75, 57);
			this.tbuser_Name.Name = "tbuser_Name";
			this.tbuser_Name.Size = new System.Drawing.Size(100, 21);
			this.tbuser_Name.TabIndex = 1;
			this.tbuser_Name.Text = "0000";
			//
			// tbPassword
			//
			this.tbPassword.Location = new System.Drawing.Point(216, 57);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.PasswordChar = '+';
			this.tbPassword.Size = new System.Drawing.Size(100, 21);
			this.tbPassword.TabIndex = 2;
			//
			// tbTodayDate
			//
			this.tbTodayDate.Location = new System.Drawing.Point(75, 30);
			this.tbTodayDate.Name = "tbTodayDate";
			this.tbTodayDate.ReadOnly = true;
			this.tbTodayDate.Size = new System.Drawing.Size(100, 21);
			this.tbTodayDate.TabIndex = 6;
			//
			// labelToday
			//
			this.labelToday.AutoSize = true;
			this.labelToday.Location = new System.Drawing.Point(12, 34);
			this.labelToday.Name = "labelToday";
			this.labelToday.Size = new System.Drawing.Size(53, 12);
			this.labelToday.TabIndex = 7;
			this.labelToday.Text = "今日日期";
			//
			// btLoginOut
			//
			this.btLoginOut.Image = global::albezo.Properties.Resources.exit;
			this.btLoginOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btLoginOut.Location = new System.Drawing.Point(144, 96);
			this.btLoginOut.Name = "btLoginOut";
			this.btLoginOut.Size = new System.Drawing.Size(65, 30);
			this.btLoginOut.TabIndex = 4;
			this.btLoginOut.Text = "退出";
			this.btLoginOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btLoginOut.UseVisualStyleBackColor = true;
			this.btLoginOut.Click += new System.EventHandler(this.btLoginOut_Click);
			//
			// btLogin
			//
			this.btLogin.Image = global::albezo.Properties.Resources.person_2;
			this.btLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btLogin.Location = new System.Drawing.Point(75, 96);
			this.btLogin.Name = "btLogin";
			this.btLogin.Size = new System.Drawing.Size(63, 30);
			this.btLogin.TabIndex = 3;
			this.btLogin.Text = "登录";
			this.btLogin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btLogin.UseVisualStyleBackColor = true;
			this.btLogin.Click += new System.EventHandler(this.btLogin_Click);
			//
			// labelLoginPasswordEnd
			//
			this.labelLoginPasswordEnd.AutoSize = true;
			this.labelLoginPasswordEnd.Location = new System.Drawing.Point(214, 81);
			this.labelLoginPasswordEnd.Name = "labelLoginPasswordEnd";
			this.labelLoginPasswordEnd.Size = new System.Drawing.Size(65, 12);
			this.labelLoginPasswordEnd.TabIndex = 8;
			this.labelLoginPasswordEnd.Text = "区分大小写";
			//
			// btnConn
			//
			this.btnConn.Location = new System.Drawing.Point(14, 132);
			this.btnConn.Name = "btnConn";
			this.btnConn.Size = new System.Drawing.Size(124, 23);
			this.btnConn.TabIndex = 6;
			this.btnConn.Text = "数据库连接设置";
			this.btnConn.UseVisualStyleBackColor = true;
			this.btnConn.Click += new System.EventHandler(this.btnConn_Click);
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(216, 96);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(68, 30);
			this.button1.TabIndex = 5;
			this.button1.Text = "修改密码";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.btnChange_Click);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(173, 137);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(149, 12);
			this.label1.TabIndex = 9;
			this.label1.Text = "首次使用请先设置连接";
			//
			// btnRequestLogin
			//
			this.btnRequestLogin.Location = new System.Drawing.Point(236, 3);
			this.btnRequestLogin.Name = "btnRequestLogin";
			this.btnRequestLogin.Size = new System.Drawing.Size(86, 23);
			this.btnRequestLogin.TabIndex = 10;
			this.btnRequestLogin.Text = "申请登录";
			this.btnRequestLogin.UseVisualStyleBackColor = true;
			this.btnRequestLogin.Click += new System.EventHandler(this.btnRequestLogin_Click);
			//
			// lblLoginOpenMsg
			//
			this.lblLoginOpenMsg.AutoSize = true;
			this.lblLoginOpenMsg.Location = new System.Drawing.Point(12, 8);
			this.lblLoginOpenMsg.Name = "lblLoginOpenMsg";
			this.lblLoginOpenMsg.Size = new System.Drawing.Size(197, 12);
			this.lblLoginOpenMsg.TabIndex = 11;
			this.lblLoginOpenMsg.Text = "开机登录状态";
			//
			// frmLogin
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(332, 162);
			this.Controls.Add(this.lblLoginOpenMsg);
			this.Controls.Add(this.btnRequestLogin);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnConn);
			this.Controls.Add(this.labelLoginPasswordEnd);
			this.Controls.Add(this.tbTodayDate);
			this.Controls.Add(this.btLoginOut);
			this.Controls.Add(this.btLogin);
			this.Controls.Add(this.tbPassword);
			this.Controls.Add(this.tbuser_Name);
			this.Controls.Add(this.labelLoginPassword);
			this.Controls.Add(this.labelLoginName);
			this.Controls.Add(this.labelToday);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "登录";
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.Load += new System.EventHandler(this.Login_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Login_KeyUp);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
