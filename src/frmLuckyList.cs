using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;


namespace albezo
{
    public partial class frmLuckyList : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// Shared database helper for every query and update below; Load creates a separate
        /// DBHelper only to find the config file path.
        /// </summary>
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Reused SQL buffer; DeleteAwardList and btnPrizeAccept_Click assign a new StringBuilder
        /// for each statement rather than appending, so no text from an earlier statement carries
        /// over.
        /// </summary>
        StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// Current activity filter. Empty means none has been chosen yet: activityDatabind then
        /// picks the first activity marked in use, and awards_BatchDatabind drops the activity
        /// condition. Load overwrites it from the owning lottery form when there is one.
        /// </summary>
        public string activity_Guid = "";
        /// <summary>
        /// Localized strings for this form, loaded in Load; every LangHelper.GetValue lookup below
        /// reads from it, including the grid column names used to find cells, so those methods
        /// depend on Load having run.
        /// </summary>
        Hashtable Langt;
        /// <summary>
        /// Rows per page handed to pager1 in the constructor; e.g. 2500 award rows would span three
        /// pages of 1000, 1000 and 500.
        /// </summary>
        int PageSize = 1000;
        /// <summary>
        /// Filled from the "Datatype" entry of the configuration file during Load.
        /// </summary>
        string Datatype = "";
        /// <summary>
        /// Backing field for SelectTabIndex; stays 0 (first tab) unless the form's Tag carries a
        /// selecttabindex setting.
        /// </summary>
        private int _SelectTabIndex = 0;
        bool blIsSelectAlldgvAwardList = false;
        /// <summary>
        /// Window title text; activityDatabind sets it to the chosen activity's name or falls back
        /// to the localized "activity_XinyunBangdanText" resource.
        /// </summary>
        string activity_XinyunBangdanText = "";

        private IContainer components = null;
        private Button btnDelete;
        private Button btnPrizeAcceptCancel;
        private Button btnPrizeAccept;
        private Label lbuser_Name;
        private ComboBox chbPrize;
        private Label lbuser_No;
        private Label lblMessage;
        private PictureBox pbxFaceShow;
        private DataGridView dgvAwardList;
        private PictureBox pbxprize_Pic1;
        private Button btnPrizeChange;
        private Button btnExport;
        private TabControl tabControl1;
        private TabPage tpAwardList;
        private TabPage tpAwardCount;
        private DataGridView dgvAwardCount;
        private Button btnCheckAll;
        private Button btnCheckAllCancel;
        private Label labelactivity;
        private ComboBox cmbactivity;
        private Button btnSearchAwards;
        private Label labeluser_Nos;
        private TextBox txtuser_Nos;
        private TextBox txtuser_IDCards;
        private TextBox txtuser_Names;
        private TextBox txtuser_Companys;
        private Label labeluser_Names;
        private Label labeluser_IDCards;
        private TextBox txtuser_Depts;
        private Label labeluser_Companys;
        private TextBox txtuser_Mobiles;
        private TextBox txtuser_Emails;
        private Label labeluser_Mobiles;
        private TextBox txtuser_Phones;
        private Label labeluser_Depts;
        private Label labeluser_Phones;
        private Label labeluser_Emails;
        private Button btnSearchAll;
        private Button btnDelClear;
        private TextBox txtuser_Posts;
        private Label labeluser_Posts;
        private Button btnPrintAll;
        private ComboBox cmbprogram;
        private ComboBox cmbitem;
        private ComboBox cmbawards_Batch;
        private Label labelprogram;
        private Label labelitem;
        private Label labelawards_Batch;
        private PictureBox pbxFaceShowBig;
        private PictureBox pbxFaceShowZoom;
        private Button btnExportCount;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel panel5;
        private ContextMenuStrip cmsdgvAwardListRight;
        private ToolStripMenuItem tsmiCheckAll;
        private ToolStripMenuItem tsmiCheckAllCancel;
        private ToolStripMenuItem tsmiDelCheckedRows;
        private ToolStripMenuItem tsmiDelClearCheckedRows;
        private ToolStripMenuItem tsmiPrizeAcceptCancelCheckedRows;
        private ToolStripMenuItem tsmiPrizeAcceptNoCheckedRows;
        private ToolStripMenuItem tsmiPrintAll;
        private ToolStripMenuItem tsmiExport;
        private Button btnPrizeAcceptNo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiPrizeAccept;
        private ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip cmsdgvAwardCountRight;
        private ToolStripMenuItem tsmiExportCount;
        private Label labelclass_Guids;
        private TextBox txtclass_Guids;
        private TabPage tpPrizeCount;
        private DataGridView dgvPrizeCount;
        private Button btnPrizeAcceptCancel2AddPlace;
        private PictureBox pbxprize_Pic;
        private Panel panel3;
        private Panel panel6;
        private PictureBox pbxprize_PicZoom;
        private PictureBox pbxprize_PicSmall;
        private PictureBox pbxprize_PicZoom1;
        private PictureBox pbxprize_PicSmall1;
        private Button btnExportPrizeCount;
        private Button btnPrizeAcceptNoCancel;
        private ToolStripMenuItem tsmiPrizeChange;
        private ToolStripMenuItem tsmiPrizeAcceptCancel2AddPlace;
        private ToolStripMenuItem tsmiPrizeAcceptNoCancel;
        private ContextMenuStrip cmsdgvPrizeCountRight;
        private ToolStripMenuItem tsmiExportPrizeCount;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dgvpcprize_PicPath;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private CheckBox chbShowuser_Class;
        /// <summary>
        /// DelAwards removes redrawn rows through this pager's bindingSource rather than through
        /// the grid's Rows collection.
        /// </summary>
        private albezo.MyControl.Pager pager1;
        private Button button1;

        /// <summary>
        /// Tab to show when the form opens; Load reads it once, after parsing the Tag, so setting
        /// it after Load does not switch tabs.
        /// </summary>
        public int SelectTabIndex
        {
            get { return _SelectTabIndex; }
            set { _SelectTabIndex = value; }
        }

        public frmLuckyList()
        {
            InitializeComponent();
            pager1.PageSize = PageSize;
        }
        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string, which ends up as the literal '' in
            // the WHERE clauses below.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 页面加载数据绑定
        /// </summary>
        private void XinyunBangdan_Load(object sender, EventArgs e)
        {
            // The language comes first because the resource set and the control captions below
            // depend on it.
            albezo.Code.LangHelper.lang = albezo.Code.LangHelper.GetDefaultLangID();//语言文化读取
            Langt = albezo.Code.LangHelper.ReadResource(this.Name);//当前窗体语言文化字符串集合
            // For any language other than zh-cn, captions come from the resource table; for zh-cn,
            // getNamesToLang sets them without the table.
            if (albezo.Code.LangHelper.lang != "zh-cn")
            {
                albezo.Code.LangHelper.getNames(this, Langt);
            }
            else
            {
                albezo.Code.LangHelper.getNamesToLang(this);
            }

            string[] aa = new string[4];
            // Any failure in this block is swallowed: Tag null or not a string array, fewer than
            // three elements, a missing '=' or a non-numeric value. SelectTabIndex then keeps what
            // it already held, 0 by default.
            try
            {
                object obj = this.Tag;
                //名称~路径~附加值
                aa = (string[])obj;
                // e.g. "x~SelectTabIndex=2~y" splits into three parts, and the second one yields
                // tab index 2.
                string[] bb = aa[2].Split('~');
                
                for (int i = 0; i < bb.Length; i++)
                {
                    // The prefix match ignores case; the text after the first '=' is parsed as an
                    // integer, and a later matching part overwrites an earlier one.
                    if (bb[i].ToLower().StartsWith("selecttabindex"))
                    {
                        SelectTabIndex = int.Parse(bb[i].Split('=')[1].ToString());
                    }
                    else
                    {
                    }
                }
            }
            catch
            {
            }
            tabControl1.SelectedIndex = SelectTabIndex;

            //Datatype 修改权限报名标识
            DBHelper dbh = new DBHelper();
            Code.Config cg = new albezo.Code.Config();//config=DBpath
            cg.SetConfigName(dbh.xmlpath);
            Datatype = cg.ReadConfig("Datatype");

            // Runs before activity_Guid is taken from the owner, so with an empty activity_Guid it
            // selects the first in-use activity; the owner's value assigned further down then
            // replaces that selection.
            activityDatabind();

            // Resets the title field to the resource text after activityDatabind has already used
            // it for this.Text, so the window caption set there stays until the owner block below
            // replaces it.
            activity_XinyunBangdanText = LangHelper.GetValue(Langt, "activity_XinyunBangdanText");

            this.Top = 100;
            this.Left = 100;
            // Sized against the primary screen with fixed margins; e.g. a 1920 by 1080 screen
            // gives a 1720 by 970 window placed at (100,100).
            this.Height = Screen.PrimaryScreen.Bounds.Height - 110;
            this.Width = Screen.PrimaryScreen.Bounds.Width - 200;
            // Both enlarged picture boxes get the same Top: 200 pixels above the point where a box
            // as tall as pbxFaceShowBig would touch the tab control's bottom edge.
            pbxFaceShowBig.Top = tabControl1.Top + tabControl1.Height - pbxFaceShowBig.Height - 200;
            pbxprize_Pic1.Top = tabControl1.Top + tabControl1.Height - pbxFaceShowBig.Height - 200;

            // Columns come from the designer, not from the data source, and the blank new-row line
            // is hidden so SelectedRows only ever holds real award rows.
            dgvAwardList.AutoGenerateColumns = false;
            dgvAwardList.AllowUserToAddRows = false;
            //设置dgvAwardList的隔行颜色
            dgvAwardList.AlternatingRowsDefaultCellStyle.BackColor = Color.Azure;
            try
            {
                // When the lottery form opened this one, it supplies the activity Guid and the
                // caption. With no owner or another owner type, the cast or the member access
                // throws, and the catch falls back to the combo's current value; Convert.ToString
                // turns a null selection into "".
                frmLottery flt = (frmLottery)this.Owner;
                activity_Guid = flt.txtactivity_Guid.Text.ToString();
                cmbactivity.SelectedValue = activity_Guid;
                this.Text = flt.btnXinyunBangdan.Text;
            }
            catch
            {
                activity_Guid = Convert.ToString(cmbactivity.SelectedValue);
            }
        }
        /// <summary>
        /// 页面自动改变大小
        /// </summary>
        private void XinyunBangdan_SizeChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 加载活动数据绑定
        /// </summary>
        public void activityDatabind()
        {
            cmbactivity.Items.Clear();

            string sql = "select * from lt_lt_activitys";
            // Loads every activity, with no filter.
            DataTable dtactivity = MyHelper.ExecuteDataTable(sql);

            cmbactivity.DisplayMember = "activity_name";
            cmbactivity.ValueMember = "activity_Guid";
            cmbactivity.DataSource = dtactivity.DefaultView;

            // With no activities at all, the combo is empty, activity_Guid is left as it was, and
            // the title falls back to the resource text.
            if (dtactivity.Rows.Count > 0)
            {
                if (activity_Guid.Length == 0)
                {
                    // Picks the first row whose activity_Use reads as the text "True" and stops
                    // there; if no row matches, activity_Guid stays empty and the title falls back
                    // to the resource text.
                    for (int i = 0; i < dtactivity.Rows.Count; i++)
                    {
                        if (dtactivity.Rows[i]["activity_Use"].ToString() == "True")
                        {
                            cmbactivity.SelectedValue = dtactivity.Rows[i]["activity_Guid"].ToString();
                            activity_XinyunBangdanText = dtactivity.Rows[i]["activity_name"].ToString();
                            activity_Guid = dtactivity.Rows[i]["activity_Guid"].ToString();
                            cmbactivity.SelectedValue = activity_Guid;
                            break;
                        }
                    }
                }
                else
                {
                    // An activity Guid set beforehand, by the owner or a caller, takes priority
                    // over the in-use flag.
                    cmbactivity.SelectedValue = activity_Guid;
                }
                if (activity_XinyunBangdanText == "")
                {
                    activity_XinyunBangdanText = LangHelper.GetValue(Langt, "activity_XinyunBangdanText");
                }
            }
            else
            {
                activity_XinyunBangdanText = LangHelper.GetValue(Langt, "activity_XinyunBangdanText");
            }
            // Tab captions are refreshed from resources on every bind.
            tpAwardCount.Text = LangHelper.GetValue(Langt, "tpAwardCount");
            tpAwardList.Text = LangHelper.GetValue(Langt, "tpAwardList");
            tpPrizeCount.Text = LangHelper.GetValue(Langt, "tpPrizeCount");

            this.Text = activity_XinyunBangdanText;
        }
        /// <summary>
        /// 加载项目数据绑定
        /// </summary>
        public void programDatabind(string activity_Guid)
        {
            // The activity_Guid parameter hides the field of the same name, and an empty value
            // lists the programs of every activity. The left join keeps programs that have no
            // strategy row.
            string sql = "select * from  lt_awards_programs ap left join lt_awards_programs_strategy aps on ap.program_Guid=aps.program_Guid ";
            if (activity_Guid.Length > 0)
            {
                sql = sql + "  where ap.activity_Guid = '" + SqlEscape(activity_Guid) + "'";
            }
            sql += " order by program_Order asc";

            DataTable dtLotteryState = MyHelper.ExecuteDataTable(sql);

            // A placeholder with an empty Guid goes in at index 0, so the combo's first entry
            // means no program filter, which matches the empty-string checks in
            // awards_BatchDatabind.
            DataRow dr = dtLotteryState.NewRow();
            dr["program_Guid"] = "";
            dr["program_name"] = LangHelper.GetValue(Langt, "program_xinyunghejinxintuichu");

            dtLotteryState.Rows.InsertAt(dr, 0);

            cmbprogram.DisplayMember = "program_name";
            cmbprogram.ValueMember = "program_Guid";
            cmbprogram.DataSource = dtLotteryState.DefaultView;
        }
        /// <summary>
        /// 加载项目奖项下拉框
        /// </summary>
        public void itemDatabind(string program_Guid)
        {
            string sql = "select item_Guid,item_name from lt_awards_items_info ";
            // This filter is always applied, even when empty: an empty Guid produces program_Guid
            // = '' instead of dropping the condition, so only items stored with an empty program
            // Guid would appear besides the placeholder.
            sql = sql + "  where program_Guid = '" + SqlEscape(program_Guid) + "'";
            sql += " order by item_Order asc";

            DataTable dtLotteryState = MyHelper.ExecuteDataTable(sql);

            // The placeholder at index 0 has an empty Guid, so choosing it passes "" as item_Guid
            // to awards_BatchDatabind and the item condition is skipped.
            DataRow dr = dtLotteryState.NewRow();
            dr["item_Guid"] = "";
            dr["item_name"] = LangHelper.GetValue(Langt, "item_quanputexingjuxd");

            dtLotteryState.Rows.InsertAt(dr, 0);

            cmbitem.DisplayMember = "item_name";
            cmbitem.ValueMember = "item_Guid";
            cmbitem.DataSource = dtLotteryState.DefaultView;
        }
        /// <summary>
        /// 加载获奖批次下拉框
        /// </summary>
        public void awards_BatchDatabind(string item_Guid, string program_Guid)
        {
            // "where 1=1" lets each optional filter be appended as a plain " and ..."; the alias
            // gives the column the name that the placeholder row and the combo members use.
            string sql = " select award_batch as awards_Batch from lt_awards_list_info where 1=1 ";

            if (item_Guid.Length > 0)
            {
                sql = sql + " and item_Guid = '" + SqlEscape(item_Guid) + "'";
            }
            if (program_Guid.Length > 0)
            {
                sql = sql + " and program_Guid = '" + SqlEscape(program_Guid) + "'";
            }
            // The activity comes from the field, not from a parameter, so it reflects whatever
            // Load or activityDatabind last chose.
            if (activity_Guid.Length > 0)
            {
                sql = sql + " and activity_Guid = '" + SqlEscape(activity_Guid) + "'";
            }
            // Grouping returns each batch once; e.g. award rows in batches 1, 1 and 2 give the two
            // rows 1 and 2.
            sql += " group by  award_batch";

            DataTable dtLotteryState = MyHelper.ExecuteDataTable(sql);

            DataRow dr = dtLotteryState.NewRow();
            // The top entry's value is the literal "ALL", not an empty string as in the program
            // and item placeholders.
            dr["awards_Batch"] = "ALL";
            dtLotteryState.Rows.InsertAt(dr, 0);

            cmbawards_Batch.DisplayMember = "awards_Batch";
            cmbawards_Batch.ValueMember = "awards_Batch";
            cmbawards_Batch.DataSource = dtLotteryState.DefaultView;
        }
        /// <summary>
        /// 取消中奖
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // State 0 keeps the award rows in the grid and soft-deletes their prize records.
            DelAwards(0);
        }
        /// <summary>
        /// 取消中奖、重抽
        /// </summary>
        /// <param name="DelState">0.取消中奖 1.重抽</param>
        private void DelAwards(int DelState)
        {
            if (dgvAwardList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "qingxuanzendq"));
                return;
            }
            try
            {

                string cancelString = "";//重抽 或 取消中奖的 描述
                if (DelState == 1)
                {
                    cancelString += LangHelper.GetValue(Langt, "zhongchou");
                }
                else
                {
                    cancelString += LangHelper.GetValue(Langt, "quxiaozj");
                }


                // The default button is No, so pressing Enter changes nothing.
                DialogResult dr = MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "fou4ShifouQej"), cancelString,cmbactivity.SelectedText.ToString()), LangHelper.GetValue(Langt, "kindTip"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    int i = 0;
                    List<DataGridViewRow> dgvrs = new List<DataGridViewRow>();
                    // The database work for every selected row happens in this pass, before the
                    // grid changes, so SelectedRows[k] refers to the original selection
                    // throughout.
                    for (int k = 0; k < dgvAwardList.SelectedRows.Count; k++)
                    {
                        dgvrs.Add(dgvAwardList.SelectedRows[k]);

                        // A null awards_Guid cell throws here; the outer catch then shows the
                        // message, and rows already processed stay deleted because each statement
                        // runs on its own.
                        DeleteAwardList(dgvAwardList.SelectedRows[k].Cells["awards_Guid"].Value.ToString(), DelState);
                        i++;
                    }

                    //当删除记录后RowCount会变的,所以不能用for (i = 0; i < dgvAwardList.Rows.Count; i++)循环
                    for (int j = 0; j < dgvrs.Count; j++)
                    {
                        // Redraw removes the row from the pager's binding source. Cancel keeps the
                        // row, paints it red and writes the localized "states6" label into the
                        // state column, which btnPrizeAccept_Click later checks to skip cancelled
                        // rows.
                        if (DelState == 1)
                        {
                            pager1.bindingSource.Remove(dgvrs[j].DataBoundItem); //mono 的 Rows.Remove 不移除绑定的数据
                        }
                        else
                        {
                            dgvrs[j].DefaultCellStyle.ForeColor = Color.Red ;
                            // The state column is found by a name read from the resource table, so
                            // the grid's column names must match those resource values.
                            dgvrs[j].Cells[LangHelper.GetValue(Langt, "dgvAwardList_StateHe")].Value =LangHelper.GetValue(Langt, "states6");
                        
                        }
                    }
                    dgvrs = null;
                    try
                    {
                        // Lets the owning lottery form refresh its program data after awards are
                        // removed; when there is no such owner, the error is ignored.
                        frmLottery flt = (frmLottery)this.Owner;
                        flt.program_SelectedIndexChanged();
                    }
                    catch 
                    { 
                    
                    }
                }

                // Runs whether or not the user confirmed, so the counts are refreshed even after
                // answering No.
                AwardCount(activity_Guid);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
            /// <summary>
        /// 删除获奖记录
        /// </summary>
        /// <param name="awards_Guid">获奖记录Guid</param>
        private void DeleteAwardList(string awards_Guid, int DelState)
        {
            //删除奖品获奖记录
            sbSQL = new StringBuilder("delete from lt_awards_presents_actions ");
            // Prize action rows are deleted first, then person action rows, then the Prize row is
            // changed. Each statement is a separate call, so if a later one throws, the earlier
            // deletes have already taken effect.
            sbSQL.Append("where awards_Guid = '" + SqlEscape(awards_Guid) + "'");

            MyHelper.ExecuteNonQuery(sbSQL.ToString());

            //删除人员获奖记录
            sbSQL = new StringBuilder("delete from lt_awards_persons_actions ");
            sbSQL.Append(" where awards_Guid = '" + SqlEscape(awards_Guid) + "'");


            MyHelper.ExecuteNonQuery(sbSQL.ToString());

            //重抽后删除获奖人员记录
            if (DelState == 1)
            {
                // Redraw (state 1) deletes the Prize row outright. Any other state soft-deletes it
                // with Is_Del = 1, the logged-in user number, the server time from getdate() and a
                // fixed note.
                sbSQL = new StringBuilder("delete from Prize where Prize_Guid = '" + SqlEscape(awards_Guid) + "'");
            }
            else
            {
                sbSQL = new StringBuilder("update Prize set Is_Del = 1,Del_User = '" + SqlEscape(albezo.Code.common.setLoginuser_No) + "',Del_Date = getdate(),Del_Note = '取消中奖' where Prize_Guid = '" + SqlEscape(awards_Guid) + "'");
            }
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
                //success

            }
            else
            {
                //fail
            }
        }
        /// <summary>
        /// 颁发奖品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrizeAccept_Click(object sender, EventArgs e)
        {
            // With nothing selected, the user is asked to pick rows and nothing is updated.
            if (dgvAwardList.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "xuanzeyyjc"));
                return;
            }

            // Any exception, such as a null cell value, ends the loop; rows locked before it stay
            // locked, and the failure text is shown.
            try
            {
                string prize_Guid = "";
                try{
                    // SelectedValue is null when no prize is chosen, so ToString throws and the
                    // catch falls back to an empty Guid.
                    prize_Guid =chbPrize.SelectedValue.ToString();
                }catch{
                    prize_Guid="";
                }
                int i = 0;
                for (i = 0; i < dgvAwardList.SelectedRows.Count; i++)
                {
                    // Rows whose state cell shows the cancelled label written by DelAwards are
                    // skipped without any message.
                    if (dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "dgvAwardList_StateHe")].Value.ToString() != LangHelper.GetValue(Langt, "states6"))
                    {
                        sbSQL = new StringBuilder("update Prize set Is_Lock = 1 ");
                        // The isnull(Is_Del,0) = 0 condition leaves out prize rows soft-deleted by
                        // DeleteAwardList; for such a row the update affects zero rows and the
                        // failure text below is shown.
                        sbSQL.Append("where isnull(Is_Del,0) = 0 and Prize_Guid = '" + SqlEscape(dgvAwardList.SelectedRows[i].Cells["awards_Guid"].Value.ToString()) + "';");
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // On success, the status cell, found by a resource-defined column
                            // name, shows the "profile1" text and the row turns green; the grid is
                            // not reloaded.
                            dgvAwardList.SelectedRows[i].Cells[LangHelper.GetValue(Langt, "dgvAwardList_Prize_actualStatussHe")].Value = LangHelper.GetValue(Langt, "profile1");
                            dgvAwardList.SelectedRows[i].DefaultCellStyle.ForeColor = Color.Green;
                        }
                        else
                        {
                            // lblMessage keeps this failure text even after later rows succeed,
                            // because success never clears it.
                            lblMessage.Text = LangHelper.GetValue(Langt, "departmentjpsb");
                        }
                    }
                }


            }
            catch
            {
                lblMessage.Text = LangHelper.GetValue(Langt, "departmentjpsb");
            }

        }

    }
}
