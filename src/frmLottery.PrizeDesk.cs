/*
 * Builds the grid of winner slots on the lottery form from stored layout settings. A single
 * ControlHelper supplies size, colour, font and position settings for five kinds of element, and
 * the first row of dt supplies the show, rolling, slot-count and column options. Earlier turn-plan
 * rows fill the per-class quota arrays. The code then sizes a grid of ceil(slots / columns) rows,
 * centres it or anchors it at the position stored for the first shown element, and creates a
 * vertical stack of controls for each slot, named by slot number. Finally it raises the form's own
 * panels above the new controls; each call adds a new set of controls without removing earlier
 * ones.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.SharpZipLib.Zip;


using Microsoft.Win32;
using System.Security.AccessControl;
using System.IO;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.XSSF.Model;
using albezo.Code;
using System.Management;
using System.Net.WebSockets;
using System.Web.UI;

using System.Web.UI.HtmlControls;
using System.Web;

using System.Net.Sockets;
using System.Net.NetworkInformation;
using ICSharpCode.SharpZipLib.Zip.Compression;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using log4net;

namespace albezo
{
    /// <summary>
    /// frmLottery 的摘要说明。
    /// </summary>
    public partial class frmLottery : DockContentEx
    {
        /// <summary>
        /// 初始化中奖台,仅使用一次
        /// </summary>
        private void InitDeskPrize(System.Data.DataTable dt)
        {
            // One helper serves all five getControlSet calls, and each call overwrites its
            // control_* properties. Every value must therefore be copied into a field or local
            // before the next call, which is why each region copies its values right after its own
            // call.
            ControlHelper ch = new ControlHelper();

            //控件
            ch.getControlSet(this.Name, "user_No", activity_Guid, program_Guid, item_Guid);

            #region 控件-lbno
            // Sizes and positions go into fields that the grid maths below reads after the show
            // flags may have zeroed them. Colours are kept as strings and turned back into colours
            // with int.Parse when the labels are styled.
            item_user_No_IsAutoSize = ch.control_IsAutoSize;
            item_user_NoWidth = ch.control_Width;
            item_user_NoHeight =ch.control_Height ;

            user_NoBackColor = ch.control_BackColor.ToString();
            user_NoForeColor = ch.control_ForeColor.ToString();
            // Alignment, font and both transparency values stay in locals; every lbmainpart label
            // created in the loop takes its style from them.
            ContentAlignment lbnoTextAlign = ch.control_TextAlign;
            Font lbnoFonts = ch.control_Fonts;
            int IsTransparent = ch.control_IsTransparent;
            int Transparent = ch.control_Transparent;

            // These position settings become the grid anchor only when user_No is the first shown
            // element in the priority chain further down.
            mainpart_control_IsXY = ch.control_IsXY;
            mainpart_control_IsDefaultXY = ch.control_IsDefaultXY;
            mainpart_control_Align = ch.control_Align;
            mainpart_control_X = ch.control_X;
            mainpart_control_Y = ch.control_Y;
            #endregion

            // The user_Name settings follow the same split: size and position go into fields, and
            // alignment, font and transparency go into locals used by every lbuser_Name label.
            ch.getControlSet(this.Name, "user_Name", activity_Guid, program_Guid, item_Guid);

            #region 控件-user_Name
            item_user_Name_IsAutoSize = ch.control_IsAutoSize;
            item_user_NameWidth = ch.control_Width;
            item_user_NameHeight =ch.control_Height ;

            user_NameBackColor = ch.control_BackColor.ToString();
            user_NameForeColor = ch.control_ForeColor.ToString();
            ContentAlignment lbNameTextAlign = ch.control_TextAlign;
            Font Name_ffonts = ch.control_Fonts;
            int Name_IsTransparent = ch.control_IsTransparent;
            int Name_Transparent = ch.control_Transparent;

            user_Name_control_IsXY = ch.control_IsXY;
            user_Name_control_IsDefaultXY = ch.control_IsDefaultXY;
            user_Name_control_Align = ch.control_Align;
            user_Name_control_X = ch.control_X;
            user_Name_control_Y = ch.control_Y;
            #endregion

            #region 控件-user_pic
            // No colours, font or transparency are read for the user picture; only its size and
            // position are used, and its picture boxes get no background styling.
            ch.getControlSet(this.Name, "user_pic", activity_Guid, program_Guid, item_Guid);

            item_UserPicWidth =ch.control_Width ;
            item_UserPicHeight =ch.control_Height ;

            item_UserPic_control_IsXY = ch.control_IsXY;
            item_UserPic_control_IsDefaultXY = ch.control_IsDefaultXY;
            item_UserPic_control_Align = ch.control_Align;
            item_UserPic_control_X = ch.control_X;
            item_UserPic_control_Y = ch.control_Y;



            #endregion

            #region 控件-LayoutPrizePic
            // The anchor chain below checks the prize picture settings first when it chooses which
            // element's stored position drives the grid.
            ch.getControlSet(this.Name, "LayoutPrizePic", activity_Guid, program_Guid, item_Guid);

            item_PrizePic_control_Width = ch.control_Width;
            item_PrizePic_control_Height = ch.control_Height;

            item_PrizePic_control_IsXY = ch.control_IsXY;
            item_PrizePic_control_IsDefaultXY = ch.control_IsDefaultXY;
            item_PrizePic_control_Align = ch.control_Align;
            item_PrizePic_control_X = ch.control_X;
            item_PrizePic_control_Y = ch.control_Y;


            // The prize picture gets a transparent background only when both of these values are
            // 1; otherwise it keeps its default background.
            int item_PrizePic_control_IsTransparent = ch.control_IsTransparent;
            int item_PrizePic_control_Transparent = ch.control_Transparent;

            #endregion

            #region 控件-item_PrizeTitle
            ch.getControlSet(this.Name, "item_PrizeTitle", activity_Guid, program_Guid, item_Guid);

            item_PrizeTitle_control_IsAutoSize = ch.control_IsAutoSize;
            item_PrizeTitle_control_Width = ch.control_Width;
            item_PrizeTitle_control_Height =ch.control_Height ;

            item_PrizeTitle_control_BackColor = ch.control_BackColor.ToString();
            item_PrizeTitle_control_ForeColor = ch.control_ForeColor.ToString();
            ContentAlignment item_PrizeTitle_control_TextAlign = ch.control_TextAlign;
            Font item_PrizeTitle_control_ffonts = ch.control_Fonts;
            int item_PrizeTitle_control_IsTransparent = ch.control_IsTransparent;
            int item_PrizeTitle_control_Transparent = ch.control_Transparent;

            item_PrizeTitle_control_Width = ch.control_Width;
            item_PrizeTitle_control_Height =ch.control_Height ;

            item_PrizeTitle_control_IsXY = ch.control_IsXY;
            item_PrizeTitle_control_IsDefaultXY = ch.control_IsDefaultXY;
            item_PrizeTitle_control_Align = ch.control_Align;
            item_PrizeTitle_control_X = ch.control_X;
            item_PrizeTitle_control_Y = ch.control_Y;


            #endregion

            // Every option comes from the first row of dt, so dt must have at least one row with
            // these columns, or the indexer throws. A flag counts as on only when its text is
            // exactly "1".
            item_IsUserPicShow = (dt.Rows[0]["user_pic_IsShow"].ToString() == "1");//1则显示中奖人头像，0则反之。
            if (item_IsUserPicShow)
            {
                item_IsUserPicRolling = (dt.Rows[0]["user_pic_IsRolling"].ToString() == "1");//IsRolling为1则实时滚动
            }
            else
            {
                // Zeroing a hidden element's size takes it out of the layout. Every height and
                // width below is multiplied into the cell stack and the row widths, so the
                // remaining elements close up over the gap.
                item_UserPicHeight = 0; item_UserPicWidth = 0;
            }


            item_IsListPrizePicShow = (dt.Rows[0]["LayoutPrizePic_IsShow"].ToString() == "1");//1则显示奖品图片，0则反之。
            if (item_IsListPrizePicShow)
            {
                item_IsListPrizePicRolling = (dt.Rows[0]["LayoutPrizePic_IsRolling"].ToString() == "1");//IsRolling为1则实时滚动
            }
            else
            {
                item_PrizePic_control_Height = 0;
                item_PrizePic_control_Width = 0;
            }

            item_IsListPrizeTitleShow = (dt.Rows[0]["item_PrizeTitle_IsShow"].ToString() == "1");//1则显示奖品标题，0则反之。
            if (item_IsListPrizeTitleShow)
            {

                item_IsListPrizeTitleRolling = (dt.Rows[0]["item_PrizeTitle_IsRolling"].ToString() == "1");//IsRolling为1则实时滚动
            }
            else
            {
                item_PrizeTitle_control_Height = 0;
                item_PrizeTitle_control_Width = 0;
            }


            // An empty EveryTurn means one slot, and text that Convert.ToInt32 rejects also falls
            // back to 1 through the catch. Example: "" gives 1, "6" gives 6, "abc" gives 1.
            try
            { item_EveryTurn = (dt.Rows[0]["EveryTurn"].ToString() == "") ? 1 : Convert.ToInt32(dt.Rows[0]["EveryTurn"].ToString()); }
            catch { item_EveryTurn = 1; }
            everyTurn_Original = item_EveryTurn;//保存未修改前的值

            // Loads this item's turn-plan rows whose turn number is below the current
            // turnplan_TurnNo, ordered by turn and then by class order. Single quotes in item_Guid
            // are doubled before it goes into the SQL text.
            DataTable dt_Content4Turnplan = MyHelper.ExecuteDataTable("select * from albezo_content4turnplan where Item_Guid='" + (item_Guid ?? "").Replace("'", "''") + "' and turnplan_turnNo<" + this.turnplan_TurnNo.ToString() + " order by turnplan_turnNo,turnplan_class_OrderID");
            // Both arrays have two leading slots, then one slot per loaded row. Index 0 holds the
            // full count; index 1 starts at the same count, and the loop subtracts each row's
            // quota from it. Example: EveryTurn 10 with rows of 3 and 2 gives [10, 5, 3, 2]. The
            // titles at index 0 and 1 stay null.
            turnplan_EveryTurn = new int[dt_Content4Turnplan.Rows.Count + 2];  turnplan_EveryTurn[0] = item_EveryTurn; turnplan_EveryTurn[1] = item_EveryTurn;
            turnplan_class_Title = new string[dt_Content4Turnplan.Rows.Count + 2];
            for (int i = 0; i < dt_Content4Turnplan.Rows.Count; i++)
            {
                turnplan_class_Title[i + 2] = dt_Content4Turnplan.Rows[i]["turnplan_class_Title"].ToString();
                // int.Parse throws if a row's turnplan_class_EveryTurn is empty or not numeric,
                // and nothing in this method catches it.
                turnplan_EveryTurn[i + 2] = int.Parse(dt_Content4Turnplan.Rows[i]["turnplan_class_EveryTurn"].ToString());
                // If the loaded quotas add up to more than EveryTurn, index 1 goes negative;
                // nothing clamps it.
                turnplan_EveryTurn[1] = turnplan_EveryTurn[1] - turnplan_EveryTurn[i + 2];
            }

            // Each array has one entry per grid slot created in the loop below. A negative
            // EveryTurn would make these allocations throw.
            this.everyTurnAll = new int[item_EveryTurn];
            this.everyTurnNo = new string[item_EveryTurn];
            this.everyTurnmainpart = new string[item_EveryTurn];
            this.everyTurnName = new string[item_EveryTurn];

            this.everyTurnNoDesign = new string[item_EveryTurn];
            this.everyTurnmainpartDesign = new string[item_EveryTurn];
            this.everyTurnNameDesign = new string[item_EveryTurn];

            // ColumnsNum uses the same fallback of 1 for empty or invalid text. A stored 0 is
            // accepted, and then the decimal division and remainder below throw
            // DivideByZeroException.
            try
            { item_ColumnsNum = (dt.Rows[0]["ColumnsNum"].ToString() == "") ? 1 : Convert.ToInt32(dt.Rows[0]["ColumnsNum"].ToString()); }
            catch { item_ColumnsNum = 1; }//排版列数ColumnsNum

            #region Excel与职位查询模块
            // The rolling flags for name and number are read whether or not those elements are
            // shown, unlike the picture and title flags above.
            item_Isuser_NameShow = (dt.Rows[0]["Isuser_NameShow"].ToString() == "1");//1则显示名字控件，0则反之。
            item_Isuser_NameRolling = (dt.Rows[0]["Isuser_NameRolling"].ToString() == "1");//IsRolling为1则实时滚动

            if (!item_Isuser_NameShow)
            {
                item_user_NameHeight = 0; item_user_NameWidth = 0;
            }

            item_Isuser_NoShow = (dt.Rows[0]["Isuser_NoShow"].ToString() == "1");//1则显示工号控件，0则反之。
            item_Isuser_NoRolling = (dt.Rows[0]["Isuser_NoRolling"].ToString() == "1");//IsRolling为1则实时滚动
            if (!item_Isuser_NoShow)
            {
                item_user_NoHeight = 0; item_user_NoWidth = 0;
            }
            #endregion


            item_IsPrizePicRolling = (dt.Rows[0]["PrizePicIsRolling"].ToString() == "1");//中奖区是否实时滚动
            item_IsPrizeRolling = (dt.Rows[0]["PrizeIsRolling"].ToString() == "1");

            item_IsPrizeRand = (dt.Rows[0]["IsPrizeRand"].ToString() == "1");//中奖区是否随机获取获得随机的奖品名称

            // left_X and left_Y start at 5 for the size maths that follows; the loop then resets
            // both for each slot.
            int turn_i = 0;//行
            int left_X = 5;//横竖方向上可以调整每个显示布局的间距
            int left_Y = 5;
            int column_i = 1;//列

            // The row count is the ceiling of slots over columns, computed in decimal and
            // converted back through strings. Example: 7 slots in 3 columns gives 7 / 3 = 2.33, so
            // 3 rows.
            int nturn_Y = int.Parse(System.Math.Ceiling(decimal.Parse(item_EveryTurn.ToString()) / decimal.Parse(item_ColumnsNum.ToString())).ToString());//此中奖区共有多少行

            #region X与Y的初步计算
            // The total grid height is the stacked height of all five elements per row times the
            // number of rows, plus a 5-pixel gap between rows. Example: heights summing to 100
            // over 3 rows give 300 + 2 * 5 = 310.
            int columns_H = (item_user_NameHeight + item_UserPicHeight + item_user_NoHeight + item_PrizePic_control_Height + item_PrizeTitle_control_Height) * nturn_Y
                +
                (nturn_Y - 1) * left_Y;//列高



            // Centres the grid vertically. With a form 800 high and columns_H 310, startY = 400 -
            // 155 = 245; integer division drops half pixels.
            int startY = this.Height / 2 - columns_H / 2;//抽奖区Y坐标预设置

            // Each element kind gets its own full-row width and centred start X, because the kinds
            // can differ in width. Example: a name width of 100 in 3 columns gives 300 + 2 * 5 =
            // 310, so on an 800-wide form startX1 = 400 - 155 = 245.
            int columns_W1 = (item_user_NameWidth + 0) * item_ColumnsNum
                +
                (item_ColumnsNum - 1) * left_X;
            int startX1 = this.Width / 2 - columns_W1 / 2;//抽奖区X坐标预设置

            int columns_WNo = (item_user_NoWidth + 0) * item_ColumnsNum
                +
                (item_ColumnsNum - 1) * left_X;
            int startXNo = this.Width / 2 - columns_WNo / 2;//抽奖区X坐标预设置

            int columns_W2 = (item_UserPicWidth + 0) * item_ColumnsNum
                +
                (item_ColumnsNum - 1) * left_X;//列宽
            int startX2 = this.Width / 2 - columns_W2 / 2;//抽奖区X坐标预设置

            int columns_W3 = (item_PrizePic_control_Width + 0) * item_ColumnsNum
                +
                (item_ColumnsNum - 1) * left_X;//列宽
            int startX3 = this.Width / 2 - columns_W3 / 2;//抽奖区X坐标预设置

            int columns_W4 = (item_PrizeTitle_control_Width + 0) * item_ColumnsNum
                +
                (item_ColumnsNum - 1) * left_X;//列宽
            int startX4 = this.Width / 2 - columns_W4 / 2;//抽奖区X坐标预设置
            #endregion

            #region 显示工号排版的Excel预设置

            //显示工号排版的Excel预设置
            string AlignExcel = ""; int IsDefaultXYExcel = 1; int IsXYExcel = 0;
            int XExcel = 0; int YExcel = 0;
            // The anchor comes from the first shown element in this order: prize picture, prize
            // title, user picture, user number, user name. If none is shown, IsDefaultXYExcel
            // stays 1 and the centred start is kept.
            if (item_IsListPrizePicShow)
            { IsXYExcel = item_PrizePic_control_IsXY; IsDefaultXYExcel = item_PrizePic_control_IsDefaultXY; AlignExcel = item_PrizePic_control_Align; XExcel = item_PrizePic_control_X; YExcel = item_PrizePic_control_Y; }
            else
            {
                if (item_IsListPrizeTitleShow)
                { IsXYExcel = item_PrizeTitle_control_IsXY; IsDefaultXYExcel = item_PrizeTitle_control_IsDefaultXY; AlignExcel = item_PrizeTitle_control_Align; XExcel = item_PrizeTitle_control_X; YExcel = item_PrizeTitle_control_Y; }
                else
                {
                    if (item_IsUserPicShow)
                    { IsXYExcel = item_UserPic_control_IsXY; IsDefaultXYExcel = item_UserPic_control_IsDefaultXY; AlignExcel = item_UserPic_control_Align; XExcel = item_UserPic_control_X; YExcel = item_UserPic_control_Y; }
                    else
                    {
                        if (this.item_Isuser_NoShow)
                        { IsXYExcel = mainpart_control_IsXY; IsDefaultXYExcel = mainpart_control_IsDefaultXY; AlignExcel = mainpart_control_Align; XExcel = mainpart_control_X; YExcel = mainpart_control_Y; }
                        else
                        {
                            if (this.item_Isuser_NameShow)
                            { IsXYExcel = user_Name_control_IsXY; IsDefaultXYExcel = user_Name_control_IsDefaultXY; AlignExcel = user_Name_control_Align; XExcel = user_Name_control_X; YExcel = user_Name_control_Y; }

                        }
                    }
                }
            }

            // A stored position replaces the centring only when the element is not set to default
            // placement (IsDefaultXY 0) and has a fixed position turned on (IsXY 1); any other
            // combination keeps the centred values.
            if (IsDefaultXYExcel == 0)
            {
                if (IsXYExcel == 1)
                {
                    switch (AlignExcel)
                    {
                        // The top-centre case keeps the centred X values and takes only the stored
                        // Y.
                        case "上方居中":
                            {
                                startY = YExcel;
                            }
                            break;
                        // The top-left case moves every element kind's start X to the stored X and
                        // takes the stored Y.
                        case "左上角":
                            {
                                startY = YExcel;
                                startX1 = XExcel;
                                startXNo = XExcel;
                                startX2 = XExcel;
                                startX3 = XExcel;
                                startX4 = XExcel;
                            }
                            break;
                        // This case pins the grid to the form's top edge and ignores the stored Y,
                        // but still takes the stored X.
                        case "上方":
                            {
                                startY = 0;
                                startX1 = XExcel;
                                startXNo = XExcel;
                                startX2 = XExcel;
                                startX3 = XExcel;
                                startX4 = XExcel;
                            }
                            break;
                        // Right alignment subtracts each kind's full row width from the form
                        // width, so each kind's row ends flush with the right edge; the stored X
                        // is not used.
                        case "右上角":
                            {
                                startY = YExcel;
                                startX1 = this.Width - columns_W1;                              
                                startXNo = this.Width - columns_WNo;
                                startX2 = this.Width - columns_W2;
                                startX3 = this.Width - columns_W3;
                                startX4 = this.Width - columns_W4;
                            }
                            break;
                        // Left alignment puts every start X at 0 and takes the stored Y.
                        case "左方":
                            {
                                startY = YExcel;
                                startX1 = 0;
                                startXNo = 0;
                                startX2 = 0;
                                startX3 = 0;
                                startX4 = 0;
                            }
                            break;
                        // The centre case changes nothing and keeps the values centred above.
                        case "中央":
                            { }
                            break;
                        // Bottom-left places the grid's bottom at the form's bottom edge, using
                        // the full height columns_H, and takes the stored X.
                        case "左下角":
                            { startY = this.Height - columns_H; startX1 = XExcel; startXNo = XExcel; startX2 = XExcel; startX3 = XExcel; startX4 = XExcel; }
                            break;
                        // Any other alignment text, including the empty default, uses the stored X
                        // and Y directly.
                        default:
                            { startY = YExcel; startX1 = XExcel; startXNo = XExcel; startX2 = XExcel; startX3 = XExcel; startX4 = XExcel; }
                            break;
                    }

                }

            }
            #endregion

            // ytu is the remainder of slots over columns, that is, the number of slots in a final
            // partial row; the ceiling has no effect on a whole remainder. Example: 7 slots in 3
            // columns give 1, and 6 in 3 give 0, so no slot counts as part of a partial row.
            int ytu = int.Parse(System.Math.Ceiling(decimal.Parse(item_EveryTurn.ToString()) % decimal.Parse(item_ColumnsNum.ToString())).ToString());//中奖区第一行共有多少个
            // Slots are numbered from 1 and filled row by row, left to right.
            for (int i = 1; i <= item_EveryTurn; i++)
            {
                // turn_i is the 1-based row of slot i, the ceiling of i over columns. Example with
                // 3 columns: slots 1 to 3 are row 1, slots 4 to 6 are row 2, and slot 7 is row 3.
                turn_i = int.Parse(System.Math.Ceiling(decimal.Parse(i.ToString()) / decimal.Parse(item_ColumnsNum.ToString())).ToString());
                // left_Y only ever multiplies (turn_i - 1), which is 0 in the first row, so the
                // gap between rows is 5 pixels throughout.
                if (turn_i > 1) { left_Y = 5; } else { left_Y = 0; }
                // Because && binds tighter than ||, left_X is 0 for slot 1 and for the first slot
                // of each later row. column_i is also 0 there, so the gap drops out of that slot's
                // X either way. With one column, i % 1 is never 1, but column_i stays 0 as well.
                if (i > item_ColumnsNum && i % item_ColumnsNum == 1 || i == 1) { left_X = 0; } else { left_X = 5; }
                // column_i is the 0-based column: i - 1 in the first row, and otherwise i modulo
                // columns minus 1, where a remainder of 0 means the last column. Example with 3
                // columns: slot 7 gives 7 % 3 - 1 = 0, and slot 6 gives 2.
                if (i <= item_ColumnsNum) { column_i = i - 1; }
                if (i > item_ColumnsNum) { if (i % item_ColumnsNum == 0) { column_i = item_ColumnsNum - 1; } else { column_i = i % item_ColumnsNum - 1; } }
                // Slots in the final partial row get their start X values recomputed from ytu
                // instead of the full column count, so that short row is centred on its own; Y is
                // not recomputed. The width is recomputed for each slot in that row with that
                // slot's left_X.
                if (i > item_EveryTurn - ytu)//最后一行居中
                {
                    // Example: a name width of 100 with ytu 1 on an 800-wide form gives a width of
                    // 100 and startX1 = 400 - 50 = 350.
                    columns_W1 = (item_user_NameWidth + 0) * ytu
                        +
                        (ytu - 1) * left_X;//列宽
                    startX1 = this.Width / 2 - columns_W1 / 2;//抽奖区X坐标预设置

                    columns_WNo = (item_user_NoWidth + 0) * ytu
                        +
                        (ytu - 1) * left_X;//列宽
                    startXNo = this.Width / 2 - columns_WNo / 2;//抽奖区X坐标预设置


                    columns_W2 = (item_UserPicWidth + 0) * ytu
                        +
                        (ytu - 1) * left_X;//列宽
                    startX2 = this.Width / 2 - columns_W2 / 2;//抽奖区X坐标预设置

                    columns_W4 = (item_PrizeTitle_control_Width + 0) * ytu
                        +
                        (ytu - 1) * left_X;//列宽
                    startX4 = this.Width / 2 - columns_W4 / 2;//抽奖区X坐标预设置

                    columns_W3 = (item_PrizePic_control_Width + 0) * ytu
                        +
                        (ytu - 1) * left_X;//列宽
                    startX3 = this.Width / 2 - columns_W3 / 2;//抽奖区X坐标预设置
                    // The same alignment rules are applied again, to the short row's X only.
                    // Fixed-X cases take the stored X, right alignment uses the short row's width,
                    // left uses 0, and the two centred cases keep the new centring.
                    if (IsDefaultXYExcel == 0)
                    {
                        if (IsXYExcel == 1)
                        {
                            switch (AlignExcel)
                            {
                                case "上方居中":
                                    { }
                                    break;
                                case "左上角":
                                    {
                                        startX1 = XExcel;
                                        startXNo = XExcel;
                                        startX2 = XExcel;
                                        startX4 = XExcel;
                                        startX3 = XExcel;
                                    }
                                    break;
                                case "上方":
                                    {
                                        startX1 = XExcel;
                                        startXNo = XExcel;
                                        startX2 = XExcel;
                                        startX4 = XExcel;
                                        startX3 = XExcel;
                                    }
                                    break;
                                case "右上角":
                                    {
                                        startX1 = this.Width - columns_W1;
                                        startXNo = this.Width - columns_WNo;
                                        startX2 = this.Width - columns_W2;
                                        startX4 = this.Width - columns_W4;
                                        startX3 = this.Width - columns_W3;
                                    }
                                    break;
                                case "左方":
                                    {
                                        startX1 = 0;
                                        startXNo = 0;
                                        startX2 = 0;
                                        startX4 = 0;
                                        startX3 = 0;
                                    }
                                    break;
                                case "中央":
                                    { }
                                    break;
                                case "左下角":
                                    { startX1 = XExcel; startXNo = XExcel; startX2 = XExcel; startX4 = XExcel; startX3 = XExcel; }
                                    break;
                                default:
                                    { startX1 = XExcel; startXNo = XExcel; startX2 = XExcel; startX4 = XExcel; startX3 = XExcel; }
                                    break;
                            }

                        }

                    }
                }

                #region 各个控件创建
                // Each slot stacks, from top to bottom, the prize picture, prize title, user
                // picture, number label and name label. The picture and title are created only
                // when shown, while the number and name labels are always created. The control
                // fields are reassigned on every pass, so after the loop they hold the last slot's
                // controls; earlier ones stay in this.Controls under their names.
                if (item_IsListPrizePicShow)
                {
                    //奖品图片
                    pbxPrizePic = new PictureBox();
                    // Tag holds the slot number, and Name is the element key plus that number, for
                    // example LayoutPrizePic3 for slot 3; every control in the slot follows this
                    // pattern.
                    pbxPrizePic.Tag = i.ToString();
                    pbxPrizePic.Name = "LayoutPrizePic" + i.ToString();
                    pbxPrizePic.Size = new System.Drawing.Size(item_PrizePic_control_Width, item_PrizePic_control_Height);

                    // X steps by column width plus gap. Y adds one full cell (all five element
                    // heights plus the row gap) for each earlier row, and hidden elements add 0
                    // because their sizes were zeroed. Example: startX3 50, width 120, column_i 2
                    // gives X = 50 + 240 + 10 = 300.
                    pbxPrizePic.Location = new System.Drawing.Point(
                        startX3 + column_i * item_PrizePic_control_Width + column_i * left_X,
                        startY + (turn_i - 1) * item_PrizePic_control_Height
                        + (turn_i - 1) * left_Y
                        + (turn_i - 1) * item_PrizeTitle_control_Height
                        + (turn_i - 1) * item_UserPicHeight
                        + (turn_i - 1) * item_user_NoHeight
                        + (turn_i - 1) * item_user_NameHeight
                        );
                    // There is no catch here. If 1.jpg cannot be opened from the application base
                    // directory, FileStream throws, the finally block runs, and the exception
                    // leaves InitDeskPrize with the grid only partly built.
                    try
                    {
                        //奖品图片
                        using (System.IO.FileStream bmpFile = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "1.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            // An Image from Image.FromStream needs its stream open for its whole
                            // lifetime, so it is copied into a new Bitmap; the picture box keeps
                            // the copy, and the file can then close.
                            using (Image prizeImg = Image.FromStream(bmpFile))
                            {
                                pbxPrizePic.Image = new Bitmap(prizeImg);
                            }
                            bmpFile.Close();
                            bmpFile.Dispose();
                        }
                    }
                    finally
                    {
                        GC.Collect();
                    }
                    // StretchImage scales the loaded picture to the configured width and height.
                    pbxPrizePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    pbxPrizePic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbxPrizePic_MouseDown);
                    if (item_PrizePic_control_IsTransparent == 1)
                    {
                        if (item_PrizePic_control_Transparent == 1)
                        { pbxPrizePic.BackColor = Color.Transparent; }
                    }
                    this.Controls.Add(pbxPrizePic);
                    pbxPrizePic.BringToFront();

                }

                if (item_IsListPrizeTitleShow)
                {
                    lblPrizeTitle = new System.Windows.Forms.Label();
                    // The stored colour string is parsed as an ARGB integer; any string that does
                    // not parse as an int gives a white foreground.
                    try { lblPrizeTitle.ForeColor = System.Drawing.Color.FromArgb(int.Parse(item_PrizeTitle_control_ForeColor)); }
                    catch { lblPrizeTitle.ForeColor = System.Drawing.Color.White; }

                    // Background rules: when both transparency values are 1 the background is
                    // transparent. When transparency is enabled but not selected, the stored
                    // colour is parsed, falling back to transparent. When transparency is off, the
                    // stored colour is parsed, and on failure the Label default stays.
                    if (item_PrizeTitle_control_IsTransparent == 1)
                    { if (item_PrizeTitle_control_Transparent == 1) { lblPrizeTitle.BackColor = System.Drawing.Color.Transparent; } else { try { lblPrizeTitle.BackColor = System.Drawing.Color.FromArgb(int.Parse(item_PrizeTitle_control_BackColor)); } catch { lblPrizeTitle.BackColor = System.Drawing.Color.Transparent; } } }
                    else { try { lblPrizeTitle.BackColor = System.Drawing.Color.FromArgb(int.Parse(item_PrizeTitle_control_BackColor)); } catch { } }
                    lblPrizeTitle.TextAlign = item_PrizeTitle_control_TextAlign;
                    lblPrizeTitle.Tag = i.ToString();
                    lblPrizeTitle.Name = "item_PrizeTitle" + i.ToString();

                    // With AutoSize the label grows to fit its text, but the grid maths still uses
                    // the configured width and height, so the other controls keep their positions.
                    if (item_PrizeTitle_control_IsAutoSize == 1)
                    { lblPrizeTitle.AutoSize = true; }
                    else { lblPrizeTitle.Size = new System.Drawing.Size(item_PrizeTitle_control_Width, item_PrizeTitle_control_Height); }

                    // The title sits below this row's prize picture, which is why the picture
                    // height uses turn_i rather than turn_i - 1; the elements below the title
                    // count only for earlier rows.
                    lblPrizeTitle.Location = new System.Drawing.Point(
                        startX4 + column_i * item_PrizeTitle_control_Width + column_i * left_X,
                        startY + (turn_i - 1) * item_PrizeTitle_control_Height
                        + (turn_i - 1) * left_Y
                        + turn_i * item_PrizePic_control_Height
                        + (turn_i - 1) * item_UserPicHeight
                        + (turn_i - 1) * item_user_NoHeight
                        + (turn_i - 1) * item_user_NameHeight
                        );

                    lblPrizeTitle.Text = program_PrizeTitleDefaultXX;

                    lblPrizeTitle.Font = item_PrizeTitle_control_ffonts;
                    lblPrizeTitle.Visible = true;
                    lblPrizeTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPrizeTitle_MouseDown);
                    this.Controls.Add(lblPrizeTitle);
                    lblPrizeTitle.BringToFront();
                }

                if (item_IsUserPicShow)
                {
                    //人头像
                    pb = new System.Windows.Forms.PictureBox();
                    pb.Tag = i.ToString();
                    pb.Name = "user_pic" + i.ToString();
                    pb.Size = new System.Drawing.Size(item_UserPicWidth, item_UserPicHeight);

                    // The user picture sits below both prize elements of this row, so their
                    // heights are multiplied by turn_i.
                    pb.Location = new System.Drawing.Point(
                        startX2 + column_i * item_UserPicWidth + column_i * left_X,
                        startY + (turn_i - 1) * item_UserPicHeight
                        + (turn_i - 1) * left_Y
                        + (turn_i - 1) * item_user_NoHeight
                        + (turn_i - 1) * item_user_NameHeight
                        + turn_i * item_PrizeTitle_control_Height
                        + turn_i * item_PrizePic_control_Height
                        );

                    // This uses the same load pattern as the prize picture, with 2.jpg and no
                    // catch, so a file that cannot be opened throws out of the method.
                    try
                    {
                        using (System.IO.FileStream bmpHead = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "2.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            pb.Image = new Bitmap(Image.FromStream(bmpHead));
                            bmpHead.Close();
                            bmpHead.Dispose();
                        }
                    }
                    finally
                    {
                        GC.Collect();
                    }
                    pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    pb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
                    this.Controls.Add(pb);
                    pb.BringToFront();
                }
                //工号控件
                lbno = new System.Windows.Forms.Label();
                // lbno is an invisible, empty label for each slot with no size or position set;
                // the visible number is shown by lbmainpart.
                lbno.Tag = i.ToString();
                lbno.Name = "user_No" + i.ToString();
                lbno.Text = "";
                lbno.Visible = false;
                this.Controls.Add(lbno);
                lbno.BringToFront();

                //工号控件--主要当工号是在配置中固定的存在时，用于设置一些持久存在的工号显示
                lbmainpart = new System.Windows.Forms.Label();
                //工号字体颜色
                try { lbmainpart.ForeColor = System.Drawing.Color.FromArgb(int.Parse(user_NoForeColor)); }
                catch { lbmainpart.ForeColor = System.Drawing.Color.White; }
                //工号背景色
                if (IsTransparent == 1)
                {
                    // These are the same three background rules as the prize title, driven by the
                    // user_No transparency values read at the top.
                    if (Transparent == 1)
                    { lbmainpart.BackColor = System.Drawing.Color.Transparent; }
                    else { try { lbmainpart.BackColor = System.Drawing.Color.FromArgb(int.Parse(user_NoBackColor)); } catch { lbmainpart.BackColor = System.Drawing.Color.Transparent; } }
                }
                else { try { lbmainpart.BackColor = System.Drawing.Color.FromArgb(int.Parse(user_NoBackColor)); } catch { } }

                lbmainpart.TextAlign = lbnoTextAlign;
                lbmainpart.Tag = i.ToString();
                lbmainpart.Name = "mainpart" + i.ToString();
                // lbmainpart takes all its style, including AutoSize, from the user_No element
                // settings.
                if(item_user_No_IsAutoSize==1)
                { lbmainpart.AutoSize = true; }
                else { lbmainpart.Size = new System.Drawing.Size(item_user_NoWidth, item_user_NoHeight); }
                
                // The number label sits below the user picture and both prize elements of this
                // row, hence the turn_i multipliers; only the name labels of earlier rows count,
                // because the name sits below the number.
                lbmainpart.Location = new System.Drawing.Point(
                    startXNo + column_i * item_user_NoWidth + column_i * left_X,
                    startY + (turn_i - 1) * item_user_NoHeight + (turn_i - 1) * left_Y + turn_i * item_UserPicHeight + (turn_i - 1) * item_user_NameHeight + turn_i * item_PrizePic_control_Height + turn_i * item_PrizeTitle_control_Height);
                lbmainpart.Text = program_MainPartDefaultXX;

                lbmainpart.Font = lbnoFonts;
                // The label is always created and placed, but it stays hidden unless Isuser_NoShow
                // is 1, in which case its zeroed height has already been removed from the layout.
                if (item_Isuser_NoShow)
                {
                    lbmainpart.Visible = true;
                }
                else
                {
                    lbmainpart.Visible = false;
                }
                lbmainpart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbmainpart_MouseDown);
                this.Controls.Add(lbmainpart);
                lbmainpart.BringToFront();

                /////////用户名
                lbuser_Name = new System.Windows.Forms.Label();
                // The name label uses the user_Name colours, with the same white foreground
                // fallback and the same three background rules.
                try { lbuser_Name.ForeColor = System.Drawing.Color.FromArgb(int.Parse(user_NameForeColor)); }
                catch { lbuser_Name.ForeColor = System.Drawing.Color.White; }
                if (Name_IsTransparent == 1)
                {
                    if (Name_Transparent == 1)
                    { lbuser_Name.BackColor = System.Drawing.Color.Transparent; }
                    else { try { lbuser_Name.BackColor = System.Drawing.Color.FromArgb(int.Parse(user_NameBackColor)); } catch { lbuser_Name.BackColor = System.Drawing.Color.Transparent; } }
                }
                else { try { lbuser_Name.BackColor = System.Drawing.Color.FromArgb(int.Parse(user_NameBackColor)); } catch { } }

                lbuser_Name.TextAlign = lbNameTextAlign;
                lbuser_Name.Tag = i.ToString();
                lbuser_Name.Name = "user_Name" + i.ToString();

                if (item_user_Name_IsAutoSize == 1)
                { lbuser_Name.AutoSize = true; }
                else { lbuser_Name.Size = new System.Drawing.Size(item_user_NameWidth, item_user_NameHeight); }
                
                // The name is the bottom element of the stack: every other element in this row
                // counts with turn_i, and only the names of earlier rows count with turn_i - 1.
                lbuser_Name.Location = new System.Drawing.Point(
                    startX1 + column_i * item_user_NameWidth + column_i * left_X,
                    startY + (turn_i - 1) * item_user_NameHeight + (turn_i - 1) * left_Y + turn_i * item_UserPicHeight + turn_i * item_user_NoHeight + turn_i * item_PrizePic_control_Height + turn_i * item_PrizeTitle_control_Height);
                lbuser_Name.Text = program_user_NameDefaultXX;

                lbuser_Name.Font = Name_ffonts;
                if (item_Isuser_NameShow)
                {
                    lbuser_Name.Visible = true;
                }
                else
                {
                    lbuser_Name.Visible = false;
                }
                lbuser_Name.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbuser_Name_MouseDown);
                this.Controls.Add(lbuser_Name);
                lbuser_Name.BringToFront();
                #endregion
            }
            // Each slot control was brought to the front when it was added, so the item list,
            // option group, award count label, buttons and control-settings panel are raised again
            // afterwards to stay above the grid.
            lvwItem.BringToFront();//项目
            gbxactivityOption.BringToFront();
            lblCountAwards.BringToFront();
            btnBegin.BringToFront();
            btnXinyunBangdan.BringToFront();
            csControlSet.BringToFront();//控件设置活动面板
        }
    }
}
