/*
 * Loads, edits, reorders and deletes the category rows of one channel in the sys_class table and
 * shows them as a TreeView, building every SQL statement by string concatenation through
 * SysHelper. Each row keeps its parent guid, a comma-separated chain of ancestor guids in
 * class_ParentGuidEnd, a depth in class_Level and a class_OrderID that is numbered across the
 * whole channel, and the save, move and delete code treats a category plus all its descendants as
 * one unbroken run of those order numbers. Every change moves such runs with bulk UPDATE
 * statements and then calls ReadModule to rebuild the tree from the database. Load takes the
 * channel from the form's Tag before the first ReadModule, and Shown closes the form again when
 * the login check fails. Selecting a node puts its guid in the read-only guid box, and whether
 * that box is empty decides if classSave inserts or updates.
 */
using albezo.Code;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using log4net;

namespace albezo
{
    public partial class frmSysClass : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region **### 初始化变量区 ###**
        /// <summary>
        /// Shared by most methods: each one starts a new StringBuilder before use, and
        /// class_OrderID_MaxByClassGuid replaces it too, so a caller must finish building its own
        /// statement before calling that helper.
        /// </summary>
        StringBuilder sbSQL;            //用于生成SQL
        /// <summary>
        /// Created once in the constructor; every query and update in this form goes through this
        /// one helper.
        /// </summary>
        DBHelper SysHelper;             //用来创建DBHelper
        /// <summary>
        /// Filled in Load from the resource for this form's Name; every message box looks its text
        /// up here through LangHelper.GetValue.
        /// </summary>
        System.Collections.Hashtable Langt; //用于语言界面
        //保留扩展属性菜单
        int channel_IsExtendedAttribute = 0;
        /// <summary>
        /// These channel_ fields are refilled by Reset and GetOne from the selected row's class_
        /// columns; channel_IsExtendedAttribute decides whether btnOpenExtendedAttribute is shown,
        /// and channel_WindowState is handed to the extended-attribute form.
        /// </summary>
        string channel_FileDirectory = "";
        string channel_AssemblyName = "";
        string channel_FormName = "";
        string channel_Command = "";
        string channel_WindowState = "";
        /// <summary>
        /// Channel that scopes the queries; it starts at 5, can be set through channel_ID before
        /// the form loads, and Load replaces it when the Tag carries a channel_id entry.
        /// </summary>
        private int _channel_ID = 5;  //菜单编号
        #endregion

        /// <summary>
        /// Controls are created first; the helper is only constructed here, and no query runs until
        /// Load.
        /// </summary>
        public frmSysClass()
        {
            InitializeComponent();
            SysHelper = new DBHelper(Static.SysPars.SysDirectory);
        }
        #region 将私有变量私有化
        /// <summary>
        /// Plain accessor over _channel_ID; setting it after Load does not reload the tree or
        /// caption, later queries simply use the new value.
        /// </summary>
        public int channel_ID
        {
            get { return _channel_ID; }
            set { _channel_ID = value; }
        }
        #endregion

        /// <summary>
        /// Runs once: sets up the interface language, settles channel_ID from the Tag, sets the
        /// caption from sys_channel and then fills the tree.
        /// </summary>
        private void frmSysClass_Load(object sender, EventArgs e)
        {
            //languages
            //语言文化，用于操作界面文字
            albezo.Code.LangHelper.lang = albezo.Code.LangHelper.GetDefaultLangID();
            // The table is read for every language, zh-CN included, because the message boxes look
            // their text up in Langt.
            Langt = albezo.Code.LangHelper.ReadResource(this.Name);
            if (albezo.Code.LangHelper.lang != "zh-CN")//先操作是的中文，其它语言再处理
            {
                albezo.Code.LangHelper.getNames(this, Langt);
            }
            else
            {
                albezo.Code.LangHelper.getNamesToLang(this);
            }

            //Interface

            string[] FormParams = new string[4];
            DataTable dtch;
            // The Tag is taken as a string array whose element 2 is a '~'-separated list of
            // key=value pairs; for "x=1~channel_id=2" the loop sets channel_ID to 2. A null or
            // non-array Tag, fewer than three elements, or a value that is not an integer throws,
            // and the empty catch keeps the current channel_ID.
            try
            {
                object o = this.Tag;
                FormParams = (string[])o;
                string[] channelList = FormParams[2].Split('~');
                for (int i = 0; i < channelList.Length; i++)
                {
                    // The key test lower-cases the entry and matches it as a prefix, so
                    // "Channel_ID=3" also counts; when several entries match, the last one wins.
                    if (channelList[i].ToLower().StartsWith("channel_id"))
                    {
                        // Only the text between the first and second '=' is parsed, so
                        // "channel_id=7" gives 7.
                        this.channel_ID = int.Parse(channelList[i].Split('=')[1].ToString());
                    }
                }
            }
            catch
            { }
            // The caption is replaced only when the first cell of the first row is non-empty;
            // otherwise the designer title stays.
            dtch = SysHelper.ExecuteDataTable("select channel_Title from sys_channel where channel_ID=" + channel_ID.ToString());
            if (!String.IsNullOrEmpty(dtch.Rows[0][0].ToString()))
            {
                this.Text = dtch.Rows[0][0].ToString();
            }
            // Called after channel_ID is settled so the tree shows the same channel that the save,
            // move and delete queries use.
            ReadModule();
        }
        /// <summary>
        /// 根据菜单编号读取菜单信息
        /// 如果菜单有权限，就按权限读取
        /// </summary>
        public void ReadModule()
        {
            // The tree is rebuilt from scratch on each call, which is how saves, moves and deletes
            // become visible.
            trvClass.Nodes.Clear();
            trvClass.ExpandAll();
            
            string sql = "";

            sql += " select * from sys_class where channel_ID=" + channel_ID.ToString();

            //读取有权限部分
            if (!common.CheckLogin("超级管理员"))
            {
                sql += "";
            }
            // Ordering by class_ParentGuid first brings the rows with an empty parent ahead of the
            // rest, so top-level nodes exist before children look for them; within one parent the
            // rows come in class_OrderID order.
            sql += " order by class_ParentGuid,class_OrderID";

            // The reader is disposed by the using block; when no reader comes back the loop is
            // skipped and the tree stays empty.
            using (System.Data.Common.DbDataReader dr = SysHelper.ExecuteReader(sql))
            {
                if (dr != null)
                {
                    int provinceRowCount = 0;
                    int treeClassLevel;
                    string ParentGuid;
                    string titleGuid;
                    string title;
                    while (dr.Read())
                    {
                        TreeNode parentNode;
                        string bh = dr["class_ParentGuid"].ToString();
                        // The sort key is class_OrderID minus one; every node gets the same
                        // offset, so siblings still sort as their order numbers do, e.g. order 7
                        // becomes key 6.
                        provinceRowCount = Convert.ToInt32(dr["class_OrderID"]) - 1;
                        title = dr["class_Title"].ToString();
                        // Despite its name this holds the row's own guid, which becomes the node's
                        // Tag and is what later lookups compare against.
                        ParentGuid = dr["class_Guid"].ToString();
                        treeClassLevel = Convert.ToInt32(dr["class_Level"]);

                        //当行政代码为一级时
                        if (bh.Equals(""))
                        {
                            // An empty parent guid puts the node at the root level.
                            InsertOneTreeNode(null, title, ParentGuid, treeClassLevel, provinceRowCount);
                        }
                        else
                        {
                            parentNode = null;
                            // parentNode is reset to null before each search because FindNode
                            // returns at once when the ref already holds a node; if the parent is
                            // not in the tree yet, it stays null and the row is added at the root.
                            FindNode(trvClass.Nodes, bh, ref parentNode);
                            InsertOneTreeNode(parentNode, title, ParentGuid, treeClassLevel, provinceRowCount);
                        }
                    }
                }
                dr.Close();
            }
            // Everything is expanded after loading so each category is visible.
            trvClass.ExpandAll();
        }
        /// <summary>
        /// 查询指定节点
        /// </summary>
        /// <param name="tncs">节点集合</param>
        /// <param name="nodeTag">要查询节点的Tag</param>
        /// <param name="tn">query</param>
        private void FindNode(TreeNodeCollection tncs, string nodeTag, ref TreeNode tn)
        {
            // Depth-first search over the nodes in the order they appear: the first node whose Tag
            // equals nodeTag is written to tn, and a non-null tn on entry ends the call, which
            // stops further recursion once a match is made.
            if (tn != null)
                return;
            foreach (TreeNode tnc in tncs)
            {
                this.textBox1.Text += "," + tnc.Text + "|" + tnc.Tag.ToString();
                if (tnc.Tag.Equals(nodeTag))
                {
                    tn = tnc;
                    break;
                }
                // GetNodeCount(false) counts direct children only; recursion happens just for
                // nodes that have any.
                if (tnc.GetNodeCount(false) > 0)
                {
                    this.FindNode(tnc.Nodes, nodeTag, ref tn);
                }

            }
        }
        /// <summary>
        ///  向TreeView中插入一个节点
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="nodeText">节点显示的的文本</param>
        /// <param name="nodeValue">节点的值</param>
        /// <param name="nodeLevel">行政等级</param>
        /// <param name="toolTipOrder">节点的排序号</param>
        private void InsertOneTreeNode(TreeNode parentNode, string nodeText, string nodeValue, int nodeLevel, int toolTipOrder)
        {
            // Inserts into the root collection when parentNode is null, otherwise into that node's
            // children.
            TreeNodeCollection tnc;
            if (parentNode == null)//如果父节点为空，则插入的数据为根数据
            {
                tnc = this.trvClass.Nodes;
            }
            else//否则插入的是tvwLocal的子节点
            {
                tnc = parentNode.Nodes;
            }
            TreeNode tnNew = new TreeNode(nodeText);//根据所给的nodeText、nodeValue初始化节点
            tnNew.Tag = nodeValue;
            // The sort key is kept as text in ToolTipText; the loop below parses the same property
            // on existing siblings, so every node in the tree must have been added through this
            // method.
            tnNew.ToolTipText = toolTipOrder.ToString();
            // Position is one past the last leading sibling with a smaller key; for sibling keys
            // 1, 4, 8 and a new key 5 it becomes 1, then 2, stops at 8 and inserts at index 2. An
            // equal key stops the scan, so new key 4 goes in before the existing 4.
            int nodeInsertPositon = 0;
            int tncCount = tnc.Count;
            if (tncCount > 0)
            {
                for (int k = 0; k < tncCount; k++)
                {
                    if (Convert.ToInt32(tnc[k].ToolTipText) < toolTipOrder)
                    {
                        nodeInsertPositon = k + 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // An empty collection keeps position 0, so the first child or root is simply added.
            tnc.Insert(nodeInsertPositon, tnNew);//执行插入操作，插入点为临时节点的前一个节点的后面
        }

        #region **保存** 立即保存数据到服务端口
        /// <summary>
        /// Inserts a row when the guid box is empty and updates that row otherwise; a duplicate
        /// title or a parent that is one of the row's own descendants stops it before anything is
        /// written.
        /// </summary>
        private void classSave()
        {
            // Each field is trimmed and passed through SafeSqlLiteral before being concatenated
            // into SQL.
            string class_Guid = albezo.Code.units.SafeSqlLiteral(txtclass_Guid.Text.Trim());
            string class_No = albezo.Code.units.SafeSqlLiteral(txtclass_No.Text.Trim());
            string class_Title = albezo.Code.units.SafeSqlLiteral(txtclass_Title.Text.Trim());
            string class_Content = albezo.Code.units.SafeSqlLiteral(txtclass_Content.Text.Trim());

            // The timestamp is the current local time in the current culture's string format,
            // written as a quoted literal on insert and on update.
            string class_CrtTime = System.DateTime.Now.ToString();
            string class_ParentGuid = "";
            // The parent guid comes from the Tag of the parent box, which the selection dialog,
            // Reset or GetOne sets; a null Tag means a top-level row.
            if (txtclass_ParentTitle.Tag != null)
            {
                class_ParentGuid = albezo.Code.units.SafeSqlLiteral(txtclass_ParentTitle.Tag.ToString());
            }
            // Order, level and chain start as 1, 1 and empty for the INSERT and are corrected by
            // the UPDATE that follows it.
            int class_OrderID = 1;
            int class_Level = 1;
            int class_IsUse = chbclass_IsUse.Checked ? 1 : 0;
            int class_IsSys = chbclass_IsSys.Checked ? 1 : 0;
            int class_IsDev = chbclass_IsDev.Checked ? 1 : 0;
            string class_ParentGuidEnd = "";

            if (class_Guid == "")//如果是新建，就按新建惯例
            {
                // A fresh guid is generated, and the next line clears the built-in flag, so a new
                // row is never stored as built-in whatever the checkbox shows.
                class_Guid = albezo.Code.units.GetNewGuid();
                //实际是系统保留的值
                class_IsSys = 0;

                //判断一下新的名称是否有重名
                if (albezo.Code.units.chkcolumnValueSame("sys_class", "class_Title", class_Title, "", "", " and channel_ID=" + channel_ID.ToString(), 0))
                {
                    // The duplicate check is limited to this channel; when it reports a match
                    // nothing is inserted.
                    MessageBox.Show(LangHelper.GetValue(Langt, "该名称已存在。"));
                }
                else
                {
                    // Column list and values follow the same order; text values go in single
                    // quotes, numbers and flags are concatenated bare.
                    sbSQL = new StringBuilder("insert into sys_class");
                    sbSQL.Append("(");
                    sbSQL.Append("class_Guid");
                    sbSQL.Append(",channel_ID");
                    sbSQL.Append(",class_IsSys");
                    sbSQL.Append(",class_IsDev");
                    sbSQL.Append(",class_No");
                    sbSQL.Append(",class_Title");
                    sbSQL.Append(",class_Content");
                    sbSQL.Append(",class_CrtTime");
                    sbSQL.Append(",class_ParentGuid");
                    sbSQL.Append(",class_OrderID");
                    sbSQL.Append(",class_ParentGuidEnd");
                    sbSQL.Append(",class_Level");
                    sbSQL.Append(",class_IsUse");
                    sbSQL.Append(")");
                    sbSQL.Append(" values");
                    sbSQL.Append("(");
                    sbSQL.Append("'" + class_Guid + "'");
                    sbSQL.Append("," + channel_ID.ToString());
                    sbSQL.Append("," + class_IsSys.ToString());
                    sbSQL.Append("," + class_IsDev.ToString());
                    sbSQL.Append(",'" + class_No + "'");
                    sbSQL.Append(",'" + class_Title + "'");
                    sbSQL.Append(",'" + class_Content + "'");
                    sbSQL.Append(",'" + class_CrtTime + "'");
                    sbSQL.Append(",'" + class_ParentGuid + "'");
                    sbSQL.Append("," + class_OrderID.ToString());
                    sbSQL.Append(",'" + class_ParentGuidEnd + "'");
                    sbSQL.Append("," + class_Level.ToString());
                    sbSQL.Append("," + class_IsUse.ToString() + ")");

                    // The order, level and chain are fixed only when the INSERT reports at least
                    // one affected row.
                    if (SysHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        DataTable dt;
                        //类别级别为上级类别的级别加1
                        if (class_ParentGuid.Length > 0)
                        {
                            // Level is the parent's level plus one; if the parent row is not found
                            // the level stays 1.
                            dt = SysHelper.ExecuteDataTable("select class_Level from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid='" + class_ParentGuid + "'");
                            if (dt.Rows.Count > 0)
                            {
                                class_Level = int.Parse(dt.Rows[0]["class_Level"].ToString()) + 1;
                            }
                        }
                        //排序号排在同级类别的最后
                        if (class_ParentGuid.Length == 0)
                        {
                            // The maximum order among the new row's siblings, the new row itself
                            // excluded, because it still holds the placeholder 1. Siblings at 3
                            // and 9 give 10 below; with no siblings MAX returns NULL, which reads
                            // back as an empty string.
                            sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid<>'" + class_Guid + "' and class_ParentGuid=''");
                        }
                        else
                        {
                            sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid<>'" + class_Guid + "' and class_ParentGuid='" + class_ParentGuid + "'");
                        }
                        dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0].ToString() != "")
                            {
                                class_OrderID = int.Parse(dt.Rows[0]["class_OrderID"].ToString()) + 1;
                            }
                            else
                            {
                                //没有同级类别时，排在上级类别之后
                                if (class_ParentGuid.Length > 0)
                                {
                                    // With no siblings the row goes straight after its parent,
                                    // e.g. parent order 6 gives 7; a top-level row with no
                                    // siblings keeps order 1.
                                    dt = SysHelper.ExecuteDataTable("select class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid='" + class_ParentGuid + "'");
                                    if (dt.Rows.Count > 0)
                                    {
                                        class_OrderID = int.Parse(dt.Rows[0]["class_OrderID"].ToString()) + 1;
                                    }
                                }
                            }
                        }
                        //读取上级类别的末端值，用来生成本类别的末端值
                        dt = SysHelper.ExecuteDataTable("select class_ParentGuidEnd from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid='" + class_ParentGuid + "'");
                        // The chain is the parent's chain plus the parent guid: a parent P whose
                        // chain is "R,Q" gives "R,Q,P", a parent with an empty chain gives "P".
                        // For a top-level row no parent row matches, the chain stays empty and the
                        // row gets its own guid as chain.
                        if (dt.Rows.Count > 0)
                        {
                            class_ParentGuidEnd = albezo.Code.units.SafeSqlLiteral(dt.Rows[0]["class_ParentGuidEnd"].ToString());
                        }
                        if (class_ParentGuid.Length > 0)
                        {
                            if (class_ParentGuidEnd == "")
                            {
                                class_ParentGuidEnd = class_ParentGuid.ToString();
                            }
                            else
                            {
                                class_ParentGuidEnd = class_ParentGuidEnd + "," + class_ParentGuid.ToString();
                            }
                        }
                        // After this the row is given its chain, order and level, and every other
                        // row in the channel at or after that order moves up by one so the new
                        // number is unique, e.g. new order 10 turns the existing 10 and 11 into 11
                        // and 12.
                        if (class_ParentGuidEnd.Length == 0)
                        {
                            //说明最后一个就是本类别序号
                            class_ParentGuidEnd = class_Guid.ToString();
                        }
                        //更新本类别的末端值、排序号和级别
                        SysHelper.ExecuteNonQuery("update sys_class set class_ParentGuidEnd='" + class_ParentGuidEnd + "',class_OrderID=" + class_OrderID.ToString() + ",class_Level=" + class_Level.ToString() + " where class_Guid='" + class_Guid + "'");
                        //其后的类别排序号后移一位
                        SysHelper.ExecuteNonQuery("update sys_class set class_OrderID=class_OrderID+1 where channel_ID=" + channel_ID.ToString() + " and class_OrderID>=" + class_OrderID.ToString() + " and class_Guid<>'" + class_Guid + "'");
                        //更新输出
                        ReadModule();
                        // The tree is reloaded before the message, so the new node is already
                        // shown.
                        MessageBox.Show(LangHelper.GetValue(Langt, "保存成功!"));
                    }
                }
            }
            else//如果判断是修改原来已存在的，就按修改方式来处理
            {
                //判断一下新的名称是否有重名
                if (albezo.Code.units.chkcolumnValueSame("sys_class", "class_Title", class_Title, "class_Guid", class_Guid, " and channel_ID=" + channel_ID.ToString(), 1))
                {
                    // The check for an existing row also passes the row's own guid, so keeping its
                    // current title is not reported as a duplicate.
                    MessageBox.Show(LangHelper.GetValue(Langt, "该名称已存在。"));
                }
                else
                {
                    // Old values are read back so the level and order deltas can be computed after
                    // the parent changes.
                    string class_ParentGuidOld = "";
                    int class_LevelOld = 0;
                    int class_OrderIDOld = 0;
                    string class_ParentGuidEndOld = "";
                    int class_LevelNew = 0;
                    string class_ParentGuidEndNew = "";
                    int class_OrderIDMax = 0;
                    int class_OrderIDMin = 0;
                    int class_OrderIDNew = 0;

                    // Looked up by guid alone; if no row matches, the old values stay empty or 0.
                    sbSQL = new StringBuilder("select class_ParentGuid,class_Level,class_OrderID,class_ParentGuidEnd from sys_class where class_Guid='" + class_Guid + "'");
                    DataTable dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        class_ParentGuidOld = albezo.Code.units.SafeSqlLiteral(dt.Rows[0]["class_ParentGuid"].ToString());
                        class_ParentGuidEndOld = albezo.Code.units.SafeSqlLiteral(dt.Rows[0]["class_ParentGuidEnd"].ToString());
                        class_LevelOld = int.Parse(dt.Rows[0]["class_Level"].ToString());
                        class_OrderIDOld = int.Parse(dt.Rows[0]["class_OrderID"].ToString());
                    }
                    //新的上级类别不能是本类别的下级类别
                    sbSQL = new StringBuilder("select class_ParentGuid,class_Level,class_OrderID,class_ParentGuidEnd from sys_class where class_Guid='" + class_ParentGuid + "' and class_ParentGuidEnd like '%" + class_Guid + "%'");
                    // A chosen parent whose chain contains this row's guid is one of its
                    // descendants; moving under it would make the row its own ancestor, so the
                    // method returns before the UPDATE.
                    dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "不允许将上级类别放到下级类别来!"));
                        return;
                    }

                    // This UPDATE writes the new parent guid but not level, order or chain; those
                    // are recalculated below only when the parent actually changed.
                    sbSQL = new StringBuilder("update sys_class set ");
                    sbSQL.Append("class_IsSys=" + class_IsSys.ToString());
                    sbSQL.Append(",class_No='" + class_No + "'");
                    sbSQL.Append(",class_Title='" + class_Title + "'");
                    sbSQL.Append(",class_Content='" + class_Content + "'");
                    sbSQL.Append(",class_CrtTime='" + class_CrtTime + "'");
                    sbSQL.Append(",class_ParentGuid='" + class_ParentGuid + "'");
                    sbSQL.Append(",class_IsUse=" + class_IsUse.ToString());
                    sbSQL.Append(",class_IsDev=" + class_IsDev.ToString());
                    sbSQL.Append(" where class_Guid='" + class_Guid + "'");

                    if (SysHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        //上级类别改变时，重新计算末端值、级别和排序号
                        if (class_ParentGuidOld != class_ParentGuid)
                        {
                            // New parent's chain and level. For a move to the top level no row
                            // matches the empty guid, so class_LevelNew stays 0 and the chain
                            // keeps its initial empty value, giving level 1 and an empty chain.
                            sbSQL = new StringBuilder("select class_ParentGuidEnd,class_Level from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid='" + class_ParentGuid + "'");
                            dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                            if (dt.Rows.Count == 1)
                            {
                                class_ParentGuidEndNew = albezo.Code.units.SafeSqlLiteral(dt.Rows[0]["class_ParentGuidEnd"].ToString());
                                class_LevelNew = int.Parse(dt.Rows[0]["class_Level"].ToString());
                                if (class_ParentGuid.Length > 0)
                                {
                                    if (class_ParentGuidEndNew == "")
                                    {
                                        class_ParentGuidEnd = class_ParentGuid.ToString();
                                    }
                                    else
                                    {
                                        class_ParentGuidEnd = class_ParentGuidEndNew + "," + class_ParentGuid.ToString();
                                    }
                                }
                            }
                            // The row's level becomes the new parent's level plus one.
                            SysHelper.ExecuteNonQuery("update sys_class set class_ParentGuidEnd='" + class_ParentGuidEnd + "',class_Level=" + (class_LevelNew + 1).ToString() + " where class_Guid='" + class_Guid + "'");

                            //下级类别的级别同步调整
                            sbSQL = new StringBuilder("update sys_class set ");
                            // Descendants shift by (class_LevelNew + 1) - class_LevelOld; a
                            // level-3 row moved under a level-1 parent becomes level 2, so the
                            // step is -1 and the SQL reads class_Level+-1, lifting each descendant
                            // one level.
                            sbSQL = sbSQL.Append("class_Level=class_Level+" + (class_LevelNew - class_LevelOld + 1).ToString() + " where channel_ID=" + channel_ID.ToString() + " and class_ParentGuidEnd like '%" + class_Guid + "%'");
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());

                            //本类别及下级类别的排序号范围
                            sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderIDMax,min(class_OrderID) as class_OrderIDMin from sys_class where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                            // Smallest and largest order in the row's block, the row plus every
                            // row whose chain contains its guid; MAX and MIN read back as empty
                            // strings when they are NULL, and the variables then stay 0.
                            dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                            if (dt.Rows.Count == 1)
                            {
                                if (dt.Rows[0]["class_OrderIDMax"].ToString() != "")
                                {
                                    class_OrderIDMax = int.Parse(dt.Rows[0]["class_OrderIDMax"].ToString());
                                }
                                if (dt.Rows[0]["class_OrderIDMin"].ToString() != "")
                                {
                                    class_OrderIDMin = int.Parse(dt.Rows[0]["class_OrderIDMin"].ToString());
                                }
                            }
                            DataTable dtOrder;
                            // A larger max than min means the row has descendants whose chains
                            // must be rewritten.
                            if (class_OrderIDMax > class_OrderIDMin)
                            {
                                //有下级类别时，更新下级类别的末端值
                                if (class_ParentGuidEndOld == "")
                                {
                                    if (class_ParentGuidEnd != "")
                                    {
                                        // With an old empty chain the new chain is put in front of
                                        // each descendant's chain, e.g. "C,X" under new chain "S"
                                        // becomes "S,C,X".
                                        sbSQL = new StringBuilder("update sys_class set class_ParentGuidEnd='" + class_ParentGuidEnd + ",'+class_ParentGuidEnd where channel_ID=" + channel_ID.ToString() + " and class_ParentGuidEnd like '%" + class_Guid + "%'");
                                        SysHelper.ExecuteNonQuery(sbSQL.ToString());
                                    }
                                }
                                else
                                {
                                    string oldGuid = "";
                                    string newGuid = "";
                                    string classNo = "";
                                    sbSQL = new StringBuilder("select class_Guid,class_ParentGuidEnd from sys_class where channel_ID=" + channel_ID.ToString() + " and class_ParentGuidEnd like '%" + class_Guid + "%' order by class_OrderID");
                                    dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                                    if (dt.Rows.Count > 0)
                                    {
                                        for (int i = 0; i < dt.Rows.Count; i++)
                                        {
                                            oldGuid = albezo.Code.units.SafeSqlLiteral(dt.Rows[i]["class_ParentGuidEnd"].ToString());
                                            classNo = albezo.Code.units.SafeSqlLiteral(dt.Rows[i]["class_Guid"].ToString());
                                            if (class_ParentGuidEnd != "")
                                            {
                                                // The old chain is replaced inside a copy that
                                                // starts with a comma, so it only matches whole
                                                // guids at the front: old chain "R,Q", descendant
                                                // ",R,Q,C,X" and new chain "S" give "S,C,X"; with an
                                                // empty new chain the result is "C,X".
                                                newGuid = ("," + oldGuid).Replace("," + class_ParentGuidEndOld + ",", class_ParentGuidEnd + ",");
                                            }
                                            else
                                            {
                                                newGuid = ("," + oldGuid).Replace("," + class_ParentGuidEndOld + ",", "");
                                            }
                                            sbSQL = new StringBuilder("update sys_class set class_ParentGuidEnd='" + newGuid + "' where channel_ID=" + channel_ID.ToString() + " and class_Guid='" + classNo + "'");
                                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                                        }
                                    }
                                }
                            }
                            //新位置的排序号
                            if (class_ParentGuid.Length == 0)
                            {
                                // The target order is the highest order among the new siblings,
                                // the row excluded, without adding one; with no siblings it falls
                                // back to the new parent's order.
                                sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid<>'" + class_Guid + "' and class_ParentGuid=''");
                            }
                            else
                            {
                                sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid<>'" + class_Guid + "' and class_ParentGuid='" + class_ParentGuid + "'");
                            }
                            dtOrder = SysHelper.ExecuteDataTable(sbSQL.ToString());
                            if (dtOrder.Rows.Count > 0)
                            {
                                if (dtOrder.Rows[0]["class_OrderID"].ToString() != "")
                                {
                                    class_OrderIDNew = int.Parse(dtOrder.Rows[0]["class_OrderID"].ToString());
                                }
                                else
                                {
                                    if (class_ParentGuid.Length > 0)
                                    {
                                        dtOrder = SysHelper.ExecuteDataTable("select class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and class_Guid='" + class_ParentGuid + "'");
                                        if (dt.Rows.Count > 0)
                                        {
                                            class_OrderIDNew = int.Parse(dtOrder.Rows[0]["class_OrderID"].ToString());
                                        }
                                    }
                                }
                            }
                            // Moving up: rows between the target and the block shift down by the
                            // block size and the block moves up. For block 8..10 and target 4,
                            // rows 5..7 become 8..10 and the block gains 4-8+1 = -3, ending at
                            // 5..7.
                            if (class_OrderIDMax > class_OrderIDNew)
                            {
                                SysHelper.ExecuteNonQuery("update sys_class set class_OrderID=class_OrderID+" + (class_OrderIDMax - class_OrderIDMin + 1).ToString() + " where channel_ID=" + channel_ID.ToString() + " and class_OrderID<" + class_OrderIDMin.ToString() + " and class_OrderID>" + class_OrderIDNew.ToString());
                                SysHelper.ExecuteNonQuery("update sys_class set class_OrderID=class_OrderID+" + (class_OrderIDNew - class_OrderIDMin + 1).ToString() + " where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                            }
                            else
                            {
                                // Moving down: rows after the block up to the target shift up by
                                // the block size and the block moves down. For block 3..4 and
                                // target 9, rows 5..9 become 3..7 and the block gains 9-4 = 5,
                                // ending at 8..9.
                                SysHelper.ExecuteNonQuery("update sys_class set class_OrderID=class_OrderID-" + (class_OrderIDMax - class_OrderIDMin + 1).ToString() + " where channel_ID=" + channel_ID.ToString() + " and class_OrderID>" + class_OrderIDMax.ToString() + " and class_OrderID<=" + class_OrderIDNew.ToString());
                                SysHelper.ExecuteNonQuery("update sys_class set class_OrderID=class_OrderID+" + (class_OrderIDNew - class_OrderIDMax).ToString() + " where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                            }
                        }
                        // The tree is rebuilt whether or not the parent changed, so edited titles
                        // appear at once.
                        ReadModule();
                        MessageBox.Show(LangHelper.GetValue(Langt, "修改成功!"));
                    }
                }
            }
        }
        #endregion 

        #region **双击** 树标签双击
        private void trvClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }
        #endregion 

        //选择上级类别
        #region **双击** 在上级类别标签添加双击，显示树标签范围类别
        private void txtclass_ParentTitle_DoubleClick(object sender, EventArgs e)
        {
            // Opens the selector for this channel with single selection and the current parent
            // pre-checked; the returned TextBox's Text and Tag become the parent title and guid,
            // and any exception is swallowed.
            try
            {
                frmSysClassSelect sel = new frmSysClassSelect();
                sel.channel_ID = channel_ID;
                sel.selectMult = false;
                if (txtclass_ParentTitle.Tag != null)
                {
                    sel.defaultCheckedTag = txtclass_ParentTitle.Tag.ToString();
                }

                TextBox tb = sel.ShowSelect();
                txtclass_ParentTitle.Text = tb.Text.ToString();
                txtclass_ParentTitle.Tag = tb.Tag.ToString();
            }
            catch
            { }
        }
        #endregion

        #region **上移下移** 立即移动类别的操作处理
        /// <summary>
        /// 类别移到最前
        /// </summary>
        private void btnclassToFirst_Click(object sender, EventArgs e)
        {
            //获取当前匹配的Guid
            string class_Guid = txtclass_Guid.Text.Trim();
            // The moveType strings are compared literally in classMove, so each caller must pass
            // exactly one of the four texts; the step is 0 for jumps to either end and 1 for
            // single steps.
            classMove(class_Guid, "类别移到最前", 0);

        }
        /// <summary>
        /// 类别上移一次
        /// </summary>
        private void btnclassUpOne_Click(object sender, EventArgs e)
        {
            //获取当前匹配的Guid
            string class_Guid = txtclass_Guid.Text.Trim();
            classMove(class_Guid, "类别上移一次", 1);
        }
        /// <summary>
        /// 类别下移一次
        /// </summary>
        private void btnclassDownOne_Click(object sender, EventArgs e)
        {
            //获取当前匹配的Guid
            string class_Guid = txtclass_Guid.Text.Trim();
            classMove(class_Guid, "类别下移一次", 1);
        }
        /// <summary>
        /// 类别移到最后
        /// </summary>
        private void btnclassToEnd_Click(object sender, EventArgs e)
        {
            //获取当前匹配的Guid
            string class_Guid = txtclass_Guid.Text.Trim();
            classMove(class_Guid, "类别移到最后", 0);
        }

        /// <summary>
        /// 类别移动
        /// </summary>
        /// <param name="class_Guid"></param>
        /// <param name="moveType"></param>
        /// <param name="moveStepNum"></param>
        private void classMove(string class_Guid, string moveType, int moveStepNum)
        {
            // An empty guid means no category is loaded or selected, so nothing is moved.
            if (class_Guid == "")
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "未选择移动内容。"));
            }
            else
            {
                if (class_Guid != "")
                {
                    class_Guid = albezo.Code.units.SafeSqlLiteral(class_Guid);
                    int k = 0;

                    string class_ParentGuid = "";
                    int class_OrderID = 0;
                    // The row is read by guid alone; if it is not found exactly once the method
                    // stops with a message.
                    sbSQL = new StringBuilder("select * from sys_class where class_Guid='" + class_Guid + "'");
                    DataTable dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        class_ParentGuid = albezo.Code.units.SafeSqlLiteral(dt.Rows[0]["class_ParentGuid"].ToString());
                        class_OrderID = int.Parse(dt.Rows[0]["class_OrderID"].ToString());
                    }
                    else
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "所选内容在数据表中不存在。"));
                        return;
                    }



                    int class_OrderID_OldEnd = class_OrderID;
                    //本类别及其下级类别中最后的序号
                    class_OrderID_OldEnd = class_OrderID_MaxByClassGuid(class_Guid);

                    int currentIndex_OldParent = 1;

                    if (class_ParentGuid.Length == 0)
                    {
                        // Lists the siblings, the row itself included, in order so the row's index
                        // k and its neighbours can be found.
                        sbSQL = new StringBuilder("select class_Guid,class_OrderID from sys_class where channel_ID="+channel_ID.ToString()+" and class_ParentGuid=''" + " order by class_OrderID");
                    }
                    else
                    {
                        sbSQL = new StringBuilder("select class_Guid,class_OrderID from sys_class where channel_ID="+channel_ID.ToString()+" and class_ParentGuid='" + class_ParentGuid + "'" + " order by class_OrderID");
                    }
                    dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                    currentIndex_OldParent = dt.Rows.Count;

                    string[] class_GuidList = new string[currentIndex_OldParent];
                    int[] class_OrderIDList = new int[currentIndex_OldParent];

                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            class_GuidList[i] = albezo.Code.units.SafeSqlLiteral(dt.Rows[i]["class_Guid"].ToString());
                            class_OrderIDList[i] = int.Parse(dt.Rows[i]["class_OrderID"].ToString());
                            // k ends as the index of the row among its siblings.
                            if (class_Guid == class_GuidList[i])
                            {
                                k = i;
                            }
                        }
                    }
                    // First sibling order, last sibling order, and the end of the last sibling's
                    // block, which bounds a move to the end.
                    int class_OrderID_OldBefore = class_OrderIDList[0];
                    int class_OrderID_OldAfter = class_OrderIDList[currentIndex_OldParent - 1];
                    string class_Guid_OldAfter = class_GuidList[currentIndex_OldParent - 1];
                    int class_OrderID_OldAfterEnd = class_OrderID_MaxByClassGuid(class_Guid_OldAfter);

                    //看一下是否是边界，如果是移到最前，但本身已第一个了，就不要操作了
                    //如果是上下移一行，但本身已类别下级中的最前或最后项了，也不要操作了
                    if (class_OrderID_OldBefore == class_OrderID && class_OrderID_OldAfter == class_OrderID)
                    {
                        // The row is both first and last, so it is the only sibling.
                        MessageBox.Show(LangHelper.GetValue(Langt, "本身已经是同级类别中第一个或最后一个了。"));
                    }
                    else
                    {
                        if (moveType == "类别移到最前" || moveType == "类别上移一次")
                        {
                            // An upward move of a row that is already first among its siblings
                            // stops here.
                            if (class_OrderID_OldAfter != class_OrderID && class_OrderID_OldBefore == class_OrderID)
                            {
                                MessageBox.Show(LangHelper.GetValue(Langt, "这已是同级最后一个了。"));
                                return;
                            }

                        }
                        if (moveType == "类别移到最后" || moveType == "类别下移一次")
                        {
                            // A downward move of a row that is already last among its siblings
                            // stops here.
                            if (class_OrderID_OldAfter == class_OrderID && class_OrderID_OldBefore != class_OrderID)
                            {
                                MessageBox.Show(LangHelper.GetValue(Langt, "这已是同级第一个了。"));
                                return;
                            }
                        }

                        // Rows from the first sibling up to the row shift up by the block size and
                        // the block moves back to the first sibling's order. Siblings at 2 and 5
                        // with block 5..7: rows 2..4 become 5..7 and the block drops by 3 to 2..4.
                        if (moveType == "类别移到最前")
                        {
                            //前面的同级类别后移本类别及下级的个数
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID+" + (class_OrderID_OldEnd - class_OrderID + 1).ToString() + " where channel_ID="+channel_ID.ToString()+" and class_OrderID<" + class_OrderID.ToString() + " and class_OrderID>=" + class_OrderID_OldBefore.ToString());
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            //本类别及下级移到同级最前
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID-" + (class_OrderID - class_OrderID_OldBefore).ToString() + " where channel_ID="+channel_ID.ToString()+" and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            ReadModule();
                            MessageBox.Show(LangHelper.GetValue(Langt, "上移成功。"));
                        }
                        else if (moveType == "类别移到最后")
                        {
                            //后面的同级类别前移本类别及下级的个数
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID-" + (class_OrderID_OldEnd - class_OrderID + 1).ToString() + " where channel_ID="+channel_ID.ToString()+" and class_OrderID<=" + class_OrderID_OldAfterEnd.ToString() + " and class_OrderID>" + class_OrderID_OldEnd.ToString());
                            // Rows after the block up to the end of the last sibling's block shift
                            // down by the block size, then the block moves to that end. Block 2..4
                            // with the last sibling's block ending at 9: rows 5..9 become 2..6 and
                            // the block gains 9-4 = 5, ending at 7..9.
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            //本类别及下级移到同级最后
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID+" + (class_OrderID_OldAfterEnd - class_OrderID_OldEnd).ToString() + " where channel_ID="+channel_ID.ToString()+" and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            ReadModule();
                            MessageBox.Show(LangHelper.GetValue(Langt, "下移成功。"));
                        }
                        else if (moveType == "类别上移一次")
                        {
                            //向前移动n步时
                            if (k - moveStepNum < 0)
                            {
                                MessageBox.Show(LangHelper.GetValue(Langt, "没有可移动的次数了。"));
                                return;
                            }
                            //前面的同级类别后移本类别及下级的个数
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID+" + (class_OrderID_OldEnd - class_OrderID + 1).ToString() + " where channel_ID="+channel_ID.ToString()+" and class_OrderID<" + class_OrderID.ToString() + " and class_OrderID>=" + class_OrderIDList[k - moveStepNum].ToString());
                            // Rows from the previous sibling's order up to the row shift up by the
                            // block size and the block takes the previous sibling's order.
                            // Previous sibling at 3, block 6..7: rows 3..5 become 5..7 and the
                            // block drops by 3 to 3..4.
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            //本类别及下级前移
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID-" + (class_OrderID - class_OrderIDList[k - moveStepNum]).ToString() + " where channel_ID="+channel_ID.ToString()+" and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            ReadModule();
                            MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "下移{0}次成功。"), moveStepNum));
                        }
                        else if (moveType == "类别下移一次")
                        {
                            // Stops when there is no next sibling.
                            if (!(k + moveStepNum < currentIndex_OldParent))
                            {
                                MessageBox.Show(LangHelper.GetValue(Langt, "没有可移动的次数了。"));
                            }
                            else
                            {
                                // End of the next sibling's block, the last order the move has to
                                // pass.
                                int class_ParentGuidLasKey = class_OrderID_MaxByClassGuid(class_GuidList[k + moveStepNum]);

                                //后面的同级类别前移本类别及下级的个数
                                sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID-" + (class_OrderID_OldEnd - class_OrderID + 1).ToString() + " where channel_ID="+channel_ID.ToString()+" and class_OrderID<=" + class_ParentGuidLasKey.ToString() + " and class_OrderID>" + class_OrderID_OldEnd.ToString());
                                SysHelper.ExecuteNonQuery(sbSQL.ToString());
                                //本类别及下级后移
                                sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID+" + (class_ParentGuidLasKey - class_OrderID_OldEnd).ToString() + " where channel_ID="+channel_ID.ToString()+" and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                                SysHelper.ExecuteNonQuery(sbSQL.ToString());
                                ReadModule();
                                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "下移{0}次成功。"), moveStepNum));
                            }
 

                        }
                    }
                }

            }

        }
        /// <summary>
        /// 读取类别及其下级类别中最大的排序号，渠道菜单排序用
        /// </summary>
        /// <param name="class_OrderID_Max_class_Guid"></param>
        /// <returns></returns>
        private int class_OrderID_MaxByClassGuid(string class_OrderID_Max_class_Guid)
        {
            // Highest order among the row and every row whose chain contains the guid; returns 0
            // when nothing matches or MAX is NULL. Row at 5 with descendants at 6 and 7 gives 7.
            int class_OrderID = 0;
            sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from sys_class where channel_ID="+channel_ID.ToString()+" and (class_Guid='" + class_OrderID_Max_class_Guid + "' or class_ParentGuidEnd like '%" + class_OrderID_Max_class_Guid + "%')");
            DataTable dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
            if (dt.Rows.Count == 1)
            {
                if (dt.Rows[0]["class_OrderID"].ToString() != "")
                {
                    class_OrderID = int.Parse(dt.Rows[0]["class_OrderID"].ToString());
                }
            }
            return class_OrderID;
        }
        #endregion 

        #region **展开所有** 类别目录展开所有
        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            // Only changes the view; no query is run.
            trvClass.ExpandAll();
        }
        #endregion

        #region **收缩所有** 类别目录收缩所有
        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            trvClass.CollapseAll();
        }
        #endregion 

        #region **按树选择** 类别目录选择，在树的任何地方按选择更新右侧显示
        private void trvClass_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Setting the guid text first raises TextChanged, which enables both save items, and
            // Reset then loads the fields from that guid; a null selection or Tag is swallowed by
            // the catch.
            try
            {
                txtclass_Guid.Text = trvClass.SelectedNode.Tag.ToString();
                //按右侧显示查询指定的值
                Reset();
            }
            catch
            { }
        }
        #endregion

        #region Reset 按Guid读取对应的值
        /// <summary>
        /// 按Guid读取对应的值
        /// </summary>
        private void Reset()
        {
            // An empty guid clears the form for a new entry instead of querying.
            if (txtclass_Guid.Text != "")
            {

                DataTable dt = SysHelper.ExecuteDataTable("select * from sys_class where class_Guid='" + albezo.Code.units.SafeSqlLiteral(txtclass_Guid.Text) + "'");
                if (dt.Rows.Count == 1)
                {
                    txtclass_Title.Text = dt.Rows[0]["class_Title"].ToString();
                    txtclass_No.Text = dt.Rows[0]["class_No"].ToString();

                    // The parent box shows the stored class_Summary text, while its Tag keeps the
                    // parent guid that classSave writes back.
                    txtclass_ParentTitle.Text =dt.Rows[0]["class_Summary"].ToString();
                    txtclass_ParentTitle.Tag = dt.Rows[0]["class_ParentGuid"].ToString();

                    txtclass_Content.Text = dt.Rows[0]["class_Content"].ToString();
                    chbclass_IsUse.Checked = dt.Rows[0]["class_IsUse"].ToString() == "1" ? true : false;
                    chbclass_IsDev.Checked = dt.Rows[0]["class_IsDev"].ToString() == "1" ? true : false;
                    chbclass_IsSys.Checked = dt.Rows[0]["class_IsSys"].ToString() == "1" ? true : false;

                    //扩展菜单保留变量
                    channel_IsExtendedAttribute = dt.Rows[0]["class_IsExtendedAttribute"].ToString() == "1" ? 1 : 0;
                    channel_FileDirectory = dt.Rows[0]["class_FileDirectory"].ToString();
                    channel_AssemblyName = dt.Rows[0]["class_AssemblyName"].ToString();
                    channel_FormName = dt.Rows[0]["class_FormName"].ToString();
                    channel_Command = dt.Rows[0]["class_Command"].ToString();
                    channel_WindowState = dt.Rows[0]["class_WindowState"].ToString();

                    // The extended-attribute button is shown only for rows whose flag reads "1".
                    if (channel_IsExtendedAttribute == 1)
                    {
                        btnOpenExtendedAttribute.Visible = true;
                    }
                    else
                    {
                        btnOpenExtendedAttribute.Visible = false;
                    }
                }
            }
            else
            {
                NewReset();
            }
        }
        #endregion

        #region **启动扩展属性** 无特殊说明
        private void btnOpenExtendedAttribute_Click(object sender, EventArgs e)
        {
            //根据参数值调用 frmSysClass_Menu
            string class_No = albezo.Code.units.SafeSqlLiteral(txtclass_No.Text.Trim());
            string class_Guid = albezo.Code.units.SafeSqlLiteral(txtclass_Guid.Text.Trim());
            string class_Title = albezo.Code.units.SafeSqlLiteral(txtclass_Title.Text.Trim());
            string class_Content = albezo.Code.units.SafeSqlLiteral(txtclass_Content.Text.Trim());

            int chtask_IsSys = chbclass_IsSys.Checked ? 1 : 0;
            int chtask_IsUse = chbclass_IsUse.Checked ? 1 : 0;

            //仅用于本方法中修改权限 class_Guid-->task_No
            //list windowStateParams class_WindowState--> tag[1]
            //list sParams --> tag[2]
            try
            {
                // channel_Command is overwritten here with a task query for this guid.
                channel_Command = "Select * from sys_task where task_No='" + class_Guid + "'";

                // Array in the same shape this form reads from its own Tag: element 0 the guid,
                // element 1 the window state, element 2 a key=value list; element 3 stays null.
                string[] Params = new string[4];
                //1 菜单对应的保留权限编号
                Params[0] = class_Guid;//
                //2 Form的界面状态（隐藏，最大化，最小化）
                Params[1] = channel_WindowState;//WindowState
                //3 窗体执行的命令列表
                Params[2] = "class_guid=" + class_Guid;//

                frmSysClass_Menu fmenu = new frmSysClass_Menu();//
                // Owned by this form and shown modelessly, so this form stays usable while it is
                // open.
                fmenu.Owner = this;
                fmenu.Tag = Params;
                fmenu.Show();
            }
            catch
            { }
        }

        #endregion

        #region **保存** 保存检测追加首检
        //新增保存
        private void tsmiAddSave_Click(object sender, EventArgs e)
        {
            // Clearing the guid makes classSave take its insert branch with the values currently
            // on screen; the empty text does not re-enable the save items.
            txtclass_Guid.Text = "";
            classSave();
        }
        //修改保存
        private void tsmiEditSave_Click(object sender, EventArgs e)
        {

            // classSave still inserts when no row is loaded, because only the empty guid text
            // decides the branch.
            classSave();
        }
        #endregion

        #region **删除** Tab界面中类型为【操作】生效
        private void tsmiDel_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not delete.
            if (MessageBox.Show(LangHelper.GetValue(Langt, "是否要确认删除犯错类型？"), LangHelper.GetValue(Langt, "删除犯错类型"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                string class_Guid = albezo.Code.units.SafeSqlLiteral(txtclass_Guid.Text.Trim());
                if (class_Guid == "")
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "首检单列表没有数据可以删除。"));
                }
                else
                {
                    // The built-in check reads the checkbox as last loaded or edited, not the
                    // database.
                    if (chbclass_IsSys.Checked)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "系统内置的类别不允许修改和删除。"));
                    }
                    else
                    {
                        int class_OrderID = 0;
                        int class_OrderID_OldEnd = 0;
                        // Start of the block to delete, taken from the first row returned for the
                        // row or its descendants.
                        sbSQL = new StringBuilder("select * from sys_class where class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%'");
                        DataTable dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            class_OrderID = int.Parse(dt.Rows[0]["class_OrderID"].ToString());
                        }
                        // End of the block, the highest order among the row and its descendants.
                        sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from sys_class where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                        dt = SysHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dt.Rows.Count > 0)
                        {
                            class_OrderID_OldEnd = int.Parse(dt.Rows[0]["class_OrderID"].ToString());
                        }

                        // Deletes the row and every row whose chain contains its guid, within this
                        // channel.
                        sbSQL = new StringBuilder("delete from sys_class where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%')");
                        if (SysHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            //删除类别关联的数据
                            if (channel_ID == 2)
                            {
                                // For channel 2, rows in sys_class_item, sys_class_attribute and
                                // sys_class_file that match the guid or chain are deleted as well.
                                sbSQL = new StringBuilder("delete from sys_class_item where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%') ");
                                SysHelper.ExecuteNonQuery(sbSQL.ToString());
                                sbSQL = new StringBuilder("delete from sys_class_attribute where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%') ");
                                SysHelper.ExecuteNonQuery(sbSQL.ToString());
                                sbSQL = new StringBuilder("delete from sys_class_file where channel_ID=" + channel_ID.ToString() + " and (class_Guid='" + class_Guid + "' or class_ParentGuidEnd like '%" + class_Guid + "%') ");
                                SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            }
                            if (channel_ID == 1)
                            {
                                // For channel 1, menu links whose class guid no longer exists
                                // anywhere in sys_class are removed.
                                sbSQL = new StringBuilder("delete from sys_class_menu where class_Guid not in (select class_Guid from sys_class)");
                                SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            }
                            // Closes the gap left by the deleted block: with block 4..6 removed,
                            // rows from 7 on move down by 3, so 7 becomes 4.
                            sbSQL = new StringBuilder("update sys_class set class_OrderID=class_OrderID-" + (class_OrderID_OldEnd - class_OrderID + 1).ToString() + " where channel_ID=" + channel_ID.ToString() + " and class_OrderID>=" + class_OrderID.ToString());
                            SysHelper.ExecuteNonQuery(sbSQL.ToString());
                            ReadModule();
                            MessageBox.Show(LangHelper.GetValue(Langt, "删除成功!"));
                        }
                    }
                }
            }
        }
        #endregion 

        #region **新增** 立即恢复在线数据库中内容为初始化的内容（新增状态）
        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            NewReset();
        }
        private void NewReset()
        {
            // The parent box's Tag is not cleared, so a new row is saved under the parent last
            // shown or picked.
            txtclass_Content.Text = "";
            txtclass_Guid.Text = "";
            txtclass_No.Text = "";
            txtclass_ParentTitle.Text = "";
            txtclass_Title.Text = "";
            chbclass_IsSys.Checked = false;
            chbclass_IsUse.Checked = true;
            chbclass_IsDev.Checked = false;
            // Only add-save stays enabled; selecting a node or entering a guid enables edit-save
            // again through TextChanged.
            tsmiAddSave.Enabled = true;
            tsmiEditSave.Enabled = false;
        }
        #endregion 

        #region **还原** 立即恢复在线数据库中内容为初始化的内容（还原状态）
        private void tsmiReset_Click(object sender, EventArgs e)
        {
            Reset();
        }
        #endregion

        #region **关闭** 立即恢复在线数据库中内容为初始化的内容（关闭状态）
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            // Cancel is the default button; the form closes only on OK.
            if (MessageBox.Show(LangHelper.GetValue(Langt, "确认退出？"), LangHelper.GetValue(Langt, "确认窗体"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                this.Close();
            }
        }
        #endregion 

        #region **最前** 立即恢复在线数据库中内容为初始化的内容（最前状态）
        private void tsmiFirst_Click(object sender, EventArgs e)
        {
            GetOne("", "最前");
        }
        //按指定方式取出对应的渠道值(操作用，无界面)
        private void GetOne(string class_Guid, string Type)
        {
            if (Type != "")
            {
                // Stays -1 when nothing is selected, because the exception from the null node is
                // swallowed.
                int trvClassNowIndex = -1;
                try
                {
                    trvClassNowIndex = trvClass.SelectedNode.Index;
                }
                catch
                {
                }
                sbSQL = new StringBuilder("");

                if (Type == "当前")
                {
                }
                else if (Type == "最前")
                {
                    // Index is the selected node's position among its own siblings, while the
                    // target here is the first root node.
                    if (trvClassNowIndex == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是第一行了。"));
                    }
                    else
                    {
                        class_Guid = trvClass.Nodes[0].Tag.ToString();
                        // Setting the selected node raises AfterSelect, which loads the row
                        // through Reset before this method loads it again below.
                        selectNode(this.trvClass, class_Guid);
                    }
                }
                else if (Type == "最后")
                {
                    // Compares the sibling index with the count of root nodes, then picks the last
                    // root node.
                    if (trvClassNowIndex == trvClass.Nodes.Count - 1)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是最后一行了。"));
                    }
                    else
                    {
                        class_Guid = trvClass.Nodes[trvClass.Nodes.Count - 1].Tag.ToString();
                        selectNode(this.trvClass, class_Guid);
                    }
                }
                else if (Type == "上一个")
                {
                    if (trvClassNowIndex == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是第一行了。"));
                    }
                    else
                    {
                        class_Guid = trvClass.SelectedNode.PrevNode.Tag.ToString();
                        selectNode(this.trvClass, class_Guid);
                    }
                }
                else if (Type == "下一个")
                {
                    if (trvClass.SelectedNode.NextNode == null)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是最后一行了。"));
                    }
                    else
                    {
                        class_Guid = trvClass.SelectedNode.NextNode.Tag.ToString();
                        selectNode(this.trvClass, class_Guid);
                    }
                }
                // Runs for every Type; when no node was chosen, class_Guid keeps the value passed
                // in, and a guid that matches no row leaves the fields as they are.
                sbSQL.Append("Select * from sys_class where class_Guid='" + albezo.Code.units.SafeSqlLiteral(class_Guid) + "'");

                DataTable dt = SysHelper.ExecuteDataTable(sbSQL.ToString());

                if (dt.Rows.Count == 1)
                {
                    txtclass_Title.Text = dt.Rows[0]["class_Title"].ToString();
                    // Writing the guid raises TextChanged, which enables both save items.
                    txtclass_Guid.Text = class_Guid;
                    txtclass_No.Text = dt.Rows[0]["class_No"].ToString();

                    txtclass_ParentTitle.Text = dt.Rows[0]["class_Summary"].ToString();
                    txtclass_ParentTitle.Tag = dt.Rows[0]["class_ParentGuid"].ToString();

                    txtclass_Content.Text = dt.Rows[0]["class_Content"].ToString();
                    chbclass_IsUse.Checked = dt.Rows[0]["class_IsUse"].ToString() == "1" ? true : false;
                    chbclass_IsSys.Checked = dt.Rows[0]["class_IsSys"].ToString() == "1" ? true : false;
                    chbclass_IsDev.Checked = dt.Rows[0]["class_IsDev"].ToString() == "1" ? true : false;

                    //扩展菜单保留变量
                    channel_IsExtendedAttribute = dt.Rows[0]["class_IsExtendedAttribute"].ToString() == "1" ? 1 : 0;
                    channel_FileDirectory = dt.Rows[0]["class_FileDirectory"].ToString();
                    channel_AssemblyName = dt.Rows[0]["class_AssemblyName"].ToString();
                    channel_FormName = dt.Rows[0]["class_FormName"].ToString();
                    channel_Command = dt.Rows[0]["class_Command"].ToString();
                    channel_WindowState = dt.Rows[0]["class_WindowState"].ToString();

                    if (channel_IsExtendedAttribute == 1)
                    {
                        btnOpenExtendedAttribute.Visible = true;
                    }
                    else
                    {
                        btnOpenExtendedAttribute.Visible = false;
                    }
                }
            }
            else
            {
                NewReset();

            }
        }
        #endregion 

        #region **上一个** 立即恢复在线数据库中内容为初始化的内容（上一个状态）
        private void tsmiPre_Click(object sender, EventArgs e)
        {
            // With no row loaded, previous and next both start from the first root node.
            string class_Guid = txtclass_Guid.Text.ToString();
            if (class_Guid.Length == 0)
            {
                GetOne("", "最前");
            }
            else
            {
                GetOne(class_Guid, "上一个");
            }
        }
        #endregion 

        #region **下一个** 立即恢复在线数据库中内容为初始化的内容（下一个状态）
        private void tsmiNext_Click(object sender, EventArgs e)
        {
            string class_Guid = txtclass_Guid.Text.ToString();
            if (class_Guid.Length == 0)
            {
                GetOne("", "最前");
            }
            else
            {
                GetOne(class_Guid, "下一个");
            }
        }
        #endregion 

        #region **最后** 立即恢复在线数据库中内容为初始化的内容（最后状态）

        private void tsmiEnd_Click(object sender, EventArgs e)
        {
            GetOne("", "最后");
        }
        #endregion 

        #region **选择** 按Tree的选择显示对应的行
        /// <summary>
        /// 选中指定Tag的节点.
        /// </summary>
        /// <param name="tv">相应树.</param>
        /// <param name="sNodeTag">要选中节点的Tag.</param>
        private void selectNode(TreeView tv, string sNodeTag)
        {
            // Walks the root nodes: a matching root is selected, otherwise its subtree is
            // searched; the loop does not stop, so a later match replaces an earlier one, and each
            // assignment raises AfterSelect.
            foreach (TreeNode tn in tv.Nodes)
            {
                if (tn.Tag.ToString() == sNodeTag)
                {
                    tv.SelectedNode = tn;
                }
                else
                {
                    if (tn.Nodes != null)
                    {
                        TreeNode node_Parent = null;
                        //调用递归查找要选中的节点.
                        node_Parent = FindNode(tn, sNodeTag);
                        if (node_Parent != null)
                            tv.SelectedNode = node_Parent;
                    }
                }
            }
        }

        /// <summary>
        /// 递归算法查找.
        /// </summary>
        /// <param name="tnParent">/父节点.</param>
        /// <param name="strTag">要查找的节点名称.</param>
        /// <returns>如果找到返回该节点.</returns>
        private TreeNode FindNode(TreeNode tnParent, string strTag)
        {
            // Preorder search: the node itself is tested before its children, and the first match
            // in child order is returned; null when nothing matches.
            if (tnParent == null) return null;

            if (tnParent.Tag.ToString() == strTag) return tnParent;

            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindNode(tn, strTag);
                if (tnRet != null)
                {
                    break;
                }
                    
            }
            return tnRet;
        }

        private TreeNode FindNextNode(TreeNode tnParent, string strTag)
        {
            // Returns tnParent when its Tag matches, otherwise the first match that FindNode finds
            // under its children, in child order.
            if (tnParent == null) return null;

            if (tnParent.Tag.ToString() == strTag) return tnParent;

            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindNode(tn, strTag);
                if (tnRet != null)
                {
                    break;
                }
                
            }
            return tnRet;
        }
        #endregion 

        #region **文字控制** 立即按活动按钮
        private void txtclass_Guid_TextChanged(object sender, EventArgs e)
        {
            // Both save items are enabled once a guid is present; emptying the box leaves them as
            // they are, and NewReset sets them instead.
            if (txtclass_Guid.Text.Length > 0)
            {
                tsmiEditSave.Enabled = true;
                tsmiAddSave.Enabled = true;
            }

        }
        #endregion

        #region **form打开关闭控制** 立即作用窗体
        private void frmSysClass_Shown(object sender, EventArgs e)
        {
            #region 检测当前权限
            // The form is hidden before the question so it is not shown without a login; it closes
            // whether or not the modal login dialog is opened.
            if (!albezo.Code.common.CheckLogin("超级管理员"))
            {
                this.Visible = false;
                DialogResult dilogResult = MessageBox.Show(LangHelper.GetValue(Langt, "你还未登录，不允许访问。是否现在登录系统？"), LangHelper.GetValue(Langt, "未登录系统"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dilogResult == DialogResult.Yes)
                {
                    albezo.Login.frmLogin login = new albezo.Login.frmLogin();
                    login.fromForm_ID = 1;
                    login.ShowDialog();
                }
                this.Close();
            }
            #endregion
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
