/*
 * Saves the activity being edited on this settings form: it reads every text box and check box
 * into strings, checks the title and the six begin-text keywords, then either inserts a new
 * Activity row or updates the row whose GUID is in txtactivity_Guid. An empty GUID selects the
 * insert path; any other value selects the update path. Both paths build their SQL in the shared
 * sbSQL field and run it through MyHelper. On success they refresh lbxActivity, ask the owning
 * frmLottery to switch modes and show a localized message. The IsDefault flag is kept on at most
 * one row by clearing it on the other rows.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
	public partial class frmSetActivity : DockContentEx
	{
		/// <summary>
		/// Click handler for the save button. Each validation failure shows a message, focuses the
		/// offending control and returns before any database write; only the duplicate-title query
		/// and the MakeCode query run before the write that follows them.
		/// </summary>
		private void btnactivitySave_Click(object sender, EventArgs e)
		{
			// The GUID is neither escaped nor trimmed. Its length alone decides between insert and
			// update further down.
			string text = this.txtactivity_Guid.Text.ToString();
			string text2 = units.SafeSqlLiteral(this.txtactivity_Title.Text.ToString());
			string text3 = units.SafeSqlLiteral(this.txtactivity_FirstCouplet.Text.ToString());
			string text4 = units.SafeSqlLiteral(this.txtactivity_SecondCouplet.Text.ToString());
			string text5 = units.SafeSqlLiteral(this.txtactivity_Subhead.Text.ToString());
			// Every check box becomes the string "1" or "0". That string is later written inside
			// quotes into the matching Activity_IsShow…/IsOpen…/IsDefault column.
			string text6 = this.chbactivity_IsShowTitle.Checked ? "1" : "0";
			string text7 = this.chbactivity_IsShowSubhead.Checked ? "1" : "0";
			string text8 = this.chbactivity_IsShowCouplet.Checked ? "1" : "0";
			string text9 = this.chbactivity_IsShowXinyunBangdan.Checked ? "1" : "0";
			string text10 = this.chbactivity_IsShowBegin.Checked ? "1" : "0";
			string text11 = this.chbactivity_IsShowSigninTitle.Checked ? "1" : "0";
			string text12 = this.chbactivity_IsShowSigninSubhead.Checked ? "1" : "0";
			string text13 = this.chbactivity_IsOpenBackMusic.Checked ? "1" : "0";
			string text14 = this.chbactivity_IsShowTicketTitle.Checked ? "1" : "0";
			string text15 = units.SafeSqlLiteral(this.txtactivity_SigninTitle.Text.ToString());
			string text16 = units.SafeSqlLiteral(this.txtactivity_SigninSubhead.Text.ToString());
			string text17 = units.SafeSqlLiteral(this.txtactivity_TicketTitle.Text.ToString());
			string text18 = units.SafeSqlLiteral(this.txtactivity_BackgroundImage.Text.ToString());
			string text19 = units.SafeSqlLiteral(this.txtactivity_SigninBackgroundImage.Text.ToString());
			string text20 = units.SafeSqlLiteral(this.txtactivity_BackMusic.Text.ToString());
			string text21 = units.SafeSqlLiteral(this.txtactivity_XinyunBangdanText.Text.ToString());
			string text22 = this.chbactivity_IsDefault.Checked ? "1" : "0";
			// The six begin-text keywords are trimmed, so an entry made only of spaces counts as
			// empty and skips its checks below. The title and the other early text fields are not
			// trimmed.
			string text23 = units.SafeSqlLiteral(this.txtactivity_BeginTextBegin.Text.ToString().Trim());
			string text24 = units.SafeSqlLiteral(this.txtactivity_BeginTextLoading.Text.ToString().Trim());
			string text25 = units.SafeSqlLiteral(this.txtactivity_BeginTextDrawing.Text.ToString().Trim());
			string text26 = units.SafeSqlLiteral(this.txtactivity_BeginTextEnding.Text.ToString().Trim());
			string text27 = units.SafeSqlLiteral(this.txtactivity_BeginTextEnd.Text.ToString().Trim());
			string text28 = units.SafeSqlLiteral(this.txtactivity_BeginTextFull.Text.ToString().Trim());
			// DateTimePicker.Text is stored exactly as the control displays it, so the stored
			// format follows the pickers' display format.
			string text29 = units.SafeSqlLiteral(this.dtpactivity_BeginTime.Text.ToString().Trim());
			string text30 = units.SafeSqlLiteral(this.dtpactivity_EndTime.Text.ToString().Trim());
			string text31 = units.SafeSqlLiteral(this.txtactivity_Contact.Text.ToString().Trim());
			string text32 = units.SafeSqlLiteral(this.txtactivity_Tel.Text.ToString().Trim());
			string text33 = units.SafeSqlLiteral(this.txtactivity_Mobile.Text.ToString().Trim());
			string text34 = units.SafeSqlLiteral(this.txtactivity_Fax.Text.ToString().Trim());
			string text35 = units.SafeSqlLiteral(this.txtactivity_Address.Text.ToString().Trim());
			string text36 = units.SafeSqlLiteral(this.txtactivity_Postcode.Text.ToString().Trim());
			string text37 = units.SafeSqlLiteral(this.txtactivity_HostOrganizer.Text.ToString().Trim());
			string text38 = units.SafeSqlLiteral(this.txtactivity_CoOrganizer.Text.ToString().Trim());
			string text39 = units.SafeSqlLiteral(this.txtactivity_Email.Text.ToString().Trim());
			string text40 = units.SafeSqlLiteral(this.txtactivity_Homepage.Text.ToString().Trim());
			// Only the title is required. The test runs on the escaped value, so a title of only
			// spaces still passes.
			if (text2.Length == 0)
			{
				MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_saveactivity_notitle}"));
				this.txtactivity_Title.Focus();
				return;
			}
			// Localized list of pipe-separated words that no keyword may use. Each keyword check
			// below builds its own copy of this list.
			string value = LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_sp}");
			string text42 = "";
			if (text23.Length > 0)
			{
				// Wrapping the list in pipes lets an entry be matched only as a whole item. With a
				// list "|go|stop|", the entry "go" finds "|go|", but "g" finds nothing. The
				// keyword-specific localized text is replaced by "|" first, so that text is not
				// part of what this keyword is compared against.
				text42 = ("|" + value + "|").Replace(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_key_begin}"), "|");
				if (text42.IndexOf("|" + text23 + "|") >= 0)
				{
					// The message is formatted with the reduced list held in text42, so the user
					// sees which words are reserved.
					MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_bkey_err}"), text42));
					this.txtactivity_BeginTextBegin.Focus();
					return;
				}
				// The begin keyword must also differ from the other five keywords. Empty fields
				// only add "||" pieces; since text23 is not empty here, "|text23|" cannot match
				// them. For example, "go" against five empty fields gives "||||||" and no match.
				if (("|" + text27 + "|" + text24 + "|" + text25 + "|" + text26 + "|" + text28 + "|").IndexOf("|" + text23 + "|") >= 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_keys_err1}"));
					this.txtactivity_BeginTextBegin.Focus();
					return;
				}
			}
			// The same two checks for the drawing keyword. The checks run in the order begin,
			// drawing, full, loading, ending, end, so a clash between two keywords is reported on
			// whichever of them comes first in that order.
			if (text25.Length > 0)
			{
				text42 = ("|" + value + "|").Replace(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_key_drawing}"), "|");
				if (text42.IndexOf("|" + text25 + "|") >= 0)
				{
					MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_bkey_err}"), text42));
					this.txtactivity_BeginTextDrawing.Focus();
					return;
				}
				if (("|" + text27 + "|" + text24 + "|" + text23 + "|" + text26 + "|" + text28 + "|").IndexOf("|" + text25 + "|") >= 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_keys_err2}"));
					this.txtactivity_BeginTextDrawing.Focus();
					return;
				}
			}
			// The same checks for the "full" keyword, compared against the other five keyword
			// fields.
			if (text28.Length > 0)
			{
				text42 = ("|" + value + "|").Replace(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_key_drawed}"), "|");
				if (text42.IndexOf("|" + text28 + "|") >= 0)
				{
					MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_bkey_err}"), text42));
					this.txtactivity_BeginTextFull.Focus();
					return;
				}
				if (("|" + text27 + "|" + text24 + "|" + text23 + "|" + text26 + "|" + text25 + "|").IndexOf("|" + text28 + "|") >= 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_keys_err3}"));
					this.txtactivity_BeginTextFull.Focus();
					return;
				}
			}
			// The same checks for the loading keyword.
			if (text24.Length > 0)
			{
				text42 = ("|" + value + "|").Replace(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_key_loading}"), "|");
				if (text42.IndexOf("|" + text24 + "|") >= 0)
				{
					MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_bkey_err}"), text42));
					this.txtactivity_BeginTextLoading.Focus();
					return;
				}
				if (("|" + text27 + "|" + text28 + "|" + text23 + "|" + text26 + "|" + text25 + "|").IndexOf("|" + text24 + "|") >= 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_keys_err4}"));
					this.txtactivity_BeginTextLoading.Focus();
					return;
				}
			}
			// The same checks for the ending keyword.
			if (text26.Length > 0)
			{
				text42 = ("|" + value + "|").Replace(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_key_ending}"), "|");
				if (text42.IndexOf("|" + text26 + "|") >= 0)
				{
					MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_bkey_err}"), text42));
					this.txtactivity_BeginTextEnding.Focus();
					return;
				}
				if (("|" + text27 + "|" + text28 + "|" + text23 + "|" + text24 + "|" + text25 + "|").IndexOf("|" + text26 + "|") >= 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_keys_err5}"));
					this.txtactivity_BeginTextEnding.Focus();
					return;
				}
			}
			// The same checks for the end keyword. This is the last check before the database is
			// touched.
			if (text27.Length > 0)
			{
				text42 = ("|" + value + "|").Replace(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_key_end}"), "|");
				if (text42.IndexOf("|" + text27 + "|") >= 0)
				{
					MessageBox.Show(string.Format(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_bkey_err}"), text42));
					this.txtactivity_BeginTextEnd.Focus();
					return;
				}
				if (("|" + text26 + "|" + text28 + "|" + text23 + "|" + text24 + "|" + text25 + "|").IndexOf("|" + text27 + "|") >= 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_sysconfig_tip_keys_err6}"));
					this.txtactivity_BeginTextEnd.Focus();
					return;
				}
			}
			// No GUID means a new activity: check the title, pick a MakeCode, then insert.
			if (text.Length == 0)
			{
				// The title must be unique among rows that are not deleted and not private. ifnull
				// makes NULL flags count as 0, so rows with unset flags take part in the check.
				this.sbSQL = new StringBuilder("select a.Activity_Guid from Activity a where ifnull(a.DeleteMark,0)=0 and ifnull(Isprivate,0)=0 and Activity_Title='");
				this.sbSQL.Append(text2 + "' limit 1");
				if (MyHelper.ExecuteDataTable(this.sbSQL.ToString()).Rows.Count > 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_saveactivity_have}"));
					this.txtactivity_Title.Focus();
					return;
				}
				// Clears the default flag on every existing row before the insert. If the insert
				// then fails, the other rows stay cleared.
				if (text22 == "1")
				{
					MyHelper.ExecuteNonQuery("update Activity set Activity_IsDefault=0;");
				}
				// The new MakeCode is the largest numeric MakeCode among live public rows, plus
				// one. It starts at 1.
				int num = 1;
				this.sbSQL = new StringBuilder("select max(cast(MakeCode as int)) from Activity where ifnull(DeleteMark,0)=0 and ifnull(Isprivate,0)=0;");
				DataTable dataTable = MyHelper.ExecuteDataTable(this.sbSQL.ToString());
				if (dataTable.Rows.Count == 1)
				{
					try
					{
						// The aggregate column is read by its expression text. With no matching
						// rows the max is NULL, which gives an empty string; int.Parse then throws
						// and num stays 1. A max of 7 gives 8.
						num = int.Parse(dataTable.Rows[0]["max(cast(MakeCode as int))"].ToString()) + 1;
					}
					catch
					{
						num = 1;
					}
				}
				// Key for the new row. Nothing in this method writes it back into
				// txtactivity_Guid.
				string newGuid = units.GetNewGuid();
				// The column order here must match the value order in the Concat below and the
				// appends after it. Note that BeginTextEnd sits before BeginTextLoading.
				this.sbSQL = new StringBuilder("insert into Activity(Activity_Guid,Activity_Title,Activity_FirstCouplet,Activity_SecondCouplet,Activity_BackgroundImage,Activity_SigninBackgroundImage,Activity_BackMusic,Activity_XinyunBangdanText,Activity_IsDefault,MakeCode,Activity_BeginTextBegin,Activity_BeginTextEnd,Activity_BeginTextLoading,Activity_BeginTextDrawing,Activity_BeginTextEnding,Activity_BeginTextFull");
				this.sbSQL.Append(",Activity_Subhead");
				this.sbSQL.Append(",Activity_IsShowTitle");
				this.sbSQL.Append(",Activity_IsShowSubhead");
				this.sbSQL.Append(",Activity_IsShowCouplet");
				this.sbSQL.Append(",Activity_IsShowXinyunBangdan");
				this.sbSQL.Append(",Activity_IsShowBegin");
				this.sbSQL.Append(",Activity_BeginTime");
				this.sbSQL.Append(",Activity_EndTime");
				this.sbSQL.Append(",Activity_Contact");
				this.sbSQL.Append(",Activity_Tel");
				this.sbSQL.Append(",Activity_Mobile");
				this.sbSQL.Append(",Activity_Fax");
				this.sbSQL.Append(",Activity_Address");
				this.sbSQL.Append(",Activity_Postcode");
				this.sbSQL.Append(",Activity_HostOrganizer");
				this.sbSQL.Append(",Activity_CoOrganizer");
				this.sbSQL.Append(",Activity_Email");
				this.sbSQL.Append(",Activity_Homepage");
				this.sbSQL.Append(",Activity_IsShowSigninTitle");
				this.sbSQL.Append(",Activity_IsShowSigninSubhead");
				this.sbSQL.Append(",Activity_IsOpenBackMusic");
				this.sbSQL.Append(",Activity_IsShowTicketTitle");
				this.sbSQL.Append(",Activity_SigninTitle");
				this.sbSQL.Append(",Activity_SigninSubhead");
				this.sbSQL.Append(",Activity_TicketTitle");
				this.sbSQL.Append(")values('");
				// The first sixteen values, in column order: the GUID, the title and the other
				// texts, IsDefault, MakeCode, then the six keywords in begin, end, loading,
				// drawing, ending, full order.
				this.sbSQL.Append(string.Concat(new string[]
				{
					newGuid,
					"','",
					text2,
					"','",
					text3,
					"','",
					text4,
					"','",
					text18,
					"','",
					text19,
					"','",
					text20,
					"','",
					text21,
					"','",
					text22,
					"','",
					num.ToString(),
					"','",
					text23,
					"','",
					text27,
					"','",
					text24,
					"','",
					text25,
					"','",
					text26,
					"','",
					text28
				}));
				// Each append starts with "','", which closes the previous value's quote and opens
				// the next. The remaining values follow the appended column list, starting with
				// Subhead.
				this.sbSQL.Append("\',\'" + text5);
				this.sbSQL.Append("\',\'" + text6);
				this.sbSQL.Append("\',\'" + text7);
				this.sbSQL.Append("\',\'" + text8);
				this.sbSQL.Append("\',\'" + text9);
				this.sbSQL.Append("\',\'" + text10);
				this.sbSQL.Append("\',\'" + text29);
				this.sbSQL.Append("\',\'" + text30);
				this.sbSQL.Append("\',\'" + text31);
				this.sbSQL.Append("\',\'" + text32);
				this.sbSQL.Append("\',\'" + text33);
				this.sbSQL.Append("\',\'" + text34);
				this.sbSQL.Append("\',\'" + text35);
				this.sbSQL.Append("\',\'" + text36);
				this.sbSQL.Append("\',\'" + text37);
				this.sbSQL.Append("\',\'" + text38);
				this.sbSQL.Append("\',\'" + text39);
				this.sbSQL.Append("\',\'" + text40);
				this.sbSQL.Append("\',\'" + text11);
				this.sbSQL.Append("\',\'" + text12);
				this.sbSQL.Append("\',\'" + text13);
				this.sbSQL.Append("\',\'" + text14);
				this.sbSQL.Append("\',\'" + text15);
				this.sbSQL.Append("\',\'" + text16);
				this.sbSQL.Append("\',\'" + text17);
				// Closes the last quoted value and the values list.
				this.sbSQL.Append("');");
				// Success is judged by the affected-row count being greater than zero.
				if (MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
				{
					// Clears the GUID boxes for activity, program, item and prize.
					this.txtactivity_Guid.Text = "";
					this.txtprogram_Guid.Text = "";
					this.txtitem_Guid.Text = "";
					this.txtprize_Guid.Text = "";
					this.lbxActivity.SelectedIndex = -1; //mono 的 Items.Insert(0) 不移动选中项
					// The escaped title goes to the top of the list. Selecting by value then picks
					// the first equal item, which is this new entry.
					this.lbxActivity.Items.Insert(0, text2);
					this.lbxActivity.SelectedItem = text2;
					try
					{
						// If Owner is null, the cast gives null and the call throws. If Owner is
						// another type, the cast throws. Either way the empty catch swallows the
						// error and the save still reports success.
						frmLottery frmLottery = (frmLottery)this.Owner;
						frmLottery.toLotteryMode();
					}
					catch
					{
					}
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_saveactivity_ok}"));
					return;
				}
				MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_saveactivity_fail}"));
				return;
			}
			else
			{
				// The duplicate-title check leaves out the row being edited, so saving it with an
				// unchanged title passes.
				this.sbSQL = new StringBuilder("select a.Activity_Guid from Activity a where ifnull(a.DeleteMark,0)=0 and ifnull(Isprivate,0)=0 and Activity_Title='");
				this.sbSQL.Append(text2 + "' and Activity_Guid<>'" + text + "' limit 1");
				if (MyHelper.ExecuteDataTable(this.sbSQL.ToString()).Rows.Count > 0)
				{
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_updateactivity_have}"));
					this.txtactivity_Title.Focus();
					return;
				}
				// Rewrites every editable column of the row. MakeCode is not touched, so an
				// activity keeps the code it got at insert.
				this.sbSQL = new StringBuilder("update Activity set ");
				this.sbSQL.Append("Activity_Title='" + text2 + "',");
				this.sbSQL.Append("Activity_FirstCouplet='" + text3 + "',");
				this.sbSQL.Append("Activity_SecondCouplet='" + text4 + "',");
				this.sbSQL.Append("Activity_BackgroundImage='" + text18 + "',");
				this.sbSQL.Append("Activity_SigninBackgroundImage='" + text19 + "',");
				this.sbSQL.Append("Activity_BackMusic='" + text20 + "',");
				this.sbSQL.Append("Activity_XinyunBangdanText='" + text21 + "',");
				this.sbSQL.Append("Activity_BeginTextBegin='" + text23 + "',");
				this.sbSQL.Append("Activity_BeginTextDrawing='" + text25 + "',");
				this.sbSQL.Append("Activity_BeginTextLoading='" + text24 + "',");
				this.sbSQL.Append("Activity_BeginTextEnding='" + text26 + "',");
				this.sbSQL.Append("Activity_BeginTextFull='" + text28 + "',");
				this.sbSQL.Append("Activity_BeginTextEnd='" + text27 + "',");
				this.sbSQL.Append("Activity_IsDefault='" + text22 + "',");
				this.sbSQL.Append("Activity_Subhead='" + text5 + "',");
				this.sbSQL.Append("Activity_IsShowTitle='" + text6 + "',");
				this.sbSQL.Append("Activity_IsShowSubhead='" + text7 + "',");
				this.sbSQL.Append("Activity_IsShowCouplet='" + text8 + "',");
				this.sbSQL.Append("Activity_IsShowXinyunBangdan='" + text9 + "',");
				this.sbSQL.Append("Activity_IsShowBegin='" + text10 + "',");
				this.sbSQL.Append("Activity_BeginTime='" + text29 + "',");
				this.sbSQL.Append("Activity_EndTime='" + text30 + "',");
				this.sbSQL.Append("Activity_Contact='" + text31 + "',");
				this.sbSQL.Append("Activity_Tel='" + text32 + "',");
				this.sbSQL.Append("Activity_Mobile='" + text33 + "',");
				this.sbSQL.Append("Activity_Fax='" + text34 + "',");
				this.sbSQL.Append("Activity_Address='" + text35 + "',");
				this.sbSQL.Append("Activity_Postcode='" + text36 + "',");
				this.sbSQL.Append("Activity_HostOrganizer='" + text37 + "',");
				this.sbSQL.Append("Activity_CoOrganizer='" + text38 + "',");
				this.sbSQL.Append("Activity_Email='" + text39 + "',");
				this.sbSQL.Append("Activity_Homepage='" + text40 + "',");
				this.sbSQL.Append("Activity_IsShowSigninTitle='" + text11 + "',");
				this.sbSQL.Append("Activity_IsShowSigninSubhead='" + text12 + "',");
				this.sbSQL.Append("Activity_IsOpenBackMusic='" + text13 + "',");
				this.sbSQL.Append("Activity_IsShowTicketTitle='" + text14 + "',");
				this.sbSQL.Append("Activity_SigninTitle='" + text15 + "',");
				this.sbSQL.Append("Activity_SigninSubhead='" + text16 + "',");
				// The last column has no trailing comma but a space, so the where clause joins
				// correctly.
				this.sbSQL.Append("Activity_TicketTitle='" + text17 + "' ");
				this.sbSQL.Append("where Activity_Guid='" + text + "'");
				if (MyHelper.ExecuteNonQuery(this.sbSQL.ToString()) > 0)
				{
					// On update, the other rows lose their default flag only after this row was
					// saved with IsDefault set to 1.
					if (text22 == "1")
					{
						MyHelper.ExecuteNonQuery("update Activity set Activity_IsDefault=0 where Activity_Guid<>'" + text + "';");
					}
					// Assumes the selected list entry is the edited activity. If nothing is
					// selected, SelectedIndex is -1 and RemoveAt throws
					// ArgumentOutOfRangeException. The entry is replaced in place so the list
					// keeps its order.
					int selectedIndex = this.lbxActivity.SelectedIndex;
					this.lbxActivity.Items.RemoveAt(selectedIndex);
					this.lbxActivity.Items.Insert(selectedIndex, text2);
					this.lbxActivity.SelectedItem = text2;
					try
					{
						// Same owner notification as after an insert, with any exception
						// swallowed.
						frmLottery frmLottery = (frmLottery)this.Owner;
						frmLottery.toLotteryMode();
					}
					catch
					{
					}
					MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_updateactivity_ok}"));
					return;
				}
				// Reached when no row matched the GUID, for example when that row no longer
				// exists.
				MessageBox.Show(LangHelper.GetValue(this.Langt, "{#s_setactivity_tip_updateactivity_fail}"));
				return;
			}
		}
	}
}
