/*
 * Loads the selected activity and then the selected program from the database into the form's
 * fields, and redraws the lottery screen from them. Choosing an activity sets activity_Guid, which
 * the program query then needs, so the activity has to be chosen first. Both methods read only the
 * first matching row. Both turn blank or unreadable values into text from LangHelper, built-in
 * resource images or fixed numbers. Both hide the drawing controls and reset the round state. Both
 * pass the new Guid to csControlSet and refresh it if it is visible.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;
namespace albezo
{
	/// <summary>
	/// 抽奖控制
	/// </summary>
	public partial class frmLottery : DockContentEx
	{
		/// <summary>
		/// Reads the activity whose title matches the selected list entry, copies each column into
		/// a field or control, and rebuilds the screen. Any exception, such as no selected item or
		/// no matching row, is swallowed by the empty catch at the end. Steps already done stay
		/// done: activity_Title and lblCountAwards may have changed while the rest keeps the
		/// earlier activity's values.
		/// </summary>
		public void activity_SelectedIndexChanged()
		{
			try
			{
				activity_Title = lbxActivity.SelectedItem.ToString();
				// Single quotes in the title are doubled so that a title like Mike's Party fits
				// inside the SQL string literal.
				string sqlstr = "SELECT * FROM Info_Activity WhERE activity_Title = '" + activity_Title.Replace("'", "''") + "'";
				DataTable dt = MyHelper.ExecuteDataTable(sqlstr);
				lblCountAwards.Text = "";
				// dt.Rows[0] throws when no row matches, which ends the method here.
				activity_Guid = dt.Rows[0]["activity_Guid"].ToString();
				txtactivity_Guid.Text = activity_Guid.ToString();
				// cur_activity_Guid is later passed to listBox2show together with the current
				// program Guid.
				cur_activity_Guid = activity_Guid;
				activity_FirstCouplet = dt.Rows[0]["activity_FirstCouplet"].ToString();
				activity_SecondCouplet = dt.Rows[0]["activity_SecondCouplet"].ToString();
				activity_BackgroundImage = dt.Rows[0]["activity_BackgroundImage"].ToString();
				activity_BackMusic = dt.Rows[0]["activity_BackMusic"].ToString();
				activity_XinyunBangdanText = dt.Rows[0]["activity_XinyunBangdanText"].ToString();
				// int.Parse throws on a blank or non-numeric value, which aborts every step after
				// this one.
				activity_IsDefault = int.Parse(dt.Rows[0]["activity_IsDefault"].ToString());
				// A blank or whitespace-only column falls back to the language text for the given
				// key, and the same rule covers the five button texts below.
				activity_BeginTextBegin = ((dt.Rows[0]["activity_BeginTextBegin"].ToString().Trim() == "") ? LangHelper.GetValue(Langt,"147") : dt.Rows[0]["activity_BeginTextBegin"].ToString().Trim());
				btnBegin.Text = activity_BeginTextBegin;
				activity_BeginTextLoading = ((dt.Rows[0]["activity_BeginTextLoading"].ToString().Trim() == "") ? LangHelper.GetValue(Langt,"183") : dt.Rows[0]["activity_BeginTextLoading"].ToString().Trim());
				activity_BeginTextDrawing = ((dt.Rows[0]["activity_BeginTextDrawing"].ToString().Trim() == "") ? LangHelper.GetValue(Langt,"193") : dt.Rows[0]["activity_BeginTextDrawing"].ToString().Trim());
				activity_BeginTextEnding = ((dt.Rows[0]["activity_BeginTextEnding"].ToString().Trim() == "") ? LangHelper.GetValue(Langt,"202") : dt.Rows[0]["activity_BeginTextEnding"].ToString().Trim());
				activity_BeginTextEnd = ((dt.Rows[0]["activity_BeginTextEnd"].ToString().Trim() == "") ? LangHelper.GetValue(Langt,"213") : dt.Rows[0]["activity_BeginTextEnd"].ToString().Trim());
				activity_BeginTextFull = ((dt.Rows[0]["activity_BeginTextFull"].ToString().Trim() == "") ? LangHelper.GetValue(Langt,"223") : dt.Rows[0]["activity_BeginTextFull"].ToString().Trim());
				activity_Subhead = dt.Rows[0]["activity_Subhead"].ToString();
				// Flags are true only when the column's text is exactly "True", so a DBNull, which
				// gives "", reads as false.
				activity_IsShowTitle = ((dt.Rows[0]["activity_IsShowTitle"].ToString() == "True") ? true : false);
				activity_IsShowSubhead = ((dt.Rows[0]["activity_IsShowSubhead"].ToString() == "True") ? true : false);
				activity_IsShowCouplet = ((dt.Rows[0]["activity_IsShowCouplet"].ToString() == "True") ? true : false);
				activity_IsShowXinyunBangdan = ((dt.Rows[0]["activity_IsShowXinyunBangdan"].ToString() == "True") ? true : false);
				activity_IsShowBegin = ((dt.Rows[0]["activity_IsShowBegin"].ToString() == "True") ? true : false);
				activity_IsOpenBackMusic = ((dt.Rows[0]["activity_IsOpenBackMusic"].ToString() == "True") ? true : false);
				tsmiBackMusic.Checked = activity_IsOpenBackMusic;
				if (tsmiBackMusic.Checked)
				{
					// Music is started only when the activity turns background music on.
					Controlmusic(activity_BackMusic, 2);
				}
				// The old form and panel images are disposed before new ones are assigned.
				if (BackgroundImage != null)
				{
					BackgroundImage.Dispose();
				}
				if (panel1.BackgroundImage != null)
				{
					panel1.BackgroundImage.Dispose();
				}
				if (activity_BackgroundImage.Length > 0)
				{
					try
					{
						// The path is the application folder plus home\images\ plus the stored
						// file name.
						using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + activity_BackgroundImage, FileMode.Open, FileAccess.Read))
						{
							// Image.FromStream needs its stream to stay open for the image's life,
							// so it is copied into a new Bitmap before the stream closes. The
							// panel gets its own copy, so disposing one image leaves the other
							// usable.
							BackgroundImage = new Bitmap(Image.FromStream(fs));
							panel1.BackgroundImage = new Bitmap(BackgroundImage);
							fs.Close();
							fs.Dispose();
						}
					}
					catch
					{
						// A missing or unreadable file falls back to the built-in default
						// background.
						BackgroundImage = Properties.Resources.DefaultBackGround;
						panel1.BackgroundImage = Properties.Resources.DefaultBackGround;
					}
					finally
					{
						GC.Collect();
					}
				}
				else
				{
					BackgroundImage = Properties.Resources.DefaultBackGround;
					panel1.BackgroundImage = Properties.Resources.DefaultBackGround;
					GC.Collect();
				}
				if (activity_XinyunBangdanText.ToString().Length == 0)
				{
					btnXinyunBangdan.Text = LangHelper.GetValue(Langt,"232");
					tsmiLuckyList.Text = LangHelper.GetValue(Langt,"232");
				}
				else
				{
					btnXinyunBangdan.Text = activity_XinyunBangdanText;
					tsmiLuckyList.Text = activity_XinyunBangdanText;
				}
				// The title and subhead labels are hidden while their text changes. They are then
				// shown only if the activity's flags allow it.
				lblactivity_Title.Visible = false;
				lblactivity_Subhead.Visible = false;
				lblactivity_Title.Text = activity_Title;
				lblactivity_Subhead.Text = activity_Subhead;
				lbfirstcouplet.Text = activity_FirstCouplet;
				lbsecondcouplet.Text = activity_SecondCouplet;
				lblactivity_Title.Visible = activity_IsShowTitle;
				lblactivity_Subhead.Visible = activity_IsShowSubhead;
				// Every drawing-stage control is hidden, so nothing from the earlier activity
				// stays on screen until a program is chosen.
				lvwItem.Visible = false;
				btnBegin.Visible = false;
				btnXinyunBangdan.Visible = false;
				lblRollingNotice.Visible = false;
				lblitem_Title.Visible = false;
				lblitem_Remark.Visible = false;
				lblprizingTitle.Visible = false;
				pbxprizingPic.Visible = false;
				pbxCongratulationsPic.Visible = false;
				EveryTurnControlClear(everyTurn_Original);
				initControlAssemblyAll();
				// cur_program_Guid still holds whatever program was last selected, because this
				// method does not change it.
				listBox2show(cur_activity_Guid,cur_program_Guid);
				csControlSet.activity_Guid = activity_Guid;
				// The control-settings panel is reloaded only while it is visible.
				if(csControlSet.Visible)
				{
					csControlSet.control_Title_SelectedIndexChanged();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// The list-box handler delegates to the public method so other code can run the same
		/// reload.
		/// </summary>
		private void lbxProgram_SelectedIndexChanged(object sender, EventArgs e)
		{
			program_SelectedIndexChanged();
		}
		/// <summary>
		/// Reads the program with the selected title inside the current activity_Guid. It sets
		/// every program field, loads the images, and refreshes the item list and rolling notice.
		/// Errors such as no matching row end the method silently.
		/// </summary>
		public void program_SelectedIndexChanged()
		{
			try
			{
				string tempactivity_Guid = txtactivity_Guid.Text.ToString();
				program_Title = lbxProgram.SelectedItem.ToString();
				// The program is matched by both activity Guid and title, so the same title can
				// appear under different activities.
				string sqlstr = "SELECT * FROM Info_Program where activity_Guid='" + activity_Guid.Replace("'", "''") + "' and program_Title = '" + program_Title.Replace("'", "''") + "'";
				DataTable dt = MyHelper.ExecuteDataTable(sqlstr);
				program_Guid = dt.Rows[0]["program_Guid"].ToString();
				txtprogram_Guid.Text = program_Guid.ToString();
				cur_program_Guid = program_Guid;
				program_IsShowRollingNotice = ((dt.Rows[0]["program_IsShowRollingNotice"].ToString() == "True") ? true : false);
				program_IsShowAwardCount = ((dt.Rows[0]["program_IsShowAwardCount"].ToString() == "True") ? true : false);
				// A blank or non-numeric number column falls back to a fixed default here and in
				// the later blocks. The defaults are batch 0, notice interval 100, user columns 1,
				// interval 50, end seconds 0 and star range 0 to 0.
				try
				{
					program_RollingNoticeBatchNum = int.Parse(dt.Rows[0]["program_RollingNoticeBatchNum"].ToString());
				}
				catch
				{
					program_RollingNoticeBatchNum = 0;
				}
				try
				{
					program_RollingNoticeInterval = int.Parse(dt.Rows[0]["program_RollingNoticeInterval"].ToString());
				}
				catch
				{
					program_RollingNoticeInterval = 100;
				}
				program_RollingNoticeDirect = dt.Rows[0]["program_RollingNoticeDirect"].ToString();
				program_IsRollingNoticeBatch = ((dt.Rows[0]["program_IsRollingNoticeBatch"].ToString() == "True") ? true : false);
				program_IsRollingNoticeItemAsc = ((dt.Rows[0]["program_IsRollingNoticeItemAsc"].ToString() == "True") ? true : false);
				program_IsRollingNoticeItemDesc = ((dt.Rows[0]["program_IsRollingNoticeItemDesc"].ToString() == "True") ? true : false);
				program_RollingNoticeTitleFormat = dt.Rows[0]["program_RollingNoticeTitleFormat"].ToString();
				program_RollingNoticeConFormat = dt.Rows[0]["program_RollingNoticeConFormat"].ToString();
				program_RollingNoticeUserFormat = dt.Rows[0]["program_RollingNoticeUserFormat"].ToString();
				program_AwardCountFormat = dt.Rows[0]["program_AwardCountFormat"].ToString();
				program_IsAllowRepickSameitem = ((dt.Rows[0]["program_IsAllowRepickSameitem"].ToString() == "True") ? true : false);
				program_IsallowRepickAnotheritem = ((dt.Rows[0]["program_IsallowRepickAnotheritem"].ToString() == "True") ? true : false);
				program_IsShowCongratulationsPic = ((dt.Rows[0]["program_IsShowCongratulationsPic"].ToString() == "True") ? true : false);
				program_CongratulationsImage = dt.Rows[0]["program_CongratulationsImage"].ToString();
				program_BackgroundImage = dt.Rows[0]["program_BackgroundImage"].ToString();
				program_IsOpenBeginMusic = ((dt.Rows[0]["program_IsOpenBeginMusic"].ToString() == "True") ? true : false);
				program_BeginMusic = dt.Rows[0]["program_BeginMusic"].ToString();
				program_IsOpenEndMusic = ((dt.Rows[0]["program_IsOpenEndMusic"].ToString() == "True") ? true : false);
				program_EndMusic = dt.Rows[0]["program_EndMusic"].ToString();
				try
				{
					program_RollingNoticeUserColumnsNum = int.Parse(dt.Rows[0]["program_RollingNoticeUserColumnsNum"].ToString());
				}
				catch
				{
					program_RollingNoticeUserColumnsNum = 1;
				}
				try
				{
					program_Interval = int.Parse(dt.Rows[0]["program_Interval"].ToString());
				}
				catch
				{
					program_Interval = 50;
				}
				try
				{
					program_EndSeconds = int.Parse(dt.Rows[0]["program_EndSeconds"].ToString());
				}
				catch
				{
					program_EndSeconds = 0;
				}
				program_MainPart = dt.Rows[0]["program_MainPart"].ToString();
				program_MainPartDefaultXX = dt.Rows[0]["program_MainPartDefaultXX"].ToString();
				program_user_NameDefaultXX = dt.Rows[0]["program_user_NameDefaultXX"].ToString();
				program_MainPartDefaultWait = dt.Rows[0]["program_MainPartDefaultWait"].ToString();
				program_user_NameDefaultWait = dt.Rows[0]["program_user_NameDefaultWait"].ToString();
				program_PrizeTitleDefaultXX = dt.Rows[0]["program_PrizeTitleDefaultXX"].ToString();
				program_PrizeTitleDefaultWait = dt.Rows[0]["program_PrizeTitleDefaultWait"].ToString();
				program_IsShowCongratulationsPic = ((dt.Rows[0]["program_IsShowCongratulationsPic"].ToString() == "True") ? true : false);
				// The congratulations picture is loaded only when the program turns it on. If its
				// file cannot be opened, the built-in picture is used instead, stretched to the
				// box.
				if (program_IsShowCongratulationsPic)
				{
					try
					{
						if (pbxCongratulationsPic.Image != null)
						{
							pbxCongratulationsPic.Image.Dispose();
						}
						using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + program_CongratulationsImage, FileMode.Open, FileAccess.Read))
						{
							pbxCongratulationsPic.Image = new Bitmap(Image.FromStream(fs));
							pbxCongratulationsPic.SizeMode = PictureBoxSizeMode.StretchImage;
							fs.Close();
							fs.Dispose();
						}
					}
					catch
					{
						pbxCongratulationsPic.Image = Properties.Resources.gongxifacai;
						pbxCongratulationsPic.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					finally
					{
						GC.Collect();
					}
				}
				if (BackgroundImage != null)
				{
					BackgroundImage.Dispose();
				}
				if (panel1.BackgroundImage != null)
				{
					panel1.BackgroundImage.Dispose();
				}
				// The background is chosen in a fallback chain: the program's image, then the
				// activity's image, then the default resource. For example, a blank
				// program_BackgroundImage makes the path the images folder itself, so opening it
				// throws and the activity's image is tried.
				try
				{
					using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + program_BackgroundImage, FileMode.Open, FileAccess.Read))
					{
						BackgroundImage = new Bitmap(Image.FromStream(fs));
						panel1.BackgroundImage = new Bitmap(BackgroundImage);
						fs.Close();
						fs.Dispose();
					}
				}
				catch
				{
					try
					{
						using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "home\\images\\" + activity_BackgroundImage, FileMode.Open, FileAccess.Read))
						{
							BackgroundImage = new Bitmap(Image.FromStream(fs));
							panel1.BackgroundImage = new Bitmap(BackgroundImage);
							fs.Close();
							fs.Dispose();
						}
					}
					catch
					{
						BackgroundImage = Properties.Resources.DefaultBackGround;
						panel1.BackgroundImage = Properties.Resources.DefaultBackGround;
					}
				}
				finally
				{
					GC.Collect();
				}
				program_IsShowStar = ((dt.Rows[0]["program_IsShowStar"].ToString() == "True") ? true : false);
				try
				{
					program_StarBegin = int.Parse(dt.Rows[0]["program_StarBegin"].ToString());
				}
				catch
				{
					program_StarBegin = 0;
				}
				try
				{
					program_StarEnd = int.Parse(dt.Rows[0]["program_StarEnd"].ToString());
				}
				catch
				{
					program_StarEnd = 0;
				}
				program_StarChar = dt.Rows[0]["program_StarChar"].ToString();
				// num is the inclusive size of the star range: StarBegin 3 and StarEnd 5 give 3,
				// and the default 0 and 0 give 1.
				int num = program_StarEnd - program_StarBegin + 1;
				program_StarCharShow = units.StarCharShow(num,program_StarChar);
				// The drawing controls are hidden and the round state is reset, as when an
				// activity is selected.
				lvwItem.Visible = false;
				btnBegin.Visible = false;
				btnXinyunBangdan.Visible = false;
				lblRollingNotice.Visible = false;
				lblitem_Title.Visible = false;
				lblitem_Remark.Visible = false;
				lblprizingTitle.Visible = false;
				pbxprizingPic.Visible = false;
				pbxCongratulationsPic.Visible = false;
				EveryTurnControlClear(everyTurn_Original);
				initControlAssemblyAll();
				// These calls come after all program fields and images are set, and they load the
				// items of the newly chosen program_Guid.
				lvwItemshow(program_Guid);
				lvwItem_ForeColorChange();
				RollingNoticeGet();
				// csControlSet receives the new program Guid and is refreshed only when it is
				// visible.
				csControlSet.program_Guid = program_Guid;
				if(csControlSet.Visible)
				{
					csControlSet.control_Title_SelectedIndexChanged();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
