/*
 * Shows the sign-in records of one activity page by page, lets the operator sign people in or out,
 * undo those steps, mark records invalid or delete them, and summarises the counts per class in a
 * second grid. Load applies the language pack, sizes the form, fills the activity combo, picks the
 * activity and calls pager1.Bind. The pager then raises EventPaging, which runs SigninList_View to
 * query, bind and mark the rows and to rebuild the summary through SigninCount. Grid columns are
 * named after language-pack texts, so every cell lookup must use the same Langt keys that
 * SigninList_View used to alias the query columns. activity_Guid, Langt and the reused sbSQL
 * builder are shared by all handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using System.IO;

namespace albezo
{
    public partial class frmSigninList : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// Every query and update in this form goes through this one helper instance.
        /// </summary>
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Scratch builder that each command replaces with a new StringBuilder before use, so no
        /// method depends on what an earlier call left in it.
        /// </summary>
        StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// Set in Load and whenever the combo selection changes; it filters both the paged list and
        /// the per-class counts.
        /// </summary>
        public string activity_Guid = "";         //活动序列
        /// <summary>
        /// Copied into pager1 in Load, replacing the designer's page size of 20.
        /// </summary>
        private int PageSize = 1000;    //每页显示记录数
        /// <summary>
        /// Language pack for this form, loaded in Load before the first Bind; its values double as
        /// grid column names, so lookups fail if it is not loaded first.
        /// </summary>
        private System.Collections.Hashtable Langt;
        private bool blIsSelectAlldgvSigninList = false;
        public frmSigninList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 活动数据绑定
        /// </summary>
        public void activityDatabind()
        {
            // Old items are cleared before the combo is bound to the new table.
            cmbactivity.Items.Clear();
            // The leading lines are SQL comments listing the columns; the select returns every
            // activity row with no filter and no order.
            string sql = "--activity_Guid活动序列\r\n--activity_NameSc活动名称(简体)\r\n--activity_NameHk活动名称(繁体)\r\n--activity_NameEn活动名称(英文)\r\n--activity_StartTime开始时间\r\n--activity_OverTime结束时间\r\n--activity_SignInStart签到开始时间\r\n--activity_SignInOver签到截至时间\r\n--activity_SignOutStart签退开始时间\r\n--activity_SignOutOver签退截至时间\r\n--activity_Local地点\r\n--localtion_Guids签到地点(逗号分隔)\r\n--activity_Pic图片\r\n--activity_Num人数\r\n--out_Door是否线上:0=线下;1=线上\r\n--is_Record上传记分(积分现场提交时即提交):0=不必记录;1=需要记录\r\n--is_LuckPer是否已取幸运儿:0=未取;1=已取\r\n--is_Lottery是否允许摇奌抽奖:0=否;1=是\r\n--order_No顺序号\r\n--enter_Man录入人\r\n--enter_Time录入时间\r\n--edit_Man修改人\r\n--edit_Time修改时间\r\n--is_ShowPC是否在PC端显示:0=不显示;1=显示\r\n--is_ShowMobile是否在手机端显示:0=不显示;1=显示\r\n--is_ShowPad是否在PAD端显示:0=不显示;1=显示\r\n--is_Close是否关闭:0=未关闭;1=已关闭\r\n--open_QR是否开启签名二维码:0=否;1=是\r\nselect activity_Guid,activity_NameSc,activity_NameHk,activity_NameEn,activity_StartTime,activity_OverTime,activity_SignInStart,activity_SignInOver,activity_SignOutStart,activity_SignOutOver,activity_Local,localtion_Guids,activity_Pic,activity_Num,out_Door,is_Record,is_LuckPer,is_Lottery,order_No,enter_Man,enter_Time,edit_Man,edit_Time,is_ShowPC,is_ShowMobile,is_ShowPad,is_Close,open_QR from activity_Set";
            DataTable dt = MyHelper.ExecuteDataTable(sql);
            // DisplayMember and ValueMember are set before DataSource, so the combo shows the name
            // and SelectedValue yields the activity guid.
            cmbactivity.DisplayMember = "activity_NameSc";
            cmbactivity.ValueMember = "activity_Guid";
            // Binding can move the selection to the first row and raise SelectedIndexChanged,
            // which rebinds the pager with that activity.
            cmbactivity.DataSource = dt.DefaultView;

        }
        private void frmSigninList_Load(object sender, EventArgs e)
        {
            //读取语言包
            albezo.Code.LangHelper.lang = albezo.Code.LangHelper.GetDefaultLangID();  //设定语言
            // The pack is looked up by the form's Name.
            Langt = albezo.Code.LangHelper.ReadResource(this.Name);
            if (albezo.Code.LangHelper.lang != "sc") albezo.Code.LangHelper.getNames(this, Langt);//sc是简体,不用替换了
            else albezo.Code.LangHelper.getNamesToLang(this);
            //常规设置
            this.Top = 100;
            this.Left = 100;

            // The form fills the screen minus margins: on a screen 1080 pixels high it becomes 970
            // high and, with Top at 100, reaches down to pixel 1070.
            this.Height = Screen.PrimaryScreen.Bounds.Height - 110;
            this.Width = Screen.PrimaryScreen.Bounds.Width - 200;

            // Aligns the bottom edge of the large photo with the bottom of the grid; with the
            // designer sizes (grid 262 high, photo 310) Top becomes 0 + 262 - 310 = -48.
            this.pbxFaceShowBig.Top = dgvSigninList.Top + dgvSigninList.Height- this.pbxFaceShowBig.Height;
            
            this.pager1.PageSize = PageSize;

            // The combo must be filled before a SelectedValue is assigned to it, or the value
            // cannot match an item.
            activityDatabind();

            try
            {
                // If Owner is not a frmLottery the cast throws; if Owner is null, reading
                // txtactivity_Guid throws. Either way the catch takes the combo's current value
                // instead.
                frmLottery Frmew = (frmLottery)this.Owner; 
                activity_Guid = Frmew.txtactivity_Guid.Text.ToString();
                // Setting SelectedValue can raise SelectedIndexChanged, which copies the value
                // back into activity_Guid and rebinds.
                cmbactivity.SelectedValue = activity_Guid;
            }
            catch
            {
                activity_Guid = cmbactivity.SelectedValue.ToString();
            }

            // SigninList_View switches AutoGenerateColumns back to true before binding, because
            // its columns come from the query aliases.
            dgvSigninList.AutoGenerateColumns = false;
            dgvSigninList.AllowUserToAddRows = false;   //最后一行的问题
            this.dgvSigninList.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Azure;  //每行颜色
            // Bind raises EventPaging, so this line runs the first query through
            // pager1_EventPaging and SigninList_View.
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        private void XinyunBangdan_SizeChanged(object sender, EventArgs e)
        {
            
        }

        //删除按钮
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // DelState 0 keeps the record and sets signin_Del to '1'; btnDelClear passes 1 to
            // delete the rows.
            DelAwards(0);
        }
        /// <summary>
        /// Confirms, then changes every selected row in the database one by one, updates the grid
        /// to match and recalculates the summary grid.
        /// </summary>
        private void DelAwards(int DelState)
        {
            if (dgvSigninList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "DelErrorTaggingOne"));
                return;//一定要
            }
                
            try
            {
                if (dgvSigninList.SelectedRows.Count > 0)
                {
                    string delType = "";
                    // Only the wording inserted into the confirmation text depends on the mode.
                    if (DelState == 1)
                    {
                        delType += LangHelper.GetValue(Langt, "DelMsgEmpty");
                    }
                    else
                    {
                        delType += LangHelper.GetValue(Langt, "DelMsgDel");
                    }
                    // Button2, No, is the default, so pressing Enter cancels.
                    DialogResult DRDelete = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "DelMsgCurrent"), delType, cmbactivity.SelectedText.ToString()), LangHelper.GetValue(Langt, "DelMsgConfirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (DRDelete == DialogResult.Yes)
                    {
                        // Rows are gathered first so the grid changes in the next loop cannot
                        // alter SelectedRows while it is still being indexed.
                        List<DataGridViewRow> lstdgv = new List<DataGridViewRow>();
                        for (int i = 0; i < dgvSigninList.SelectedRows.Count; i++)
                        {
                            lstdgv.Add(dgvSigninList.SelectedRows[i]);
                            // signin_ID is the hidden key column from the query; each row is
                            // written at once, so rows handled before an exception keep their
                            // change.
                            DeleteSigninList(int.Parse(dgvSigninList.SelectedRows[i].Cells["signin_ID"].Value.ToString()), DelState);
                        }
                        //删除移除的行
                        for (int i = 0; i < lstdgv.Count; i++)
                        {
                            // A deleted row is removed from the pager's binding source without a
                            // new query; a row marked invalid gets red text and the invalid state
                            // text, which the sign-in handlers check in order to skip it.
                            if (DelState == 1) pager1.bindingSource.Remove(lstdgv[i].DataBoundItem);
                            else
                            {
                                lstdgv[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                                lstdgv[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value = LangHelper.GetValue(Langt, "lbStateInvalid");
                            }
                        }
                        lstdgv = null;
                    }
                    //重载统计
                    SigninCount(activity_Guid);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a row without a numeric signin_ID, ends the loop and is
                // reported in a message box.
                MessageBox.Show(ex.Message);
            }                     
        }
        private void DeleteSigninList( int signin_ID, int DelState)
        {
            // Mode 1 deletes the row; any other value only sets the signin_Del flag.
            if (DelState == 1)//清空数据
                sbSQL = new StringBuilder("DELETE signin_Info WHERE signin_ID = " +  signin_ID.ToString());
            else
                sbSQL = new StringBuilder("UPDATE signin_Info SET signin_Del='1' WHERE signin_ID = " + signin_ID.ToString());
            MyHelper.ExecuteNonQuery(sbSQL.ToString());
        }

        //取消签到
        private void button3_Click(object sender, EventArgs e)
        {
            // Clears the sign-in time of each selected row that is not marked invalid.
            if (dgvSigninList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "DelErrorTaggingOne"));
                return;//一定要
            }
                
            try
            {
                for (int i = 0; i < dgvSigninList.SelectedRows.Count; i++)
                {                        
                    // The state cell holds the language-pack invalid text for invalid rows, so
                    // they are skipped here.
                    if (dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value.ToString() != LangHelper.GetValue(Langt, "lbStateInvalid"))
                    {          
                        // An empty signInTime is what SigninCount treats as not signed in, so this
                        // row stops counting after a refresh.
                        sbSQL = new StringBuilder("UPDATE signin_Info SET signInTime=''");
                        sbSQL.Append(" WHERE signin_ID = " + dgvSigninList.SelectedRows[i].Cells["signin_ID"].Value.ToString() + "");
                        // Zero affected rows, such as when the record no longer exists, shows the
                        // error text and the loop goes on.
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // The grid is updated in place with the text box contents instead of
                            // requerying.
                            dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInTime")].Value = ""; //签到时间                           
                            dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInEntourage")].Value = txtsignin_Entourage.Text;//携带物品
                            dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInRemark")].Value = txtsignin_OnRemark.Text;//签到备注                                                       
                        }
                        else
                        {
                            lblMessage.Text = LangHelper.GetValue(Langt, "SignInErrorMsg");
                        }
                    }
                }
            }
            catch
            {
                // An exception stops the remaining rows; rows already done keep their change.
                lblMessage.Text = LangHelper.GetValue(Langt, "SignInErrorMsg");
            }
        }

        //签退
        private void button4_Click(object sender, EventArgs e)
        {
            if (dgvSigninList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "DelErrorTaggingOne2"));
                return;//一定要
            }
            try
            {
                for (int i = 0; i < dgvSigninList.SelectedRows.Count; i++)
                {
                    if (dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value.ToString() != LangHelper.GetValue(Langt, "lbStateInvalid"))
                    {
                        // The time is stored with minute precision in "yyyy-MM-dd HH:mm" form; the
                        // remark passes through SqlText so quotes in it are doubled.
                        sbSQL = new StringBuilder("UPDATE signin_Info SET signOutTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "',signOutRemark='" + SqlText(txtsignin_OutRemark.Text) + "'");
                        sbSQL.Append(" WHERE signin_ID = " + dgvSigninList.SelectedRows[i].Cells["signin_ID"].Value.ToString() + "");
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // DateTime.Now is read again here, so if a minute boundary passes
                            // between the two reads, grid and database can show times one minute
                            // apart.
                            dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignOutTime")].Value =
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm"); //签退时间
                            dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignOutRemark")].Value = txtsignin_OutRemark.Text;//签退备注
                        }
                        else
                        {
                            lblMessage.Text = LangHelper.GetValue(Langt, "SignInErrorMsg2");
                        }
                    }
                }
            }
            catch
            {
                lblMessage.Text = LangHelper.GetValue(Langt, "SignInErrorMsg2");
            }
        }

        //显示当前选中行的人员信息和照片
        private void SelecteddgvSigninList()
        {
            try
            {
                // Leaves the detail panel unchanged when the page is empty.
                if (dgvSigninList.Rows.Count < 1) return;
                // CurrentRow is the row of the current cell, so with several rows selected the
                // panel shows only that one.
                DataGridViewRow dgvr = dgvSigninList.CurrentRow;
                // Cells are found by the localized aliases that SigninList_View gave the query
                // columns.
                lbuser_No.Text = dgvr.Cells[LangHelper.GetValue(Langt, "lbUserNo")].Value.ToString();
                lbuser_Name.Text = dgvr.Cells[LangHelper.GetValue(Langt, "lbUserName")].Value.ToString();

                txtsignin_OnRemark.Text = dgvr.Cells[LangHelper.GetValue(Langt, "lbSignInRemark")].Value.ToString();
                txtsignin_OutRemark.Text = dgvr.Cells[LangHelper.GetValue(Langt, "lbSignOutRemark")].Value.ToString();
                txtsignin_Entourage.Text = dgvr.Cells[LangHelper.GetValue(Langt, "lbSignInEntourage")].Value.ToString();

                try
                {
                    // The old images are disposed before new ones are loaded so their GDI
                    // resources are released.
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
                    try
                    {
                        // The photo is read from Resources\Photo\ under the program folder, as the
                        // user number plus ".jpg".
                        using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"Resources\Photo\" + dgvr.Cells[LangHelper.GetValue(Langt, "lbUserNo")].Value.ToString() + ".jpg", FileMode.Open, FileAccess.Read))
                        {
                            // Copying into a new Bitmap lets the file stream close, since an image
                            // made by Image.FromStream needs its stream to stay open.
                            using (Image img = Image.FromStream(fs)) pbxFaceShow.Image = new Bitmap(img);
                            fs.Close();
                            fs.Dispose();
                        }
                        // The large version comes from Resources\PhotoBig\ with the same file
                        // name.
                        using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"Resources\PhotoBig\" + dgvr.Cells[LangHelper.GetValue(Langt, "lbUserNo")].Value.ToString() + ".jpg", FileMode.Open, FileAccess.Read))
                        {
                            using (Image img = Image.FromStream(fs)) pbxFaceShowBig.Image = new Bitmap(img);
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                    catch
                    {
                        // If either photo fails to load, both boxes get the default images, even
                        // when the small photo had already loaded.
                        using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"Resources\Photo\DefaultPhotoSmall.jpg", FileMode.Open, FileAccess.Read))
                        {
                            using (Image img = Image.FromStream(fs)) pbxFaceShow.Image = new Bitmap(img);
                            fs.Close();
                            fs.Dispose();
                        }
                        using (FileStream fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"Resources\PhotoBig\DefaultPhoto.jpg", FileMode.Open, FileAccess.Read))
                        {
                            using (Image img = Image.FromStream(fs)) pbxFaceShowBig.Image = new Bitmap(img);
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the total record count for the pager; runs the paged query, binds it, hides the
        /// technical columns, refreshes the summary and fills the state column.
        /// </summary>
        private int SigninList_View(string activity_Guid)
        {
            MyControl.PageData pd = new MyControl.PageData();
            pd.TableName = "view_signin";
            pd.PrimaryKey = "signin_ID";
            // Newest records come first.
            pd.OrderStr = "signin_ID desc";//排序     
            pd.PageIndex = pager1.PageCurrent; //页码  
            pd.PageSize = pager1.PageSize; //页面大小 
            // The filter string is made of clauses that each begin with " and ".
            pd.QueryCondition = QueryCondition(activity_Guid);   //查询条件
            // Backtick-quoted aliases turn language-pack texts into column names; because
            // AutoGenerateColumns is set, these become the grid column names that the other
            // methods use to find cells.
            pd.QueryFieldName = " signin_ID,activity_NameSc,class_Guid,activity_Guid,signInType,class_Name `" + LangHelper.GetValue(Langt, "lbSignInClassName") + "`,user_No `" + LangHelper.GetValue(Langt, "lbUserNo") + "`,user_Name `" + LangHelper.GetValue(Langt, "lbUserName") + "`,signInEntourage `" + LangHelper.GetValue(Langt, "lbSignInEntourage") + "`,signInTime `" + LangHelper.GetValue(Langt, "lbSignInTime") + "`,signInRemark `" + LangHelper.GetValue(Langt, "lbSignInRemark") + "`,signOutTime `" + LangHelper.GetValue(Langt, "lbSignOutTime") + "`,signOutRemark `" + LangHelper.GetValue(Langt, "lbSignOutRemark") + "` ";

            //--user_Company@公司@
            //--user_IDCard@身份证@
            //--user_Mobile@手机号@
            //--user_Phone@办公室电话@
            //--user_Email@邮箱@;
            pd.QueryFieldName += ",user_Company `" + LangHelper.GetValue(Langt, "lbSignInCompany") + "`, user_IDCard `" + LangHelper.GetValue(Langt, "lbSignInUserIDCard") + "`, user_Mobile `" + LangHelper.GetValue(Langt, "lbSignInUserMobile") + "`,user_Phone `" + LangHelper.GetValue(Langt, "lbSignInUserPhone") + "`, user_Email `" + LangHelper.GetValue(Langt, "lbSignInUserEmail") + "` ";
            // The state column starts as an empty string and is filled in the loop below.
            pd.QueryFieldName += ",'' " + LangHelper.GetValue(Langt, "lbSignInState");

            // Only the first table of the result is bound.
            this.pager1.bindingSource.DataSource = pd.QueryDataTable().Tables[0];
            // The pager's navigator and the grid share one binding source, so removing an item
            // from it removes the row from the grid.
            this.pager1.bindingNavigator.BindingSource = pager1.bindingSource;
            this.dgvSigninList.AutoGenerateColumns = true;
            this.dgvSigninList.DataSource = pager1.bindingSource;
            
            //隐藏字段
            this.dgvSigninList.Columns["signin_ID"].Visible = false;
            // Key, guid and type columns stay in the data for lookups but are hidden from view;
            // the email column stays visible.
            this.dgvSigninList.Columns["activity_NameSc"].Visible = false;
            this.dgvSigninList.Columns["class_Guid"].Visible = false;
            this.dgvSigninList.Columns["activity_Guid"].Visible = false;
            this.dgvSigninList.Columns["signInType"].Visible = false;
            this.dgvSigninList.Columns[LangHelper.GetValue(Langt, "lbSignInCompany")].Visible = false;
            this.dgvSigninList.Columns[LangHelper.GetValue(Langt, "lbSignInUserIDCard")].Visible = false;
            this.dgvSigninList.Columns[LangHelper.GetValue(Langt, "lbSignInUserMobile")].Visible = false;
            this.dgvSigninList.Columns[LangHelper.GetValue(Langt, "lbSignInUserPhone")].Visible = false;
            Code.units.SetRowHeadersWidth(dgvSigninList);
            

            //统计签到签退人数
            SigninCount(activity_Guid); 

            // signInType "0" gives an empty state and any other value gives the invalid text; a
            // DBNull type becomes "" through ToString and is therefore marked invalid.
            for (int i = 0; i < dgvSigninList.Rows.Count; i++)
            {                
                if (dgvSigninList.Rows[i].Cells["signInType"].Value.ToString() == "0")
                    dgvSigninList.Rows[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value = "";
                else
                    dgvSigninList.Rows[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value = LangHelper.GetValue(Langt, "lbStateInvalid");
            }
            
            // TotalCount covers every matching record, not just this page.
            return pd.TotalCount;
        }

        //按班级统计签到情况（总人数，签到，签退）
        private void SigninCount(string activity_Guid)
        {
             //查询活动总人数
            sbSQL = new StringBuilder("select activity_Set.activity_NameSc,");
            // The first query gives the activity name and its total number of records; filtered by
            // one guid and grouped by activity, it returns at most one row.
            sbSQL.Append("count(signin_Info.signin_ID) as total ");
            sbSQL.Append("from signin_Info left join class_Info on signin_Info.class_Guid = class_Info.class_Guid left join activity_Set on signin_Info.activity_Guid = activity_Set.activity_Guid ");
            sbSQL.Append("where signin_Info.activity_Guid='" + activity_Guid + "'");
            sbSQL.Append(" group by activity_Set.activity_Guid");
            sbSQL.Append(",activity_Set.activity_NameSc ");
            // With no records for the activity the summary grid stays empty after the clear below.
            DataTable AllCount = MyHelper.ExecuteDataTable(sbSQL.ToString());
            // The summary grid is not data-bound; rows are added to its five designer columns in
            // order: activity, class, total, signed in, signed out.
            dgvAwardCount.Rows.Clear();
            if (AllCount.Rows.Count > 0)
            {
                int ActivitySigninNum = 0;
                int ActivitySignOutNum = 0;
                //查询班级数据及班级人数
                sbSQL = new StringBuilder("select class_Info.class_Guid,");
                // Lists each class with its record count, sorted by class name.
                sbSQL.Append("class_Info.class_Name,");
                sbSQL.Append("count(signin_Info.signin_ID) as total ");
                sbSQL.Append("from signin_Info left join class_Info on signin_Info.class_Guid = class_Info.class_Guid left join activity_Set on signin_Info.activity_Guid = activity_Set.activity_Guid ");
                sbSQL.Append("where signin_Info.activity_Guid='" + activity_Guid + "' group by class_Info.class_Guid,class_Info.class_Name ");
                sbSQL.Append("order by class_Info.class_Name ");
                DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // Each class costs two more count queries, so N classes take 2N + 2 queries in
                // all.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string class_Guid = dt.Rows[i]["class_Guid"].ToString();
                    //查询班级签到人数
                    sbSQL = new StringBuilder("select count(signin_Info.signin_ID) as total ");
                    sbSQL.Append("from signin_Info left join class_Info on signin_Info.class_Guid = class_Info.class_Guid left join activity_Set on signin_Info.activity_Guid = activity_Set.activity_Guid ");
                    // Only rows with a non-empty sign-in time are counted; a NULL time is not
                    // counted either, since NULL <> '' is not true in SQL.
                    sbSQL.Append("where signin_Info.activity_Guid='" + activity_Guid + "' and signin_Info.class_Guid='" + SqlText(class_Guid) + "' and signin_Info.signInTime<>'' ");
                    DataTable dtSigninNum = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    //查询班级签退人数
                    sbSQL = new StringBuilder("select count(signin_Info.signin_ID) as total ");
                    sbSQL.Append("from signin_Info left join class_Info on signin_Info.class_Guid = class_Info.class_Guid left join activity_Set on signin_Info.activity_Guid = activity_Set.activity_Guid ");
                    sbSQL.Append("where signin_Info.activity_Guid='" + activity_Guid + "' and signin_Info.class_Guid='" + SqlText(class_Guid) + "' and signin_Info.signOutTime<>'' ");
                    DataTable dtSignOutNum = MyHelper.ExecuteDataTable(sbSQL.ToString());   
                    //累加签到数量
                    ActivitySigninNum += int.Parse(dtSigninNum.Rows[0]["total"].ToString());  
                    // Running totals for the final summary row.
                    ActivitySignOutNum += int.Parse(dtSignOutNum.Rows[0]["total"].ToString());
                    //赋值
                    dgvAwardCount.Rows.Add(new object[] {
                            AllCount.Rows[0]["activity_NameSc"].ToString(),
                            dt.Rows[i]["class_Name"].ToString(),
                            dt.Rows[i]["total"].ToString(),
                            dtSigninNum.Rows[0]["total"].ToString(),
                            dtSignOutNum.Rows[0]["total"].ToString()
                           });
                }
                //追加总的签到数量
                dgvAwardCount.Rows.Add(new object[] {
                AllCount.Rows[0]["activity_NameSc"].ToString(),
                LangHelper.GetValue(Langt, "lbSignInCount"),
                AllCount.Rows[0]["total"].ToString(),
                ActivitySigninNum.ToString(),
                ActivitySignOutNum.ToString()
            });
            }
            // Example: class A with 10 records, 7 signed in and 3 out, and class B with 5, 5 and
            // 2, produce a summary row of 15, 12 and 5 under the lbSignInCount label.
            Code.units.SetRowHeadersWidth(dgvAwardCount);
        }


        //导出名单
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only the rows on the grid, which is the current page, are exported; the file name
            // gets a yyyyMMddHHmmss timestamp.
            if (dgvSigninList.Rows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "ExportNoList"));
                return;//一定要
            }
            //导出数据
            Code.Files.ExportDataGridViewAsExcel(dgvSigninList, null, LangHelper.GetValue(Langt, "ExpotDataName") + (DateTime.Now.ToString("yyyyMMddHHmmss")), LangHelper.GetValue(Langt, "ExpotFileTag"));
        }
        //RowHeaderSelection-点击行选中
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            SelecteddgvSigninList();
        }

        //导出统计
        private void button2_Click(object sender, EventArgs e)
        {
            // Exports the per-class summary grid with its own name prefix and file tag.
            if (dgvAwardCount.Rows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "ExportNoPhoto"));
                return;//一定要
            }
            //导出数据
            Code.Files.ExportDataGridViewAsExcel(dgvAwardCount, "", LangHelper.GetValue(Langt, "ExpotDataNameTwo") + (DateTime.Now.ToString("yyyyMMddHHmmss")), LangHelper.GetValue(Langt, "ExpotFileTagTwo"));
        }
        
        //全部选择
        private void button6_Click(object sender, EventArgs e)
        {
            // Selects every row of the current page only, since the grid holds one page.
            dgvSigninList.SelectAll();
        }
        //全部取消
        private void button5_Click(object sender, EventArgs e)
        {
            string a = "";
            try
            {
                 a = cmbactivity.SelectedValue.ToString();
            }

            catch
            {

            }
            // Rebinding page 1 recreates the rows, which also drops the selection made by
            // SelectAll.
            pager1.PageCurrent = 1;
            pager1.Bind();
            blIsSelectAlldgvSigninList = false;
        }

        private void dgvSigninList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            blIsSelectAlldgvSigninList = false;//如果全选，则为true，其他情况为false
        }
        //每行指示器
        private void dgvSigninList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number in the row header, 10 pixels in; numbering restarts on
            // every page.
            SolidBrush v_SolidBrush = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? dgvSigninList.Font, v_SolidBrush, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }
        //查询按钮
        private void btnSearchsignin_Click(object sender, EventArgs e)
        {
            // Runs the query with the pager's current page, without going through pager1.Bind.
            SigninList_View(activity_Guid);
        }
        //查询条件
        private string QueryCondition(string activity_Guid)
        {
            string Condition = "";
            // The activity filter is always added, so only records of the chosen activity are
            // listed.
            Condition += " and activity_Guid='" + activity_Guid + "'"; 

            if (txtclass_Guids.Text != "")
            {
                // The class filter uses the guid kept in Tag by the class picker; the visible Text
                // only decides whether the filter applies.
                if(txtclass_Guids.Tag != null) Condition += " and class_Guid='" + SqlText(txtclass_Guids.Tag?.ToString()) + "'";
            }
            // Each filled box adds a contains match; "12" in the number box gives " and user_No
            // like '%12%'", and empty boxes add nothing.
            if(txtuser_Nos.Text != "") Condition += " and user_No like '%" + SqlText(txtuser_Nos.Text) + "%'";
            if(txtuser_Names.Text != "") Condition += " and user_Name like '%" + SqlText(txtuser_Names.Text) + "%'";
            if(txtuser_Depts.Text != "") Condition += " and user_Dept like '%" + SqlText(txtuser_Depts.Text) + "%'";
            if(txtuser_Companys.Text != "") Condition += " and user_Company like '%" + SqlText(txtuser_Companys.Text) + "%'";
            if(txtuser_IDCards.Text != "") Condition += " and user_IDCard like '%" + SqlText(txtuser_IDCards.Text) + "%'";
            if (txtuser_Mobiles.Text != "") Condition += " and user_Mobile like '%" + SqlText(txtuser_Mobiles.Text) + "%'";
            if (txtuser_Phones.Text != "") Condition += " and user_Phone like '%" + SqlText(txtuser_Phones.Text) + "%'";
            if (txtuser_Emails.Text != "") Condition += " and user_Email like '%" + SqlText(txtuser_Emails.Text) + "%'";
            return Condition;
        }

        //SQL文本转义
        private static string SqlText(string value)
        {
            // Doubles single quotes so text stays inside its SQL literal, such as it's becoming
            // it''s; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // Tag of the class box is left as it was, but QueryCondition checks Text first, so the
            // old guid is not applied.
            txtclass_Guids.Text = ""; 
            txtuser_Nos.Text = ""; 
            txtuser_Names.Text = "";
            txtuser_Depts.Text = ""; 
            txtuser_Companys.Text =""; 
            txtuser_IDCards.Text = "";
            txtuser_Mobiles.Text = ""; 
            txtuser_Phones.Text = ""; 
            txtuser_Emails.Text = "";
            // Starting from page 1 with no filter lists every record of the activity.
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        private void dgvSigninList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking toggles the row's "lbSelectTagging" cell: null or "False" becomes
            // true with a sky-blue background; true becomes false with a white background and red
            // text again for invalid rows.
            if (dgvSigninList.CurrentRow.Cells["lbSelectTagging"].Value != null)
            {
                if (dgvSigninList.CurrentRow.Cells["lbSelectTagging"].Value.ToString() == "False")
                {
                    dgvSigninList.CurrentRow.Cells["lbSelectTagging"].Value = true;
                    dgvSigninList.CurrentRow.DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
                else
                {
                    dgvSigninList.CurrentRow.Cells["lbSelectTagging"].Value = false;
                    if (dgvSigninList.CurrentRow.Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value.ToString() == LangHelper.GetValue(Langt, "lbStateInvalid"))
                    {
                        dgvSigninList.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvSigninList.CurrentRow.DefaultCellStyle.ForeColor = Color.Empty;                        
                    }
                    dgvSigninList.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                dgvSigninList.CurrentRow.Cells["lbSelectTagging"].Value = true;
                dgvSigninList.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
            }
        }

        //每行指示器
        private void dgvAwardCount_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Same 1-based row numbering as the list grid, for the summary grid.
            SolidBrush v_SolidBrush = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? dgvAwardCount.Font, v_SolidBrush, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }

        private void cmbactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If reading SelectedValue throws, a stays empty, so activity_Guid becomes an empty
            // string and the rebind runs with it.
            string a = "";
            try
            {
                a = cmbactivity.SelectedValue.ToString();
            }

            catch
            {

            }
            activity_Guid = a;
            // Page 1 is requested because the new activity can have fewer pages than the old one.
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        private void tabControl1_Resize(object sender, EventArgs e)
        {
            
        }

        private void btnDelClear_Click(object sender, EventArgs e)
        {
            // Mode 1 deletes the database rows and removes them from the grid.
            DelAwards(1);
        }

        private void dgvSigninList_SelectionChanged(object sender, EventArgs e)
        {
            // Refreshes the labels, remark boxes and photos for the current row whenever the
            // selection moves.
            SelecteddgvSigninList();
        }

        

        private void btnSearchAwards_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starting again at page 1 keeps a narrower filter from asking for a page past the new
        /// last page.
        /// </summary>
        private void btnSearchSignin_Click(object sender, EventArgs e)
        {
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        //点击页码更改数据
        private int pager1_EventPaging(MyControl.EventPagingArg e)
        {
            // The returned total goes back to the pager on every Bind and page change.
            return SigninList_View(activity_Guid);
        }

        //取消签退
        private void button7_Click(object sender, EventArgs e)
        {
            // Clears the sign-out time of every selected row that is not marked invalid.
            if (dgvSigninList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "DelErrorTaggingOne3"));
            }
            else
            {
                try
                {
                    for (int i = 0; i < dgvSigninList.SelectedRows.Count; i++)
                    {
                        if (dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value.ToString() != LangHelper.GetValue(Langt, "lbStateInvalid"))
                        {
                            // Only signOutTime is written; the remark cell in the grid is
                            // refreshed from the text box.
                            sbSQL = new StringBuilder("UPDATE signin_Info SET signOutTime=''");
                            sbSQL.Append(" WHERE signin_ID = " + dgvSigninList.SelectedRows[i].Cells["signin_ID"].Value.ToString() + "");
                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignOutTime")].Value = ""; //签退时间                           
                                dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignOutRemark")].Value = txtsignin_OutRemark.Text;//签退备注
                            }
                            else
                            {
                                lblMessage.Text = LangHelper.GetValue(Langt, "CancelSignInErrorMsg");
                            }
                        } 
                    }
                }
                catch(Exception ex)
                {
                    // The exception text is shown before the language-pack error text.
                    lblMessage.Text = ex.Message + LangHelper.GetValue(Langt, "CancelSignInErrorMsg");
                }
            }
        }
        //放大缩小照片
        private void pbxFaceShowZoom_Click(object sender, EventArgs e)
        {
            FaceShowZoom();
        }
        private void FaceShowZoom()
        {
            // Top is recalculated on every show because the grid's height follows the form size.
            if (pbxFaceShowBig.Visible == false)
            {
                pbxFaceShowBig.Top = dgvSigninList.Top + dgvSigninList.Height - pbxFaceShowBig.Height;
                pbxFaceShowBig.Visible = true;
            }
            else
            {
                pbxFaceShowBig.Visible = false;
            }
        }

        private void pbxFaceShow_Click(object sender, EventArgs e)
        {
            // Clicking the small photo toggles the large one just as the zoom icon does.
            FaceShowZoom();
        }

        //签到
        private void button1_Click(object sender, EventArgs e)
        {
            // Stores the current time, the sign-in remark and the entourage text for each selected
            // row that is not invalid.
            if (dgvSigninList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "DelErrorTaggingOne2"));
            }
            else
            {
                try
                {
                    for (int i = 0; i < dgvSigninList.SelectedRows.Count; i++)
                    {
                        if (dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInState")].Value.ToString() != LangHelper.GetValue(Langt, "lbStateInvalid"))
                        {
                            // Same minute-precision format as sign-out; both texts pass through
                            // SqlText.
                            sbSQL = new StringBuilder("UPDATE signin_Info SET signInTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "'"); //签到时间
                            sbSQL.Append(",signInRemark ='" + SqlText(txtsignin_OnRemark.Text) + "'");//签到备注
                            sbSQL.Append(",signInEntourage='" + SqlText(txtsignin_Entourage.Text) + "'");//携带物品  
                            sbSQL.Append(" WHERE signin_ID = " + dgvSigninList.SelectedRows[i].Cells["signin_ID"].Value.ToString() + "");
                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                // The grid gets a fresh DateTime.Now reading and the same text box
                                // values, so no requery is needed.
                                dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInTime")].Value = 
                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm"); //签到时间                           
                                dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInEntourage")].Value = txtsignin_Entourage.Text;//携带物品
                                dgvSigninList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "lbSignInRemark")].Value = txtsignin_OnRemark.Text;//签到备注
                            }
                            else
                            {
                                lblMessage.Text = LangHelper.GetValue(Langt, "SignInErrorMsg");
                            }
                        }
                    }
                }
                catch
                {
                    lblMessage.Text = LangHelper.GetValue(Langt, "SignInErrorMsg");
                }
            }
        }

        private void txtclass_Guids_Click(object sender, EventArgs e)
        {

        }

        private void txtclass_Guids_TextChanged(object sender, EventArgs e)
        {

        }


        //条件查询班级选择
        private void txtclass_Guids_Click_1(object sender, EventArgs e)
        {            
            try
            {
                // Opens the class picker for a single choice, with the current guid pre-checked
                // when there is one.
                albezo.frmClassSelect frmcw = new albezo.frmClassSelect();
                frmcw.channel_ID = 2;
                frmcw.selectMult = false;
                if(txtclass_Guids.Tag != null)
                {
                    frmcw.defaultCheckedTag = txtclass_Guids.Tag.ToString();
                }
                // The picker returns a TextBox whose Text is the class name and whose Tag is the
                // guid that QueryCondition uses.
                TextBox txTemp = frmcw.ShowSelect();
                txtclass_Guids.Text = txTemp.Text.ToString();
                // If the returned Tag is null this throws after Text was already set, and the
                // catch keeps the previous Tag.
                txtclass_Guids.Tag = txTemp.Tag.ToString();
            }
            catch
            {
            }
        }
        //加载时-检查是否登录
        private void frmSigninList_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so the queries have already run when the login check for
            // "im_SigninList" fails.
            if (common.CheckLogin("im_SigninList") == false)//显示内容
            {
                // The form is hidden before the prompt so its data is not visible behind the
                // dialog.
                this.Visible = false;
                DialogResult talk = MessageBox.Show(LangHelper.GetValue(Langt, "NoLogin"), LangHelper.GetValue(Langt, "confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (talk == DialogResult.Yes)
                {
                    albezo.Login.frmLogin fl = new albezo.Login.frmLogin();
                    fl.fromForm_ID = 1;
                    fl.ShowDialog();
                }
                // The form closes whether or not a login was attempted, so it has to be opened
                // again after logging in.
                this.Close();
            }
        }
    }
}
