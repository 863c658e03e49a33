/*
 * Lays out the lottery form's grid of draw cells and drives its start/stop button.
 * ReLocationMainpart places, for each of item_EveryTurn cells, a set of controls looked up by a
 * name prefix plus the cell index (mainpart, user_Name, user_pic, LayoutPrizePic,
 * item_PrizeTitle). It centers every row on the form, recenters a partial last row, and lets a
 * configured alignment replace the left edge. btnBegin_Click hands off to StartAndEnd, which
 * checks the login first and then treats the button's text as the draw state: the begin text
 * starts a draw and can arm timers to end it automatically, and the end text stops it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmLottery : DockContentEx
    {
        //界面重新布局
        private void ReLocationMainpart()
        {
            // intFor holds the zero-based column of the current cell. In the arithmetic below,
            // intVerticalSpace is the gap between columns and intHorizontalSpace the gap between
            // rows, both 5 px.
            int intFor = 0;
            int intVerticalSpace = 5;//前后
            int intHorizontalSpace = 5;//左右
           
            int LinesCount = 1;//第一行
            // The row count is the cell count divided by the column count, rounded up, done
            // through decimal strings: 7 cells in 3 columns gives ceil(2.33) = 3 rows. A zero
            // item_ColumnsNum makes the decimal division throw.
            int currLinesCount = int.Parse(Math.Ceiling(decimal.Parse(item_EveryTurn.ToString()) / decimal.Parse(item_ColumnsNum.ToString())).ToString());
            // This is the number of cells in a partial last row, which is the remainder, so 7 % 3
            // = 1; Ceiling changes nothing because the remainder is whole. When the cells fill
            // every row it is 0, and the last-row recentering below never runs. With fewer cells
            // than columns, such as 2 in 3, it equals the cell count, so the single row is
            // recentered for 2 cells.
            int lastRowNum = int.Parse(Math.Ceiling(decimal.Parse(item_EveryTurn.ToString()) % decimal.Parse(item_ColumnsNum.ToString())).ToString());


            // Every row stacks all five element heights, and a 5 px gap separates rows. Hlocation
            // puts the block's top so the block is centered vertically. For example, 200 px rows
            // and 3 rows give 600 + 10 = 610, and a 710 px form gives 355 - 305 = 50.
            int allHeight = (item_user_NameHeight + item_UserPicHeight + item_user_NoHeight + item_PrizePic_control_Height + item_PrizeTitle_control_Height) * currLinesCount + (currLinesCount - 1) * intHorizontalSpace;
            int Hlocation = this.Height / 2 - allHeight / 2;

           
            // Each element kind has its own width, so each gets its own full-row width and
            // centered left edge: newLeft for user_Name, newLeft1 for mainpart, newLeft2 for
            // user_pic, newLeft4 for the prize picture and newLeft5 for the prize title. With
            // width 100, 3 columns and an 800 px form, Tw = 310 and newLeft = 400 - 155 = 245.
            int Tw = item_user_NameWidth * item_ColumnsNum + (item_ColumnsNum - 1) * intVerticalSpace;
            int newLeft = this.Width / 2 - Tw / 2;

            int Tw1 = item_user_NoWidth * item_ColumnsNum + (item_ColumnsNum - 1) * intVerticalSpace;
            int newLeft1 = this.Width / 2 - Tw1 / 2;

            int Tw2 = item_UserPicWidth * item_ColumnsNum + (item_ColumnsNum - 1) * intVerticalSpace;
            int newLeft2 = this.Width / 2 - Tw2 / 2;

            int Tw4 = item_PrizePic_control_Width * item_ColumnsNum + (item_ColumnsNum - 1) * intVerticalSpace;
            int newLeft4 = this.Width / 2 - Tw4 / 2;

            int Tw5 = item_PrizeTitle_control_Width * item_ColumnsNum + (item_ColumnsNum - 1) * intVerticalSpace;
            int newLeft5 = this.Width / 2 - Tw5 / 2;

            // The alignment settings come from the first shown element, in this priority: prize
            // picture, prize title, user picture, the number label (which reads the mainpart_
            // settings), then user name. If none is shown, these defaults (IsXY 0, IsDefaultXY 1)
            // leave the centered positions untouched.
            int control_IsXY = 0;
            int control_IsDefaultXY = 1;
            string control_Align = "";
            int control_X = 0;
            int control_Y = 0;
            if (item_IsListPrizePicShow)
            {
                control_IsXY = item_PrizePic_control_IsXY;
                control_IsDefaultXY = item_PrizePic_control_IsDefaultXY;
                control_Align = item_PrizePic_control_Align;
                control_X = item_PrizePic_control_X;
                control_Y = item_PrizePic_control_Y;
            }
            else if (item_IsListPrizeTitleShow)
            {
                control_IsXY = item_PrizeTitle_control_IsXY;
                control_IsDefaultXY = item_PrizeTitle_control_IsDefaultXY;
                control_Align = item_PrizeTitle_control_Align;
                control_X = item_PrizeTitle_control_X;
                control_Y = item_PrizeTitle_control_Y;
            }
            else if (item_IsUserPicShow)
            {
                control_IsXY = item_UserPic_control_IsXY;
                control_IsDefaultXY = item_UserPic_control_IsDefaultXY;
                control_Align = item_UserPic_control_Align;
                control_X = item_UserPic_control_X;
                control_Y = item_UserPic_control_Y;
            }
            else if (item_Isuser_NoShow)
            {
                control_IsXY = mainpart_control_IsXY;
                control_IsDefaultXY = mainpart_control_IsDefaultXY;
                control_Align = mainpart_control_Align;
                control_X = mainpart_control_X;
                control_Y = mainpart_control_Y;
            }
            else if (item_Isuser_NameShow)
            {
                control_IsXY = user_Name_control_IsXY;
                control_IsDefaultXY = user_Name_control_IsDefaultXY;
                control_Align = user_Name_control_Align;
                control_X = user_Name_control_X;
                control_Y = user_Name_control_Y;
            }

            // An override applies only when the default position is off and explicit XY is on. It
            // moves all five element kinds together. "default" keeps the centered values, "center"
            // puts every left edge at 0, and "right" places each row flush with the form's right
            // edge. "left", "string_default", "auto" and any other value use control_X.
            if (control_IsDefaultXY == 0 && control_IsXY == 1)
            {
                
                switch (control_Align)
                {
                    case "left":
                        {
                            newLeft = control_X;
                            newLeft1 = control_X;
                            newLeft2 = control_X;
                            newLeft5 = control_X;
                            newLeft4 = control_X;
                            break;
                        }
                    case "default":
                        {
                            break;
                        }
                    case "center":
                        {
                            newLeft = 0;
                            newLeft1 = 0;
                            newLeft2 = 0;
                            newLeft4 = 0;
                            newLeft5 = 0;
                            break;
                        }
                    case "right":
                        {
                            newLeft = this.Width - Tw;
                            newLeft1 = this.Width - Tw1;
                            newLeft2 = this.Width - Tw2;
                            newLeft5 = this.Width - Tw5;
                            newLeft4 = this.Width - Tw4;
                            break;
                        }
                    case "string_default":
                        {
                            newLeft = control_X;
                            newLeft1 = control_X;
                            newLeft2 = control_X;
                            newLeft5 = control_X;
                            newLeft4 = control_X;
                            break;
                        }
                    case "auto":
                        {
                            newLeft = control_X;
                            newLeft1 = control_X;
                            newLeft2 = control_X;
                            newLeft5 = control_X;
                            newLeft4 = control_X;
                            break;
                        }
                    default:
                        {
                            newLeft = control_X;
                            newLeft1 = control_X;
                            newLeft2 = control_X;
                            newLeft5 = control_X;
                            newLeft4 = control_X;
                            break;
                        }
                }
            }


            // Cells are numbered from 1 to match the control name suffixes, such as mainpart1.
            // LinesCount becomes the 1-based row of cell i, so i = 4 with 3 columns is row 2.
            for (int i = 1; i <= item_EveryTurn; i++)
            {
                //目前第几行
                LinesCount = int.Parse(Math.Ceiling(decimal.Parse(i.ToString()) / decimal.Parse(item_ColumnsNum.ToString())).ToString());

                // The row gap is only ever multiplied by (LinesCount - 1), so row 1 gets no gap
                // either way.
                if (LinesCount > 1)//大于1行
                {
                    intHorizontalSpace = 5;
                }
                else { 
                    intHorizontalSpace = 0;
                }

                //左右间隔距离
                if (!(i <= item_ColumnsNum || (i % item_ColumnsNum) != 1) || i == 1)
                {
                    // The column gap is 0 on the first cell of each row (i == 1, or a later row's
                    // cell where i % columns == 1) and 5 otherwise. Since intFor is 0 in the first
                    // column, the value mostly matters in the last-row width sums below.
                    intVerticalSpace = 0;//前后
                }
                else
                {
                    intVerticalSpace = 5;
                }
                // intFor is the zero-based column. With 3 columns, i = 2 gives 1, i = 6 gives 2 (a
                // remainder of 0 means the last column), and i = 7 gives 0.
                if (i <= item_ColumnsNum)
                {
                    intFor = i - 1;
                }
                if (i > item_ColumnsNum)
                {
                    if (i % item_ColumnsNum == 0)
                    {
                        intFor = item_ColumnsNum - 1;
                    }
                    else
                    {
                        intFor = (i % item_ColumnsNum) - 1;
                    }
                    
                }

                // Cells in the partial last row are recentered on that row's own cell count. The
                // width sums use the current intVerticalSpace, which is 0 for the row's first cell
                // and 5 for later ones. So two 100 px cells on an 800 px form get newLeft values
                // of 300 and 298, placing them at x 300 and 403.
                if (i > item_EveryTurn - lastRowNum)
                {
                    Tw = item_user_NameWidth * lastRowNum + (lastRowNum - 1) * intVerticalSpace;
                    newLeft = this.Width / 2 - Tw / 2;

                    Tw1 = item_user_NoWidth * lastRowNum + (lastRowNum - 1) * intVerticalSpace;
                    newLeft1 = this.Width / 2 - Tw1 / 2;

                    Tw2 = item_UserPicWidth * lastRowNum + (lastRowNum - 1) * intVerticalSpace;
                    newLeft2 = this.Width / 2 - Tw2 / 2;

                    Tw5 = item_PrizeTitle_control_Width * lastRowNum + (lastRowNum - 1) * intVerticalSpace;
                    newLeft5 = this.Width / 2 - Tw5 / 2;

                    Tw4 = item_PrizePic_control_Width * lastRowNum + (lastRowNum - 1) * intVerticalSpace;
                    newLeft4 = this.Width / 2 - Tw4 / 2;
                    //需适配往左上角偏移的重新计算新坐标，往右下脚偏移的无需计算
                    if (control_IsDefaultXY == 0 && control_IsXY == 1)
                    {

                        // The same alignment switch is applied again so the last row keeps the
                        // configured edge. Here "right" uses the last row's narrower Tw values, so
                        // a short last row ends at the form's right edge.
                        switch (control_Align)
                        {
                            case "left":
                                {
                                    newLeft = control_X;
                                    newLeft1 = control_X;
                                    newLeft2 = control_X;
                                    newLeft5 = control_X;
                                    newLeft4 = control_X;
                                    break;
                                }
                            case "default":
                                {
                                    break;
                                }
                            case "center":
                                {
                                    newLeft = 0;
                                    newLeft1 = 0;
                                    newLeft2 = 0;
                                    newLeft4 = 0;
                                    newLeft5 = 0;
                                    break;
                                }
                            case "right":
                                {
                                    newLeft = this.Width - Tw;
                                    newLeft1 = this.Width - Tw1;
                                    newLeft2 = this.Width - Tw2;
                                    newLeft5 = this.Width - Tw5;
                                    newLeft4 = this.Width - Tw4;
                                    break;
                                }
                            case "string_default":
                                {
                                    newLeft = control_X;
                                    newLeft1 = control_X;
                                    newLeft2 = control_X;
                                    newLeft5 = control_X;
                                    newLeft4 = control_X;
                                    break;
                                }
                            case "auto":
                                {
                                    newLeft = control_X;
                                    newLeft1 = control_X;
                                    newLeft2 = control_X;
                                    newLeft5 = control_X;
                                    newLeft4 = control_X;
                                    break;
                                }
                            default:
                                {
                                    newLeft = control_X;
                                    newLeft1 = control_X;
                                    newLeft2 = control_X;
                                    newLeft5 = control_X;
                                    newLeft4 = control_X;
                                    break;
                                }
                        }
                    }
                }


                // The mainpart label of every cell is positioned whether or not item_Isuser_NoShow
                // is set. Controls.Find searches nested controls too. If no control carries the
                // name, indexing [0] on the empty result throws, and a control of another type
                // makes the as-cast null.
                string fontName1 = "mainpart" + i.ToString();
                Label lblcon = this.Controls.Find(fontName1, true)[0] as Label;
                // x is the row's left edge plus intFor cell widths and gaps. Every row takes all
                // five heights. Inside a row the order from the top is prize picture, prize title,
                // user picture, this label, user name. So this label's y adds LinesCount times the
                // three heights above it, plus LinesCount - 1 times its own height and the name
                // height.
                lblcon.Location = new Point(newLeft1 + intFor * item_user_NoWidth + intFor * intVerticalSpace
                                          , Hlocation + (LinesCount - 1) * item_user_NoHeight + (LinesCount - 1) * intHorizontalSpace + LinesCount * item_UserPicHeight + (LinesCount - 1) * item_user_NameHeight + LinesCount * item_PrizePic_control_Height + LinesCount * item_PrizeTitle_control_Height
                                          );

                // The user name sits last in a row, under this row's number label, so its y counts
                // LinesCount of every other height and LinesCount - 1 of its own.
                if (item_Isuser_NameShow)
                {
                    string fontName2 = "user_Name" + i.ToString();
                    Label lblcon2 = this.Controls.Find(fontName2, true)[0] as Label;
                    lblcon2.Location = new Point(newLeft + intFor * item_user_NameWidth + intFor * intVerticalSpace
                                       , Hlocation + (LinesCount - 1) * item_user_NameHeight + (LinesCount - 1) * intHorizontalSpace + LinesCount * item_UserPicHeight + LinesCount * item_user_NoHeight + LinesCount * item_PrizePic_control_Height + LinesCount * item_PrizeTitle_control_Height
                                       );
                }

                // The user picture comes after the prize title. Its y counts the whole preceding
                // rows, plus this row's prize picture and title heights.
                if (item_IsUserPicShow)
                {
                    string fontName3 = "user_pic" + i.ToString();
                    PictureBox lblcon3 = this.Controls.Find(fontName3, true)[0] as PictureBox;
                    lblcon3.Location = new Point(newLeft2 + intFor * item_UserPicWidth + intFor * intVerticalSpace
                                       , Hlocation + (LinesCount - 1) * item_UserPicHeight + (LinesCount - 1) * intHorizontalSpace + (LinesCount - 1) * item_user_NoHeight + (LinesCount - 1) * item_user_NameHeight + LinesCount * item_PrizeTitle_control_Height + LinesCount * item_PrizePic_control_Height
                                       );
                }

                //奖品预览
                if (item_IsListPrizePicShow)
                {
                    // The prize picture is the top element of each row, so its y is Hlocation plus
                    // only the whole preceding rows and their gaps.
                    string fontName4 = "LayoutPrizePic" + i.ToString();
                    PictureBox lblcon4 = this.Controls.Find(fontName4, true)[0] as PictureBox;
                    lblcon4.Location = new Point(newLeft4 + intFor * item_PrizePic_control_Width + intFor * intVerticalSpace
                                       , Hlocation + (LinesCount - 1) * item_PrizePic_control_Height + (LinesCount - 1) * intHorizontalSpace + (LinesCount - 1) * item_PrizeTitle_control_Height + (LinesCount - 1) * item_UserPicHeight + (LinesCount - 1) * item_user_NoHeight + (LinesCount - 1) * item_user_NameHeight
                                       );
                }

                //奖品标题
                if (item_IsListPrizeTitleShow)
                {
                    // The prize title sits directly under this row's prize picture, which is why
                    // it adds a single LinesCount times the prize picture height.
                    string fontName5 = "item_PrizeTitle" + i.ToString();
                    Label lblcon5 = this.Controls.Find(fontName5, true)[0] as Label;
                    lblcon5.Location = new Point(newLeft5 + intFor * item_PrizeTitle_control_Width + intFor * intVerticalSpace
                                      , Hlocation + (LinesCount - 1) * item_PrizeTitle_control_Height + (LinesCount - 1) * intHorizontalSpace + LinesCount * item_PrizePic_control_Height + (LinesCount - 1) * item_UserPicHeight + (LinesCount - 1) * item_user_NoHeight + (LinesCount - 1) * item_user_NameHeight
                                      );
                }

            }

        }

        //开始/停止抽奖
        private void btnBegin_Click(object sender, EventArgs e)
        {
            // The click handler only delegates, so StartAndEnd holds both the login check and the
            // start/stop decision.
            StartAndEnd();
        }

       

        //开始抽奖
        private void StartAndEnd()
        {

            //未登录或登录已失效(需重新登录)
            if (!common.CheckLogin("frmLottery"))
            {
                // Without a valid login no draw starts. The prompt defaults to No (Button2), and
                // Yes opens the login form modally, owned by this form, with fromForm_ID set to 1.
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt, "登录暂时已失效！是否立即登录？"), LangHelper.GetValue(Langt, "是否登录确认"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    albezo.Login.frmLogin f = new Login.frmLogin();
                    f.fromForm_ID = 1;
                    f.Owner = this;
                    f.ShowDialog();
                }
            }
            else
            {
                // The button's trimmed text is the draw state. The begin text starts a draw and
                // the end text stops it. If the text matches neither, the click does nothing.
                if (btnBegin.Text.Trim() == activity_BeginTextBegin)//开始抽奖
                {
                    StartAwards();
                    // A positive program_EndSeconds arms an automatic end. The button shows the
                    // drawing text and timerAutoEnd is given an interval of program_EndSeconds *
                    // 1000 ms, so 10 seconds gives 10000.
                    if (program_EndSeconds > 0)
                    {
                        btnBegin.Text = activity_BeginTextDrawing;
                        timerAutoEnd.Enabled = true;
                        timerAutoEnd.Start();
                        timerAutoEnd.Interval = program_EndSeconds * 1000;
                        // Removing the handler before adding it keeps a single subscription across
                        // repeated starts, so each tick runs timerAutoEnd_Tick once.
                        timerAutoEnd.Tick -= new EventHandler(timerAutoEnd_Tick);
                        timerAutoEnd.Tick += new EventHandler(timerAutoEnd_Tick);
                        System.Timers.Timer dev_timer = new System.Timers.Timer(2000);
                        dev_timer.Dispose();
                        // A second System.Timers.Timer with the same delay calls
                        // TimeEventStartAwards. With AutoReset false it fires once, and without a
                        // SynchronizingObject its Elapsed event runs on a thread-pool thread
                        // rather than the UI thread.
                        dev_timer = new System.Timers.Timer(program_EndSeconds * 1000);
                        dev_timer.Elapsed += new System.Timers.ElapsedEventHandler(TimeEventStartAwards);
                        dev_timer.AutoReset = false;
                        dev_timer.Enabled = true;
                    }

                }
                else if (btnBegin.Text.Trim() == activity_BeginTextEnd)//停止抽奖
                {
                    // Stopping runs DecelerateEnd, then calls Controlmusic with program_BeginMusic
                    // and 0. Any exception from the music call is swallowed, so it never reaches
                    // the click handler.
                    DecelerateEnd();
                    try
                    {
                        Controlmusic(program_BeginMusic, 0);
                    }
                    catch { };
                }
            }
        }

        //开始抽奖后按钮内容改变
        private void ChangStartText()
        {
            // This puts the button into its loading text. StartAndEnd compares the trimmed text
            // with the begin and end texts, so this text decides what the next click does.
            btnBegin.Text = activity_BeginTextLoading;
        }
    }
}
