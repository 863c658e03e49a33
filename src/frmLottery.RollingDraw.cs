/*
 * Drives the rolling display of a lottery draw and builds its candidate pools. Timer ticks pick
 * random users from tables in ds_user. Each pick's number, main part, name and picture go into
 * controls found by name (user_No1, mainpart1, user_Name1, user_pic1, and so on), first for the
 * random part and then for each fixed class group placed after it. A separate tick rolls a random
 * prize from dgvPrizing. When same-item repeats are disallowed, each pool table has a held-out
 * twin and every slot keeps one row parked there, so no two slots show the same user.
 * Set_UserCount builds the SQL for one pool table, and DeleteAwardListAll clears draw results for
 * the current program after an admin check.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;
namespace albezo{
 public partial class frmLottery:WeifenLuo.WinFormsUI.Docking.DockContentEx{

    /// <summary>
    /// One-shot timer: it is stopped and disabled first, so the music call runs once per start; any
    /// playback exception is swallowed.
    /// </summary>
    private void timerAutoEnd_Tick(object sender, EventArgs e){
     timerAutoEnd.Stop();
     timerAutoEnd.Enabled=false;
     try{
      Controlmusic(program_BeginMusic,0);//循环方式播放music
     }catch{}
    }

    /// <summary>
    /// Always passes 1, so the Prize-record branch of DeleteAwardListAll runs for the current
    /// program.
    /// </summary>
    private void tsmiResetResult_Click(object sender, EventArgs e){//重置
     DeleteAwardListAll(program_Guid,1);
    }
    /// <summary>
    /// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. O'Brien
    /// becomes O''Brien; null is returned as null.
    /// </summary>
    private static string SqlQuote(string value){
     return value==null?null:value.Replace("'","''");
    }
    /// <summary>
    /// Only an admin session reaches the deletion. Otherwise, on Yes, a login dialog opens modally
    /// and the method ends without deleting, so the user must trigger it again after logging in.
    /// </summary>
    private void DeleteAwardListAll(string program_Guid,int DelState){
     if(! common.CheckLogin("admin")){
      DialogResult result= MessageBox.Show(LangHelper.GetValue(Langt,"你必须以系统管理员身份登录才能删除本抽奖活动中所有的获奖记录+名单+用户数据，是否以系统管理员身份登录？"),LangHelper.GetValue(Langt,"操作警告"),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
      if (result == DialogResult.Yes){ frmLogin frmlogin=new frmLogin();frmlogin.fromForm_ID=1;frmlogin.Owner=this;frmlogin.ShowDialog();}
     }else{
      try{
       // A null program_Guid throws here and lands in the catch below, which only shows the
       // exception message.
       if(program_Guid.Length==0){
        MessageBox.Show(LangHelper.GetValue(Langt,"当前没有抽奖活动，请先选择抽奖活动"));
        return;
       }
       string delmean="";
       delmean+=LangHelper.GetValue(Langt,"活动项目中获奖记录和名单，但会保留抽取的用户名单和用户信息。则是放弃该项所有奖项记录和抽奖名单等数据。是否操作？");
       delmean+=LangHelper.GetValue(Langt,"完全删除是：把该项目所有抽奖数据全部删除。重抽奖项名单是：只是删除指定活动、指定项目的指定奖项的获奖名单、名次、中奖日期，但用户奖品并未删除。也就是说重抽后，活动项目的抽奖记录和名单会被覆盖，但重抽奖项名单过程中，该项原有的抽奖记录可以根据奖项对应的奖品会有根据情况进行显示。");
       DialogResult result= MessageBox.Show(string.Format(LangHelper.GetValue(Langt,"您确定要删除抽奖活动项目《{0}》{1}？请认真考虑删除后的后果，此过程无法恢复。"),this.program_Title,delmean),LangHelper.GetValue(Langt,"操作警告"),MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
       if (result == DialogResult.Yes){
        // DelState 1 removes awarded Prize rows for the item held in the item_Guid field within
        // this program. Both branches end with the program Guid appended as a quoted literal.
        if(DelState==1){
         sbSQL =new StringBuilder("delete from Prize where Award_ID is not null and Item_Guid = '" + SqlQuote(item_Guid) + "' and Program_Guid = ");//删除抽奖记录
        }else{
         sbSQL =new StringBuilder("update t_user set  t_user.item_Guid =null where activity_Guid in(select  activity_Guid from t_program where program_Guid='");//删除奖项用户
        }
        sbSQL.Append("'"+ SqlQuote(program_Guid) + "'");
        // The award-list cleanup and refresh happen only when the first statement changed at least
        // one row. Zero affected rows, e.g. nothing drawn yet, reports failure and leaves
        // t_awardlist untouched.
        if(MyHelper.ExecuteNonQuery(sbSQL.ToString())>0){
         sbSQL =new StringBuilder("delete from t_awardlist where program_Guid = ");//删除名单记录
         sbSQL.Append("'"+ SqlQuote(program_Guid) + "'");
         MyHelper.ExecuteNonQuery(sbSQL.ToString());//删除名单记录
         program_SelectedIndexChanged(); //获取抽奖结果，并加载活动和项目到下拉列表
         MessageBox.Show(LangHelper.GetValue(Langt,"恭喜，删除成功"));
        }else{
         MessageBox.Show(LangHelper.GetValue(Langt,"删除中奖记录失败，请重新操作"));
        }
       }
      }catch(Exception ex){
       MessageBox.Show(ex.Message);
      }
     }
    }
    private void timerRand_Tick(object sender, EventArgs e){
     GetUser_RandClass();//本函数产生随机指定数量数据,且结果中不存在重复项
    }
    private void GetUser_RandClass(){//随机部分
     RanNum = new Random((int)DateTime.Now.Ticks);
     //1.添加随机部分
     dt_user =ds_user.Tables[1];
     // Pool size is the current row count of Tables[1], which after the first tick excludes the
     // rows parked in Tables[2]; stop then follows the rows moved during this tick.
     item_UserCount[1]=dt_user.Rows.Count;
     int n;
     int stop=item_UserCount[1];
     // An empty pool leaves every label as it was.
     if(stop==0){
     }else{
      // Slots 0 to turnplan_EveryTurn[1]-1 belong to the random part; GetUser_FixedClass writes
      // the slots right after them.
      for (int i = 0; i<turnplan_EveryTurn[1]; i++){
       n = RanNum.Next(stop);//=n是以0开始
       // Column 2 is userNO, 3 userName and 1 the main-part column, matching the column order
       // Set_UserCount selects (user_GuiD, main part, userNO, userName).
       everyTurnNo[i] = dt_user.Rows[n][2].ToString();
       everyTurnName[i] = dt_user.Rows[n][3].ToString();
       //根据设置，设置滚动内容为mainpart
       if(program_MainPart=="userNO"){
        everyTurnmainpart[i]=dt_user.Rows[n][2].ToString();
       }else if(program_MainPart=="userName"){
        everyTurnmainpart[i]=dt_user.Rows[n][3].ToString();
       }else{
        everyTurnmainpart[i]=dt_user.Rows[n][1].ToString();
       }
       //判断是否允许重抽
       string NameToCheck="user_No"+(i+1).ToString();
       // Controls.Find searches nested controls too; indexing [0] requires a label named
       // user_No{i+1} for every slot, otherwise an IndexOutOfRangeException is thrown.
       Label lblno=this.Controls.Find(NameToCheck,true)[0] as Label;
       // Without same-item repeats, each slot parks its new pick in Tables[2] and returns its
       // previous pick to Tables[1], so a shown user can't be drawn for another slot. Example: 10
       // users and 3 slots leave 7 rows after the first tick, because the labels were empty and
       // nothing was returned. Every later tick takes one and returns one per slot, keeping 7.
       if(! program_IsAllowRepickSameitem){
        //如果当前抽的和上次抽的不一样，就把刚刚抽的这个人删除，上次抽的加回来
        //1.把这次抽的这个赋给第二个数组，并把刚刚选中的这行记录删除
        stop-=1;
        ds_user.Tables[2].Rows.Add(ds_user.Tables[1].Rows[n].ItemArray);
        ds_user.Tables[1].Rows.RemoveAt(n);
        //2.把上次抽的这个赋给第一个数组，并把刚刚选中的这行记录删除
        if(lblno.Text!=""){
         // The previous pick is found by the number still shown on the label, since the label is
         // overwritten only after this swap.
         DataRow[] dr=ds_user.Tables[2].Select("userNO='"+lblno.Text+"'");
         ds_user.Tables[1].Rows.Add(dr[0].ItemArray);
         ds_user.Tables[2].Rows.Remove(dr[0]);
         stop+=1;//加回来为了滚动循环这个很重要
        }
       }
       lblno.Text=everyTurnNo[i];

       if(item_Isuser_NoRolling==true){
        string nametocheck="mainpart"+(i+1).ToString();//就是点名词
        Label lblmainpart=this.Controls.Find(nametocheck,true)[0] as Label;
        lblmainpart.Text=program_IsShowStar?units.StrReplaceByStars(everyTurnmainpart[i],program_StarBegin,program_StarEnd,program_StarCharShow):everyTurnmainpart[i];
       }
       if(item_Isuser_NameRolling==true){
        string nametocheck2="user_Name"+(i+1).ToString();
        Label lblName=this.Controls.Find(nametocheck2,true)[0] as Label;
        lblName.Text=everyTurnName[i];
       }
       if(item_IsUserPicShow && item_IsUserPicRolling){
        string nametocheck="user_pic"+(i+1).ToString();
        PictureBox pbxUser=this.Controls.Find(nametocheck,true)[0] as PictureBox;
        //下面实现转动
        if(pbxUser.Image!=null){//需要加，不然不行
         pbxUser.Image.Dispose();
         pbxUser.Image=null;
        }
        try{
         // Pictures are looked up as data\UserPicture\{userNO}.jpg. Copying into a new Bitmap
         // detaches the image from the stream, which Image.FromStream otherwise needs open for the
         // image's lifetime, so closing the stream afterwards is allowed.
         using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"data\UserPicture\" + everyTurnNo[i] + ".jpg", FileMode.Open, FileAccess.Read)){
          pbxUser.Image = new Bitmap(Image.FromStream(fileStream));
          fileStream.Close();
          fileStream.Dispose();
         }
        }catch{
         using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"img\defaultpic.jpg", FileMode.Open,FileAccess.Read)){
          pbxUser.Image = new Bitmap(Image.FromStream(fileStream));
          fileStream.Close();
          fileStream.Dispose();
         }
        }finally{
         ClearMemory();
        }
       }
      }
     }
     }
    private void timerFixed_Tick(object sender, EventArgs e){
     GetUser_FixedClass();//本函数实现至少随机指定数量数据，且按指定序列展示[序列可以推后但不可以提前]
    }
    private void GetUser_FixedClass(){
     RanNum = new Random((int)DateTime.Now.Ticks);
     int n;
      // Fixed groups fill the slots after the random part, in order. Example: 3 random slots and
      // groups planned at 2 and 4, where the second group has only 3 users, fill indexes 3-4 and
      // then 5-7 (labels user_No4 to user_No8).
      int turnIntSumAppend=turnplan_EveryTurn[1];//指定部分从随机部分之后开始
      for(int nj=0;nj<fixed_ClassCount; nj++){
       // Group nj draws from Tables[3+nj] and parks picks in Tables[3+nj+fixed_ClassCount], so
       // ds_user holds fixed_ClassCount pools followed by as many held-out tables.
       dt_user =ds_user.Tables[3+nj];
       item_UserCount[2+nj]=dt_user.Rows.Count;//+++依次获取指定量+++
       // The clamp is written back into turnplan_EveryTurn, so it persists for later ticks and for
       // the slot offsets computed from it.
       if(item_UserCount[2+nj] < turnplan_EveryTurn[2+nj]){turnplan_EveryTurn[2+nj]=item_UserCount[2+nj];}//人数不足时按实际人数抽取
       int stop=item_UserCount[2+nj];
       // An empty group is skipped. The clamp above has already set its plan to zero, so skipping
       // the offset update below changes nothing.
       if(stop==0){continue;}
       for (int t = 0; t < turnplan_EveryTurn[2+nj] ; t++){
        n = RanNum.Next(stop);
        everyTurnNo[turnIntSumAppend+t] = dt_user.Rows[n][2].ToString();
        everyTurnName[turnIntSumAppend+t] = dt_user.Rows[n][3].ToString();

        if(program_MainPart=="userNO"){
         everyTurnmainpart[turnIntSumAppend+t]=dt_user.Rows[n][2].ToString();
        }else if(program_MainPart=="userName"){
         everyTurnmainpart[turnIntSumAppend+t]=dt_user.Rows[n][3].ToString();
        }else{
         everyTurnmainpart[turnIntSumAppend+t]=dt_user.Rows[n][1].ToString();
        }
        //根据mainpart的对应值，指定学号或名称
        //判断是否允许重抽
        string NameToCheck="user_No"+(turnIntSumAppend+t+1).ToString();
        Label lblno=this.Controls.Find(NameToCheck,true)[0] as Label;
        // Same parking swap as in GetUser_RandClass, applied to this group's pool and held-out
        // table.
        if(! program_IsAllowRepickSameitem){
         //如果当前抽的和上次抽的不一样，就把刚刚抽的这个人删除，上次抽的加回来
         //1.把这次抽的这个赋给第二个数组，并把刚刚选中的这行记录删除
         stop-=1;
         ds_user.Tables[3+nj+fixed_ClassCount].Rows.Add(ds_user.Tables[3+nj].Rows[n].ItemArray);
         ds_user.Tables[3+nj].Rows.RemoveAt(n);
         //2.把上次抽的这个赋给第一个数组，并把刚刚选中的这行记录删除
         if(lblno.Text!=""){
          DataRow[] dr=ds_user.Tables[3+nj+fixed_ClassCount].Select("userNO='"+lblno.Text+"'");
          ds_user.Tables[3+nj].Rows.Add(dr[0].ItemArray);
          ds_user.Tables[3+nj+fixed_ClassCount].Rows.Remove(dr[0]);
          stop+=1;//加回来为了滚动循环
         }
        }
        lblno.Text=everyTurnNo[turnIntSumAppend+t];
        if(item_Isuser_NoRolling==true){
         string labelToShowID="mainpart"+(turnIntSumAppend+t+1).ToString();
         Label lblmainpart=this.Controls.Find(labelToShowID,true)[0] as Label;
         lblmainpart.Text=program_IsShowStar?units.StrReplaceByStars(everyTurnmainpart[turnIntSumAppend+t],program_StarBegin,program_StarEnd,program_StarCharShow):everyTurnmainpart[turnIntSumAppend+t];
        }
        if(item_Isuser_NameRolling==true){
         string nametocheck2="user_Name"+(turnIntSumAppend+t+1).ToString();
         Label lblName=this.Controls.Find(nametocheck2,true)[0] as Label;
         lblName.Text=everyTurnName[turnIntSumAppend+t];
        }
        //转到用户图片
        if(item_IsUserPicShow && item_IsUserPicRolling){
         string nametocheck="user_pic"+(turnIntSumAppend+t+1).ToString();
         PictureBox pbxUser=this.Controls.Find(nametocheck,true)[0] as PictureBox;
         //下面实现转动
         if(pbxUser.Image!=null){//需要加，不然不行
          pbxUser.Image.Dispose();
          pbxUser.Image=null;
         }
         try{
          using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"data\UserPicture\" + everyTurnNo[turnIntSumAppend+t] + ".jpg", FileMode.Open, FileAccess.Read)){
           pbxUser.Image =new Bitmap(Image.FromStream(fileStream));
           fileStream.Close();fileStream.Dispose();
          }
         }catch{
          using (fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"img\defaultpic.jpg", FileMode.Open,FileAccess.Read)){
           pbxUser.Image = new Bitmap(Image.FromStream(fileStream));
           fileStream.Close();
           fileStream.Dispose();
          }
         }finally{
          ClearMemory();
         }
        }
       }
       turnIntSumAppend+=turnplan_EveryTurn[2+nj];//下一组的起始位置
      }
     }
    /// <summary>
    /// Each tick picks a random row of dgvPrizing and records its Guid and picture name in the text
    /// boxes. An empty grid leaves everything unchanged.
    /// </summary>
    private void TimeEventPrizePic(object sender, EventArgs e){
     Random ran;
     int RandKey,count = 0;
     ran = new Random((int)DateTime.Now.Ticks);
     if(dgvPrizing.Rows.Count >0){
      count = dgvPrizing.Rows.Count;
      RandKey = ran.Next(count);
      txtprizing_Guid.Text =dgvPrizing.Rows[RandKey].Cells["dgvPrizingprize_Guid"].Value.ToString();//记录当前的奖品Guid以便后来确定奖项对应的奖品，没配置则为空
      tbxPrizingPic.Text =dgvPrizing.Rows[RandKey].Cells["dgvPrizingPrizePic"].Value.ToString();//+++左边图片+++
      // The text boxes update on every tick, while the image and the title change only when their
      // own rolling flags are set.
      if(item_IsPrizePicRolling==true){
       if(pbxprizingPic.Image!=null){//需要加，不然不行
        pbxprizingPic.Image.Dispose();pbxprizingPic.Image=null;
       }
       try{
        // Prize pictures come from PicImages\ using the file name in the grid; the fallback is
        // data\defaultpic.jpg, not the img folder used for user pictures.
        using (FileStream prizeStream=new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"PicImages\" + dgvPrizing.Rows[RandKey].Cells["dgvPrizingPrizePic"].Value.ToString(), FileMode.Open, FileAccess.Read)){
         pbxprizingPic.Image = new Bitmap(Image.FromStream(prizeStream));
         prizeStream.Close();prizeStream.Dispose();
        }
       }catch{
        using (FileStream defaultStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"data\defaultpic.jpg", FileMode.Open,FileAccess.Read)){
         pbxprizingPic.Image = new Bitmap(Image.FromStream(defaultStream));
         defaultStream.Close();
         defaultStream.Dispose();
        }
       }finally{
        // Forces a collection after each swap so the discarded image's memory is reclaimed
        // promptly.
        GC.Collect();
       }
      }
      if(item_IsPrizeRolling==true){
       lblprizingTitle.Text = dgvPrizing.Rows[RandKey].Cells["dgvPrizingPrize"].Value.ToString();
      }
     }
    }
    /// <summary>
    /// Returns one item's candidate pool, or null when the class check fails or the query throws;
    /// callers can't tell these two cases apart.
    /// </summary>
    private DataTable Set_UserCount(string item_Guid,string class_Guid){
     //获取参加本奖项抽取的用户表
     string program_Guid=txtprogram_Guid.Text.ToString();
     string activity_Guid=txtactivity_Guid.Text.ToString();
     DBHelper MyHelper=new DBHelper();
     string sqlcommand="";
     // Counts joined t_class/t_program rows that have a class and a matching activity, across all
     // programs, for comparison with the largest program_SerialNum.
     sqlcommand=" Select Count(*) From t_class,t_program";
     sqlcommand+=" Where t_class.class_Guid is not null";
     sqlcommand+=" And t_class.activity_Guid = t_program.activity_Guid";
     int classAllNum = 0;//班级总数，获得复制给classAllNum(班级总数)，是为了下一个判定当抽取量大于总数时，提示奖项量不合格
     DataTable dt = null;
     dt=MyHelper.ExecuteDataTable(sqlcommand);
     classAllNum=Convert.ToInt32(dt.Rows[0][0]);
     sqlcommand=" Select ifnull(max(program_SerialNum),0) From t_class,t_program";
     sqlcommand+=" Where program_SerialNum is not null";
     sqlcommand+=" And t_class.activity_Guid = t_program.activity_Guid";
     int program_SerialNum=0;
     DataTable dtp = null;
     dtp=MyHelper.ExecuteDataTable(sqlcommand);
     program_SerialNum=int.Parse(dtp.Rows[0][0].ToString());
     // Example: 4 class rows and a maximum serial of 6 give 4 < 6, so a warning is shown and null
     // returned. With no rows, ifnull gives 0, 0 < 0 is false, and the query proceeds.
     if (classAllNum < program_SerialNum){
      MessageBox.Show(this.Owner, LangHelper.GetValue(Langt,"当前活动没有那么多班级参加，您可以到【参加活动抽奖管理】中的班级私有化或（和）班级奖项设置管理启用班级名单后恢复，") + units.program_MainpartTitleGet(program_MainPart) +LangHelper.GetValue(Langt,"即使恢复，抽取的")+ units.program_MainpartTitleGet(program_MainPart) +LangHelper.GetValue(Langt,"量"), LangHelper.GetValue(Langt,"操作警告"));
      return null;
     }else{
      // The CTE copies user_No into user_Guid and userNO. It sets item_Guid to this item's Guid
      // when the user appears in NetLotteryItemUser for it with type 0 or 1, else to the empty
      // string. program_MainPart is spliced in unquoted as a column name, so it must name a column
      // of userTable.
      sqlcommand=" With t_user As (Select u.*,u.user_No As user_Guid,u.user_No As userNO,u.user_Name As userName,ifnull((Select Max(iu.item_Guid) From NetLotteryItemUser iu Where iu.user_No=u.user_No And iu.itemuser_TypeID In (0,1) And iu.item_Guid='" + SqlQuote(item_Guid) + "'),'') As item_Guid From userTable u) Select user_GuiD," + this.program_MainPart + ",userNO,userName From t_user";//参与人员即 userTable；item_Guid：在本奖项参与人员或禁止中奖人员名单中的为本奖项，其余为空串
      // For userNO and userName, a non-null user number is enough; any other main-part column must
      // itself be non-null for the user to be drawn.
      if (program_MainPart == "userNO" || program_MainPart == "userName"){
       sqlcommand += " Where user_GuiD is not null";
      }else{
       sqlcommand += " Where " + this.program_MainPart + " is not null ";
      }
      string conditionAppend="";
      if(item_IsOnlySignin){//是否只能签到后参加
       conditionAppend+=" or 1=1 ";
      }
      if(isDesignAllowuser){//是否只允许抽奖名单中的人参加
       conditionAppend+=" or 1=1 ";
      }
      if(isDesignForbiduser){
       conditionAppend+=" or 1=1 ";
      }
      if(class_Guid=="list_unawardAndisallowrepick"){
       conditionAppend+=" or 1=1 ";
      }
       if(!program_IsAllowRepickSameitem  && ! program_IsallowRepickAnotheritem ){//不允许同奖项重复 和不允许异奖项重复
        conditionAppend+=" or 1=1 ";
        if(MySerial){conditionAppend+=" or 1=1 ";
        }
       }else if(!program_IsAllowRepickSameitem  && program_IsallowRepickAnotheritem){//能重复其他奖项但是不允许同奖项奖
        conditionAppend+=" or 1=1 ";
        if(MySerial){conditionAppend+=" or 1=1 ";
        }
       }else if(program_IsAllowRepickSameitem  && ! program_IsallowRepickAnotheritem){//不能重复大奖但是允许小奖重复
        conditionAppend+=" or 1=1 ";
        if(MySerial){conditionAppend+=" or 1=1 ";
        }
       }
       sqlcommand= sqlcommand + " And (1=1" +conditionAppend + ") ";
       if(item_IsOnlySignin){
        // Sign-in restriction: only users with an attendancedetail record for the current
        // activity.
        sqlcommand += "And userNO in (Select x_User_ID From attendancedetail Where x_Activity_Guid = '" + SqlQuote(activity_Guid) + "')";
       }
       if(isDesignAllowuser){
        sqlcommand += " And userNO in (Select userNO From t_allowuser)";
       }
       if(isDesignForbiduser){
        // Users on this item's list carry its Guid in item_Guid, so this drops them.
        sqlcommand += " And item_Guid <>'" + SqlQuote(item_Guid) + "'";
       }
       // Sentinel class value: it excludes anyone already in t_award for this item, and below it
       // covers every class found in userTable instead of one class.
       if(class_Guid=="list_unawardAndisallowrepick"){
        sqlcommand += " And userNO not in (Select userNO From t_award Where item_Guid = '" + SqlQuote(item_Guid) + "')";
       }
       // Neither repeat allowed excludes anyone awarded anywhere in the program. Only other items
       // allowed excludes this item's winners via lotteryWithResult. Only the same item allowed
       // excludes winners of other items in the program. Both allowed adds no exclusion. MySerial
       // extends each case to t_programNotPartIn with the same scope.
       if(!program_IsAllowRepickSameitem  && ! program_IsallowRepickAnotheritem ){
        sqlcommand += " And user_Guid not in (Select user_Guid From t_award Where program_Guid = '" + SqlQuote(program_Guid) + "')";
        if(MySerial){
         sqlcommand += " And user_Guid not in (Select user_Guid From t_programNotPartIn Where program_Guid = '" + SqlQuote(program_Guid) + "')";
        }
       }else if(!program_IsAllowRepickSameitem  && program_IsallowRepickAnotheritem){
        sqlcommand += " And userNO not in (Select userNO From lotteryWithResult Where item_Guid = '" + SqlQuote(item_Guid) + "')";
        if(MySerial){
         sqlcommand += " And user_Guid not in (Select user_Guid From t_programNotPartIn Where item_Guid = '" + SqlQuote(item_Guid) + "')";
        }
       }else if(program_IsAllowRepickSameitem  && ! program_IsallowRepickAnotheritem){
        sqlcommand += " And user_Guid not in (Select user_Guid From t_award Where program_Guid = '" + SqlQuote(program_Guid) + "' And item_Guid <> '" + SqlQuote(item_Guid) + "')";
        if(MySerial){
         sqlcommand += " And user_Guid not in (Select user_Guid From t_programNotPartIn Where program_Guid = '" + SqlQuote(program_Guid) + "' And item_Guid <> '" + SqlQuote(item_Guid) + "')";
        }
       }
       sqlcommand += " And 1=1";
       if(isDesignAllowuser){
        // Requires membership in this item's list, since item_Guid is the empty string for
        // everyone else.
        sqlcommand += " And item_Guid = '" + SqlQuote(item_Guid) + "'";//--再根据自定项目编排的允许用户表和禁止用户表来计算人数
       }
       if(isDesignForbiduser){
        sqlcommand += " And item_Guid is not null";
       }
// Applies when either repeat is disallowed: awards recorded without a program also exclude the
// user.
if(!program_IsAllowRepickSameitem || ! program_IsallowRepickAnotheritem){
 sqlcommand += " And user_Guid not in (Select user_Guid From t_award Where program_Guid is null)";
  if(MySerial){
   sqlcommand += " And user_Guid not in (Select user_Guid From t_programNotPartIn Where program_Guid is null)";
  }
        }
         if(!MySerial){
          // Without MySerial, the pool is limited to the first MySerialAllowUserNum rows of t_user
          // through the TOP subquery.
          sqlcommand = sqlcommand + " And user_Guid IN (Select user_Guid From (SELECT TOP " + MySerialAllowUserNum.ToString() + " * from t_user) as muser)";
         }

        // myTextEmpty means no class restriction; any other value except the sentinel is matched
        // as a single class Guid.
        if(class_Guid != "myTextEmpty" && class_Guid != "list_unawardAndisallowrepick"){//限定班级
         sqlcommand = sqlcommand + " And class_Guid = '" + SqlQuote(class_Guid) + "'";
        }
        if (class_Guid == "list_unawardAndisallowrepick"){//所有班级
         sqlcommand = sqlcommand + " And class_Guid IN(select class_Guid from userTable)";
        }
        try{
         dt_user =null;
         dt_user=MyHelper.ExecuteDataTable(sqlcommand);
         // Example: item A and class myTextEmpty give the table name userA_myTextEmpty.
         dt_user.TableName ="user" + item_Guid + "_" + class_Guid; //以奖项GUID+班级GUID形成表名
         return dt_user;
           }catch{
            return null;
           }
     }
    }//get end
  }
 }
