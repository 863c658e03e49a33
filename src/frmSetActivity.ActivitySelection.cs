/*
 * Loads the activity chosen in lbxActivity from the Activity table into the editing controls, and
 * resets the same controls to defaults when a new activity is started. The list's selection
 * handler forwards to activitySelectedIndexChanged. That method queries by title and copies each
 * column of the first row into a text box, check box or date picker. It then refreshes the two
 * background image previews, passes the row's Guid to listBox2show and enables the action buttons.
 * btnactivityAdd_Click empties txtactivity_Guid, relabels the save button with the translated add
 * text and fills defaults, without touching the database.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.Management;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {

        #region frmSetActivity

        /// <summary>
        /// 活动(lbxActivity)选中项改变时显示该活动
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            activitySelectedIndexChanged();
        }

        /// <summary>
        /// Looks the activity up by its displayed title, so if two activities share a title,
        /// whichever row comes back first is loaded. Any exception is swallowed by the empty catch
        /// and the rest of the method is skipped. This includes no selection (SelectedItem is
        /// null), no matching row (Rows[0] throws) or a missing column, and it leaves the fields
        /// partly updated.
        /// </summary>
        private void activitySelectedIndexChanged()
        {
            try
            {

                string Name = lbxActivity.SelectedItem.ToString();

                // Single quotes are doubled to stay inside the SQL string literal, e.g. New Year's
                // Gala becomes 'New Year''s Gala'.
                string sql =
                   "select* from Activity where Activity_Title='" + Name.Replace("'", "''") + "'";

                System.Data.DataTable DT = MyHelper.ExecuteDataTable(sql);


                // Kept in a local because the same Guid is also handed to listBox2show further
                // down.
                string Guid = DT.Rows[0]["Activity_Guid"].ToString();
                txtactivity_Guid.Text = Guid;

                // Restores the translated save label, since btnactivityAdd_Click switches this
                // button to the add label; picking an existing activity returns the form to edit
                // mode.
                btnactivitySave.Text = albezo.Code.LangHelper.GetValue(Langt, "保存");
                txtactivity_Title.Text = DT.Rows[0]["Activity_Title"].ToString();
                txtactivity_FirstCouplet.Text = DT.Rows[0]["Activity_FirstCouplet"].ToString();
                txtactivity_SecondCouplet.Text = DT.Rows[0]["Activity_SecondCouplet"].ToString();
                txtactivity_BackgroundImage.Text = DT.Rows[0]["Activity_BackgroundImage"].ToString();
                txtactivity_SigninBackgroundImage.Text = DT.Rows[0]["Activity_SigninBackgroundImage"].ToString();
                txtactivity_BackMusic.Text = DT.Rows[0]["Activity_BackMusic"].ToString();
                txtactivity_XinyunBangdanText.Text = DT.Rows[0]["Activity_XinyunBangdanText"].ToString();

                // Only the exact string "1" checks the box, so "0", an empty value, DBNull (whose
                // ToString is empty) or a boolean column rendering as "True" all leave it
                // unchecked.
                chbactivity_IsDefault.Checked = (DT.Rows[0]["Activity_IsDefault"].ToString() == "1" ? true : false);

                txtactivity_BeginTextBegin.Text = DT.Rows[0]["Activity_BeginTextBegin"].ToString();
                txtactivity_BeginTextLoading.Text = DT.Rows[0]["Activity_BeginTextLoading"].ToString();
                txtactivity_BeginTextDrawing.Text = DT.Rows[0]["Activity_BeginTextDrawing"].ToString();
                txtactivity_BeginTextEnding.Text = DT.Rows[0]["Activity_BeginTextEnding"].ToString();

                txtactivity_Subhead.Text = DT.Rows[0]["Activity_Subhead"].ToString();

                chbactivity_IsShowTitle.Checked = (DT.Rows[0]["Activity_IsShowTitle"].ToString() == "1" ? true : false);
                chbactivity_IsShowSubhead.Checked = (DT.Rows[0]["Activity_IsShowSubhead"].ToString() == "1" ? true : false);
                chbactivity_IsShowCouplet.Checked = (DT.Rows[0]["Activity_IsShowCouplet"].ToString() == "1" ? true : false);
                chbactivity_IsShowXinyunBangdan.Checked = (DT.Rows[0]["Activity_IsShowXinyunBangdan"].ToString() == "1" ? true : false);
                chbactivity_IsShowBegin.Checked = (DT.Rows[0]["Activity_IsShowBegin"].ToString() == "1" ? true : false);

                chbactivity_IsShowSigninTitle.Checked = (DT.Rows[0]["Activity_IsShowSigninTitle"].ToString() == "1" ? true : false);
                chbactivity_IsShowSigninSubhead.Checked = (DT.Rows[0]["Activity_IsShowSigninSubhead"].ToString() == "1" ? true : false);
                chbactivity_IsOpenBackMusic.Checked = (DT.Rows[0]["Activity_IsOpenBackMusic"].ToString() == "1" ? true : false);
                chbactivity_IsShowTicketTitle.Checked = (DT.Rows[0]["Activity_IsShowTicketTitle"].ToString() == "1" ? true : false);

                txtactivity_SigninTitle.Text = DT.Rows[0]["Activity_SigninTitle"].ToString();
                txtactivity_SigninSubhead.Text = DT.Rows[0]["Activity_SigninSubhead"].ToString();
                txtactivity_TicketTitle.Text = DT.Rows[0]["Activity_TicketTitle"].ToString();

                txtactivity_BeginTextEnd.Text = DT.Rows[0]["Activity_BeginTextEnd"].ToString();
                txtactivity_BeginTextFull.Text = DT.Rows[0]["Activity_BeginTextFull"].ToString();
                // The picker parses the column's string form. A value it cannot parse throws, and
                // the catch then skips every assignment below, including the button enabling.
                dtpactivity_BeginTime.Text = DT.Rows[0]["Activity_BeginTime"].ToString();
                dtpactivity_EndTime.Text = DT.Rows[0]["Activity_EndTime"].ToString();



                txtactivity_Contact.Text = DT.Rows[0]["Activity_Contact"].ToString();
                txtactivity_Tel.Text = DT.Rows[0]["Activity_Tel"].ToString();
                txtactivity_Mobile.Text = DT.Rows[0]["Activity_Mobile"].ToString();
                txtactivity_Fax.Text = DT.Rows[0]["Activity_Fax"].ToString();
                txtactivity_Address.Text = DT.Rows[0]["Activity_Address"].ToString();
                txtactivity_Postcode.Text = DT.Rows[0]["Activity_Postcode"].ToString();

                txtactivity_HostOrganizer.Text = DT.Rows[0]["Activity_HostOrganizer"].ToString();
                txtactivity_CoOrganizer.Text = DT.Rows[0]["Activity_CoOrganizer"].ToString();

                txtactivity_Email.Text = DT.Rows[0]["Activity_Email"].ToString();
                txtactivity_Homepage.Text = DT.Rows[0]["Activity_Homepage"].ToString();



                // The image previews are refreshed only after all fields hold the newly selected
                // activity's values.
                pbxactivity_BackgroundImageInit();
                pbxactivity_SigninBackgroundImageInit();



                // Uses the Guid read from this same row, so the related list matches the activity
                // just shown.
                listBox2show(Guid);

                // Reached only when the whole row loaded without an exception; any earlier failure
                // leaves these buttons in whatever state they were in before.
                btnactivityAdd.Enabled = true;
                btnactivitySave.Enabled = true;
                btnactivityDel.Enabled = true;
                btnactivityDelAll.Enabled = true;

            }
            catch
            { }
        }
        /// <summary>
        /// Prepares the form for a new record by switching to the first tab, clearing the Guid and
        /// labelling the save button with the translated add text. Most display check boxes default
        /// to on, while background music defaults to off.
        /// </summary>
        private void btnactivityAdd_Click(object sender, EventArgs e)
        {
            tabControl5.SelectedIndex = 0;//基本信息
            txtactivity_Guid.Text = "";
            btnactivitySave.Text = albezo.Code.LangHelper.GetValue(Langt, "添加");

            // The title starts as a translated sample sentence rather than empty, so the user
            // edits a placeholder.
            txtactivity_Title.Text = albezo.Code.LangHelper.GetValue(Langt, "年会不是狂欢节,不是联欢晚会,更不是华而不实的舞台表演。那于万众期待之中各项节目的推出,其中必有一幅引人入胜的精彩图案!"); ;

            txtactivity_Subhead.Text = "";

            chbactivity_IsShowTitle.Checked = true;
            chbactivity_IsShowSubhead.Checked = true;
            chbactivity_IsShowCouplet.Checked = true;
            chbactivity_IsShowXinyunBangdan.Checked = true;
            chbactivity_IsShowBegin.Checked = true;

            chbactivity_IsShowSigninTitle.Checked = true;
            chbactivity_IsShowSigninSubhead.Checked = true;
            chbactivity_IsOpenBackMusic.Checked = false;
            chbactivity_IsShowTicketTitle.Checked = true;

            txtactivity_SigninTitle.Text = "";
            txtactivity_SigninSubhead.Text = "";
            txtactivity_TicketTitle.Text = "";
            // Setting Text on the controls below does not move focus, so the title box keeps it
            // once the method returns.
            txtactivity_Title.Focus();

            txtactivity_FirstCouplet.Text = "";
            txtactivity_SecondCouplet.Text = "";
            // The default background image and music are given as relative paths; the signin
            // background image starts empty.
            txtactivity_BackgroundImage.Text = @"back\backdefault.jpg";
            txtactivity_SigninBackgroundImage.Text = "";
            txtactivity_BackMusic.Text = @"music\back.mp3";
            chbactivity_IsDefault.Checked = true;
            txtactivity_XinyunBangdanText.Text = "";
            txtactivity_BeginTextBegin.Text = "";
            txtactivity_BeginTextLoading.Text = "";
            txtactivity_BeginTextDrawing.Text = "";
            txtactivity_BeginTextEnding.Text = "";
            txtactivity_BeginTextEnd.Text = "";
            txtactivity_BeginTextFull.Text = "";
            // Both times start at the current moment in yyyy-MM-dd HH:mm:ss form, so a new
            // activity begins with zero duration until the user edits them.
            dtpactivity_BeginTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            dtpactivity_EndTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
           

            // Contact fields are prefilled from stored parameters looked up by numeric id. The ids
            // do not follow field order; for example, mobile uses 303 while tel uses 304.
            txtactivity_Contact.Text = albezo.Code.units.GetMyParametersValue(302) ;
            txtactivity_Tel.Text = albezo.Code.units.GetMyParametersValue(304);
            txtactivity_Mobile.Text = albezo.Code.units.GetMyParametersValue(303);
            txtactivity_Fax.Text = albezo.Code.units.GetMyParametersValue(305);
            txtactivity_Address.Text = albezo.Code.units.GetMyParametersValue(306);
            txtactivity_Postcode.Text = albezo.Code.units.GetMyParametersValue(307);

            txtactivity_HostOrganizer.Text = albezo.Code.units.GetMyParametersValue(301);
            // The co-organizer has no stored parameter and always starts empty.
            txtactivity_CoOrganizer.Text ="";

            txtactivity_Email.Text = albezo.Code.units.GetMyParametersValue(309);
            txtactivity_Homepage.Text = albezo.Code.units.GetMyParametersValue(308);



        }



        #endregion frmSetActivity

    }
}
