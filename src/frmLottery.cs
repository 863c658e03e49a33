/*
 * Saves and prints the results of a lottery draw, and fills in winners who were assigned in
 * advance. getdesignateuser builds a SQL query for the pre-assigned users of the current item and
 * places each match into the per-slot Design arrays by row position, then by column position.
 * Awards_Save then works one of two ways. When the timer span is under one, it resets every winner
 * label and photo. Otherwise it fills each slot from the Design arrays or the drawn arrays and
 * calls SavePrize. SavePrize writes one Prize row per filled slot, updates the Item's lock list
 * and remaining count, and may call PrintByFastReport, which reloads printer settings, queries the
 * current batch's prizes three ways and prints without a dialog. The methods share form fields
 * such as item_EveryTurn, the everyTurn arrays, sbSQL and MyHelper.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using log4net;
using System.Media;
using System.Management;
using System.IO;
using System.Linq;
using System.Diagnostics;
using albezo.Code;
using System.Drawing;
using System.Drawing.Printing;


namespace albezo
{
    public partial class frmLottery : DockContentEx
    {
        /// <summary>
        /// 指定员工中奖
        /// </summary>
        public void getdesignateuser()
        {
            // Starts from an empty table, so a failed query below leaves no designated rows from
            // an earlier call.
            dt_userDesignate = new DataTable();
            // Escaped copies of the three GUID text boxes are used for every literal that this
            // method splices into SQL.
            string item_Guid = SqlEscape(txtitem_Guid.Text.ToString());
            string program_Guid = SqlEscape(txtprogram_Guid.Text.ToString());
            string activity_Guid = SqlEscape(txtactivity_Guid.Text.ToString());

            DBHelper MyHelper = new DBHelper();

            sbSQL = new StringBuilder("select * from [designateuser] where item_Guid='" + item_Guid + "'");
            // Any designateuser row for this item turns the designated mode on. This method only
            // ever sets the flag to true, so with no rows it keeps whatever value it already had.
            DataTable dtx = MyHelper.ExecuteDataTable(sbSQL.ToString());

            if (dtx.Rows.Count > 0)
            {
                isDesignateuser = true;
            }

            // Counts how many slots this call fills from designated rows. It is reset before the
            // guarded block, so it stays 0 when the block is skipped.
            returnDesignUserNum = 0;
            //获取指定员工
            if (isDesignateuser && item_EveryTurn > 0 && MySerial == true)
            {

                // TOP takes item_EveryTurn, so the query returns at most one row per slot of the
                // turn.
                string sqlstr = "select top " + item_EveryTurn.ToString() + " ";

                // When the main part is the ID or the ID card, the fixed pair user_ID,user_IDCard
                // is selected. Any other main part column is selected by its own name between
                // user_ID and user_Name.
                if (program_MainPart == "user_ID" || program_MainPart == "user_IDCard")
                {
                    sqlstr += "user_ID,user_IDCard,user_Name" ;
                }
                else
                {
                    sqlstr += "user_ID," + program_MainPart + ",user_Name";
                }

                // loginSQL is spliced in after "where 1=1" of the innermost subquery in the from
                // clause below.
                string loginSQL = "";

                if (program_IsAllowRepickSameitem == false && program_IsallowRepickAnotheritem == false)
                {
                    loginSQL += "";
                }
                else if (program_IsAllowRepickSameitem == false &&
                    program_IsallowRepickAnotheritem == true)
                {
                    loginSQL += "";
                }
                else if (program_IsAllowRepickSameitem == true &&
                    program_IsallowRepickAnotheritem == false)
                {
                    loginSQL += "";
                }

                loginSQL += "";

                if (item_IsOnlySignin)
                {
                    loginSQL += "";
                }

                if (isDesignAllowuser)
                {
                    loginSQL += "";
                }

                if (isDesignForbiduser)
                {
                    loginSQL += "";
                }

                // The derived table t1 joins linkitemgroup to Item to get each item's program,
                // then joins Program to add that program's activity GUID.
                sqlstr += " from (select t1.*,user_ID,user_Name,user_IDCard from (select t1.*,act.x_Activity_Guid from (select ig.Item_Guid,x_Program_Guid from linkitemgroup as ig inner join Item as t1 on ig.Item_Guid=t1.Item_Guid where 1=1 " + loginSQL + ") as t1 inner join Program as act on t1.x_Program_Guid=act.Program_Guid) t1";
                // Users are joined to the item by item_Guid, so only users listed under this item
                // are candidates.
                sqlstr += " left join [user] u on u.item_Guid= t1.Item_Guid ";

                if (item_IsOnlySignin)
                {
                    // When only signed-in users may win, the inner join keeps only users with an
                    // attendance row for this activity.
                    sqlstr += "  inner join attendancedetail ug on u.user_ID=ug.x_User_ID and ug.x_Activity_Guid='" + activity_Guid + "'";
                }

                if (isDesignAllowuser)
                {
                    // The allow list is an inner join on designateuser. The where clause below
                    // limits it to rows of this item.
                    sqlstr += "  inner join [designateuser] ia on u.user_ID=ia.x_user_ID";
                }

                if (isDesignForbiduser)
                {
                    // The forbid list is an anti-join. It left-joins this item's designateuser
                    // rows, and the where clause keeps only users with no match.
                    sqlstr += "  left join [designateuser] ig on ig.item_Guid='" + item_Guid + "' and u.user_ID=ig.x_user_ID";
                }

                // Both repick flags false: a prize anywhere in this program excludes the user.
                if (program_IsAllowRepickSameitem == false && program_IsallowRepickAnotheritem == false)
                {
                    sqlstr += "  left join [prize] gt on u.user_ID= gt.Award_ID and gt.program_Guid='" + program_Guid + "'";
                }
                else if (program_IsAllowRepickSameitem == false &&
                    program_IsallowRepickAnotheritem == true)
                {
                    sqlstr += "  left join [prize] gt on u.user_ID= gt.Award_ID and gt.item_Guid='" + item_Guid + "' ";
                }
                else if (program_IsAllowRepickSameitem == true &&
                    program_IsallowRepickAnotheritem == false)
                {
                    sqlstr += "  left join [prize] gt on u.user_ID= gt.Award_ID and gt.program_Guid='" + program_Guid + "' and gt.item_Guid!='" + item_Guid + "'";
                }


                sqlstr += " where 1=1 ";

                sqlstr += " and t1.item_Guid='" + item_Guid + "'";

                if (isDesignAllowuser)
                {
                    sqlstr += " and ia.item_Guid='" + item_Guid + "'";
                }

                if (isDesignForbiduser)
                {
                    sqlstr += " and ig.user_ID is null";
                }

                // This is true in exactly the three cases above that added the gt join. When both
                // flags are true no join exists and gt is never referenced.
                if (program_IsAllowRepickSameitem == false || program_IsallowRepickAnotheritem == false)
                {
                    sqlstr += " and gt.Prize_Guid is null";
                }

                if (!MySerial)
                {
                    sqlstr += " order by newid() ) as temp where rowpos<=" + MySerialAllowUserNum.ToString() + " ";
                }

                //添加指定员工名单模式
                dt_userDesignate = new DataTable();
                try
                {

                    // Any failure from here on, in the query, a Select or an array index, jumps to
                    // the warning below. Slots filled before the failure keep their values.
                    dt_userDesignate = MyHelper.ExecuteDataTable(sqlstr);

                    // All three Design arrays are sized to item_EveryTurn. Slots that find no
                    // match stay null, and Awards_Save then shows the drawn values for them.
                    everyTurnNoDesign = new string[item_EveryTurn];
                    everyTurnmainpartDesign = new string[item_EveryTurn];
                    everyTurnNameDesign = new string[item_EveryTurn];

                    //指定行
                    for (int i = 0; i < turnplan_EveryTurn[1]; i++)
                    {
                        // Row slots come first. Slot i takes the row whose turnplan equals the
                        // current turn number and whose rowpos is i+1. It is filled only when
                        // exactly one row matches, so zero or several matches leave it null.
                        DataRow[] drs = dt_userDesignate.Select("turnplan=" + turnplan_TurnNo.ToString() + " and rowpos=" + (i + 1).ToString());
                        if (drs.Length == 1)
                        {
                            returnDesignUserNum++;
                            // The slot's number comes from column index 2 and its name from index
                            // 3. The main part source below depends on program_MainPart.
                            everyTurnNoDesign[i] = drs[0][2].ToString();
                            everyTurnNameDesign[i] = drs[0][3].ToString();
                            if (program_MainPart == "user_ID")
                            {
                                everyTurnmainpartDesign[i] = drs[0][2].ToString();
                            }
                            else if (program_MainPart == "user_IDCard")
                            {
                                everyTurnmainpartDesign[i] = drs[0][3].ToString();
                            }
                            else
                            {
                                everyTurnmainpartDesign[i] = drs[0][1].ToString();
                            }
                        }
                    }

                    // j is the count of row slots, so the column slots are placed after them in
                    // the arrays.
                    int j = turnplan_EveryTurn[1];

                    //指定行中的列
                    for (int i = 0; i < fixed_ClassCount; i++)
                    {
                        //人员数据
                        dt_user = ds_user.Tables[3 + i];
                        //记录每一列的人数
                        item_UserCount[2 + i] = dt_user.Rows.Count;
                        //重置这一列的人数
                        if (item_UserCount[2 + i] < turnplan_EveryTurn[2 + i])
                        {
                            turnplan_EveryTurn[2 + i] = item_UserCount[2 + i];
                        }

                        int tempx = 0;
                        // The first column's slots start right after the row slots.
                        if (i == 0)//如果是第一列
                        {
                            tempx = j;
                        }
                        else
                        {
                            tempx += turnplan_EveryTurn[2 + i - 1];
                        }

                        //指定列

                        for (int h = 0; h < turnplan_EveryTurn[2 + i]; h++)
                        {
                            // A column slot also has to match the column's column_Name, which is
                            // taken from the first user row of that column's table.
                            DataRow[] drs = dt_userDesignate.Select("turnplan=" + turnplan_TurnNo.ToString() + " and rowpos=" + (h + 1).ToString() + " and columnpos='" + dt_user.Rows[0]["column_Name"].ToString() + "'");
                            if (drs.Length == 1)
                            {
                                returnDesignUserNum++;
                                everyTurnNoDesign[tempx + h] = drs[0][2].ToString();
                                everyTurnNameDesign[tempx + h] = drs[0][3].ToString();
                                if (program_MainPart == "user_ID")
                                {
                                    everyTurnmainpartDesign[tempx + h] = drs[0][2].ToString();
                                }
                                else if (program_MainPart == "user_IDCard")
                                {
                                    everyTurnmainpartDesign[tempx + h] = drs[0][3].ToString();
                                }
                                else
                                {
                                    everyTurnmainpartDesign[tempx + h] = drs[0][1].ToString();
                                }
                            }
                        }
                    }

                }
                catch (Exception)
                {
                    // The message inserts MySerialAllowUserNum as the row number and tells the
                    // user the designated person is not in the item's list or has already won.
                    MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "第{0}行指定的员工没有在抽奖项目名单中或已中奖且不能再中别奖！你可以将此名单行中的“中奖标志”改为Y并设置对应的时间！"), MySerialAllowUserNum.ToString()), LangHelper.GetValue(Langt, "提醒"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }



        /// <summary>
        /// Ends a draw. A timer span under one resets the display and saves nothing. Any other span
        /// shows the winners and persists them through SavePrize.
        /// </summary>
        private void Awards_Save()
        {
            //如果在计时器计时内，说明没有达到想要的中奖效果！
            if ((endtime - starttime) < 1)
            {
                if (program_IsShowCongratulationsPic)
                {
                    pbxCongratulationsPic.Visible = false;
                }

                // The message quotes the activity's begin and end texts, telling the user to start
                // the draw properly.
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "看到\"{0}\"和\"{1}\"了吗？点立即开奖哦..."), activity_BeginTextBegin, activity_BeginTextEnd));
                for (int j = 0; j < item_EveryTurn; j++)
                {
                    try
                    {
                        string ctrname = "user_No" + (j + 1).ToString();
                        // Controls.Find with true searches nested containers. Indexing [0] throws
                        // when no control has that name, so each reset step has its own empty
                        // catch and one missing control does not stop the others.
                        Label prizeno = base.Controls.Find(ctrname, true)[0] as Label;

                        prizeno.Text = ""; ;
                    }
                    catch { }

                    try
                    {
                        string ctrname = "mainpart" + (j + 1).ToString();
                        Label PrizeValue = base.Controls.Find(ctrname, true)[0] as Label;
                        PrizeValue.Text = program_MainPartDefaultXX;
                    }
                    catch { }


                    try
                    {
                        string ctrname = "user_Name" + (j + 1).ToString();
                        Label PrizePrecincts = base.Controls.Find(ctrname, true)[0] as Label;
                        PrizePrecincts.Text = program_user_NameDefaultXX;
                    }
                    catch { }

                    if (item_IsUserPicShow)
                    {
                        try
                        {
                            string ctrname = "user_pic" + (j + 1).ToString();
                            PictureBox PrizePic = base.Controls.Find(ctrname, true)[0] as PictureBox;
                            // The old image is disposed before it is replaced, so its GDI
                            // resources are released each time a slot is reset.
                            if (PrizePic.Image != null)
                            {
                                PrizePic.Image.Dispose();
                                PrizePic.Image = null;
                            }

                            try
                            {

                                using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"bmpDefaultDuiHuanImages\duihuan_ren.jpg", FileMode.Open, FileAccess.Read))
                                {
                                    // The image is copied into a new Bitmap so the picture does
                                    // not depend on the stream, which closes when the using block
                                    // ends.
                                    PrizePic.Image = new Bitmap(Image.FromStream(fileStream));

                                    fileStream.Close();
                                    fileStream.Dispose();
                                }
                            }
                            catch
                            {

                            }
                            finally
                            {
                                // ClearMemory runs after every photo load attempt, whether the
                                // load succeeded or not.
                                ClearMemory();
                            }
                        }
                        catch { }
                    }

                }
            }
            else
            {
                // In this branch the lookups are not guarded, so a missing slot control throws out
                // of Awards_Save before SavePrize is reached.
                for (int j = 0; j < item_EveryTurn; j++)
                {
                    string ctrname1 = "user_No" + (j + 1).ToString();
                    Label prizeno = base.Controls.Find(ctrname1, true)[0] as Label;

                    string ctrname2 = "mainpart" + (j + 1).ToString();
                    Label PrizeValue = base.Controls.Find(ctrname2, true)[0] as Label;

                    string ctrname3 = "user_Name" + (j + 1).ToString();
                    Label PrizeTitle = base.Controls.Find(ctrname3, true)[0] as Label;

                    // A designated winner takes priority over the drawn one. Its main part is
                    // copied into everyTurnmainpart so SavePrize stores the designated value.
                    if (everyTurnNoDesign[j] != null && everyTurnNoDesign[j] != "")
                    {
                        prizeno.Text = everyTurnNoDesign[j];
                        if (program_IsShowStar)
                        {
                            // Stars mask only the displayed text. everyTurnmainpart keeps the full
                            // value that gets saved.
                            PrizeValue.Text = units.StrReplaceByStars(everyTurnmainpartDesign[j], program_StarBegin, program_StarEnd, program_StarCharShow);
                        }
                        else
                        {
                            PrizeValue.Text = everyTurnmainpartDesign[j];
                        }

                        PrizeTitle.Text = everyTurnNameDesign[j];
                        everyTurnmainpart[j] = everyTurnmainpartDesign[j];
                    }
                    else
                    {
                        PrizeTitle.Text = everyTurnName[j];
                        if (program_IsShowStar)
                        {
                            PrizeValue.Text = units.StrReplaceByStars(everyTurnmainpart[j], program_StarBegin, program_StarEnd, program_StarCharShow);
                        }
                        else
                        {
                            PrizeValue.Text = everyTurnmainpart[j];
                        }
                    }

                    // everyTurnNo and everyTurnName are rebuilt from the labels, and they are the
                    // arrays SavePrize and the photo lookup use.
                    everyTurnNo[j] = prizeno.Text;
                    everyTurnName[j] = PrizeTitle.Text;
                    //设置中奖者名称
                    if (item_Isuser_NameShow == true)
                    {
                        PrizeTitle.Visible = true;
                    }

                    if (item_IsUserPicShow)
                    {
                        string ctrname = "user_pic" + (j + 1).ToString();
                        PictureBox PrizePic = base.Controls.Find(ctrname, true)[0] as PictureBox;
                        //设置中奖者照片
                        if (PrizePic.Image != null)
                        {
                            PrizePic.Image.Dispose();
                            PrizePic.Image = null;
                        }
                        try
                        {
                            // The photo is looked up by the slot's number as a jpg under the 人像
                            // folder of the application directory.
                            using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"人像\" + everyTurnNo[j] + ".jpg", FileMode.Open, FileAccess.Read))
                            {
                                PrizePic.Image = new Bitmap(Image.FromStream(fileStream));

                                fileStream.Close();
                                fileStream.Dispose();
                            }
                        }
                        catch
                        {
                            // If the portrait cannot be opened, the default picture is loaded
                            // instead. An exception from this fallback is not caught here.
                            using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"bmpDefaultDuiHuanImages\duihuan_ren.jpg", FileMode.Open, FileAccess.Read))
                            {
                                PrizePic.Image = new Bitmap(Image.FromStream(fileStream));

                                fileStream.Close();
                                fileStream.Dispose();
                            }
                        }
                        finally
                        {
                            ClearMemory();
                        }
                    }

                }
                // The tab control switches to index 3 before the winners are saved.
                tcPrize.SelectedIndex = 3;
                SavePrize();
            }
        }


        /// <summary>
        /// Persists one prize per non-empty slot of everyTurnNo, locks those IDs on the item and
        /// reduces its count, then reports slots that failed and can auto-print.
        /// </summary>
        private void SavePrize()
        {

            // prizingGuid is simply the text of txtprizing_Guid, which is an empty string when the
            // box is empty.
            string prizingGuid = txtprizing_Guid.Text.ToString()==""?"":txtprizing_Guid.Text.ToString();
            string prizelog = "";

            // userwin collects the slots whose save threw. prizelog collects the slots that were
            // inserted and locked.
            string userwin = "";
            int userwinNum = 0;


            for (int j = 0; j < item_EveryTurn; j++)
            {
                try
                {
                    // A null entry throws here and is reported in userwin rather than stopping the
                    // loop. An empty string is skipped without any message.
                    if (everyTurnNo[j].Length > 0)
                    {
                        // The counter goes up before the insert runs, so it counts every non-empty
                        // slot whether or not its writes succeed.
                        userwinNum += 1;
                        //依次保存中奖者信息
                        string prizeGuid = units.GetNewGuid();
                        // Each winner gets a new GUID and type 0, and the database supplies the
                        // date. PrintByFastReport later selects type 0 rows of the same item and
                        // awards_Batch.
                        sbSQL = new StringBuilder("insert into Prize(Prize_Guid,Award_ID,Award_MainPart,Program_Guid,Item_Guid,Prizing_Guid,Award_EveryNum,Award_Batch,Award_TurnNo,type,Award_Date) values ('");
                        sbSQL.Append(prizeGuid + "','" + SqlEscape(everyTurnNo[j]) + "','" + SqlEscape(everyTurnmainpart[j]) + "','" + SqlEscape(program_Guid) + "','" + SqlEscape(item_Guid) + "','" + SqlEscape(prizingGuid) + "'," + prize_EveryNum + "," + awards_Batch.ToString() + "," + turnplan_TurnNo.ToString() + ",0,getdate())");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        //更新此项的 排除人员ID LockList(id1,id2,...)

                        sbSQL = new StringBuilder("update Item set LockList=isnull(LockList,'')+','+'" + SqlEscape(everyTurnNo[j]) + "' where Item_Guid='" + SqlEscape(item_Guid) + "'");
                        // LockList grows as a list with a comma in front of each ID. Starting from
                        // null, winners A then B give ",A,B".
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        prizelog = prizelog + "【得奖工号：" + everyTurnNo[j] + "，得奖工号的奖项：" + everyTurnmainpart[j] + "】";
                    }
                }
                catch
                {
                    userwin = userwin + "【得奖工号：" + everyTurnNo[j] + "，得奖工号的奖项：" + everyTurnmainpart[j] + "】";
                }

            }
            //更新中奖数量
            sbSQL = new StringBuilder("update Item set Number=Number-" + userwinNum.ToString() + " where item_Guid='" + SqlEscape(item_Guid) + "'");
            // The item's remaining Number drops by the winners counted. For example, 10 with 3
            // winners becomes 7.
            MyHelper.ExecuteNonQuery(sbSQL.ToString());
            // The per-group counts are reset only after the item row has been updated.
            PrizeCountReset(item_Guid); //重置每个组的中奖数量

            // Failures are shown together with the successes when there were any. Otherwise only
            // the failed list is shown.
            if (userwin != "")
            {
                if (prizelog != "")
                {
                    MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "{0},但有{1}不能重复中奖！"), prizelog, userwin));
                }
                else
                {
                    MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "{0}不能重复中奖！"), userwin));
                }

            }


            // Auto-printing uses the flag as it stood before this print. PrintByFastReport reloads
            // that flag for the next draw.
            if (IsAutoPrintPerDraw)
            {
                PrintByFastReport();
            }
        }


        //自带打印功能
        void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
        }




        /// <summary>
        /// Prints the current batch's prizes for this item through a FastReport template, straight
        /// to the configured printer with no dialog.
        /// </summary>
        void PrintByFastReport()
        {
            try
            {
                // Settings come from parameters 204 to 207: the auto-print flag, the number of
                // copies, the printer name and the report file. The flag is true only when the
                // value equals "是". If any read or parse throws, the remaining fields keep their
                // earlier values.
                IsAutoPrintPerDraw = units.GetMyParametersValue(204).ToString() == "是" ? true : false;
                PrintCopies = int.Parse(units.GetMyParametersValue(205).ToString());
                PrinterName = units.GetMyParametersValue(206).ToString();
                ReportFileName = units.GetMyParametersValue(207).ToString();
            }
            catch { }

            FastReport.Report report = new FastReport.Report();
            try
            {
                try
                {
                    // The report file path is relative to the application directory. If it cannot
                    // be loaded, the method returns without printing or showing a message.
                    report.Load(Thread.GetDomain().BaseDirectory + ReportFileName);
                }
                catch
                {
                    return;
                }

                // Award masks the ID inside "ID / main part". With n = len-3, an ID longer than 5
                // has its first n characters replaced by n stars; "12345678901" becomes
                // "********901". An ID of 5 or fewer has its first character replaced by "**".
                // Replace swaps every occurrence of that prefix in the combined string.
                sbSQL = new StringBuilder("select p.Prize_Guid,replace(p.Award_ID+' / '+p.Award_MainPart," +
                    " substring(p.Award_ID,1," +
                    "case when (len(p.Award_ID)-3)<=2 then 1 else len(p.Award_ID)-3 end)" +
                    ",case when (len(p.Award_ID)-3)<=2 then '**' else replicate('*',len(p.Award_ID)-3) end) as Award," +
                    "p.Prizing_Guid,replace(p.Award_ID+' / '+p.Award_MainPart," +
                    " substring(p.Award_ID,1," +
                    "case when (len(p.Award_ID)-3)<=2 then 1 else len(p.Award_ID)-3 end)" +
                    ",case when (len(p.Award_ID)-3)<=2 then '**' else replicate('*',len(p.Award_ID)-3) end) as Award1," +
                    "p.Program_Guid,p.Item_Guid,p.Award_EveryNum,p.Award_Batch,p.Award_TurnNo,p.Award_Date,p.type,p.x_User_ID,p.Is_Lock,P.Is_Del,P.Del_Date,P.Del_User,P.Del_Note," +
                    "prizing.*,Teacher.TeacherName,Teacher.TeacherPhoto,activity.Activity_Guid,activity.Activity_Title,program.Program_Title,Item.Item_Title" +
                    ",u.Class_Guid,u.Class_Name,u.Class_ID,u.User_ID,u.User_Name" +
                    " as uu" +
                    " ,u.Company_Name,u.Sex,u.IDCard,u.Department_Guid,d.Department_Name from Prize as p ");
                // User and department are left joins, so a prize keeps its row even when its
                // Award_ID has no user. Prizing, activity, program and item are inner joins and
                // drop rows that lack them.
                sbSQL.Append("left join [user]as u on u.User_ID = p.award_ID " +
                    "inner join Prizing as prizing on prizing.Prizing_Guid = p.prizing_guid " +
                    "left join Teacher on prizing.Teacher_Guid = Teacher.Teacher_Guid " +
                    "inner join Activity as activity on prizing.Activity_Guid = activity.Activity_Guid " +
                    "inner join Program as program on prizing.Program_Guid = program.Program_Guid " +
                    "inner join Item as Item on prizing.Item_Guid = Item.Item_Guid  " +
                    "left join Department as d on d.Department_Guid=u.Department_Guid ");
                sbSQL.Append(" where 1=1 ");
                // Only non-deleted prizes of type 0, for this item and the current awards_Batch,
                // are included. This ties the printout to what SavePrize has just written.
                sbSQL.Append(" and p.type=0 and P.Del_User is null and p.Item_Guid='" + SqlEscape(item_Guid) + "'");
                sbSQL.Append(" and p.Award_Batch=" + awards_Batch.ToString());
                sbSQL.Append(" order by program.SortIndex, p.Award_Batch desc, p.Award_EveryNum asc ");
                DataSet myDataSet = new DataSet();
                myDataSet = MyHelper.ExecuteDataSet(sbSQL.ToString());


                // This differs from the first query only by Position and Branch_Name. Here
                // Branch_Name, not User_Name, takes the alias uu.
                sbSQL = new StringBuilder("select p.Prize_Guid,replace(p.Award_ID+' / '+p.Award_MainPart," +
                    " substring(p.Award_ID,1," +
                    "case when (len(p.Award_ID)-3)<=2 then 1 else len(p.Award_ID)-3 end)" +
                    ",case when (len(p.Award_ID)-3)<=2 then '**' else replicate('*',len(p.Award_ID)-3) end) as Award," +
                    "p.Prizing_Guid,replace(p.Award_ID+' / '+p.Award_MainPart," +
                    " substring(p.Award_ID,1," +
                    "case when (len(p.Award_ID)-3)<=2 then 1 else len(p.Award_ID)-3 end)" +
                    ",case when (len(p.Award_ID)-3)<=2 then '**' else replicate('*',len(p.Award_ID)-3) end) as Award1," +
                    "p.Program_Guid,p.Item_Guid,p.Award_EveryNum,p.Award_Batch,p.Award_TurnNo,p.Award_Date,p.type,p.x_User_ID,p.Is_Lock,P.Is_Del,P.Del_Date,P.Del_User,P.Del_Note," +
                    "prizing.*,Teacher.TeacherName,Teacher.TeacherPhoto,activity.Activity_Guid,activity.Activity_Title,program.Program_Title,Item.Item_Title" +
                    ",u.Class_Guid,u.Class_Name,u.Class_ID,u.User_ID,u.User_Name,u.Position,u.Branch_Name" +
                    " as uu" +
                    " ,u.Company_Name,u.Sex,u.IDCard,u.Department_Guid,d.Department_Name from Prize as p ");
                sbSQL.Append("left join [user]as u on u.User_ID = p.award_ID " +
                    "inner join Prizing as prizing on prizing.Prizing_Guid = p.prizing_guid " +
                    "left join Teacher on prizing.Teacher_Guid = Teacher.Teacher_Guid " +
                    "inner join Activity as activity on prizing.Activity_Guid = activity.Activity_Guid " +
                    "inner join Program as program on prizing.Program_Guid = program.Program_Guid " +
                    "inner join Item as Item on prizing.Item_Guid = Item.Item_Guid  " +
                    "left join Department as d on d.Department_Guid=u.Department_Guid ");
                sbSQL.Append(" where 1=1 ");
                sbSQL.Append(" and p.type=0 and P.Del_User is null and p.Item_Guid='" + SqlEscape(item_Guid) + "'");
                sbSQL.Append(" and p.Award_Batch=" + awards_Batch.ToString());
                sbSQL.Append(" order by program.SortIndex, p.Award_Batch desc, p.Award_EveryNum asc ");
                DataSet myDataSet1 = new DataSet();
                myDataSet1 = MyHelper.ExecuteDataSet(sbSQL.ToString());


                // This third query adds grade and school columns from two tables in archivedb,
                // keeping the same filters and order.
                sbSQL = new StringBuilder("select p.Prize_Guid,replace(p.Award_ID+' / '+p.Award_MainPart," +
                    " substring(p.Award_ID,1," +
                    "case when (len(p.Award_ID)-3)<=2 then 1 else len(p.Award_ID)-3 end)" +
                    ",case when (len(p.Award_ID)-3)<=2 then '**' else replicate('*',len(p.Award_ID)-3) end) as Award," +
                    "p.Prizing_Guid,replace(p.Award_ID+' / '+p.Award_MainPart," +
                    " substring(p.Award_ID,1," +
                    "case when (len(p.Award_ID)-3)<=2 then 1 else len(p.Award_ID)-3 end)" +
                    ",case when (len(p.Award_ID)-3)<=2 then '**' else replicate('*',len(p.Award_ID)-3) end) as Award1," +
                    "p.Program_Guid,p.Item_Guid,p.Award_EveryNum,p.Award_Batch,p.Award_TurnNo,p.Award_Date,p.type,p.x_User_ID,p.Is_Lock,P.Is_Del,P.Del_Date,P.Del_User,P.Del_Note," +
                    "prizing.*,Teacher.TeacherName,Teacher.TeacherPhoto,activity.Activity_Guid,activity.Activity_Title,program.Program_Title,Item.Item_Title" +
                    ",u.Class_Guid,u.Class_Name,u.Class_ID,u.User_ID,u.User_Name" +
                    " as uu" +
                    ",w.grade_level,w.InstTitle,w.instId,w.instDistrictcode,w2.grade_level as grade_levelSchoolPrize " +
                    ",w.SchoolId,w.SchoolTitle,w.SchoolDistrictcode " +
                    ",u.Company_Name,u.Sex,u.IDCard,u.Department_Guid,d.Department_Name from Prize as p ");
                // The user's row in dqs_user is matched by User_ID against user_phone. The school
                // prize join applies only to prizes whose Program_Guid equals the fixed value
                // written in the query.
                sbSQL.Append("left join [user]as u on u.User_ID = p.award_ID " +
                    "left join [archivedb]..dqs_user w on w.user_phone=u.User_ID " +
                    "left join [archivedb]..dqs_schoolPrize w2 on w.instId=w2.instId and p.Program_Guid='6007EF8C-0162-4CE1-B9F3-E04375C16320' " +
                    "inner join Prizing as prizing on prizing.Prizing_Guid = p.prizing_guid " +
                    "left join Teacher on prizing.Teacher_Guid = Teacher.Teacher_Guid " +
                    "inner join Activity as activity on prizing.Activity_Guid = activity.Activity_Guid " +
                    "inner join Program as program on prizing.Program_Guid = program.Program_Guid " +
                    "inner join Item as Item on prizing.Item_Guid = Item.Item_Guid  " +
                    "left join Department as d on d.Department_Guid=u.Department_Guid ");
                sbSQL.Append(" where 1=1 ");
                sbSQL.Append(" and p.type=0 and P.Del_User is null and p.Item_Guid='" + SqlEscape(item_Guid) + "'");
                sbSQL.Append(" and p.Award_Batch=" + awards_Batch.ToString());
                sbSQL.Append(" order by program.SortIndex, p.Award_Batch desc, p.Award_EveryNum asc ");
                DataSet myDataArea = new DataSet();
                myDataArea = MyHelper.ExecuteDataSet(sbSQL.ToString());



                // Each query's table is registered under its own name and bound to a band of the
                // template. FindObject returns null when the template has no such band, and that
                // failure lands in the catch below.
                report.RegisterData(myDataSet.Tables[0], "NewAwardData");
                FastReport.DataBand MyDataBand = report.FindObject("DataBand1") as FastReport.DataBand;
                MyDataBand.DataSource = report.GetDataSource("NewAwardData");

                report.RegisterData(myDataSet1.Tables[0], "NewAwardData1");
                FastReport.DataBand MyDataBand1 = report.FindObject("DataBand2") as FastReport.DataBand;
                MyDataBand1.DataSource = report.GetDataSource("NewAwardData1");
                // The band's filter repeats the type 0 condition, which the query has already
                // applied.
                MyDataBand1.Filter = "[NewAwardData1.type] = 0";

                report.RegisterData(myDataArea.Tables[0], "NewAwardData2");
                FastReport.DataBand MyDataBand2 = report.FindObject("DataBandArea") as FastReport.DataBand;
                MyDataBand2.DataSource = report.GetDataSource("NewAwardData2");
                // The area band shows only rows whose school-level grade is "三等奖".
                MyDataBand2.Filter = "[NewAwardData2.grade_levelSchoolPrize] = '三等奖'";


                // The template receives three parameters: the current date and time, the assembly
                // title and the caption of btnXinyunBangdan.
                report.SetParameterValue("date", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                report.SetParameterValue("vername", units.AssemblyTitle);
                report.SetParameterValue("prizecompetter", btnXinyunBangdan.Text);

                report.PrintSettings.Printer = PrinterName;
                report.PrintSettings.Copies = PrintCopies;
                // With the dialog off, Print goes straight to PrinterName with PrintCopies copies.
                report.PrintSettings.ShowDialog = false;
                report.Print();
                report.Dispose();
            }
            catch (Exception ex)
            {
                report.Dispose();
                // Any query, binding or print error disposes the report and shows its message.
                MessageBox.Show(LangHelper.GetValue(Langt, "出错啦！原因：") + ex.Message);
            }
        }


        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }



        private void lbxActivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of selection in the activity list box is handed to
            // activity_SelectedIndexChanged.
            activity_SelectedIndexChanged();
        }

    }
}
