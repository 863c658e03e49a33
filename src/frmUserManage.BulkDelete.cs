/*
 * Handles the bulk actions of the user management form: deleting user records and/or face files,
 * exporting users to Excel, building search filters, and starting or steering background batch-add
 * and text-import threads. The two checkboxes chbIsDelPhoto and chbIsDelPhotoOnly choose between
 * three delete modes: records only, records plus photos, or photos only. The search and delete
 * handlers set pager1 back to page 1 and call Bind, which raises pager1_EventPaging and so runs
 * Bind_DG to refill dgvUser. The pause, resume and end buttons all act on fThreadBatchAdd, so
 * btnBatchAdd_Click must have created that thread before any of them is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using WeifenLuo.WinFormsUI;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;
namespace albezo
{
	public partial class frmUserManage : DockContentEx
	{
		/// <summary>
		/// Deletes the users listed on the current grid page one row at a time, after a
		/// confirmation whose text depends on the delete mode.
		/// </summary>
		private void btnDelCurPageRows_Click(object sender, EventArgs e)
		{
			try
			{
				// At most one of msg and msg1 is filled, depending on chbIsDelPhoto, and msg2 is
				// added when chbIsDelPhotoOnly is checked; empty parts drop out of the joined
				// text. For example, with only chbIsDelPhoto checked and 20 rows, msg1 holds the
				// text, then "20", then more text, and msg and msg2 stay empty.
				string msg = "";
				string msg1 = "";
				if (this.chbIsDelPhoto.Checked)
				{
					msg1 = string.Concat(new string[]
					{
						LangHelper.GetValue(this.Langt, "msg000157"),
						this.dgvUser.Rows.Count.ToString(),
						LangHelper.GetValue(this.Langt, "task000079")
					});
				}
				string msg2 = "";
				if (this.chbIsDelPhotoOnly.Checked)
				{
					msg2 = string.Concat(new string[]
					{
						LangHelper.GetValue(this.Langt, "msg000158"),
						this.dgvUser.Rows.Count.ToString(),
						LangHelper.GetValue(this.Langt, "task000081")
					});
				}
				if (!this.chbIsDelPhoto.Checked && !this.chbIsDelPhotoOnly.Checked)
				{
					msg = string.Concat(new string[]
					{
						LangHelper.GetValue(this.Langt, "msg000157"),
						this.dgvUser.Rows.Count.ToString(),
						LangHelper.GetValue(this.Langt, "task000083")
					});
				}
				// Cancel is the default button (Button2), so pressing Enter does not delete
				// anything.
				if (MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "panel000018"), msg + msg1 + msg2), LangHelper.GetValue(this.Langt, "su000138"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
				{
					int Deleted = 0;
					int Error = 0;
					string Error_UserNo = "";
					// The grid is not rebound until the loop ends, so Rows.Count stays the same
					// while the loop runs.
					for (int i = 0; i < this.dgvUser.Rows.Count; i++)
					{
						// The cell is looked up by the localized "UserID" text, so the grid
						// column's name must match the current language's value.
						string user_No = this.dgvUser.Rows[i].Cells[LangHelper.GetValue(this.Langt, "UserID")].Value.ToString();
						// In photo-only mode the database row is kept and only DelUserPhoto runs.
						if (!this.chbIsDelPhotoOnly.Checked)
						{
							this.sbSQL = new StringBuilder("delete from userTable where user_No='");
							// Doubling single quotes keeps a number such as A'B inside the literal
							// as 'A''B'.
							this.sbSQL.Append(user_No.Replace("'", "''") + "'");
							// A delete that affects zero rows counts as a failure. Failed numbers
							// are joined with commas: failures on 7 and 9 give "7,9" with Error =
							// 2.
							if (MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
							{
								Deleted++;
							}
							else
							{
								if (Error == 0)
								{
									Error_UserNo = user_No;
								}
								else
								{
									Error_UserNo = Error_UserNo + "," + user_No;
								}
								Error++;
							}
						}
						// Photos are removed whether or not the record delete succeeded.
						if (this.chbIsDelPhoto.Checked || this.chbIsDelPhotoOnly.Checked)
						{
							this.DelUserPhoto(user_No);
						}
					}
					if (Error > 0)
					{
						MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "panel000019"), Deleted, Error, Error_UserNo));
					}
					else
					{
						MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "panel000020"), Deleted));
					}
					// Going back to page 1 keeps the pager off a page that may no longer exist
					// once rows are gone.
					this.pager1.PageCurrent = 1;
					this.pager1.Bind();
				}
			}
			catch (Exception ex)
			{
				// An exception stops the loop partway through. Rows deleted before it stay
				// deleted, and neither the summary nor the rebind runs.
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Deletes every user record, every face file, or both, depending on the checkboxes. Errors
		/// from the photo part are not caught here.
		/// </summary>
		private void btnDeleteAll_Click(object sender, EventArgs e)
		{
			string msg = "";
			string msg1 = "";
			if (this.chbIsDelPhoto.Checked)
			{
				msg1 = LangHelper.GetValue(this.Langt, "task000085");
			}
			string msg2 = "";
			if (this.chbIsDelPhotoOnly.Checked)
			{
				msg2 = LangHelper.GetValue(this.Langt, "task000087");
			}
			if (!this.chbIsDelPhoto.Checked && !this.chbIsDelPhotoOnly.Checked)
			{
				msg = LangHelper.GetValue(this.Langt, "panel000157");
			}
			if (MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "panel000018"), msg + msg1 + msg2), LangHelper.GetValue(this.Langt, "su000138"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
			{
				if (!this.chbIsDelPhotoOnly.Checked)
				{
					Config config = new	Config();
					// The config file at MyHelper.xmlpath is read again on each click.
					config.SetConfigName(MyHelper.xmlpath);
					// When ACCESSMDB is "1", the affected-row count is ignored and only an
					// exception counts as failure. Otherwise a count of zero, which includes an
					// already empty table, is reported as failure.
					if (config.ReadConfig("ACCESSMDB") == "1")
					{
						try
						{
							this.sbSQL = new StringBuilder("delete from userTable");
							MyHelper.ExecuteNonQuery(this.sbSQL.ToString());
							MessageBox.Show(LangHelper.GetValue(this.Langt, "panel000159"));
							this.Bind_DG();
						}
						catch
						{
							MessageBox.Show(LangHelper.GetValue(this.Langt, "task000089"));
						}
					}
					else
					{
						this.sbSQL = new StringBuilder("delete from userTable");
						if (MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
						{
							MessageBox.Show(LangHelper.GetValue(this.Langt, "panel000160"));
							this.Bind_DG();
						}
						else
						{
							MessageBox.Show(LangHelper.GetValue(this.Langt, "task000089"));
						}
					}
				}
				// Only files directly inside each folder are removed, not subfolders. Each failed
				// delete is swallowed so that one locked file does not stop the rest.
				if (this.chbIsDelPhoto.Checked || this.chbIsDelPhotoOnly.Checked)
				{
					string photoDir = AppDomain.CurrentDomain.BaseDirectory + "\\FacePhoto";
					string faceDataDir = AppDomain.CurrentDomain.BaseDirectory + "\\FaceData";
					string registerFaceDir = AppDomain.CurrentDomain.BaseDirectory + "\\FaceAlgorithm\\register_face";
					if (Directory.Exists(photoDir))
					{
						string[] files = Directory.GetFiles(photoDir);
						for (int i = 0; i < files.Length; i++)
						{
							try
							{
								File.Delete(files[i]);
							}
							catch
							{
							}
						}
					}
					if (Directory.Exists(faceDataDir))
					{
						string[] files2 = Directory.GetFiles(faceDataDir);
						for (int j = 0; j < files2.Length; j++)
						{
							try
							{
								File.Delete(files2[j]);
							}
							catch
							{
							}
						}
					}
					if (Directory.Exists(registerFaceDir))
					{
						string[] files3 = Directory.GetFiles(registerFaceDir);
						for (int k = 0; k < files3.Length; k++)
						{
							try
							{
								File.Delete(files3[k]);
							}
							catch
							{
							}
						}
					}
					// The current images are disposed before they are replaced, which frees their
					// GDI handles.
					if (this.pbxFaceShow.Image != null)
					{
                        this.pbxFaceShow.Image.Dispose();
                        this.pbxFaceShow.Image = null;
                    }
					if (this.pbxFaceShowBig.Image != null)
					{
                        this.pbxFaceShowBig.Image.Dispose();
                        this.pbxFaceShowBig.Image = null;
					}
					// Image.FromStream needs its stream for as long as the image lives, so each
					// box gets its own Bitmap copy and the stream can then close. Separate copies
					// also mean disposing one box's image leaves the other valid. A missing
					// template file throws out of this handler.
					using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "\\img_facetemplate.jpg", FileMode.Open, FileAccess.Read))
					{
						using (Image image = Image.FromStream(fileStream))
						{
							this.pbxFaceShow.Image = new Bitmap(image);
							this.pbxFaceShowBig.Image = new Bitmap(image);
						}
						fileStream.Close();
						fileStream.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Exports only the rows loaded in the grid, which is the current page. The
		/// yyyy-MM-dd-HHmmss suffix makes file names differ from one second to the next.
		/// </summary>
		private void btnExportCurPage_Click(object sender, EventArgs e)
		{
			if (this.dgvUser.Rows.Count == 0)
			{
				MessageBox.Show(LangHelper.GetValue(this.Langt, "msg000150"));
			}
			else
			{
				Files.ExportDataGridViewAsExcel(this.dgvUser, "Sheet1", LangHelper.GetValue(this.Langt, "panel000106") + DateTime.Now.ToString("yyyy-MM-dd-HHmmss"), LangHelper.GetValue(this.Langt, "task000090"));
			}
		}

		private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs whenever the pager binds and hands the result of Bind_DG back to the pager
		/// unchanged.
		/// </summary>
		private int pager1_EventPaging(MyControl.EventPagingArg e)
		{
			return this.Bind_DG();
		}

		private void btnExportAll_Click(object sender, EventArgs e)
		{
			// The inner select renames each column with an s suffix, and the outer select gives
			// each one a quoted, localized header alias. user_No is selected twice, the second
			// time as user_Guid. The left join keeps users that have no matching class, and no
			// search filter is applied, so the whole table is exported.
			string sql = string.Concat(new string[]
			{
				"select user.user_Nos '",
				LangHelper.GetValue(this.Langt, "my0000190"),
				"',user.user_Guid '",
				LangHelper.GetValue(this.Langt, "name00156"),
				"',user.user_Names '",
				LangHelper.GetValue(this.Langt, "my0000191"),
				"',user.user_Depts '",
				LangHelper.GetValue(this.Langt, "my0000192"),
				"',user.user_Posts '",
				LangHelper.GetValue(this.Langt, "my0000193"),
				"',user.user_Companys '",
				LangHelper.GetValue(this.Langt, "my0000194"),
				"',user.user_IDCards '",
				LangHelper.GetValue(this.Langt, "my0000195"),
				"',user.user_Mobiles '",
				LangHelper.GetValue(this.Langt, "my0000205"),
				"',user.user_Phones '",
				LangHelper.GetValue(this.Langt, "my0000206"),
				"',user.user_Emails '",
				LangHelper.GetValue(this.Langt, "my0000207"),
				"' from (select user_No as user_Nos,user_No as user_Guid,user_Name as user_Names,user_Dept as user_Depts,user_Post as user_Posts,user_Company as user_Companys,user_IDCard as user_IDCards,user_Mobile as user_Mobiles,user_Phone as user_Phones,user_Email as user_Emails,class_Guid from userTable) user left join _albezo_cls_CLSFirst class on user.class_Guid=class.Class_Guid"
			});
			DataTable dataTable = MyHelper.ExecuteDataTable(sql);
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show(LangHelper.GetValue(this.Langt, "msg000150"));
			}
			else
			{
				Files.ExportDataTableAsExcel(dataTable, LangHelper.GetValue(this.Langt, "panel000161") + DateTime.Now.ToString("yyyy-MM-dd-HHmmss"), LangHelper.GetValue(this.Langt, "task000090"));
			}
		}

		/// <summary>
		/// A new search always starts from page 1.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			this.pager1.PageCurrent = 1;
			this.pager1.Bind();
		}

		/// <summary>
		/// Builds the filter text from the search boxes, adding one " and ..." clause for each
		/// non-empty box, or returning "" if all are empty. Because of this, the caller must append
		/// the result after an existing WHERE condition that uses the alias u. For example, a name
		/// of Li and a department of IT give " and u.user_Name like '%Li%' and u.user_Dept like
		/// '%IT%'".
		/// </summary>
		private string QueryCondition()
		{
			string condition = "";
			if (this.txtclass_Guids.Text != "")
			{
				// The class filter comes from the Tag set by the class picker; text in the box
				// without a Tag adds nothing.
				if (this.txtclass_Guids.Tag != null)
				{
					condition = condition + " and u.class_Guid in('" + this.txtclass_Guids.Tag.ToString() + "')";
				}
			}
			if (this.txtuser_Nos.Text != "")
			{
				condition = condition + " and u.user_No like '%" + this.txtuser_Nos.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Names.Text != "")
			{
				condition = condition + " and u.user_Name like '%" + this.txtuser_Names.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Depts.Text != "")
			{
				condition = condition + " and u.user_Dept like '%" + this.txtuser_Depts.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Posts.Text != "")
			{
				condition = condition + " and u.user_Post like '%" + this.txtuser_Posts.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Companys.Text != "")
			{
				condition = condition + " and u.user_Company like '%" + this.txtuser_Companys.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_IDCards.Text != "")
			{
				condition = condition + " and u.user_IDCard like '%" + this.txtuser_IDCards.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Mobiles.Text != "")
			{
				condition = condition + " and u.user_Mobile like '%" + this.txtuser_Mobiles.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Phones.Text != "")
			{
				condition = condition + " and u.user_Phone like '%" + this.txtuser_Phones.Text.Replace("'", "''") + "%'";
			}
			if (this.txtuser_Emails.Text != "")
			{
				condition = condition + " and u.user_Email like '%" + this.txtuser_Emails.Text.Replace("'", "''") + "%'";
			}
			return condition;
		}

		/// <summary>
		/// Clears every filter box and reloads from page 1. txtclass_Guids.Tag is left in place,
		/// but QueryCondition checks Text first, so the old Tag is ignored.
		/// </summary>
		private void btnSearchAll_Click(object sender, EventArgs e)
		{
			this.txtclass_Guids.Text = "";
			this.txtuser_Nos.Text = "";
			this.txtuser_Names.Text = "";
			this.txtuser_Depts.Text = "";
			this.txtuser_Posts.Text = "";
			this.txtuser_Companys.Text = "";
			this.txtuser_IDCards.Text = "";
			this.txtuser_Mobiles.Text = "";
			this.txtuser_Phones.Text = "";
			this.txtuser_Emails.Text = "";
			this.pager1.PageCurrent = 1;
			this.pager1.Bind();
		}

		/// <summary>
		/// Runs BatchAdd on a new thread and keeps it in fThreadBatchAdd so the pause, resume and
		/// end buttons can reach it.
		/// </summary>
		private void btnBatchAdd_Click(object sender, EventArgs e)
		{
			Control.CheckForIllegalCrossThreadCalls = false;
			this.toolStripStatusLabel1.Text = LangHelper.GetValue(this.Langt, "richTextBox264");
			this.fThreadBatchAdd = new Thread(new ThreadStart(this.BatchAdd));
			this.fThreadBatchAdd.Start();
		}

		/// <summary>
		/// Whenever the end number is valid, the max-length box is set to its digit count, so
		/// "1500" gives "4".
		/// </summary>
		private void txtEndNum_TextChanged(object sender, EventArgs e)
		{
			string text = this.txtEndNum.Text;
			if (!units.ValidateUserInput(text, 3))
			{
				MessageBox.Show(LangHelper.GetValue(this.Langt, "my0000386"));
				this.txtEndNum.Text = "";
				this.txtEndNum.Focus();
			}
			else
			{
				this.txtNumMaxLength.Text = this.txtEndNum.Text.ToString().Length.ToString();
			}
		}

		private void btnEndBatchAdd_Click(object sender, EventArgs e)
		{
			// The Suspended flag is tested with a bitwise AND so that combined states still match.
			// Resuming first is required because Thread.Abort throws ThreadStateException on a
			// suspended thread.
			if ((this.fThreadBatchAdd.ThreadState & System.Threading.ThreadState.Suspended) != 0)
			{
				this.fThreadBatchAdd.Resume();
			}
			this.fThreadBatchAdd.Abort();
			// Resets the progress display, disables all three control buttons, and reloads page 1
			// so the added users appear.
			this.toolStripProgressBar1.Value = 0;
			this.toolStripStatusLabel1.Text = "";
			this.btnPauseBatchAdd.Enabled = false;
			this.btnGoBatchAdd.Enabled = false;
			this.btnEndBatchAdd.Enabled = false;
			this.pager1.PageCurrent = 1;
			this.pager1.Bind();
		}

		private void btnGoBatchAdd_Click(object sender, EventArgs e)
		{
			// This matches only when the state string is exactly "Suspended"; a combined state
			// such as "Suspended, WaitSleepJoin" skips Resume, though the buttons still toggle.
			if (this.fThreadBatchAdd.ThreadState.ToString() == "Suspended")
			{
				this.fThreadBatchAdd.Resume();
			}
			this.btnPauseBatchAdd.Enabled = true;
			this.btnGoBatchAdd.Enabled = false;
			this.btnEndBatchAdd.Enabled = true;
		}

		private void btnPauseBatchAdd_Click(object sender, EventArgs e)
		{
			// This matches only a state of exactly "Running". A thread in WaitSleepJoin is not
			// suspended, but the buttons still switch to the paused layout.
			if (this.fThreadBatchAdd.ThreadState.ToString() == "Running")
			{
				this.fThreadBatchAdd.Suspend();
			}
			this.btnPauseBatchAdd.Enabled = false;
			this.btnGoBatchAdd.Enabled = true;
			this.btnEndBatchAdd.Enabled = true;
		}

		private void txtBeginNum_TextChanged(object sender, EventArgs e)
		{
			string text = this.txtBeginNum.Text;
			if (!units.ValidateUserInput(text, 3))
			{
				MessageBox.Show(LangHelper.GetValue(this.Langt, "my0000386"));
				this.txtBeginNum.Text = "";
				this.txtBeginNum.Focus();
			}
		}

		private void txtNumMaxLength_TextChanged(object sender, EventArgs e)
		{
			string text = this.txtNumMaxLength.Text;
			if (!units.ValidateUserInput(text, 8))
			{
				MessageBox.Show(LangHelper.GetValue(this.Langt, "my0000431"));
				this.txtNumMaxLength.Text = "";
				this.txtNumMaxLength.Focus();
			}
		}

		private void chkModeType_CheckedChanged(object sender, EventArgs e)
		{
			// chkReNumUpdate can be changed only while chkModeType is unchecked.
			if (this.chkModeType.Checked)
			{
				this.chkReNumUpdate.Enabled = false;
			}
			else
			{
				this.chkReNumUpdate.Enabled = true;
			}
		}

		/// <summary>
		/// Opens the class picker in single-select mode for channel 2, with the current Tag
		/// pre-checked, and copies back the picked text and Tag. Text is set before Tag, so if
		/// reading the Tag throws, the box shows new text with the old Tag; every exception is
		/// swallowed.
		/// </summary>
		private void txtclass_Guids_Click(object sender, EventArgs e)
		{
			try
			{
				frmClassSelect frmClassSelect = new frmClassSelect();
				frmClassSelect.channel_ID = 2;
				frmClassSelect.selectMult = false;
				if (this.txtclass_Guids.Tag != null)
				{
					frmClassSelect.defaultCheckedTag = this.txtclass_Guids.Tag.ToString();
				}
				TextBox textBox = frmClassSelect.ShowSelect();
				this.txtclass_Guids.Text = textBox.Text.ToString();
				this.txtclass_Guids.Tag = textBox.Tag.ToString();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Does the same as txtclass_Guids_Click, but for txtclass_Guid instead of the search
		/// filter box.
		/// </summary>
		private void txtclass_Guid_Click(object sender, EventArgs e)
		{
			try
			{
				frmClassSelect frmClassSelect = new frmClassSelect();
				frmClassSelect.channel_ID = 2;
				frmClassSelect.selectMult = false;
				if (this.txtclass_Guid.Tag != null)
				{
					frmClassSelect.defaultCheckedTag = this.txtclass_Guid.Tag.ToString();
				}
				TextBox textBox = frmClassSelect.ShowSelect();
				this.txtclass_Guid.Text = textBox.Text.ToString();
				this.txtclass_Guid.Tag = textBox.Tag.ToString();
			}
			catch
			{
			}
		}

		private void btnSetUserClass_Click(object sender, EventArgs e)
		{
			// The window is shown modally, with this form as its owner.
			frmClass frmClass = new frmClass();
			frmClass.Owner = this;
			frmClass.channel_ID = 2;
			frmClass.ShowDialog();
		}

		private void btnSelectClass_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Draws a 1-based row number 10 pixels in from the row's left edge, using the row's font
		/// or else the grid's font. RowIndex counts within the loaded page, so numbering restarts
		/// at 1 on every page.
		/// </summary>
		private void dgvUser_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			SolidBrush brush = new SolidBrush(Color.Black);
			e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? this.dgvUser.Font, brush, (float)(e.RowBounds.X + 10), (float)(e.RowBounds.Y + 1));
		}

		private void btnOpenFileTXT_Click(object sender, EventArgs e)
		{
			this.ofdExcel.Filter = LangHelper.GetValue(this.Langt, "dialog000055");
			if (this.ofdExcel.ShowDialog() == DialogResult.OK)
			{
				string text = "";
				text = Path.GetExtension(this.ofdExcel.FileName).ToLower();
				this.txtFileTXT.Text = this.ofdExcel.FileName;
				// The file is decoded as GB2312 and appended to the existing text rather than
				// replacing it.
				StreamReader streamReader = new StreamReader(this.txtFileTXT.Text, Encoding.GetEncoding("GB2312"));
				this.txtUserInfo.AppendText(streamReader.ReadToEnd());
				streamReader.Close();
			}
		}

		private void btnLendINTXT_Click(object sender, EventArgs e)
		{
			// Confirmation is asked only when chbFirstTitle is checked, and Cancel stops the
			// import. The import thread is not stored in a field, so the batch-add buttons cannot
			// pause or end it.
			if (this.chbFirstTitle.Checked && MessageBox.Show(LangHelper.GetValue(this.Langt, "my0000432"), LangHelper.GetValue(this.Langt, "my0000433"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
			{
				return;
			}
			Control.CheckForIllegalCrossThreadCalls = false;
			this.toolStripStatusLabel1.Text = LangHelper.GetValue(this.Langt, "richTextBox264");
			Thread thread = new Thread(new ThreadStart(this.TxtExportIn));
			thread.Start();
		}

		private void btnUserInfoSelectAll_Click(object sender, EventArgs e)
		{
			this.txtUserInfo.Focus();
			this.txtUserInfo.SelectAll();
		}

		private void btnUserInfoReset_Click(object sender, EventArgs e)
		{
			this.txtUserInfo.Text = "";
		}

		private void chbclass_Guid_CheckedChanged(object sender, EventArgs e)
		{
			// Any change to the class checkbox refreshes the sample input through UserInfoDemoSet.
			this.UserInfoDemoSet();
		}
	}
}
