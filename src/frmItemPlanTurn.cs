/*
 * WinForms docking form that splits one item's planned number of places among classes and across
 * turns, and saves that split as rows in albezo_UserItem. Load reads the item's plan count and
 * per-turn size, then builds the grid: seven fixed columns plus one "it_Turn_N" column per turn,
 * one row per class and three summary rows at the bottom. Edits and the prefill buttons change
 * cells, CellValueChanged recomputes the summary rows, and Save checks the whole grid before
 * deleting and rewriting the class quota rows. The Guid, plan and turn fields, the localized table
 * Langt, the fixed column count of seven and the three trailing summary rows are the shared layout
 * that every handler depends on. When from_No is "2012", a side panel also lets one user be moved
 * to a turn chosen by double-clicking a turn cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using albezo.Code;
using albezo.Login;

namespace albezo
{
    /// <summary>
    /// 类说明：选手管理-环节选手管理
    /// </summary>
    public partial class frmItemPlanTurn : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// 公共业务类
        /// </summary>
        private DBHelper MyHelper = null;
        /// <summary>
        /// 操作数据表	
        /// </summary>
        private System.Text.StringBuilder sbSQL = null;
        /// <summary>
        /// 活动表Guid	
        /// </summary>
        private string _activity_Guid;

        /// <summary>
        /// 项目模块列表表Guid	
        /// </summary>
        private string program_Guid;
        /// <summary>
        /// 环节表Guid	
        /// </summary>
        private string _item_Guid;
        /// <summary>
        /// 环节要求人数	
        /// </summary>
        private int item_PlaceNum;
        /// <summary>
        /// 环节每组人数	
        /// </summary>
        private int item_EveryTurn;
        /// <summary>
        /// 双语化多语言
        /// </summary>
        private Hashtable Langt;

        /// <summary>
        /// 环节表Guid
        /// </summary>
        public string item_Guid
        {
            // Read by Load, so the caller must set it before the form is shown; grid loading and
            // Save also overwrite it from the argument or from grid cells.
            get { return _item_Guid; }
            set { _item_Guid = value; }
        }

        /// <summary>
        /// 选手表主键
        /// </summary>
        private string _user_No;
        /// <summary>
        /// Only read when from_No is "2012": Load copies it into the side panel, and it keys the
        /// user lookup and the update in btnEditDesignUser_Click.
        /// </summary>
        public string user_No
        {
            get { return _user_No; }
            set { _user_No = value; }
        }
        /// <summary>
        /// 分组名
        /// </summary>
        private string _u_class_Title;
        /// <summary>
        /// Copied into the side panel on Load and used in the text of message 467 when a
        /// double-clicked class row belongs to a different class.
        /// </summary>
        public string u_class_Title
        {
            get { return _u_class_Title; }
            set { _u_class_Title = value; }
        }
        /// <summary>
        /// 分组表Guid
        /// </summary>
        private string _u_class_Guid;
        /// <summary>
        /// Compared in dgvItemClass_CellDoubleClick with the Guid of the double-clicked class row;
        /// a type-1 row from any other class is refused.
        /// </summary>
        public string u_class_Guid
        {
            get { return _u_class_Guid; }
            set { _u_class_Guid = value; }
        }
        /// <summary>
        /// 从哪里传入
        /// </summary>
        private string _from_No;
        /// <summary>
        /// The value "2012" turns on the side panel in Load and the turn picking in
        /// dgvItemClass_CellDoubleClick; any other value leaves both off.
        /// </summary>
        public string from_No
        {
            get { return _from_No; }
            set { _from_No = value; }
        }
        

        /// <summary>
        /// Every field gets a non-null starting value before InitializeComponent, so the Length
        /// checks and string comparisons in the handlers work even if the caller sets nothing.
        /// </summary>
        public frmItemPlanTurn()
        {
            MyHelper = new DBHelper();
            sbSQL = new System.Text.StringBuilder();
            _activity_Guid = "";
            program_Guid = "";
            _item_Guid = "";
            item_PlaceNum = 0;
            item_EveryTurn = 0;
            _user_No = "";
            _u_class_Title = "";
            _u_class_Guid = "";
            _from_No = "";
            InitializeComponent();
            // The empty handler stops the grid from showing its default error dialog when a cell
            // value cannot be formatted or parsed, for example in the combo-box cells that are
            // given display text as their Value.
            this.dgvItemClass.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { };
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Load order matters: the language table must be read first because every later message
        /// and column alias is looked up in Langt, and itemDatabind must run before the grid is
        /// built because the grid uses item_PlaceNum and item_EveryTurn.
        /// </summary>
        private void frmItemPlaceNum_Load(object sender, EventArgs e)
        {
            //获取默认语言ID
            LangHelper.lang = LangHelper.GetDefaultLangID();
            //缓存多语言内容
            Langt = LangHelper.ReadResource(this.Name);
            //替换多语言
            if (LangHelper.lang != "2012")
            {
                // Any default language ID other than "2012" relabels the controls from the cached
                // table; "2012" takes the other LangHelper path.
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }
            // If the item is not found, the plan fields stay 0 and the grid load then stops at
            // message 450 without creating turn columns.
            itemDatabind(item_Guid);
            dgvItemClassShow(item_Guid);
            if (from_No == "2012")
            {
                // The passed-in values fill the panel first; GetItemuserUserInfo may then replace
                // them with what is stored for this user and item.
                txtuser_No.Text = user_No;
                txtclass_Title.Text = u_class_Title;
                txtclass_Title.Tag = u_class_Guid;

                GetItemuserUserInfo(user_No);

                // panel4 is hidden in the designer and only becomes visible in this mode.
                panel4.Visible = true;
            }
        }

        /// <summary>
        /// 获取赛手信息
        /// </summary>
        /// <param name="user_No"></param>
        public void GetItemuserUserInfo(string user_No)
        {
            // Builds one query whose column aliases are the localized texts for keys 24, 25, 26,
            // 374, 448, 16, 17, 27 and 28; the row is then read back by those same texts, so the
            // alias and the lookup must use the same key.
            string sql1 = " select ";
            sql1 += " ga.class_Title as " + LangHelper.GetValue(Langt, "24") + ", ";
            sql1 += " ur.user_No as " + LangHelper.GetValue(Langt, "25") + ",  ";
            // Uses its own DBHelper so it can read the config path from it; the form's shared
            // MyHelper is left alone.
            DBHelper MyHelper1 = new DBHelper();
            Config con1 = new Config();
            con1.SetConfigName(MyHelper1.xmlpath);
            string sys_ScoreConfig1 = con1.ReadConfig("sys_ScoreConfig");
            string _Ascriptions = "";
            // With sys_ScoreConfig "1" only itemuser_Display '1' maps to the text for key 10; with
            // any other setting '1' and '3' both do, and everything else maps to key 11.
            if (sys_ScoreConfig1 == "1")
            {
                _Ascriptions += " (case viur.itemuser_Display when '1' then '" + LangHelper.GetValue(Langt, "10") + "' else '" + LangHelper.GetValue(Langt, "11") + "' end)";
            }
            else
            {
                _Ascriptions += " (case when viur.itemuser_Display in ('1','3') then '" + LangHelper.GetValue(Langt, "10") + "' else '" + LangHelper.GetValue(Langt, "11") + "' end)";
            }
            sql1 += " viur.itemuser_SortID as " + LangHelper.GetValue(Langt, "26") + ",";
            sql1 += _Ascriptions + " as " + LangHelper.GetValue(Langt, "374") + ",";
            sql1 += " viur.itemuser_RandVal as " + LangHelper.GetValue(Langt, "448") + " ,  ";
            sql1 += " ga.class_No as " + LangHelper.GetValue(Langt, "16") + ",  ";
            sql1 += " ga.class_Title as " + LangHelper.GetValue(Langt, "17") + ", ";
            sql1 += " entry.item_Num as " + LangHelper.GetValue(Langt, "27") + ",  ";
            sql1 += " entry.item_Title as " + LangHelper.GetValue(Langt, "28") + ",  ";
            sql1 += " itur.class_Guid, itur.itemuser_ItemType ";
            sql1 += " from View_albezo_itemuserClass as viur left join albezo_UserItem as itur ";
            sql1 += " on itur.itemuser_Guid=viur.itemuser_Guid ";
            sql1 += " left join albezo_Entry as entry on itur.item_Guid=entry.item_Guid ";
            sql1 += " left join albezo_Users as ur on ur.user_No=itur.user_No ";
            sql1 += " left join albezo_Class as ga on ga.class_Guid=itur.class_Guid ";
            sql1 += " where 1=1 ";
            // The user filter comes from the argument while the item filter comes from the
            // item_Guid field, so the field must already hold the current item.
            sql1 += " and ur.user_No='" + SqlText(user_No) + "'  ";
            sql1 += " and viur.item_Guid='" + SqlText(item_Guid) + "' ";

            DataTable dt = MyHelper1.ExecuteDataTable(sql1);
            //当查询结果只有一条赛手信息时
            if (dt.Rows.Count == 1)
            {
                txtuser_No.Text = dt.Rows[0][LangHelper.GetValue(Langt, "25")].ToString();
                txtclass_Title.Text = dt.Rows[0][LangHelper.GetValue(Langt, "24")].ToString();
                // The class Guid is kept in Tag, which btnEditDesignUser_Click reads back as the
                // class to exclude when checking for clashes.
                txtclass_Title.Tag = dt.Rows[0]["class_Guid"].ToString();
                txtitemclass_Type_Title.Text = dt.Rows[0][LangHelper.GetValue(Langt, "374")].ToString();
                int _itemuserItemType = 0;
                int.TryParse(dt.Rows[0]["itemuser_ItemType"].ToString(),out _itemuserItemType);
                // The stored item type is kept as an int in Tag; btnEditDesignUser_Click treats 0
                // as "nothing chosen" and refuses to save.
                txtitemclass_Type_Title.Tag = _itemuserItemType;
                int _turn_No = 0;
                // TryParse leaves 0 when the sort value is empty or not a number, so the turn box
                // then shows 0.
                int.TryParse(dt.Rows[0][LangHelper.GetValue(Langt, "26")].ToString(), out _turn_No);
                txtturnplan_TurnNo.Text = _turn_No.ToString();
                int _userEveryTurnCount = 0;
                int.TryParse(dt.Rows[0][LangHelper.GetValue(Langt, "448")].ToString(), out _userEveryTurnCount);
                // NumericUpDown throws when Value is outside Minimum..Maximum (Minimum is 1 in the
                // designer), so a stored value of 0 or one above the maximum is dropped and the
                // box keeps its old value.
                try
                {
                    txtturnplan_EveryTurn.Value = _userEveryTurnCount;
                }
                catch { }
            }
        }
        /// <summary>
        /// 绑定环节表信息
        /// </summary>
        /// <param name="item_Guid"></param>
        public void itemDatabind(string item_Guid)
        {
            try
            {
                // Joins the item to its program and activity so that one query fills the three
                // title labels and the two counts the grid layout is built from.
                DataTable dt = MyHelper.ExecuteDataTable("select ety_Activity.Activity_Title,ety_Program.program_Title,ety_Entry.item_Num,ety_Entry.item_Title,ety_Activity.Activity_Guid,ety_Entry.item_PlanNum,ety_Entry.item_EveryTurn,ety_Program.program_Guid from albezo_Entry as ety_Entry inner join albezo_Program as ety_Program on ety_Entry.program_Guid=ety_Program.program_Guid inner join albezo_Activity as ety_Activity on ety_Program.activity_Guid=ety_Activity.activity_Guid where ety_Entry.item_Guid = '" + SqlText(item_Guid) + "'");
                // Only an exact single match is used; no match leaves program_Guid empty, which
                // later blocks the program-wide delete with message 462.
                if (dt.Rows.Count == 1)
                {
                    lblactivity_Title.Text = dt.Rows[0]["Activity_Title"].ToString();
                    lblprogram_Title.Text = dt.Rows[0]["program_Title"].ToString();
                    program_Guid = dt.Rows[0]["program_Guid"].ToString();
                    lblitem_Title.Text = dt.Rows[0]["item_Title"].ToString();
                    // A null or non-numeric plan count throws here and the catch leaves the
                    // remaining fields at their earlier values (0 on first load).
                    item_PlaceNum = int.Parse(dt.Rows[0]["item_PlanNum"].ToString());
                    item_EveryTurn = int.Parse(dt.Rows[0]["item_EveryTurn"].ToString());
                }
            }
            catch { }
        }


        /// <summary>
        /// 显示分组信息
        /// </summary>
        private void dgvItemClassShow(object o_item_Guid)
        {
            // This static switch turns off cross-thread access checks for every control in the
            // process, not only this grid.
            Control.CheckForIllegalCrossThreadCalls = false;
            ThreadStart threadstart = delegate()
            {
                dgvItemClassShowThreadStart(o_item_Guid);
            };
            // 在窗口的线程中填表（mono 的表格在其它线程中修改时绘制会出错）
            threadstart();
        }
        /// <summary>
        /// Rebuilds the whole grid for one item. The row order it produces is what the rest of the
        /// form relies on: class rows first, then the remaining, allocated and capacity rows, so
        /// Rows.Count - 3 is the class count and Rows.Count - 1 is the per-turn capacity row.
        /// </summary>
        private void dgvItemClassShowThreadStart(object o_item_Guid)
        {
            tsslMsg.Text = "";
            // Runs before the try, so a null argument throws out of this method instead of being
            // swallowed.
            item_Guid = o_item_Guid.ToString();
            try
            {
                #region 数据库操作
                // Only rows are cleared here; the turn columns are removed further down, after the
                // rows are rebuilt.
                dgvItemClass.Rows.Clear();

                // With no item Guid no rows are added, but column removal and the plan checks
                // below still run.
                if (item_Guid.Length > 0)
                {
                    bool _status_itemuser_ItemType_5 = false;
                    bool _status_isupgrade = false;
                    bool _status_isaward = false;

                    // Two existence probes on the item's rows decide which filters the user count
                    // gets: one for itemuser_ItemType 5 and one for -6.
                    sbSQL = new System.Text.StringBuilder("select top 1 itemuser_ItemType from albezo_UserItem as ety_UserItem  where ety_UserItem.item_Guid='" + SqlText(item_Guid) + "' and itemuser_ItemType=5");
                    DataTable dt_judge_5 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt_judge_5.Rows.Count > 0)
                    {
                        _status_itemuser_ItemType_5 = true;
                    }
                    sbSQL = new System.Text.StringBuilder("select top 1 itemuser_ItemType from albezo_UserItem as ety_UserItem  where ety_UserItem.item_Guid='" + SqlText(item_Guid) + "' and itemuser_ItemType=-6");
                    DataTable dt_judge_6 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt_judge_6.Rows.Count > 0)
                    {
                        _status_isupgrade = true;
                    }
                    string _sql_userNum = "";
                    // With neither probe hit the count has no item filter and counts every
                    // userTable row; when both hit, both filters are appended together.
                    _sql_userNum += "select COUNT(*) as user_Num from userTable as itUser where 1=1  ";
                    if (_status_itemuser_ItemType_5)
                    {
                        _sql_userNum += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=5  ";
                    }
                    if (_status_isupgrade)
                    {
                        _sql_userNum += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=-6  ";
                    }

                    DataTable dt_temp_userNum = MyHelper.ExecuteDataTable(_sql_userNum);
                    // Kept aside and written into the capacity row's user-count cell after all
                    // rows exist.
                    int _sql_userNum1 = int.Parse(dt_temp_userNum.Rows[0][0].ToString());
                    string sql2 = ""; 
                    // The item, TempNum and user_No conditions are appended to the ON clause of
                    // the right join, not to a WHERE, so every class appears; classes without a
                    // matching quota row get NULL for user_Num and itemuser_ItemType.
                    sql2 += "select class_No,class_Title,ti.class_Guid,SUM(itUser.itemuser_PlaceNum) as user_Num,MAX(itUser.itemuser_ItemType) as itemuser_ItemType  from albezo_UserItem as itUser right join albezo_Class as ti on itUser.class_Guid=ti.class_Guid  ";
                    // Only the per-class total rows written by Save match here: they have no
                    // itemuser_TempNum and no user_No.
                    sql2 += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_TempNum is null and itUser.user_No is null ";
                    sql2 += " group by class_No,class_Title,ti.class_Guid ";

                    DataTable dt = MyHelper.ExecuteDataTable(sql2);
                    DataRow dr_new1 = dt.NewRow();
                    int _sql_userNum_temp = 0;
                    try
                    {
                        // Summed before the summary rows are added, so it covers class rows only;
                        // NULL sums are ignored, and if every class is NULL the result is empty,
                        // the parse throws and the total stays 0.
                        _sql_userNum_temp = int.Parse(dt.Compute("Sum(user_Num)", "true").ToString());
                    }
                    catch { }
                    // Example: plan count 10 with class quotas 4 and 2 gives a remaining row of 4,
                    // an allocated row of 6 and a capacity row of 10.
                    dr_new1["user_Num"] = item_PlaceNum - _sql_userNum_temp;
                    dr_new1["class_Title"] = LangHelper.GetValue(Langt, "438");
                    dt.Rows.Add(dr_new1);

                    DataRow dr_new2 = dt.NewRow();
                    dr_new2["user_Num"] = _sql_userNum_temp;
                    dr_new2["class_Title"] = LangHelper.GetValue(Langt, "440");
                    dt.Rows.Add(dr_new2);

                    DataRow dr_new3 = dt.NewRow();
                    dr_new3["user_Num"] = item_PlaceNum;
                    dr_new3["class_Title"] = LangHelper.GetValue(Langt, "439");
                    dt.Rows.Add(dr_new3);

                    // Iterates over the summary rows too; their class Guid is empty, so they get a
                    // user count but no type list.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string _class_Guid = dt.Rows[i]["class_Guid"].ToString();

                        sql2 = "";
                        sql2 += "select COUNT(*) as user_Num from userTable as itUser  ";
                        // For summary rows this counts userTable rows whose class_Guid is the
                        // empty string; the capacity row's value is replaced later.
                        sql2 += " where  itUser.class_Guid='" + SqlText(_class_Guid) + "'";
                        if (_status_itemuser_ItemType_5)
                        {
                            sql2 += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=5  ";
                        }
                        if (_status_isupgrade)
                        {
                            sql2 += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=-6  ";
                        }
                        DataTable _dt = MyHelper.ExecuteDataTable(sql2);
                        int _itemuser_ItemType = -1;

                        try
                        {
                            // MAX over NULL for classes with no quota row leaves the parse to fail
                            // and the type stays -1, which takes the default branch below.
                            _itemuser_ItemType = int.Parse(dt.Rows[i]["itemuser_ItemType"].ToString());
                        }
                        catch
                        {

                        }
                        int _dgvItemClass_Type = -1;
                        // An empty sum becomes -1 in the quota column, the same marker the prefill
                        // buttons write for "not selected"; CellValueChanged leaves -1 out of the
                        // totals.
                        if (dt.Rows[i]["user_Num"].ToString() == "")
                        {
                            _dgvItemClass_Type = -1;
                        }
                        else
                        {
                            _dgvItemClass_Type = int.Parse(dt.Rows[i]["user_Num"].ToString());
                        }

                        // Values follow the designer's column order: row Guid (always empty here),
                        // item Guid, class Guid, class title, user count, type, quota.
                        dgvItemClass.Rows.Add(
                        "",
                        item_Guid,
                        dt.Rows[i]["class_Guid"].ToString(),
                        dt.Rows[i]["class_Title"].ToString(),
                        _dt.Rows[0][0].ToString(),
                        "",
                        _dgvItemClass_Type.ToString());
                        // Only class rows get a type list; summary rows keep the empty string as
                        // their type value, so they never match the "selected" tests elsewhere.
                        if (_class_Guid.Length > 0)
                        {
                            DataGridViewComboBoxCell dgvcItemClass_Type = (dgvItemClass.Rows[i].Cells["ic_itemclass_Type"] as DataGridViewComboBoxCell);
                            dgvcItemClass_Type.Items.Clear();
                            DataTable dtitemclass_Type = new DataTable();
                            dtitemclass_Type.Columns.Add("id", typeof(int));
                            dtitemclass_Type.Columns.Add("name", typeof(string));
                            // The list maps id 0 to the text for key 11 and id 1 to the text for
                            // key 10; selecting an entry makes SelectedValue "0" or "1", which the
                            // combo handler switches on.
                            dtitemclass_Type.Rows.Add("0", LangHelper.GetValue(Langt, "11"));
                            dtitemclass_Type.Rows.Add("1", LangHelper.GetValue(Langt, "10"));
                            dgvcItemClass_Type.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
                            dgvcItemClass_Type.DataSource = dtitemclass_Type;
                            dgvcItemClass_Type.DisplayMember = "name";
                            dgvcItemClass_Type.ValueMember = "id";
                            // Value is set to the display text, not the id, which is why type
                            // checks across the form accept either the key-10 text or "1".
                            dgvcItemClass_Type.Value = LangHelper.GetValue(Langt, "11");
                            // Only stored type 1 makes the quota cell editable; this first styling
                            // is later overridden by the turn-column pass and by CellValueChanged,
                            // which recompute quotas from turn cells.
                            switch (_itemuser_ItemType)
                            {
                                case 1:
                                    dgvcItemClass_Type.Value = LangHelper.GetValue(Langt, "10");
                                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = false;
                                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.Yellow;
                                    break;
                                default:
                                    dgvcItemClass_Type.Value = LangHelper.GetValue(Langt, "11");
                                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;
                                    break;
                            }
                        }


                    }
                    // The capacity row's user-count cell shows the overall user total from the
                    // first count query instead of its own per-class count.
                    dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells["ic_classuser_Num"].Value = _sql_userNum1.ToString();

                }
                // The count is taken once, before the loop, because each Remove shrinks
                // Columns.Count.
                int item_Turn_Num = dgvItemClass.Columns.Count - 7;
                for (int i = 0; i < item_Turn_Num; i++)
                {
                    try
                    {
                        // Columns are removed by name; a name that does not exist throws and is
                        // skipped.
                        dgvItemClass.Columns.Remove("it_Turn_" + (i + 1).ToString());
                    }
                    catch { }
                }
                // Each failed check returns with the rows shown but without any turn columns, so
                // the turn-based handlers then loop zero times.
                if (item_PlaceNum == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "450"));
                    return;
                }
                if (item_EveryTurn == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "420"));
                    return;
                }
                if (item_EveryTurn > item_PlaceNum)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "451"));
                    return;
                }
                //需要多少组
                int itemClass_Num = int.Parse(Math.Ceiling(decimal.Parse(item_PlaceNum.ToString()) / decimal.Parse(item_EveryTurn.ToString())).ToString());
                //最后一组多少个用户
                int itemClass_Num_mod = item_PlaceNum % item_EveryTurn;

                // The turn count is the plan count divided by the per-turn size, rounded up; the
                // remainder is the size of the last turn. Example: 10 places with 4 per turn gives
                // 3 turns and a remainder of 2.
                for (int i = 0; i < itemClass_Num; i++)
                {
                    try
                    {
                        // Columns[name] returns null for a missing column, so reading HeaderText
                        // throws and the catch creates the column; an existing column is left as
                        // is.
                        string col_txt = dgvItemClass.Columns["it_Turn_" + (i + 1).ToString()].HeaderText;
                    }
                    catch
                    {
                        dgvItemClass.Columns.Add("it_Turn_" + (i + 1).ToString(), (i + 1).ToString() + LangHelper.GetValue(Langt, "421"));
                        dgvItemClass.Columns["it_Turn_" + (i + 1).ToString()].Width = 40;
                        dgvItemClass.Columns["it_Turn_" + (i + 1).ToString()].SortMode = DataGridViewColumnSortMode.NotSortable;

                        // Loads the saved per-turn rows for this turn and copies the counts of
                        // type-1 rows into the grid row with the same class Guid.
                        DataTable dtItemClassUser = MyHelper.ExecuteDataTable("select * from View_albezo_UserItem where item_Guid='" + SqlText(item_Guid) + "' and itur_TempNum=" + (i + 1).ToString());
                        for (int j = 0; j < dtItemClassUser.Rows.Count; j++)
                        {
                            for (int k = 0; k < dgvItemClass.Rows.Count; k++)
                            {
                                if (dtItemClassUser.Rows[j]["itemuser_ItemType"].ToString() == "1" && dtItemClassUser.Rows[j]["class_Guid"].ToString() == dgvItemClass.Rows[k].Cells["ic_class_Guid"].Value.ToString())
                                {
                                    dgvItemClass.Rows[k].Cells["it_Turn_" + (i + 1).ToString()].Value = dtItemClassUser.Rows[j]["itemuser_PlaceNum"].ToString();
                                }
                            }
                        }
                    }
                }

                // Fills the capacity row per turn and then the other two summary rows. Example
                // with 10 places and 4 per turn: capacities 4, 4, 2; if the class cells in turn 3
                // add up to 1, the allocated row shows 1 and the remaining row shows 1.
                for (int i = 0; i < dgvItemClass.Columns.Count - 7; i++)
                {
                    if (itemClass_Num_mod > 0 && i == itemClass_Num - 1)//最后一列放最后几个数据
                    {
                        dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells["it_Turn_" + (i + 1).ToString()].Value = itemClass_Num_mod;
                    }
                    else
                    {
                        dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells["it_Turn_" + (i + 1).ToString()].Value = item_EveryTurn;
                    }
                    int stats3 = 0;//第三栏
                    // Class rows only; a row counts as selected when its type is the key-10 text
                    // or "1", and only those rows get editable yellow turn cells.
                    for (int j = 0; j < dgvItemClass.Rows.Count - 3; j++)
                    {
                        if (dgvItemClass.Rows[j].Cells["ic_itemclass_Type"].Value.ToString() == LangHelper.GetValue(Langt, "10") || dgvItemClass.Rows[j].Cells["ic_itemclass_Type"].Value.ToString() == "1")
                        {
                            dgvItemClass.Rows[j].Cells["it_Turn_" + (i + 1).ToString()].ReadOnly = false;
                            dgvItemClass.Rows[j].Cells["it_Turn_" + (i + 1).ToString()].Style.BackColor = Color.Yellow;
                        }
                        else
                        {
                            dgvItemClass.Rows[j].Cells["it_Turn_" + (i + 1).ToString()].ReadOnly = true;
                            dgvItemClass.Rows[j].Cells["it_Turn_" + (i + 1).ToString()].Style.BackColor = Color.White;
                        }
                        int it_temp = 0;
                        try
                        {
                            // Empty or non-numeric turn cells count as 0.
                            it_temp = int.Parse(dgvItemClass.Rows[j].Cells["it_Turn_" + (i + 1).ToString()].Value.ToString());
                        }
                        catch
                        {

                        }
                        if (it_temp != 0)
                        {
                            stats3 += it_temp;
                        }
                    }
                    // The title check guards the row index: the total is only written if the row
                    // really is the allocated-summary row.
                    if (dgvItemClass.Rows[dgvItemClass.Rows.Count - 2].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "440"))
                    {
                        dgvItemClass.Rows[dgvItemClass.Rows.Count - 2].Cells["it_Turn_" + (i + 1).ToString()].Value = stats3;
                    }
                    if (dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "438"))
                    {
                        // Remaining for a turn is that turn's capacity minus what the class rows
                        // allocate; it can go negative, which Save rejects with message 526.
                        dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["it_Turn_" + (i + 1).ToString()].Value = int.Parse(dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells["it_Turn_" + (i + 1).ToString()].Value.ToString()) - stats3;
                    }
                }
                #endregion 数据库操作
            }
            catch (Exception)
            {
            }
        }

        #region 控件操作

        /// <summary>
        /// The grid reuses one editing control, so a SelectedIndexChanged handler is attached each
        /// time a combo-box cell starts editing and removed again when the combo box loses focus.
        /// </summary>
        private void dgvItemClass_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            DataGridView dgv = sender as DataGridView;
            if (dgv.CurrentCell.GetType().Name == "DataGridViewComboBoxCell")
            {

                // A negative row index means a header, not a data row, so nothing is attached.
                if (dgv.CurrentCell.RowIndex != -1)
                {
                    (e.Control as ComboBox).SelectedIndexChanged += new EventHandler(cmbitemclass_Type_SelectedIndexChanged);


                }

            }
        }
        /// <summary>
        /// Applies the type choice to the current row at once: "1" opens the turn cells for input,
        /// "0" closes them; both clear the turn values, and "0" also sets the quota to 0.
        /// </summary>
        private void cmbitemclass_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // Ties the detach to Leave so the SelectedIndexChanged subscription added in
            // EditingControlShowing does not stay on the reused control.
            cmb.Leave += new EventHandler(cmbitemclass_Type_Leave);

            try
            {
                if (cmb.SelectedItem != null)
                {
                    // SelectedValue comes from the list's id column, so it is "0" or "1"
                    // regardless of the language of the display text.
                    switch (cmb.SelectedValue.ToString())
                    {
                        case "1":

                            // For a selected class the quota is left empty and read-only because
                            // CellValueChanged recomputes it as the sum of the turn cells.
                            dgvItemClass.CurrentRow.Cells["ic_itemclass_PlaceNum"].Value = "";
                            dgvItemClass.CurrentRow.Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                            dgvItemClass.CurrentRow.Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;
                            try
                            {
                                // Turn columns are every column after the seven fixed ones; an
                                // exception stops the loop and is swallowed.
                                for (int i = 0; i < dgvItemClass.Columns.Count - 7; i++)
                                {
                                    dgvItemClass.CurrentRow.Cells["it_Turn_" + (i + 1).ToString()].Style.BackColor = Color.Yellow;
                                    dgvItemClass.CurrentRow.Cells["it_Turn_" + (i + 1).ToString()].ReadOnly = false;
                                    dgvItemClass.CurrentRow.Cells["it_Turn_" + (i + 1).ToString()].Value = "";
                                }
                            }
                            catch { }
                            break;
                        case "0":
                            dgvItemClass.CurrentRow.Cells["ic_itemclass_PlaceNum"].Value = "0";
                            dgvItemClass.CurrentRow.Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                            dgvItemClass.CurrentRow.Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;
                            try
                            {
                                for (int i = 0; i < dgvItemClass.Columns.Count - 7; i++)
                                {
                                    dgvItemClass.CurrentRow.Cells["it_Turn_" + (i + 1).ToString()].Style.BackColor = Color.White;
                                    dgvItemClass.CurrentRow.Cells["it_Turn_" + (i + 1).ToString()].ReadOnly = true;
                                    dgvItemClass.CurrentRow.Cells["it_Turn_" + (i + 1).ToString()].Value = "";
                                }
                            }
                            catch { }
                            break;
                        default:

                            break;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Undoes the subscription made in EditingControlShowing for this combo box.
        /// </summary>
        private void cmbitemclass_Type_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            cmb.SelectedIndexChanged -= new EventHandler(cmbitemclass_Type_SelectedIndexChanged);
        }
        #endregion 控件操作
        /// <summary>
        /// Save runs in two passes: the first only checks the grid and stops at the first rule
        /// broken, the second deletes and rewrites the class rows in the database. A rule broken in
        /// the second pass returns after earlier rows have already been written, because there is
        /// no transaction around the loop.
        /// </summary>
        private void btnItemClass_PlaceNumSave_Click(object sender, EventArgs e)
        {
            int _item_PlaceNum_total = 0;
            //计算规则是否正确
            for (int i = 0; i < dgvItemClass.Rows.Count; i++)
            {
                // Summary rows have an empty class Guid and are skipped in both passes.
                string _ic_class_Guid = "";
                try
                {
                    _ic_class_Guid = dgvItemClass.Rows[i].Cells["ic_class_Guid"].Value.ToString();
                }
                catch
                {
                }
                if (_ic_class_Guid.Length > 0)
                {
                    //人数
                    int _ic_itemclass_PlaceNum = 0;
                    try
                    {
                        // This is the class's user count from the grid, not a quota; the quota
                        // below may not exceed it (message 452).
                        _ic_itemclass_PlaceNum = int.Parse(dgvItemClass.Rows[i].Cells["ic_classuser_Num"].Value.ToString());
                    }
                    catch { }
                    int _placenum_everyturn = -1;
                    try
                    {
                        // An empty or non-numeric quota stays -1, which both passes treat as "no
                        // quota".
                        _placenum_everyturn = int.Parse(dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value.ToString());
                    }
                    catch { }
                    if (_ic_itemclass_PlaceNum < _placenum_everyturn)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "452"), dgvItemClass.Rows[i].Cells["ic_class_Title"].Value.ToString()));
                        return;
                    }
                    int _plannumtemp = -1;
                    try
                    {
                        string _ic_itemclass_Type = dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value.ToString();
                        // Rows whose type is neither the key-10 text nor "1" are not checked
                        // further and add nothing unless their quota is 0 or more.
                        if (_ic_itemclass_Type == LangHelper.GetValue(Langt, "10") || _ic_itemclass_Type == "1")
                        {
                            // A selected class needs a quota of at least 1 (message 453).
                            if (_placenum_everyturn < 1)
                            {

                                System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "453"), dgvItemClass.Rows[i].Cells["ic_class_Title"].Value.ToString()));
                                return;
                            }
                            _plannumtemp = 1;
                            // One slot per turn column; empty cells count as 0 toward the row's
                            // sum.
                            int[] _placenumEveryTurn = new int[dgvItemClass.Columns.Count - 7];
                            int _placenumEveryTurnTotal = 0;
                            for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                            {
                                try
                                {
                                    _placenumEveryTurn[k] = int.Parse(dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value.ToString());
                                }
                                catch
                                {
                                    _placenumEveryTurn[k] = 0;
                                }
                                _placenumEveryTurnTotal += _placenumEveryTurn[k];
                                //每环节人数必须为正整数
                                int __placenumEveryTurnTotal = 0;
                                try
                                {
                                    // Reads the remaining-summary row for the same turn; a
                                    // negative value means the class rows ask for more than that
                                    // turn holds (message 526 with the turn number).
                                    __placenumEveryTurnTotal = int.Parse(dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["it_Turn_" + (k + 1).ToString()].Value.ToString());
                                }
                                catch
                                {
                                }
                                if (__placenumEveryTurnTotal < 0)
                                {
                                    System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "526"), (k + 1).ToString()));
                                    return;
                                }
                            }
                            // The turn cells must add up to the quota exactly. Example: quota 5
                            // with turns 2, 2 and 0 sums to 4 and is refused with message 425.
                            if (_placenumEveryTurnTotal != _placenum_everyturn)
                            {
                                System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "425"), dgvItemClass.Rows[i].Cells["ic_class_Title"].Value.ToString()));
                                return;
                            }
                        }
                        else
                        {
                            _plannumtemp = -1;
                        }
                    }
                    catch { }
                    try
                    {
                        // Keeps item_Guid in line with the row's item column, which the database
                        // checks and writes below use.
                        item_Guid = dgvItemClass.Rows[i].Cells["ic_item_Guid"].Value.ToString();
                    }
                    catch { }
                    // Counts every non-negative quota, also for rows that are not selected, toward
                    // the total checked against the plan.
                    if (_placenum_everyturn > -1)
                    {
                        _item_PlaceNum_total += _placenum_everyturn;
                    }
                }
            }

            //不能分出多余的人数
            int _total_judge = 0;
            try
            {
                // The plan count is read fresh from the database; if the read fails the limit
                // stays 0 and any positive total is refused.
                DataTable dtitem_PlaceNumTotal = MyHelper.ExecuteDataTable("select item_PlanNum from albezo_Entry where item_Guid='" + SqlText(item_Guid) + "'");
                _total_judge = int.Parse(dtitem_PlaceNumTotal.Rows[0][0].ToString());
            }
            catch { }
            if (_item_PlaceNum_total > _total_judge)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "427"));
                return;
            }
            // The write pass: for each class row, the old quota rows without a user are deleted
            // and, for a selected class, one row per turn plus one total row are inserted.
            for (int i = 0; i < dgvItemClass.Rows.Count; i++)
            {
                string _ic_class_Guid = "";
                try
                {
                    _ic_class_Guid = dgvItemClass.Rows[i].Cells["ic_class_Guid"].Value.ToString();
                }
                catch { }
                if (_ic_class_Guid.Length > 0)
                {
                    string _ic_itemclass_Guid = "";
                    try
                    {
                        _ic_itemclass_Guid = dgvItemClass.Rows[i].Cells["ic_itemclass_Guid"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        item_Guid = dgvItemClass.Rows[i].Cells["ic_item_Guid"].Value.ToString();
                    }
                    catch { }
                    int _itemclass_Type = -1;
                    try
                    {
                        // Maps the row's type cell to 1 for selected and -1 for everything else;
                        // the id 0 from the combo list also ends up as -1.
                        string _ic_itemclass_Type = dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value.ToString();
                        if (_ic_itemclass_Type == LangHelper.GetValue(Langt, "10") || _ic_itemclass_Type == "1")
                        {
                            _itemclass_Type = 1;
                        }
                        else
                        {
                            _itemclass_Type = -1;
                        }
                    }
                    catch { }
                    int _ic_itemclass_PlaceNum = -1;
                    try
                    {
                        _ic_itemclass_PlaceNum = int.Parse(dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value.ToString());
                    }
                    catch { }

                    // Clears both the per-turn rows and the total row for this class; rows that
                    // carry a user_No are kept.
                    MyHelper.ExecuteNonQuery("delete from albezo_UserItem where item_Guid='" + SqlText(item_Guid) + "' and class_Guid='" + SqlText(_ic_class_Guid) + "' and user_No is null");
                    if (_itemclass_Type == -1)
                    {
                        if (_ic_itemclass_Guid.Length > 0)
                        {
                            MyHelper.ExecuteNonQuery("delete from albezo_UserItem where itemuser_Guid='" + SqlText(_ic_itemclass_Guid) + "'");
                        }
                    }
                    // Only selected classes get new rows; for the others the delete above leaves
                    // no quota rows.
                    if (_itemclass_Type > 0)
                    {
                        _item_PlaceNum_total += _ic_itemclass_PlaceNum;
                        int[] _placenumEveryTurn = new int[dgvItemClass.Columns.Count - 7];
                        int _placenumEveryTurnTotal = 0;
                        for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                        {
                            try
                            {
                                _placenumEveryTurn[k] = int.Parse(dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value.ToString());
                            }
                            catch
                            {
                                _placenumEveryTurn[k] = 0;
                            }
                            _placenumEveryTurnTotal += _placenumEveryTurn[k];
                        }

                        // Repeats the sum check of the first pass on the current cell values
                        // before anything is inserted for this row.
                        if (_placenumEveryTurnTotal != _ic_itemclass_PlaceNum)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "425"), dgvItemClass.Rows[i].Cells["ic_class_Title"].Value.ToString()));
                            return;
                        }
                        _item_PlaceNum_total += _ic_itemclass_PlaceNum;
                        _placenumEveryTurn = new int[dgvItemClass.Columns.Count - 7];
                        _placenumEveryTurnTotal = 0;

                        for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                        {
                            try
                            {
                                _placenumEveryTurn[k] = int.Parse(dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value.ToString());
                            }
                            catch
                            {
                                _placenumEveryTurn[k] = 0;
                            }
                            // In this branch the type is always 1, so a row is inserted for every
                            // turn with a count of 0 or more; negative counts are skipped.
                            if (_placenumEveryTurn[k] > 0 || (_placenumEveryTurn[k] == 0 && _itemclass_Type == 1))
                            {
                                string userItem_guid = albezo.Code.units.GetNewGuid();
                                // Per-turn rows carry the turn number in itemuser_TempNum; these
                                // are what the grid load reads back through View_albezo_UserItem.
                                MyHelper.ExecuteNonQuery("insert into albezo_UserItem (itemuser_Guid,item_Guid,class_Guid,itemuser_ItemType,itemuser_PlaceNum,itemuser_TempNum)values('" + userItem_guid + "','" + SqlText(item_Guid) + "','" + SqlText(_ic_class_Guid) + "'," + _itemclass_Type.ToString() + "," + _placenumEveryTurn[k].ToString() + "," + (k + 1).ToString() + ")");
                            }
                            _placenumEveryTurnTotal += _placenumEveryTurn[k];
                        }
                        // The total row has no itemuser_TempNum, which is the shape the grid
                        // load's class query sums as the class quota.
                        if (_ic_itemclass_Guid.Length > 0)
                        {
                            MyHelper.ExecuteNonQuery("update albezo_UserItem set itemuser_ItemType=" + _itemclass_Type.ToString() + ",itemuser_PlaceNum=" + _ic_itemclass_PlaceNum.ToString() + " where itemuser_Guid='" + SqlText(_ic_itemclass_Guid) + "'");
                        }
                        else
                        {
                            _ic_itemclass_Guid = albezo.Code.units.GetNewGuid();
                            MyHelper.ExecuteNonQuery("insert into albezo_UserItem (itemuser_Guid,item_Guid,class_Guid,itemuser_ItemType,itemuser_PlaceNum)values('" + _ic_itemclass_Guid + "','" + SqlText(item_Guid) + "','" + SqlText(_ic_class_Guid) + "'," + _itemclass_Type.ToString() + "," + _ic_itemclass_PlaceNum.ToString() + ")");
                        }
                    }
                }
            }
            System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "454"));
            // Reloads the grid from the database so it shows what was stored, then calls
            // units.SetUserTurnNo for the item; its return value and out value are not used.
            dgvItemClassShow(item_Guid);
            string _user_Num = "";
            int _user_TempNum = albezo.Code.units.SetUserTurnNo("", item_Guid, out _user_Num);
        }
        /// <summary>
        /// Prefills quotas in proportion to class size: quota = plan count × class users ÷ all
        /// users, rounded down. Example: 10 places, a class with 7 of 30 users gives 70 ÷ 30 = 2.
        /// </summary>
        private void btnItemClass_PlaceNumByUserNum_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "428"));
            //计算全部用户人数用于平均值计算
            int _item_UserNum = 0;
            tsslMsg.Text = "";
            // The same user count as the grid load, with the same type-5 and type-(-6) filters.
            if (item_Guid.Length > 0)
            {
                bool _status_itemuser_ItemType_5 = false;
                bool _status_isupgrade = false;
                bool _status_isaward = false;

                sbSQL = new System.Text.StringBuilder("select top 1 itemuser_ItemType from albezo_UserItem as ety_UserItem  where ety_UserItem.item_Guid='" + SqlText(item_Guid) + "' and itemuser_ItemType=5");
                DataTable dt_judge_5 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_judge_5.Rows.Count > 0)
                {
                    _status_itemuser_ItemType_5 = true;
                }
                sbSQL = new System.Text.StringBuilder("select top 1 itemuser_ItemType from albezo_UserItem as ety_UserItem  where ety_UserItem.item_Guid='" + SqlText(item_Guid) + "' and itemuser_ItemType=-6");
                DataTable dt_judge_6 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_judge_6.Rows.Count > 0)
                {
                    _status_isupgrade = true;
                }
                string _sql_userNum = "";
                _sql_userNum += "select COUNT(*) as user_Num from userTable as itUser where 1=1  ";
                if (_status_itemuser_ItemType_5)
                {
                    _sql_userNum += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=5  ";
                }
                if (_status_isupgrade)
                {
                    _sql_userNum += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=-6  ";
                }

                DataTable dt = MyHelper.ExecuteDataTable(_sql_userNum);

                _item_UserNum = int.Parse(dt.Rows[0][0].ToString());
            }
            // A zero total would divide by zero below, so it stops with message 455.
            if (_item_UserNum == 0)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "455"));
                return;
            }
            if (item_PlaceNum == 0)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "456"));
                return;
            }
            //赋值
            for (int i = 0; i < dgvItemClass.Rows.Count - 3; i++)
            {
                // A non-numeric user-count cell throws out of the handler here; there is no try
                // around the loop.
                int iitemClass_Num = int.Parse(dgvItemClass.Rows[i].Cells["ic_classuser_Num"].Value.ToString());

                int iitemClass_Num1 = (item_PlaceNum * (iitemClass_Num)) / _item_UserNum;

                // A class whose share rounds to 0 is set to unselected with the -1 marker and its
                // turn cells are cleared and locked.
                if (iitemClass_Num1 == 0)
                {
                    dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value = LangHelper.GetValue(Langt, "11");
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value = -1;

                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;

                    for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                    {
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value = "";
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].ReadOnly = true;
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Style.BackColor = Color.White;
                    }
                }
                else
                {
                    dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value = LangHelper.GetValue(Langt, "10");
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value = iitemClass_Num1;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;

                    int _itemEveryTurn = 0;
                    if (dgvItemClass.Columns.Count - 7 > 0)
                    {
                        // The quota is split evenly over the turns, rounded down. Example: quota 5
                        // over 3 turns gives 1 per turn. Each turn-cell write raises
                        // CellValueChanged, which sets the row's quota to the sum of its turn
                        // cells, so that quota then shows 3.
                        _itemEveryTurn = iitemClass_Num1 / (dgvItemClass.Columns.Count - 7);
                    }
                    for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                    {
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value = _itemEveryTurn;
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].ReadOnly = false;
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Style.BackColor = Color.Yellow;
                    }
                }
            }
        }
        /// <summary>
        /// Prefills an equal share for every class: plan count ÷ number of class rows, rounded down
        /// and capped at the class's user count. Example: 10 places over 4 classes gives 2, and a
        /// class with 1 user gets 1.
        /// </summary>
        private void btnItemClass_PlaceNumByClassNum_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "457"));
            //计算全部用户人数用于平均值计算
            int _item_UserNum = 0;
            tsslMsg.Text = "";
            // Runs the same user count only to stop early when it is 0; the share itself does not
            // use it.
            if (item_Guid.Length > 0)
            {
                bool _status_itemuser_ItemType_5 = false;
                bool _status_isupgrade = false;
                bool _status_isaward = false;

                sbSQL = new System.Text.StringBuilder("select top 1 itemuser_ItemType from albezo_UserItem as ety_UserItem  where ety_UserItem.item_Guid='" + SqlText(item_Guid) + "' and itemuser_ItemType=5");
                DataTable dt_judge_5 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_judge_5.Rows.Count > 0)
                {
                    _status_itemuser_ItemType_5 = true;
                }
                sbSQL = new System.Text.StringBuilder("select top 1 itemuser_ItemType from albezo_UserItem as ety_UserItem  where ety_UserItem.item_Guid='" + SqlText(item_Guid) + "' and itemuser_ItemType=-6");
                DataTable dt_judge_6 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt_judge_6.Rows.Count > 0)
                {
                    _status_isupgrade = true;
                }
                string _sql_userNum = "";
                _sql_userNum += "select COUNT(*) as user_Num from userTable as itUser where 1=1  ";
                if (_status_itemuser_ItemType_5)
                {
                    _sql_userNum += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=5  ";
                }
                if (_status_isupgrade)
                {
                    _sql_userNum += " and itUser.item_Guid='" + SqlText(item_Guid) + "' and itUser.itemuser_ItemType=-6  ";
                }

                DataTable dt = MyHelper.ExecuteDataTable(_sql_userNum);

                _item_UserNum = int.Parse(dt.Rows[0][0].ToString());
            }
            if (_item_UserNum == 0)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "455"));
                return;
            }
            if (item_PlaceNum == 0)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "456"));
                return;
            }
            //赋值
            for (int i = 0; i < dgvItemClass.Rows.Count - 3; i++)
            {
                int iitemClass_Num = int.Parse(dgvItemClass.Rows[i].Cells["ic_classuser_Num"].Value.ToString());

                // Rows.Count - 3 is the number of class rows; with no class rows this divides by
                // zero and throws.
                int iitemClass_Num1 = item_PlaceNum / (dgvItemClass.Rows.Count - 3);
                if (iitemClass_Num1 > iitemClass_Num)
                {
                    iitemClass_Num1 = iitemClass_Num;
                }
                if (iitemClass_Num1 == 0)
                {
                    dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value = LangHelper.GetValue(Langt, "11");
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value = -1;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;

                    for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                    {
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value = "";
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].ReadOnly = true;
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Style.BackColor = Color.White;
                    }
                }
                else
                {
                    dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value = LangHelper.GetValue(Langt, "10");
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value = iitemClass_Num1;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                    dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Style.BackColor = Color.White;

                    int _itemEveryTurn = 0;
                    if (dgvItemClass.Columns.Count - 7 > 0)
                    {
                        // The same even split over the turns and the same recalculation through
                        // CellValueChanged as in the proportional prefill.
                        _itemEveryTurn = iitemClass_Num1 / (dgvItemClass.Columns.Count - 7);
                    }
                    for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                    {
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value = _itemEveryTurn;
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].ReadOnly = false;
                        dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Style.BackColor = Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every class row to unselected with a quota of "0" and clears and locks all of its
        /// turn cells; nothing is written to the database.
        /// </summary>
        private void btnItemClass_PlaceNumByRand_Click(object sender, EventArgs e)
        {
            tsslMsg.Text = "";
            //赋值
            for (int i = 0; i < dgvItemClass.Rows.Count - 3; i++)
            {
                dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value = LangHelper.GetValue(Langt, "11");
                dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value = "0";
                dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].ReadOnly = true;
                for (int k = 0; k < dgvItemClass.Columns.Count - 7; k++)
                {
                    dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Value = "";
                    dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].ReadOnly = true;
                    dgvItemClass.Rows[i].Cells["it_Turn_" + (k + 1).ToString()].Style.BackColor = Color.White;
                }
            }
        }

        private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Keeps quotas and summary rows in line after any cell edit: each selected class's quota
        /// becomes the sum of its turn cells, and the allocated and remaining rows are recomputed
        /// for the quota column and for each turn.
        /// </summary>
        private void dgvItemClass_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This handler writes to the summary rows and to the quota column itself, and those
            // writes raise this event again; the guard makes them return at once.
            if (e.RowIndex >= dgvItemClass.Rows.Count - 3 || dgvItemClass.Columns[e.ColumnIndex].Name == "ic_itemclass_PlaceNum") return;//合计行与名额列由本方法计算，不再重算
            try
            {
                int stats1 = 0;
                for (int i = 0; i < dgvItemClass.Rows.Count - 3; i++)
                {
                    // Only selected rows have their quota rebuilt from the turn cells; other rows
                    // keep whatever quota they show.
                    if (dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value.ToString() == LangHelper.GetValue(Langt, "10") || dgvItemClass.Rows[i].Cells["ic_itemclass_Type"].Value.ToString() == "1")
                    {
                        int stats3 = 0;
                        for (int j = 0; j < dgvItemClass.Columns.Count - 7; j++)
                        {
                            int it_temp = 0;
                            try
                            {
                                it_temp = int.Parse(dgvItemClass.Rows[i].Cells["it_Turn_" + (j + 1).ToString()].Value.ToString());
                            }
                            catch
                            {
                            }
                            if (it_temp != 0)
                            {
                                stats3 += it_temp;
                            }
                        }
                        dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value = stats3;
                    }

                    //名额按轮次重算后再计入合计
                    int stats2 = 0;
                    try
                    {
                        stats2 = int.Parse(dgvItemClass.Rows[i].Cells["ic_itemclass_PlaceNum"].Value.ToString());
                    }
                    catch
                    {
                    }
                    // The -1 "not selected" marker is left out of the total; a value that fails to
                    // parse counts as 0.
                    if (stats2 != -1)
                    {
                        stats1 += stats2;
                    }
                }

                if (dgvItemClass.Rows[dgvItemClass.Rows.Count - 2].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "440"))
                {
                    dgvItemClass.Rows[dgvItemClass.Rows.Count - 2].Cells["ic_itemclass_PlaceNum"].Value = stats1;
                }
                if (dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "438"))
                {
                    // Example: plan count 10 with quotas 4 and 3 gives an allocated value of 7 and
                    // a remaining value of 3.
                    dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["ic_itemclass_PlaceNum"].Value = item_PlaceNum - stats1;
                }

                // Cleared once before the turn loop, so after the loop the status text names the
                // last turn whose allocation is above its capacity, if any.
                tsslMsg.Text = "";
                for (int i = 0; i < dgvItemClass.Columns.Count - 7; i++)
                {
                    int stats3 = 0;
                    for (int j = 0; j < dgvItemClass.Rows.Count - 3; j++)
                    {
                        int it_temp = 0;
                        try
                        {
                            it_temp = int.Parse(dgvItemClass.Rows[j].Cells["it_Turn_" + (i + 1).ToString()].Value.ToString());
                        }
                        catch
                        {
                        }
                        if (it_temp != 0)
                        {
                            stats3 += it_temp;
                        }
                    }

                    // The capacity row must hold a number for each turn; if it does not, the parse
                    // throws and the catch ends the whole recalculation.
                    if (int.Parse(dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells["it_Turn_" + (i + 1).ToString()].Value.ToString()) - stats3 < 0)
                    {
                        tsslMsg.Text = LangHelper.GetValue(Langt, "459") + (i + 1).ToString() + LangHelper.GetValue(Langt, "84");
                    }
                    if (dgvItemClass.Rows[dgvItemClass.Rows.Count - 2].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "440"))
                    {
                        dgvItemClass.Rows[dgvItemClass.Rows.Count - 2].Cells["it_Turn_" + (i + 1).ToString()].Value = stats3;
                    }
                    if (dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "438"))
                    {
                        dgvItemClass.Rows[dgvItemClass.Rows.Count - 3].Cells["it_Turn_" + (i + 1).ToString()].Value = int.Parse(dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells["it_Turn_" + (i + 1).ToString()].Value.ToString()) - stats3;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the item after confirmation (the default button is Cancel): every albezo_UserItem
        /// row of the item is deleted, including rows that carry a user_No.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "460"), LangHelper.GetValue(Langt, "461"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                sbSQL = new System.Text.StringBuilder("delete from albezo_UserItem where item_Guid='" + SqlText(item_Guid) + "'");
                // Only when at least one row was deleted does it call units.SetUserTurnNo, show
                // message 237 and reload the grid; otherwise message 238 is shown.
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    sbSQL = new System.Text.StringBuilder("delete from albezo_UserItem where item_Guid='" + SqlText(item_Guid) + "' ");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    string _user_Num = "";
                    int _user_TempNum = albezo.Code.units.SetUserTurnNo("", item_Guid, out _user_Num);
                    System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "237"));
                    dgvItemClassShow(item_Guid.ToString());
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "238"));
                }
            }
        }
        /// <summary>
        /// Program-wide reset: deletes the albezo_UserItem rows of every item in the current item's
        /// program, then sets user_TempNum to -1 for the program's candidates with user_Type 2.
        /// </summary>
        private void btnItemclassDelAll_Click(object sender, EventArgs e)
        {
            // program_Guid is only set when itemDatabind found the item, so this message also
            // appears when the item could not be loaded.
            if (program_Guid.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "462"));
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "463"), LangHelper.GetValue(Langt, "464"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    sbSQL = new System.Text.StringBuilder("delete from albezo_UserItem where item_Guid  IN (select ety_Entry.item_Guid from albezo_Entry as ety_Entry inner join albezo_Program as it_pro on it_pro.program_Guid=ety_Entry.program_Guid WHERE it_pro.program_Guid='" + SqlText(program_Guid) + "')");
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        sbSQL = new System.Text.StringBuilder("UPDATE albezo_User  SET user_TempNum=-1 WHERE user_Num IN(select ca_User.user_Num from View_albezo_UserCandidates as ca_User inner join albezo_Entry as ety_Entry on ety_Entry.item_Guid=ca_User.item_Guid inner join albezo_Program as it_pro on it_pro.program_Guid=ety_Entry.program_Guid WHERE ca_User.user_Type=2 and it_pro.program_Guid='" + SqlText(program_Guid) + "')");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new System.Text.StringBuilder("select ety_Entry.item_Guid from albezo_Entry as ety_Entry inner join albezo_Program as it_pro on it_pro.program_Guid=ety_Entry.program_Guid WHERE it_pro.program_Guid='" + SqlText(program_Guid) + "'");
                        DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());

                        // Calls units.SetUserTurnNo once for each item of the program, not only
                        // for the one shown.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string _item_Guid = dt.Rows[i]["item_Guid"].ToString();
                            string _user_Num = "";
                            int _user_TempNum = albezo.Code.units.SetUserTurnNo("", _item_Guid, out _user_Num);
                        }

                        System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "225"));
                        dgvItemClassShow(item_Guid);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "274"));
                    }
                }
            }
        }
        /// <summary>
        /// Runs after Load, so the item and grid queries have already run by the time the login
        /// check fails.
        /// </summary>
        private void frmItemPlanTurn_Shown(object sender, EventArgs e)
        {
            #region 检查登录
            // If the check fails the form is hidden, an optional login dialog is offered, and the
            // form closes whatever the answer is.
            if (!common.CheckLogin("2011"))
            {
                this.Visible = false;
                DialogResult result;
                result = MessageBox.Show(LangHelper.GetValue(Langt, "465"), LangHelper.GetValue(Langt, "466"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    frmLogin f = new frmLogin();
                    f.fromForm_ID = 1;
                    f.ShowDialog();
                }
                this.Close();
                return;
            }
            #endregion
        }

        /// <summary>
        /// Only when from_No is "2012": picks the turn for the side panel from the selected cell.
        /// Selected class rows and the remaining-summary row are accepted, and the cell value must
        /// match what is stored so that an unsaved grid cannot be used.
        /// </summary>
        private void dgvItemClass_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (from_No == "2012")
            {
                int it_Turn_No = 1;
                int it_EveryTurn = 0;
                int it_ItemType = -1;

                int col_Index = 2;
                string _ic_class_Guid = "";
                string ic_itemclass_Type_Title = "";

                // Uses the first selected cell, not the event's row and column, to find the row.
                if (dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_itemclass_Type"].Value.ToString() == LangHelper.GetValue(Langt, "10")
                    || dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_itemclass_Type"].Value.ToString() == "1"

                    || dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "438")

                    )
                {
                    if (dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_itemclass_Type"].Value.ToString() == LangHelper.GetValue(Langt, "10")
                   || dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_itemclass_Type"].Value.ToString() == "1")
                    {
                        it_ItemType = 1;
                        ic_itemclass_Type_Title = LangHelper.GetValue(Langt, "10");
                    }
                    // The remaining-summary row is checked after the type test, so it always ends
                    // up as type -1 with the key-11 text.
                    if (dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_class_Title"].Value.ToString() == LangHelper.GetValue(Langt, "438"))
                    {
                        it_ItemType = -1;
                        ic_itemclass_Type_Title = LangHelper.GetValue(Langt, "11");
                    }
                    if (dgvItemClass.SelectedCells[0].RowIndex < dgvItemClass.Rows.Count - 3)
                    {
                        _ic_class_Guid = dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_class_Guid"].Value.ToString();
                    }
                    if (it_ItemType == 1)
                    {
                        // A selected class row can only be chosen when it is the user's own class
                        // (message 467 names both classes).
                        if (u_class_Guid != _ic_class_Guid)
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "467"), dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells["ic_class_Title"].Value.ToString(), u_class_Title));
                            return;
                        }
                    }
                    // Columns 0 to 6 are the fixed ones, so column 7 is turn 1 and the turn number
                    // is the column index minus 6; a click on a fixed column changes nothing.
                    if (dgvItemClass.SelectedCells[0].ColumnIndex > 6)
                    {
                        it_Turn_No = dgvItemClass.SelectedCells[0].ColumnIndex-6;
                        int.TryParse(Convert.ToString(dgvItemClass.Rows[dgvItemClass.SelectedCells[0].RowIndex].Cells[dgvItemClass.SelectedCells[0].ColumnIndex].Value), out it_EveryTurn);
                        // A turn cell that is empty or 0 has no places to assign (message 551).
                        if (it_EveryTurn == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "551"));
                            return;
                        }
                        int it_JudgeNum = 0;
                        int it_CheckNum = 0;
                        if (_ic_class_Guid != "" && it_ItemType == 1)
                        {
                            // The shown count must equal the saved per-turn count for this class
                            // and turn; a difference means the grid was edited but not saved
                            // (message 489).
                            DataTable dt_User_CheckNum = MyHelper.ExecuteDataTable("select itemuser_PlaceNum from albezo_UserItem where item_Guid='" + SqlText(item_Guid) + "' and class_Guid='" + SqlText(_ic_class_Guid) + "' and itemuser_TempNum=" + it_Turn_No.ToString());
                            if (dt_User_CheckNum.Rows.Count > 0)
                            {
                                it_CheckNum = int.Parse(dt_User_CheckNum.Rows[0]["itemuser_PlaceNum"].ToString());
                            }
                            if (it_EveryTurn != it_CheckNum)
                            {
                                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "489"));
                                return;
                            }
                        }

                        if (it_ItemType == -1)
                        {
                            int it_Num_Total = 0;
                            int it_Num_Total_Check = 0;

                            // For the remaining row the expected value is the turn's capacity
                            // minus the sum of saved type -1 quotas for that turn. Example:
                            // capacity 4 with nothing saved as -1 means the cell must show 4.
                            it_Num_Total = int.Parse(dgvItemClass.Rows[dgvItemClass.Rows.Count - 1].Cells[dgvItemClass.SelectedCells[0].ColumnIndex].Value.ToString());
                            DataTable dt_User_Check = MyHelper.ExecuteDataTable("select SUM(itemuser_PlaceNum) as it_Turn_Num from albezo_UserItem where item_Guid='" + SqlText(item_Guid) + "' and itemuser_TempNum=" + it_Turn_No.ToString() + " and itemuser_ItemType=-1");
                            if (dt_User_Check.Rows.Count > 0)
                            {
                                int.TryParse(dt_User_Check.Rows[0]["it_Turn_Num"].ToString(), out it_Num_Total_Check);
                            }
                            it_JudgeNum = it_Num_Total - it_Num_Total_Check;
                            if (it_EveryTurn != it_JudgeNum)
                            {
                                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "489"));
                                return;
                            }
                        }

                        txtitemclass_Type_Title.Text = ic_itemclass_Type_Title;
                        txtitemclass_Type_Title.Tag = it_ItemType;
                        txtturnplan_TurnNo.Text = it_Turn_No.ToString();
                        // The upper limit of the count box becomes the cell value; NumericUpDown
                        // lowers its current Value to fit when the new Maximum is below it.
                        txtturnplan_EveryTurn.Maximum = it_EveryTurn;
                    }
                }
            }
        }
        /// <summary>
        /// Moves the side panel's user to the chosen turn: refuses if no turn type is set, checks
        /// for an existing matching row for the user in another class (type 1) or in any class
        /// (other types), and otherwise updates all of the user's rows for this item.
        /// </summary>
        private void btnEditDesignUser_Click(object sender, EventArgs e)
        {
            // Tag is set in Load and by GetItemuserUserInfo; if the caller set neither, Tag is
            // null and this line throws.
            string _ic_class_Guid = txtclass_Title.Tag.ToString();
            string _user_No = txtuser_No.Text;
            string _turn_No = txtturnplan_TurnNo.Text;
            int _turn_type = 0;
            if (txtitemclass_Type_Title.Tag != null)
            {
                int.TryParse(txtitemclass_Type_Title.Tag.ToString(), out _turn_type);
            }
            int _turn_planNum = 0;
            int.TryParse(txtturnplan_EveryTurn.Value.ToString(), out _turn_planNum);
            // A type of 0 means no turn was picked or the pick was cancelled, since
            // btnCancel_Click sets Tag to null and that parses to 0.
            if (_turn_type == 0)
            {
                System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "468"));
                return;
            }
            else
            {
                if (_turn_type == 1)
                {
                    sbSQL = new StringBuilder(""
                               + " select"
                               + " vg.class_Title"
                               + " from albezo_UserItem as iu"
                               + " inner join View_albezo_Class as vg on vg.class_Guid=iu.class_Guid"
                               + " where"
                               + " 1=1"
                               + " and iu.itemuser_TempNum=" + _turn_No + ""
                               + " and iu.itemuser_ItemType=" + _turn_type.ToString() + ""
                               + " and iu.itemuser_PlaceNum=" + _turn_planNum.ToString() + ""
                               + " and iu.user_No='" + SqlText(_user_No) + "'"
                               + " and iu.item_Guid='" + SqlText(item_Guid) + "'"
                               + " and vg.class_Guid!='" + SqlText(_ic_class_Guid) + "'");
                }
                else
                {
                    sbSQL = new StringBuilder(""
                               + " select"
                               + " vg.class_Title"
                               + " from albezo_UserItem as iu"
                               + " inner join View_albezo_Class as vg on vg.class_Guid=iu.class_Guid"
                               + " where"
                               + " 1=1"
                               + " and iu.itemuser_TempNum=" + _turn_No + ""
                               + " and iu.itemuser_ItemType=" + _turn_type.ToString() + ""
                               + " and iu.itemuser_PlaceNum=" + _turn_planNum.ToString() + ""
                               + " and iu.user_No='" + SqlText(_user_No) + "'"
                               + " and iu.item_Guid='" + SqlText(item_Guid) + "'");
                }
                DataTable dtclass_Num = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtclass_Num.Rows.Count > 0)
                {
                    // The first clashing row gives the class title shown in message 470.
                    System.Windows.Forms.MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "470"), _user_No, dtclass_Num.Rows[0]["class_Title"].ToString()));
                    return;
                }
                else
                {
                    sbSQL = new StringBuilder(""
                                + " update albezo_UserItem set"
                                + " itemuser_TempNum=" + _turn_No + ","
                                + " itemuser_ItemType=" + _turn_type.ToString() + ","
                                + " itemuser_PlaceNum=" + _turn_planNum.ToString() + ""
                                + " where"
                                + " 1=1"
                                + " and user_No='" + SqlText(_user_No) + "'"
                                + " and item_Guid='" + SqlText(item_Guid) + "'");

                    // Zero affected rows ends silently with the form still open.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(LangHelper.GetValue(Langt, "471"));
                        try
                        {
                            // The owner is expected to be frmItemuser so its list can be
                            // refreshed; any other owner, or none, throws and the refresh is
                            // skipped before the form closes.
                            frmItemuser fui = (frmItemuser)this.Owner;
                            fui.Search();
                        }
                        catch { }
                        this.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Clears only the chosen type; the turn number and count stay, but saving is refused until
        /// a turn is picked again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtitemclass_Type_Title.Text = "";
            txtitemclass_Type_Title.Tag = null;
        }
    }
}
