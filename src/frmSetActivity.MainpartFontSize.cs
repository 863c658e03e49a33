/*
 * Event handlers and helpers for the activity set-up form's program, item and prize pages. Browse
 * buttons fill text boxes through units.BrowerOpenFile, and the item check boxes keep the
 * prize-display options consistent with each other. The star-mask fields rewrite the sample
 * main-part text: the type combo sets a sample and its length in
 * program_Mainpart_SelectedIndexChanged, then program_IsShowStarChange checks begin, end and mask
 * character and puts the mask into that sample. Both steps stand down while the form's shared
 * program_Loading flag is set. btnitemCopy_Click clones an item and its prizes with INSERT…SELECT,
 * and UpdateMainpartFontSize derives a main-part height and font size from a maximum text length
 * and stores them in T_ITEM and T_PRIZE.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;
using System.Text;

using albezo.Code;

using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;
using log4net;

using System.Drawing.Drawing2D;

namespace albezo
{
    #region frmSetActivity

    public partial class frmSetActivity : DockContentEx
    {
        /// <summary>
        /// Each browse handler gives units.BrowerOpenFile three things: a file-dialog filter of
        /// description|pattern pairs, run through LangHelper for the form's language Langt; a
        /// folder name; and the text box that receives the chosen file.
        /// </summary>
        private void btnitem_BackgroundImageOpen_Click( object sender, EventArgs e )
        {
            units.BrowerOpenFile( LangHelper.GetValue(Langt,
                                "jpg|*.jpg|bmp|*.bmp|jpeg|*.jpeg|gif|*.gif|png|*.png|tif|*.tif|all|*.*" ), @"home\images", txtitem_BackgroundImage );
        }

        /// <summary>
        /// The three music buttons share one audio/video filter and the Music folder; only the text
        /// box they fill differs.
        /// </summary>
        private void btnprogram_BeginMusicOpen_Click( object sender, EventArgs e )
        {
            units.BrowerOpenFile( LangHelper.GetValue(Langt,
                                "wma|*.wma|wav|*.wav|avi|*.avi|mpg|*.mpg|mp3|*.mp3||*.wmv" ), "Music", txtprogram_BeginMusic );
        }

        private void btnprogram_EndMusicOpen_Click( object sender, EventArgs e )
        {
            units.BrowerOpenFile( LangHelper.GetValue(Langt,
                                "wma|*.wma|wav|*.wav|avi|*.avi|mpg|*.mpg|mp3|*.mp3||*.wmv" ), "Music", txtprogram_EndMusic );
        }

        private void btnactivity_BackMusicOpen_Click( object sender, EventArgs e )
        {
            units.BrowerOpenFile( LangHelper.GetValue(Langt,
                                "wma|*.wma|wav|*.wav|avi|*.avi|mpg|*.mpg|mp3|*.mp3||*.wmv" ), "Music", txtactivity_BackMusic );
        }

        private void btnUserManage_Click( object sender, EventArgs e )
        {
            // The top-level form must be the main window, since the cast throws for any other form
            // type; it is asked to open the user screen by its type name.
            frmMain f = (frmMain)units.GetTopParent( this );
            f.OpenChildForm( "albezo.frmUserManage" );
        }

        private void chbIsAutoPrintPerDraw_CheckedChanged( object sender, EventArgs e )
        {
            IsAutoPrintSave();
        }

        private void IsAutoPrintSave()
        {
        }
        private void chbIsAutoPrintPerItem_CheckedChanged( object sender, EventArgs e )
        {
            IsAutoPrintSave();
        }

        /// <summary>
        /// Turning random off clears both rolling options, and turning it on switches name rolling
        /// on. Setting Checked raises the other boxes' CheckedChanged, so the handlers below run in
        /// turn. The chain ends because setting a box to the value it already has raises no event.
        /// </summary>
        private void chbitem_IsPrizeRand_CheckedChanged( object sender, EventArgs e )
        {
            if( chbitem_IsPrizeRand.Checked == false )
            {
                chbitem_IsPrizePicRolling.Checked = false;
                chbitem_IsPrizeRolling.Checked = false;
            }
            else
            {
                chbitem_IsPrizeRolling.Checked = true;
            }
        }

        /// <summary>
        /// Rolling needs random and the prize shown, so checking it checks both. Unchecking it
        /// clears random and picture rolling, because picture rolling needs rolling. Example:
        /// unchecking random sets rolling to false; this handler then sets random to false again,
        /// which raises no event, and clears picture rolling.
        /// </summary>
        private void chbitem_IsPrizeRolling_CheckedChanged( object sender, EventArgs e )
        {
            if( chbitem_IsPrizeRolling.Checked == true )
            {
                chbitem_IsPrizeRand.Checked = true;
                chbitem_IsPrizeShow.Checked = true;
            }
            else
            {
                chbitem_IsPrizeRand.Checked = false;
                chbitem_IsPrizePicRolling.Checked = false;
            }
        }

        /// <summary>
        /// Picture rolling pulls in random, rolling and the picture display, and each of those
        /// raises its own handler. Unchecking picture rolling changes no other box.
        /// </summary>
        private void chbitem_IsPrizePicRolling_CheckedChanged( object sender, EventArgs e )
        {
            if (chbitem_IsPrizePicRolling.Checked == true)
            {
                chbitem_IsPrizeRand.Checked = true;
                chbitem_IsPrizeRolling.Checked = true;
                chbitem_IsPrizePicShow.Checked = true;
            }
        }

        /// <summary>
        /// Validating runs when focus leaves the box, and setting e.Cancel keeps focus there until
        /// the start position is an int above 0. int.Parse throws on empty, non-numeric or
        /// out-of-range text, which the catch turns into the number error. Example: "0" parses but
        /// gets the must-be-above-0 error.
        /// </summary>
        private void txtprogram_StarBegin_Validating( object sender, CancelEventArgs e )
        {
            try
            {
                int nStarBegin = int.Parse( txtprogram_StarBegin.Text );
                errorProvider1.SetError( txtprogram_StarBegin, "" );

                if( nStarBegin > 0 )
                {
                    errorProvider1.SetError( txtprogram_StarBegin, "" );

                }
                else
                {
                    errorProvider1.SetError( txtprogram_StarBegin, LangHelper.GetValue(Langt, "开始位要大于0") );
                    e.Cancel = true;
                }
            }
            catch
            {
                errorProvider1.SetError( txtprogram_StarBegin, LangHelper.GetValue(Langt, "请输入数字") );
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After validation passes, the error marker next to the box is cleared.
        /// </summary>
        private void txtprogram_StarBegin_Validated( object sender, EventArgs e )
        {
            errorProvider1.SetError( txtprogram_StarBegin, "" );
        }

        /// <summary>
        /// The end position is only checked for being a number here. Its order against the start is
        /// checked in program_IsShowStarChange, which also reports errors without cancelling focus.
        /// </summary>
        private void txtprogram_StarEnd_Validating( object sender, CancelEventArgs e )
        {
            try
            {
                int nStarEnd = int.Parse( txtprogram_StarEnd.Text );
                errorProvider1.SetError( txtprogram_StarEnd, "" );

            }
            catch
            {
                errorProvider1.SetError( txtprogram_StarEnd, LangHelper.GetValue(Langt, "请输入数字") );
                e.Cancel = true;
            }
        }

        private void txtprogram_StarEnd_Validated( object sender, EventArgs e )
        {
            errorProvider1.SetError( txtprogram_StarEnd, "" );
        }

        /// <summary>
        /// The begin, end and mask-character boxes can only be edited while the mask is on. The
        /// sample text is rebuilt whether the mask was switched on or off.
        /// </summary>
        private void chbprogram_IsShowStar_CheckedChanged( object sender, EventArgs e )
        {
            if( chbprogram_IsShowStar.Checked == false )
            {
                txtprogram_StarBegin.Enabled = false;
                txtprogram_StarEnd.Enabled = false;
                txtprogram_StarChar.Enabled = false;
            }
            else
            {
                txtprogram_StarBegin.Enabled = true;
                txtprogram_StarEnd.Enabled = true;
                txtprogram_StarChar.Enabled = true;
            }

            program_IsShowStarChange();
        }

        /// <summary>
        /// While program_Loading is set, the combo is being filled from a saved program, and the
        /// saved sample text must not be replaced by the type's default.
        /// </summary>
        private void cmbprogram_Mainpart_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( program_Loading )
            {
                return;
            }
            program_Mainpart_SelectedIndexChanged();
        }

        /// <summary>
        /// Picks a sample value for the main-part type in the selected row's mainpartType column,
        /// then writes the sample and its length to the two text boxes. Types without a case, for
        /// instance "7", keep the 666666 default.
        /// </summary>
        private void program_Mainpart_SelectedIndexChanged()
        {
            // SelectedItem must be a row of the bound table: with nothing selected, drv is null
            // and the indexer on the next line throws.
            DataRowView drv = (DataRowView)cmbprogram_Mainpart.SelectedItem;

            string mainpartType = drv[ "mainpartType" ].ToString();

            string ss = "666666";

            switch( mainpartType )
            {
                case "1":
                    ss = "666666";

                    break;

                case "2":

                    ss = "123456";

                    break;

                case "3":
                    ss = "341263";

                    break;

                case "4":
                    ss = "341263";
                    break;

                case "5":
                    ss = "工";
                    break;

                case "6":
                    ss = "666666";
                    break;
                case "8":
                    ss = "工号";
                    break;
                case "9":
                    ss = "姓名";
                    break;
                case "10":
                    ss = "工号+姓名";
                    break;
            }

            txtprogram_MainPartDefaultXX.Text = ss;

            #region   图片备注最大长度
            // The maximum length is the sample's character count, e.g. type "10" gives 工号+姓名, five
            // characters, so 5; type "5" gives 1.
            txtprogram_mainpartMaxLength.Text = ss.Length.ToString();
            #endregion

            // With the mask on, the mask is applied again to the new sample.
            // program_IsShowStarChange only calls back here when the mask is off, so the two
            // methods do not loop.
            if( chbprogram_IsShowStar.Checked == true )
            {
                program_IsShowStarChange();
            }
        }

        private void txtprogram_StarChar_TextChanged( object sender, EventArgs e )
        {
            program_IsShowStarChange();
        }

        /// <summary>
        /// Rebuilds the masked sample. Begin and end are read as 0 when units.ValidateUserInput
        /// rejects the text or parsing fails, and all three error markers are cleared. With the
        /// mask on, the first broken rule stops the work: end before begin, an empty mask
        /// character, or begin of 0. Otherwise a mask of nStarEnd - nStarBegin + 1 characters
        /// replaces that span of the current sample text.
        /// </summary>
        private void program_IsShowStarChange()
        {
            // Returning while a saved program loads keeps its stored sample and positions as they
            // are; the set-up test sees them read back with no message.
            if( program_Loading )
            {
                return;
            }
            string strStarShow = "";
            string is_show_star = "0";
            if( chbprogram_IsShowStar.Checked )
            {
                is_show_star = "1";
            }
            else
            {
                is_show_star = "0";
            }

            string starchar = units.SafeSqlLiteral( txtprogram_StarChar.Text.ToString() );
            int nStarBegin = 0;
            int nStarEnd = 0;

            try
            {
                nStarBegin = units.ValidateUserInput( txtprogram_StarBegin.Text.ToString(), 3 ) == false ? 0 : int.Parse( txtprogram_StarBegin.Text.ToString() );
            }
            catch { nStarBegin = 0; }

            try
            {
                nStarEnd = units.ValidateUserInput( txtprogram_StarEnd.Text.ToString(), 3 ) == false ? 0 : int.Parse( txtprogram_StarEnd.Text.ToString() );
            }
            catch { nStarEnd = 0; }

            errorProvider1.SetError( txtprogram_StarBegin, "" );
            errorProvider1.SetError( txtprogram_StarEnd, "" );
            errorProvider1.SetError( txtprogram_StarChar, "" );
            // These checks apply only with the mask on. An error returns before the sample text is
            // touched, so it keeps its current value.
            if( is_show_star == "1" )
            {
                if( nStarEnd < nStarBegin )
                {
                    errorProvider1.SetError( txtprogram_StarEnd, LangHelper.GetValue(Langt, "开始遮罩位要小于结束遮罩位") );
                    return;
                }
                if( starchar.Length == 0 )
                {
                    errorProvider1.SetError( txtprogram_StarChar, LangHelper.GetValue(Langt, "星号不能为空") );
                    return;
                }
            }

            // Unparsable begin text also ends up as 0, so with the mask on an empty begin box
            // stops here with the cannot-be-0 message.
            if( is_show_star == "1" && nStarBegin == 0 )
            {
                errorProvider1.SetError( txtprogram_StarBegin, LangHelper.GetValue(Langt, "开始遮罩位不能为0") );
                return;
            }

            // The count is inclusive: begin 2 and end 3 give a 2-character mask, as in the saved
            // sample 设** with those positions.
            int nStarLen = nStarEnd - nStarBegin + 1;

            strStarShow = units.StarCharShow( nStarLen, starchar );

            // With the mask off, the sample is reset from the combo instead. That call does not
            // come back here, because the box is unchecked.
            if( chbprogram_IsShowStar.Checked == true )
            {
                txtprogram_MainPartDefaultXX.Text = units.StrReplaceByStars( txtprogram_MainPartDefaultXX.Text, nStarBegin, nStarEnd, strStarShow );
            }
            else
            {
                program_Mainpart_SelectedIndexChanged();
            }
        }

        private void txtprogram_StarBegin_TextChanged( object sender, EventArgs e )
        {
            program_IsShowStarChange();
        }

        private void txtprogram_StarEnd_TextChanged( object sender, EventArgs e )
        {
            program_IsShowStarChange();
        }

        /// <summary>
        /// Copies the selected item within its program. The copy gets a new GUID, the title with
        /// the copy prefix, an order one past the program's highest item_orderby, the current time
        /// and every column in itemColumns. Its prizes are then copied under the new GUID. The SQL
        /// is built in the form's shared sbSQL field, not a local.
        /// </summary>
        private void btnitemCopy_Click( object sender, EventArgs e )
        {
            string program_Guid = units.SafeSqlLiteral( txtprogram_Guid.Text.ToString() );
            string item_Guid = units.SafeSqlLiteral( txtitem_Guid.Text.ToString() );

            if( item_Guid.Length == 0 )
            {
                MessageBox.Show( LangHelper.GetValue(Langt, "请选择要复制的奖项") );
                lbxItem.Focus();
                return;
            }
            else//判断大小-要抽多少上限
            {
                int cloneMax = 1;

                // MAX over no rows returns one row holding null. Its empty text makes int.Parse
                // throw, so a program with no items starts the copy at 1; with orders 1 and 2 the
                // copy gets 3.
                sbSQL = new StringBuilder( "SELECT max(item_orderby) AS counts FROM TItem WHERE program_Guid='" + program_Guid + "'" );
                DataTable dt = MyHelper.ExecuteDataTable( sbSQL.ToString() );
                if( dt.Rows.Count == 1 )
                {
                    try
                    {
                        cloneMax = int.Parse( dt.Rows[ 0 ][ "counts" ].ToString() ) + 1;
                    }
                    catch
                    {
                        cloneMax = 1;
                    }
                }

                string NewItem_Guid = units.GetNewGuid();
                // The new title comes from the list's selected entry, so lbxItem needs a selection
                // as well as a filled txtitem_Guid; with no selection this line throws.
                string NewItemStr = LangHelper.GetValue(Langt, "（复制）") + lbxItem.SelectedItem.ToString();

                //复制奖项（新的Guid、标题前加“（复制）”、排在最后）及其奖品
                string itemColumns = "item_IsPrizeRolling,item_IsPrizePicRolling,item_IsPrizeShow,item_IsPrizePicShow,item_IsPrizeRand,item_Isuser_NoShow,item_Isuser_NoRolling,item_Isuser_NameRolling,item_IsUserPicShow,item_IsUserPicRolling,item_Isuser_NameShow,"
                    + "item_PlaceNum,item_OpenPrizeNum,item_EveryTurn,item_ColumnsNum,item_BackgroundImage,item_Remark,item_Isitem_RemarkShow,item_Isitem_TitleShow,item_IsListPrizeTitleRolling,item_IsListPrizePicRolling,item_IsListPrizeTitleShow,item_IsListPrizePicShow,"
                    + "item_IsOnlySignin,item_IsSubstring,item_IsSubstringLeft,item_IsSubstringCenter,item_IsSubstringRight,item_SubstringNum";
                sbSQL = new StringBuilder( "INSERT INTO TItem (item_Guid,program_Guid,item_Title,item_orderby,CreateTime," + itemColumns + ")" );
                // INSERT…SELECT copies the source row inside the database. Only the GUID, title,
                // order and CreateTime are given as literals, and table columns missing from both
                // lists are left to the table's defaults.
                sbSQL.Append( " SELECT '" + units.SafeSqlLiteral( NewItem_Guid ) + "',program_Guid,'" + units.SafeSqlLiteral( NewItemStr ) + "'," + cloneMax.ToString() + ",getdate()," + itemColumns );
                sbSQL.Append( " FROM TItem WHERE item_Guid='" + item_Guid + "'" );

                // Prizes are copied only when the item row was inserted. Each copied prize gets a
                // fresh newid() and keeps its prize_ButtonID, so the copy lists its prizes in the
                // source's order.
                if( MyHelper.ExecuteNonQuery( sbSQL.ToString() ) > 0 )
                {
                    sbSQL = new StringBuilder( "INSERT INTO NetLotteryPrize (prize_Guid,item_Guid,prize_Title,prize_Num,prize_EveryNum,prize_PicPath,prize_ButtonID)" );
                    sbSQL.Append( " SELECT newid(),'" + units.SafeSqlLiteral( NewItem_Guid ) + "',prize_Title,prize_Num,prize_EveryNum,prize_PicPath,prize_ButtonID FROM NetLotteryPrize WHERE item_Guid='" + item_Guid + "'" );
                    MyHelper.ExecuteNonQuery( sbSQL.ToString() );

                    // The title string itself is the list entry. It is added last, which matches
                    // the order just given, and is then selected.
                    lbxItem.Items.Add( NewItemStr );
                    lbxItem.SelectedItem = NewItemStr;
                    txtprize_Guid.Text = "";
                    tabControl5.SelectedIndex = 2;
                    // Refreshes the draw window when it owns this form. Any failure here, such as
                    // another owner or none, is ignored so the success message still shows.
                    try
                    {
                        frmLottery f = (frmLottery)this.Owner;
                        f.program_SelectedIndexChanged();
                    }
                    catch
                    {

                    }
                    MessageBox.Show( LangHelper.GetValue(Langt, "复制成功") );
                }
            }
        }

        private void tbpprogram_Dtl_Click( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// Opens the place-number dialog modally with this form as owner, passing the current
        /// activity, program and item GUIDs. Each read and the dialog itself are wrapped, so a
        /// failure leaves a GUID empty or skips the dialog without a message.
        /// </summary>
        private void btnItemPlaceNum_Click( object sender, EventArgs e )
        {
            string activity_Guid = "";
            try
            {
                activity_Guid = txtactivity_Guid.Text;
            }
            catch
            {
            }
            string program_Guid = "";
            try
            {
                program_Guid = txtprogram_Guid.Text;
            }
            catch
            {
            }
            string item_Guid = "";
            try
            {
                item_Guid = txtitem_Guid.Text;
            }
            catch
            {
            }

            try
            {
                frmItemPlaceNum frm = new frmItemPlaceNum();
                frm.activity_Guid = activity_Guid;
                frm.program_Guid = program_Guid;
                frm.item_Guid = item_Guid;
                frm.Owner = this;
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        private void txtprogram_MainPartDefaultXX_TextChanged( object sender, EventArgs e )
        {
        }
        /// <summary>
        /// 检查字号是否已设置 如果没有则保存一份
        /// </summary>
        private void UpdateMainpartFontSize( string activity_Guid, string program_Guid, int program_mainpartMaxLength )
        {
            // Derives a main-part height and font size from program_mainpartMaxLength. It then
            // makes sure the program has a T_ITEM record holding the height and a T_PRIZE record
            // holding the height and font string, updating an existing row or inserting one, and
            // reports success. Calling it again updates instead of adding, so repeated runs leave
            // one record in each table.
            activity_Guid = units.SafeSqlLiteral( activity_Guid );
            program_Guid = units.SafeSqlLiteral( program_Guid );
            // A length of 0 to 4 keeps height 220 and size 60. The font string is comma-separated,
            // with the size as its second field.
            int mainpartHeight = 220;
            int mainpartFontSize = 80; //默认保存的字号
            string mainpartFontSet = "宋体,80,Regular,GraphicsUnit.Point,134";
            StringBuilder sbSQL = new StringBuilder();
            // The font string comes from the first row this unfiltered query returns; the default
            // stays when T_ACTIVITY is empty.
            sbSQL.Append( "SELECT * FROM dbo.T_ACTIVITY" );
            DataTable dt = MyHelper.ExecuteDataTable( sbSQL.ToString() );
            if( dt.Rows.Count > 0 ) //有值 修改为设定值
            {
                mainpartFontSet = dt.Rows[ 0 ][ "activity_MainpartFontSet" ].ToString();
            }

            int fontSizeInterver = 60;
            // Longer text gets a taller area and a smaller size. Examples: 6 gives 300 and 50, 13
            // gives 350 and 45, 20 gives 400 and 35, and 28 gives 500 and 30. Anything above 30,
            // and any negative length, takes the default of 700 and 30.
            switch( program_mainpartMaxLength )
            {
                case 00:
                    break;
                case 1:
                case 2:
                case 3:
                case 4:
                    fontSizeInterver = 60;
                    break;
                case 5:
                case 6:
                case 7:
                    mainpartHeight = 300;
                    fontSizeInterver = 50;
                    break;
                case 8:
                case 9:
                case 10:
                case 11:
                    mainpartHeight = 300;
                    fontSizeInterver = 45;
                    break;
                case 12:
                case 13:
                case 14:
                    mainpartHeight = 350;
                    fontSizeInterver = 45;
                    break;
                case 15:
                case 16:
                    mainpartHeight = 400;
                    fontSizeInterver = 45;
                    break;
                case 17:
                case 18:
                    mainpartHeight = 400;
                    fontSizeInterver = 40;
                    break;
                case 19:
                case 20:
                case 21:
                    mainpartHeight = 400;
                    fontSizeInterver = 35;
                    break;

                case 22:
                case 23:
                case 24:
                    mainpartHeight = 400;
                    fontSizeInterver = 30;
                    break;
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                    mainpartHeight = 500;
                    fontSizeInterver = 30;
                    break;
                default:
                    mainpartHeight = 700;
                    fontSizeInterver = 30;
                    break;
            }

            // Rebuilds the font string with field 1 replaced by the computed size and the other
            // fields kept. For a length of 6, 宋体,80,Regular,GraphicsUnit.Point,134 becomes
            // 宋体,50,Regular,GraphicsUnit.Point,134. Fields before the last get a trailing comma
            // and the last gets none, so the field count stays the same; a string with no comma
            // comes back unchanged.
            string[] mainpartFontSetArrary = mainpartFontSet.Split( ',' );
            mainpartFontSet = "";
            for( int i = 0; i < mainpartFontSetArrary.Length; i++ )
            {
                if( i >= 0 && i <= mainpartFontSetArrary.Length - 2 )
                {
                    if( i == 1 )
                    {
                        mainpartFontSet = mainpartFontSet + fontSizeInterver.ToString() + ",";
                    }
                    else
                    {
                        mainpartFontSet = mainpartFontSet + mainpartFontSetArrary[ i ] + ",";
                    }
                }
                if( i == mainpartFontSetArrary.Length - 1 )
                {
                    mainpartFontSet += mainpartFontSetArrary[ i ];
                }
            }

            sbSQL = new StringBuilder();
            // The existence checks use the program shown in txtprogram_Guid, while the inserts use
            // the program_Guid and activity_Guid arguments. If the program already has T_ITEM
            // rows, only the first one's height is updated.
            sbSQL.Append( "SELECT * FROM dbo.T_ITEM WHERE program_Guid='" + units.SafeSqlLiteral( txtprogram_Guid.Text ) + "'" );
            dt = MyHelper.ExecuteDataTable( sbSQL.ToString() );
            if( dt.Rows.Count > 0 )
            {
                string item_Guid = units.SafeSqlLiteral( dt.Rows[ 0 ][ "item_Guid" ].ToString() );
                sbSQL = new StringBuilder( "UPDATE dbo.T_ITEM SET item_MainpartHeight=" + mainpartHeight.ToString() );
                sbSQL.Append( " WHERE item_Guid='" + item_Guid + "'" );
                MyHelper.ExecuteNonQuery( sbSQL.ToString() );
            }
            else
            {
                string item_Guid_new = units.GetNewGuid();
                // With no T_ITEM row, a demonstration item is inserted with fixed fonts, colours,
                // captions and positions. The VALUES list must match the column list one for one
                // and in order; the height goes in as a quoted string and item_MainpartFontSet as
                // an empty string.
                sbSQL = new StringBuilder( "INSERT INTO dbo.T_ITEM" );
                sbSQL.Append( @"( item_Guid ,
                              item_Name ,
                              item_NameH2 ,
                              item_OrderItems ,
                              item_IsRolling ,
                              item_IsUnique ,
                              item_IsShare ,
                              item_IsBackgroundShare ,
                              item_IsBackground ,
                              item_BackgroundImage ,
                              item_AllowRepeat ,
                              item_CreateDate ,
                              item_UpdateDate ,
                              activity_Guid ,
                              program_Guid ,
                              item_Notes ,
                              item_PrintCount,
                              item_IsRolling2,item_isWin,item_IsFilter,");

                sbSQL.Append("item_SigninFont,item_AwardsFont,item_NotesFont,item_PrizeQuantityFont,");

                sbSQL.Append("item_SigninFontColor,item_AwardsFontColor,item_NotesFontColor,item_PrizeQuantityFontColor,");

                sbSQL.Append("item_SigninString,item_AwardsString,item_NotesString,item_PrizeQuantityString,");

                sbSQL.Append("item_SigninX,item_AwardsX,item_NotesX,item_PrizeQuantityX,");

                sbSQL.Append(" item_SigninY,item_AwardsY,item_NotesY,item_PrizeQuantityY,");

                sbSQL.Append(" item_PrizeQuantity,item_PrizeQuantityHaveSent,");

                sbSQL.Append("  item_MainpartHeight ,");
                sbSQL.Append("  item_MainpartFontSet)");

                sbSQL.Append( @"VALUES  ('" + item_Guid_new + @"','演示奖项',
                    '中奖',
                    1,
                    0,1,0,0,0,
                    '','1',
                    GETDATE(),GETDATE(),
                    '" + activity_Guid + @"','" + program_Guid + @"',
                '（可设置姓名，性别，头像_工号必须是9位）',
                100,0,0 ,0 ,
                '楷体,28,Regular,GraphicsUnit.Point,134','楷体,30,Regular,GraphicsUnit.Point,134','宋体,20,Regular,GraphicsUnit.Point,134','楷体,28,Regular,GraphicsUnit.Point,134',
                'Black','Black','Black','Black',
                '签到区','中奖区','备注区','要抽取{n}人',
                100,200,300,706 ,
                50,577,484,484,
                0,0," );
                sbSQL.Append("'" + mainpartHeight.ToString() + "'" + ",");

                sbSQL.Append("'')");
                MyHelper.ExecuteNonQuery(sbSQL.ToString());
            }
            // T_PRIZE is written after T_ITEM because the insert below copies program_Guid and
            // item_Guid from the program's first T_ITEM row; with no such row it would insert
            // nothing. If a T_PRIZE row already exists, every row with the first row's item_Guid
            // gets the font string and height instead.
            sbSQL = new StringBuilder();
            sbSQL.Append( "SELECT * FROM dbo.T_PRIZE WHERE program_Guid='" + units.SafeSqlLiteral( txtprogram_Guid.Text ) + "'" );
            dt = MyHelper.ExecuteDataTable( sbSQL.ToString() );
            if( dt.Rows.Count > 0 )
            {
                string item_Guid = units.SafeSqlLiteral( dt.Rows[ 0 ][ "item_Guid" ].ToString() );
                sbSQL = new StringBuilder( "UPDATE dbo.T_PRIZE SET prize_MainpartFontSet='" + units.SafeSqlLiteral( mainpartFontSet ) + "',prize_MainpartHeight=" + mainpartHeight.ToString() );
                sbSQL.Append( " WHERE item_Guid='" + item_Guid + "'" );
                MyHelper.ExecuteNonQuery( sbSQL.ToString() );
            }
            else
            {
                //节目还没有奖项记录：为节目的第一个项目新建一条，记下主要信息的字体与高度
                sbSQL = new StringBuilder( "INSERT INTO dbo.T_PRIZE(program_Guid,item_Guid,prize_MainpartFontSet,prize_MainpartHeight)" );
                sbSQL.Append( " SELECT TOP 1 program_Guid,item_Guid,'" + units.SafeSqlLiteral( mainpartFontSet ) + "'," + mainpartHeight.ToString() + " FROM dbo.T_ITEM WHERE program_Guid='" + program_Guid + "'" );
                MyHelper.ExecuteNonQuery( sbSQL.ToString() );
            }
            MessageBox.Show( LangHelper.GetValue(Langt, "适应字号成功") );
        }

        private void btnactivity_SigninBackgroundImageOpen_Click( object sender, EventArgs e )
        {
            units.BrowerOpenFile( LangHelper.GetValue(Langt,
                    "jpg|*.jpg|bmp|*.bmp|jpeg|*.jpeg|gif|*.gif|png|*.png|tif|*.tif|all|*.*" ), @"home\images", txtactivity_SigninBackgroundImage );
        }

        private void chbIsAllowNewUserNo_CheckedChanged_1( object sender, EventArgs e )
        {
        }
    }

    #endregion
}
