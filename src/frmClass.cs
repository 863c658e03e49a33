/*
 * Maintains a per-channel tree of types stored in the table _albezo_cls_CLSFirst and edits it
 * through the form's fields and menu. Load reads the channel number from the form's Tag, then
 * ReadModule rebuilds the TreeView from the table. Selecting a node copies its Guid into the
 * hidden txtclass_Guid box and Reset fills the editor from that row. classSave inserts or updates
 * a row, and classMove and tsmiDel_Click renumber Class_OrderID, treating it as one sequence per
 * channel in which a type and its direct children sit as a contiguous block. Every successful
 * change ends with ReadModule so the tree matches the table again.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using albezo.Code;
using log4net;
using System.Data.Common;

namespace albezo
{
    public partial class frmClass : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        public frmClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared SQL builder that most methods reassign before use. class_OrderID_MaxByClassGuid
        /// also overwrites it, so every caller builds a fresh StringBuilder after calling that
        /// method rather than appending to an earlier one.
        /// </summary>
        StringBuilder sbSQL;
        /// <summary>
        /// Single DBHelper used for every query and update in the form; each call runs its own
        /// statement, and the multi-step saves and moves below are a series of separate statements.
        /// </summary>
        DBHelper MyHelper = new DBHelper();

        /// <summary>
        /// 显示多语言用的哈希表数据
        /// </summary>
        Hashtable Langt;

        int channel_IsExtendedAttribute = 0;
        string channel_FileDirectory = "";
        string channel_AssemblyName = "";
        string channel_FormName = "";
        string channel_Command = "";
        string channel_WindowState = "";
        /// <summary>
        /// Channel number that every query on _albezo_cls_CLSFirst filters by. It defaults to 2 and
        /// is replaced during Load when the Tag command carries a channel_id entry; a caller may
        /// also set it before the form loads.
        /// </summary>
        public int channel_ID { get { return _channel_ID; } set { _channel_ID = value; } } // 类型对应的 频道ID
        int _channel_ID = 2;

        /// <summary>
        /// Runs before Shown: sets up the language dictionary, reads the channel from Tag, then
        /// builds the tree. The channel must be settled before ReadModule, since the tree query
        /// filters on it.
        /// </summary>
        private void frmUserGroup_Load(object sender, EventArgs e)
        {
            #region 多语言处理

            // 初始化语言
            LangHelper.lang = LangHelper.GetDefaultLangID();

            // 初始化语言词典
            Langt = LangHelper.ReadResource(this.Name);

            // For any language other than CN the control texts come from the Langt dictionary; for
            // CN the texts already set on the form are used as the language source.
            if (LangHelper.lang != "CN")
            {
                //读取语言文件，给窗体的语言控件赋值
                LangHelper.getNames(this, Langt);
            }
            else
            {
                //简体中文直接读取窗体的Text
                LangHelper.getNamesToLang(this);
            }
            #endregion
            string[] p = new string[4];

            #region 获取接收的参数
            // Tag is expected to hold a string array whose third item is a '~'-separated command.
            // A null Tag, a non-array, fewer than three items or a non-integer value all end in
            // the empty catch, leaving channel_ID at its current value.
            try
            {
                object obj = this.Tag;
                p = (string[])obj;

                //Command格式: 1,frmUserGroup,albezo,MdiForm,None~display_order=4 //~channel_id=2~
                string[] sCommand = p[2].Split('~'); // 对类型对应的扩展属性编辑窗体，如：专业的非编号属性，有个附加属性：专业类型
                for (int i = 0; i < sCommand.Length; i++)
                {
                    // The prefix check is case-insensitive, but the value is taken raw after '='.
                    // Example: "1,frmX,albezo,MdiForm,None~display_order=4~channel_id=3" splits
                    // into three parts, and the third sets channel_ID to 3.
                    if (sCommand[i].ToLower().StartsWith("channel_id="))
                    {
                        // 频道ID值
                        channel_ID = int.Parse(sCommand[i].Split('=')[1].ToString());
                    }
                }
            }
            catch { }
            #endregion

            // The tree is built only after channel_ID is final, so a channel_id passed in Tag
            // decides which types appear.
            ReadModule();
        }

        /// <summary>
        /// 加载目录
        /// </summary>
        public void ReadModule()
        {
            // Rebuilds the tree from scratch: clears all nodes, reads every row of the channel
            // ordered by Class_OrderID, and attaches each row under the node whose Tag equals its
            // Class_Ptr, or at the root when Class_Ptr is empty.
            this.trvClass.Nodes.Clear();

            //读取自定义目录
            this.trvClass.ExpandAll();
            
            // Ordering by Class_OrderID is what lets a parent node exist before its children are
            // read. If a parent has not been added yet, FindNode leaves tn null and
            // InsertOneTreeNode puts the child at the root.
            string sql = "SELECT * FROM _albezo_cls_CLSFirst where Channel_id=" + channel_ID.ToString() + " order by Class_OrderID ASC";
            using (DbDataReader dr = MyHelper.ExecuteReader(sql))
            {
                if (dr != null)
                {
                    int toolTipID = 0; // 显示顺序ID
                    int toolTipLevel;  // 类别的级别
                    string nodeText = null; // 类别的名称
                    string nodeValue = null; // 类别的值(保存类别的GUID)
                    while (dr.Read())
                    {
                        string parentvalue = dr["Class_Ptr"].ToString(); // 父类别的GUID
                        // Stored order values start at 1, so a row with Class_OrderID 5 gets the
                        // tooltip value 4; InsertOneTreeNode uses this value to place the node
                        // among its siblings.
                        toolTipID = Convert.ToInt32(dr["Class_OrderID"]) - 1;
                        nodeText = dr["Class_Title"].ToString();
                        nodeValue = dr["Class_Guid"].ToString();
                        toolTipLevel = Convert.ToInt32(dr["class_Level"]);
                        if (parentvalue.Equals(""))  
                        {
                            // 无父类型                        
                            InsertOneTreeNode(null, nodeText, nodeValue, toolTipLevel, toolTipID); //添加节点
                        }
                        else
                        {
                            // 有父类型
                            //   查找父类型对应的树节点
                            TreeNode tn = null;
                            FindNode(this.trvClass.Nodes, parentvalue, ref tn);
                            InsertOneTreeNode(tn, nodeText, nodeValue, toolTipLevel, toolTipID); //添加节点
                        }
                    }
                }
                dr.Close();
            }

            // The earlier ExpandAll ran on an empty tree; expanding again here opens the nodes
            // just added.
            this.trvClass.ExpandAll();
        }

        /// <summary>
        /// 查找树 所有节点，直到找到该节点为止，并有 ref值 返回。
        /// </summary>
        /// <param name="tncs">树的总节点</param>
        /// <param name="nodeTag">要查找的树节点值（Tag值）</param>
        /// <param name="tn">要查找的树节点</param>
        private void FindNode(TreeNodeCollection tncs, string nodeTag, ref TreeNode tn)
        {
            // Depth-first search that returns its result through tn. Once tn is set, every further
            // recursive call returns at once, so the remaining siblings no longer descend into
            // their subtrees.
            if (tn != null) return;

            foreach (TreeNode ttn in tncs)
            {
                // Appends each visited node's text and Tag to the hidden textBox1; this text is
                // not cleared by ReadModule and grows with every search.
                this.textBox1.Text += "," + ttn.Text + ">>" + ttn.Tag;
                // Tags are the Guid strings set by InsertOneTreeNode, so Equals compares the text
                // of the two Guids.
                if (ttn.Tag.Equals(nodeTag))
                {
                    tn = ttn;
                    break;
                }
                else
                {
                    if (ttn.GetNodeCount(false) > 0) //判断该节点有无子节点
                    {
                        FindNode(ttn.Nodes, nodeTag, ref tn);
                    }
                }
            }
        }

        /// <summary>
        /// 插入树的一个节点
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="nodeText">节点名称</param>
        /// <param name="nodeValue">节点的值(保存类别的GUID)</param>
        /// <param name="nodeLevel">类别的级别</param>
        /// <param name="toolTipOrder">类别的显示顺序</param>
        private void InsertOneTreeNode(TreeNode parentNode, string nodeText, string nodeValue, int nodeLevel, int toolTipOrder)
        {
            TreeNodeCollection tncs;
            // A null parent means the node goes into the root collection; otherwise it goes among
            // the parent's children.
            if (parentNode == null)
            {
                tncs = this.trvClass.Nodes;
            }
            else
            {
                tncs = parentNode.Nodes;
            }
            TreeNode tn = new TreeNode(nodeText); //树节点的名称
            tn.Tag = nodeValue; //树节点的值（保存的类别的GUID）
            tn.ToolTipText = toolTipOrder.ToString(); //显示时的顺序值
            // Finds the insertion index as the count of leading siblings whose tooltip order is
            // smaller. Example: siblings with tooltips 0, 3, 7 and a new order of 5 give index 2,
            // between 3 and 7; an equal value is placed before the existing sibling.
            int itnindex = 0;
            int tncount = tncs.Count;
            if (tncount > 0)
            {
                for (int i = 0; i < tncount; i++)
                {
                    // Tooltips hold integers written by this method, so Convert.ToInt32 reads them
                    // back; the loop stops at the first sibling that is not smaller.
                    if (System.Convert.ToInt32((tncs[i].ToolTipText)) < toolTipOrder)
                    {
                        itnindex = i + 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            tncs.Insert(itnindex, tn);
        }

        /// <summary>
        /// 保存单个类别
        /// </summary>
        private void classSave()
        {
            // Saves the editor fields: an empty Guid box means insert, anything else means update
            // of that row. Text fields pass through units.SafeSqlLiteral before being placed in
            // SQL strings.
            string class_Guid = this.txtclass_Guid.Text.Trim();
            string class_No = units.SafeSqlLiteral(this.txtclass_No.Text.Trim());
            string class_Title = units.SafeSqlLiteral(this.txtclass_Title.Text.Trim());
            string class_Content = units.SafeSqlLiteral(this.txtclass_Content.Text.Trim());
            string class_Time = DateTime.Now.ToString();
            string class_Ptr = "";
            // The parent Guid comes from the Tag of the parent box, set by Reset or by the
            // selection dialog, not from its visible text; a null Tag means no parent.
            if (this.txtclass_ParentTitle.Tag != null)
            {
                class_Ptr = this.txtclass_ParentTitle.Tag.ToString();
            }
            int class_OrderID = 1;
            int class_Level = 1;
            int iClass_IsUse = this.chbclass_IsUse.Checked ? 1 : 0;
            int iClass_IsSys = this.chbclass_IsSys.Checked ? 1 : 0;
            string Path_Guid = "";

            // Insert branch. A new Guid is generated, the system flag is forced to 0 whatever the
            // checkbox shows, and the title is checked for duplicates within this channel before
            // anything is written.
            if (class_Guid == "")
            {
                // 插入测试
                class_Guid = units.GetNewGuid();
                iClass_IsSys = 0;
                // When units.chkcolumnValueSame reports a matching Class_Title in this channel,
                // the save stops with a message and nothing is inserted.
                if (units.chkcolumnValueSame("_albezo_cls_CLSFirst", "Class_Title", class_Title, "", "", " and Channel_Id=" + channel_ID.ToString(), 0))
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "该类型与现有类型重名，不能使用！"));
                    return;
                }

                // The row is first written with OrderID 1, Level 1 and an empty Path_Guid; the
                // real order, level and path are worked out afterwards and written by the later
                // update.
                sbSQL = new StringBuilder("INSERT INTO _albezo_cls_CLSFirst(");
                sbSQL.Append("Class_Guid,");
                sbSQL.Append("Channel_Id,");
                sbSQL.Append("Class_IsSys,");
                sbSQL.Append("Class_No,");
                sbSQL.Append("Class_Title,");
                sbSQL.Append("Class_Content,");
                sbSQL.Append("Class_Time,");
                sbSQL.Append("Class_Ptr,");
                sbSQL.Append("Class_OrderID,");
                sbSQL.Append("Path_Guid,");
                sbSQL.Append("Class_Level,");
                sbSQL.Append("Class_Isuse");
                sbSQL.Append(")values(");
                sbSQL.Append("'" + units.SafeSqlLiteral(class_Guid) + "',");
                sbSQL.Append("" + channel_ID.ToString() + ",");
                sbSQL.Append("" + iClass_IsSys.ToString() + ",");
                sbSQL.Append("'" + class_No + "',");
                sbSQL.Append("'" + class_Title + "',");
                sbSQL.Append("'" + class_Content + "',");
                sbSQL.Append("'" + class_Time + "',");
                sbSQL.Append("'" + units.SafeSqlLiteral(class_Ptr) + "',");
                sbSQL.Append("" + class_OrderID.ToString() + ",");
                sbSQL.Append("'" + units.SafeSqlLiteral(Path_Guid) + "',");
                sbSQL.Append("" + class_Level.ToString() + ",");
                sbSQL.Append("" + iClass_IsUse.ToString() + ")");
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    DataTable dtemp;
                    //查找父类型及其子类型的最大顺序值（无父类型时为全部类型的），新类型排在其后，其后的类型顺序值后移
                    dtemp = MyHelper.ExecuteDataTable("SELECT max(Class_OrderID) as Class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid<>'" + units.SafeSqlLiteral(class_Guid) + "'" + (class_Ptr.Length > 0 ? " and (Class_Ptr='" + units.SafeSqlLiteral(class_Ptr) + "' or Class_Guid='" + units.SafeSqlLiteral(class_Ptr) + "')" : ""));
                    // The new row goes right after the parent and the parent's direct children, or
                    // after every row in the channel when there is no parent. Example: parent at 4
                    // with children at 5 and 6 gives a max of 6, so the new order is 7; an empty
                    // max keeps the order at 1.
                    if (dtemp.Rows[0]["Class_OrderID"].ToString() != "")
                    {
                        class_OrderID = int.Parse(dtemp.Rows[0]["Class_OrderID"].ToString()) + 1;
                    }
                    // Opens a gap at the chosen order: every other row of the channel at or above
                    // it moves up by one. With the example above, the row that was at 7 becomes 8
                    // and the new row takes 7.
                    MyHelper.ExecuteNonQuery("update _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+1 where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID>=" + class_OrderID.ToString() + " and Class_Guid<>'" + units.SafeSqlLiteral(class_Guid) + "'");
                    // The level comes from an existing sibling when there is one (same Class_Ptr,
                    // not the new row); the query uses SQL Server's "top 1".
                    if (class_Ptr.Length == 0)
                    {
                        sbSQL = new StringBuilder("SELECT top 1 * FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid not in (select Class_Guid from _albezo_cls_CLSFirst where Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "') and Class_Ptr=''");
                    }
                    else
                    {
                        sbSQL = new StringBuilder("SELECT top 1 * FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid not in (select Class_Guid from _albezo_cls_CLSFirst where Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "') and Class_Ptr='" + units.SafeSqlLiteral(class_Ptr) + "'");
                    }
                    dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtemp != null)
                    {
                        // Any sibling's Class_Level is copied. With no sibling, a child of a
                        // parent gets the parent's level plus 1, and a root type with no siblings
                        // keeps level 1.
                        if (dtemp.Rows.Count > 0 && dtemp.Rows[0][0].ToString() != "")
                        {
                            //前一节点 Level层级数字
                            class_Level = int.Parse(dtemp.Rows[0]["Class_Level"].ToString());
                        }
                        else
                        {
                            //查找父类型的Level层级数字
                            if (class_Ptr.Length > 0)
                            {
                                dtemp = MyHelper.ExecuteDataTable("SELECT * FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid='" + units.SafeSqlLiteral(class_Ptr) + "'");
                                if (dtemp.Rows.Count > 0)
                                {
                                    class_Level = int.Parse(dtemp.Rows[0]["Class_Level"].ToString()) + 1;
                                }
                            }
                        }
                    }


                    //目录全路径 begin---  
                    dtemp = MyHelper.ExecuteDataTable("SELECT * FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid='" + units.SafeSqlLiteral(class_Ptr) + "'");
                    // Reads the parent's stored path. For a root type Class_Ptr is empty, no row
                    // matches, and Path_Guid stays empty.
                    if (dtemp.Rows.Count > 0)
                    {
                        Path_Guid = dtemp.Rows[0]["Path_Guid"].ToString();
                    }
                    if (class_Ptr.Length > 0)
                    {
                        // A root type stores its own Guid as its path, so for a child of root R
                        // the parent's path equals "R" and the child's path becomes just "R". A
                        // parent P with path "R" gives the child "R,P".
                        if (Path_Guid == "" || Path_Guid == class_Ptr)
                        {
                            Path_Guid = class_Ptr.ToString();
                        }
                        else
                        {
                            Path_Guid = Path_Guid + "," + class_Ptr.ToString();
                        }
                    }
                    // A type without a parent gets its own Guid as its path, which is the case the
                    // check above relies on for its children.
                    if (Path_Guid.Length == 0) { Path_Guid = class_Guid.ToString(); }

                    // Writes the computed path, level and order onto the new row in one statement.
                    MyHelper.ExecuteNonQuery("update _albezo_cls_CLSFirst set Path_Guid='" + units.SafeSqlLiteral(Path_Guid) + "',Class_Level=" + class_Level.ToString() + ",Class_OrderID=" + class_OrderID.ToString() + " where Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");
                    //目录全路径 end---
                    MyHelper.ExecuteNonQuery("update _albezo_cls_CLSFirst set Class_IsSys=0 where Channel_Id=" + channel_ID.ToString() + " and Class_Level=" + class_Level.ToString() + " and Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");


                    // Rebuilds the tree so the new type appears in its computed position before
                    // the success message is shown.
                    ReadModule();

                    MessageBox.Show(LangHelper.GetValue(Langt, "新增类型成功！"));
                }
            }
            else
            {
                // 修改测试
                if (units.chkcolumnValueSame("_albezo_cls_CLSFirst", "Class_Title", class_Title, "Class_Guid", class_Guid, " and Channel_Id=" + channel_ID.ToString(), 1))
                {
                    // Update branch: the duplicate check passes the row's own Guid so that keeping
                    // the same title is not reported as a clash.
                    MessageBox.Show(LangHelper.GetValue(Langt, "该类型名称已经存在，不能使用！"));
                    return;
                }

                string class_Ptr_Tree = "";
                int class_Level_Old = 0;
                string Path_Guid_Tree = "";
                int class_Level_New = 0;
                string Path_GuidBase = "";
                int MaxOrderIDchild = 0;
                int MinOrderIDchild = 0;
                int OrderIDTarget = 0;

                sbSQL = new StringBuilder("SELECT * FROM _albezo_cls_CLSFirst where class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");
                DataTable dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // Keeps the parent, path and level the row had before this save; they decide
                // whether the subtree must be moved and by how much its levels change.
                if (dtemp.Rows.Count == 1)
                {
                    //提取：当前类型 的 原始父类型
                    class_Ptr_Tree = dtemp.Rows[0]["class_Ptr"].ToString();

                    //提取：当前类型 的 原始path_guid
                    Path_Guid_Tree = dtemp.Rows[0]["path_guid"].ToString();

                    //提取：当前类型 的 原始层级
                    class_Level_Old = int.Parse(dtemp.Rows[0]["class_Level"].ToString());
                }

                // Matches a row only when the chosen parent Guid and the row's own Guid are the
                // same value, so choosing the type as its own parent stops the save.
                sbSQL = new StringBuilder("SELECT * FROM _albezo_cls_CLSFirst where class_Guid='" + units.SafeSqlLiteral(class_Ptr) + "' and class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");
                dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtemp.Rows.Count == 1)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "数据加载时，父类型不能为自已！"));
                    return;
                }

                // 以下更新
                sbSQL = new StringBuilder("Update _albezo_cls_CLSFirst set ");
                // This update rewrites the editable fields and the parent link only; order, level
                // and path are changed further down and only when the parent has changed.
                sbSQL.Append("Class_IsSys=" + iClass_IsSys.ToString() + ",");
                sbSQL.Append("Class_No='" + class_No + "',");
                sbSQL.Append("Class_Title='" + class_Title + "',");
                sbSQL.Append("Class_Content='" + class_Content + "',");
                sbSQL.Append("Class_Time='" + class_Time + "',");
                sbSQL.Append("Class_Ptr='" + units.SafeSqlLiteral(class_Ptr) + "',");
                sbSQL.Append("Class_Isuse=" + iClass_IsUse.ToString());
                sbSQL.Append(" where Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");

                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    // The remaining steps run only when the parent differs from the stored one;
                    // saving with the same parent leaves order, level and path as they were.
                    if (class_Ptr_Tree != class_Ptr)
                    {
                        // 提取：新父类型 的 全路径 和 类型级别 Level
                        sbSQL = new StringBuilder("Select * from _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid='" + units.SafeSqlLiteral(class_Ptr) + "'");
                        dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        // A root parent (empty Guid) matches no row, so Path_Guid stays empty and
                        // class_Level_New stays 0, giving the moved row level 1. Otherwise the
                        // path is built as on insert, e.g. parent P with path "R" gives "R,P".
                        if (dtemp.Rows.Count == 1)
                        {
                            Path_GuidBase = dtemp.Rows[0]["Path_Guid"].ToString();
                            class_Level_New = int.Parse(dtemp.Rows[0]["Class_Level"].ToString());
                            if (class_Ptr.Length > 0)
                            {
                                if (Path_GuidBase == "" || Path_GuidBase == class_Ptr)
                                {
                                    Path_Guid = class_Ptr.ToString();
                                }
                                else
                                {
                                    Path_Guid = Path_GuidBase + "," + class_Ptr.ToString();
                                }
                            }
                        }
                        // 更新当前类型的全路径和层级
                        MyHelper.ExecuteNonQuery("update _albezo_cls_CLSFirst set Path_Guid='" + units.SafeSqlLiteral(Path_Guid) + "',Class_Level=" + (class_Level_New + 1).ToString() + " where Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");

                        // 更新子类型的层级
                        sbSQL = new StringBuilder("Update _albezo_cls_CLSFirst set ");
                        // Direct children move by the same level change as their parent. Example:
                        // old level 2 moved under a level-3 parent becomes level 4, and its
                        // children go from 3 to 3 + (3 - 2 + 1) = 5.
                        sbSQL = sbSQL.Append("Class_Level=Class_Level+" + (class_Level_New - class_Level_Old + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        // 当前类型及其子类型的顺序值范围
                        sbSQL = new StringBuilder("SELECT max(Class_OrderID) as MaxOrderIDchild,min(Class_OrderID) as MinOrderIDchild FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and (class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or class_Guid='" + units.SafeSqlLiteral(class_Guid) + "')");
                        // Gets the order range covered by the type and its direct children; these
                        // bounds define the block that is renumbered as one unit below.
                        dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dtemp.Rows.Count == 1)
                        {
                            if (dtemp.Rows[0]["MaxOrderIDchild"].ToString() != "")
                            {
                                MaxOrderIDchild = int.Parse(dtemp.Rows[0]["MaxOrderIDchild"].ToString());
                            }
                            if (dtemp.Rows[0]["MinOrderIDchild"].ToString() != "")
                            {
                                MinOrderIDchild = int.Parse(dtemp.Rows[0]["MinOrderIDchild"].ToString());
                            }
                        }

                        DataTable dtempOrder;
                        // Max greater than Min means the type has at least one child, so the
                        // children's paths need rewriting.
                        if (MaxOrderIDchild > MinOrderIDchild)
                        {
                            // 更新子类型的全路径
                            if (Path_Guid_Tree == "")
                            {
                                // When the type had an empty path before, each child's path gets
                                // the new path and a comma put in front of it.
                                if (Path_Guid != "")
                                {
                                    sbSQL = new StringBuilder("update _albezo_cls_CLSFirst set Path_Guid='" + units.SafeSqlLiteral(Path_Guid) + ",'+Path_Guid where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "'");
                                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                }
                            }
                            else
                            {
                                string childPath_Guid = "";
                                string childPath_GuidNew = "";
                                string childClass_Guid = "";
                                sbSQL = new StringBuilder("SELECT * FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' order by Class_OrderID ASC");
                                dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                if (dtemp.Rows.Count > 0)
                                {
                                    for (int i = 0; i < dtemp.Rows.Count; i++)
                                    {
                                        childPath_Guid = dtemp.Rows[i]["Path_Guid"].ToString();
                                        childClass_Guid = dtemp.Rows[i]["Class_Guid"].ToString();
                                        if (Path_Guid != "")
                                        {
                                            // Swaps the old path prefix for the new one. Example:
                                            // old path "R", new path "Q,P", child path "R,X":
                                            // ",R,X" becomes "Q,P,X". With an empty new path the
                                            // prefix is removed instead, giving "X".
                                            childPath_GuidNew = ("," + childPath_Guid).Replace("," + Path_Guid_Tree + ",", Path_Guid + ",");
                                        }
                                        else
                                        {
                                            childPath_GuidNew = ("," + childPath_Guid).Replace("," + Path_Guid_Tree + ",", "");
                                        }
                                        sbSQL = new StringBuilder("update _albezo_cls_CLSFirst set Path_Guid='" + units.SafeSqlLiteral(childPath_GuidNew) + "' where Channel_Id=" + channel_ID.ToString() + " and Class_Guid='" + units.SafeSqlLiteral(childClass_Guid) + "'");
                                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                    }
                                }
                            }
                        }

                        // 查找新的同级兄弟类型的最大顺序值
                        if (class_Ptr.Length == 0)
                        {
                            // The block will be placed after the new siblings; this finds the
                            // highest order among rows with the same new parent, excluding the
                            // type itself.
                            sbSQL = new StringBuilder("SELECT max(Class_OrderID) as Class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid not in (select Class_Guid from _albezo_cls_CLSFirst where Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "') and Class_Ptr=''");
                        }
                        else
                        {
                            sbSQL = new StringBuilder("SELECT max(Class_OrderID) as Class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid not in (select Class_Guid from _albezo_cls_CLSFirst where Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "') and Class_Ptr='" + units.SafeSqlLiteral(class_Ptr) + "'");
                        }
                        dtempOrder = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dtempOrder.Rows.Count > 0)
                        {
                            if (dtempOrder.Rows[0]["Class_OrderID"].ToString() != "")
                            {
                                // With siblings present the block goes after the last sibling's
                                // order. With none, the parent's own order is used, and a root
                                // type without siblings keeps a target of 0.
                                OrderIDTarget = int.Parse(dtempOrder.Rows[0]["Class_OrderID"].ToString());
                            }
                            else
                            {
                                // 无兄弟类型时，取父类型的顺序值
                                if (class_Ptr.Length > 0)
                                {
                                    dtempOrder = MyHelper.ExecuteDataTable("SELECT * FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Guid='" + units.SafeSqlLiteral(class_Ptr) + "'");
                                    if (dtemp.Rows.Count > 0)
                                    {
                                        OrderIDTarget = int.Parse(dtempOrder.Rows[0]["Class_OrderID"].ToString());
                                    }
                                }
                            }
                        }

                        // Moving the block up. Example: block 8..9 (Min 8, Max 9) and target 3:
                        // rows 4..7 rise by 2 to 6..9, then the block shifts by 3 - 8 + 1 = -4 to
                        // 4..5.
                        if (MaxOrderIDchild > OrderIDTarget)
                        {
                            MyHelper.ExecuteNonQuery("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (MaxOrderIDchild - MinOrderIDchild + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID<" + MinOrderIDchild.ToString() + " and Class_OrderID>" + OrderIDTarget.ToString());
                            MyHelper.ExecuteNonQuery("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (OrderIDTarget - MinOrderIDchild + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                        }
                        else
                        {
                            // Moving the block down. Example: block 2..3 and target 6: rows 4..6
                            // drop by 2 to 2..4, then the block shifts by 6 - 3 = 3 to 5..6.
                            MyHelper.ExecuteNonQuery("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID-" + (MaxOrderIDchild - MinOrderIDchild + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID>" + MaxOrderIDchild.ToString() + " and Class_OrderID<=" + OrderIDTarget.ToString());
                            MyHelper.ExecuteNonQuery("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (OrderIDTarget - MaxOrderIDchild).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                        }
                    }
                    // Rebuilds the tree from the renumbered rows before confirming.
                    ReadModule();//读取更新后的树
                    MessageBox.Show(LangHelper.GetValue(Langt, "修改类型成功(并更新了节点)！"));
                }
            }
        }

        private void trvClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// 双击父类型的信息，弹出父类型选择窗
        /// </summary>
        private void txtclass_ParentTitle_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the single-choice type picker for the same channel, preselecting the
                // current parent when one is set. Any exception here is swallowed and the parent
                // box keeps whatever it held when the exception occurred.
                frmClassSelect fms = new frmClassSelect();
                fms.channel_ID = channel_ID;
                fms.selectMult = false;
                if (this.txtclass_ParentTitle.Tag != null)
                {
                    fms.defaultCheckedTag = this.txtclass_ParentTitle.Tag.ToString();
                }
                TextBox t_Name = fms.ShowSelect();

                // The picker returns a TextBox whose Text is shown to the user and whose Tag holds
                // the chosen Guid; classSave reads the Tag.
                this.txtclass_ParentTitle.Text = t_Name.Text.ToString();
                this.txtclass_ParentTitle.Tag = t_Name.Tag.ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// 按键将选定的节点数据移动到第一个
        /// </summary>
        private void btnclassToFirst_Click(object sender, EventArgs e)
        {
            string class_Guid = this.txtclass_Guid.Text.Trim();
            // All four move buttons pass the Guid in the hidden box to classMove; only the step
            // buttons use a step count, and it is always 1.
            classMove(class_Guid, "StepFirst", 0);
        }

        /// <summary>
        /// 按键将选定的节点数据向上移动一级
        /// </summary>
        private void btnclassUpOne_Click(object sender, EventArgs e)
        {
            string class_Guid = this.txtclass_Guid.Text.Trim();
            classMove(class_Guid, "StepPre", 1);
        }

        /// <summary>
        /// 按键将选定的节点数据向下移动一级
        /// </summary>
        private void btnclassDownOne_Click(object sender, EventArgs e)
        {
            string class_Guid = this.txtclass_Guid.Text.Trim();
            classMove(class_Guid, "StepAfter", 1);
        }

        /// <summary>
        /// 按键将选定的节点数据移动到最后一个
        /// </summary>
        private void btnclassToEnd_Click(object sender, EventArgs e)
        {
            string class_Guid = this.txtclass_Guid.Text.Trim();
            classMove(class_Guid, "StepLast", 0);
        }

        /// <summary>
        ///  树的节点重排序
        /// </summary>
        private void classMove(string class_Guid, string moveType, int moveStepNum)
        {
            // Reorders a type among its siblings by renumbering Class_OrderID. The type and its
            // direct children move as one block of size OrderIDmax - OrderID + 1, and the rows it
            // passes shift the other way by the same amount.
            if (class_Guid == "")
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先选择节点"));
                return;
            }
            if (class_Guid != "")
            {
                string class_Ptr_Tree = "";
                int OrderID = 0;
                sbSQL = new StringBuilder("SELECT * FROM _albezo_cls_CLSFirst where class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");
                DataTable dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtemp.Rows.Count == 1)
                {
                    class_Ptr_Tree = dtemp.Rows[0]["class_Ptr"].ToString();
                    OrderID = int.Parse(dtemp.Rows[0]["class_OrderID"].ToString());
                }
                else
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "在移动列表时出现问题:）"));
                    return;
                }
                int OrderIDmax = OrderID;
                // The block ends at the largest order among the type and its direct children; for
                // a type with no children this equals its own order.
                OrderIDmax = class_OrderID_MaxByClassGuid(class_Guid);

                int MaxGuid = 0;
                int Max_Order_ID = 1;

                if (class_Ptr_Tree.Length == 0)
                {
                    sbSQL = new StringBuilder("SELECT Class_Guid,Class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='' order by class_OrderID ASC");
                }
                else
                {
                    sbSQL = new StringBuilder("SELECT Class_Guid,Class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + "  and Class_Ptr='" + units.SafeSqlLiteral(class_Ptr_Tree) + "' order by class_OrderID ASC");
                }
                dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                // Loads the siblings (same Class_Ptr in this channel) in order into parallel
                // arrays; Max_Order_ID here is the sibling count, not an order value.
                Max_Order_ID = dtemp.Rows.Count;

                string[] class_Guid_Temp = new string[Max_Order_ID];
                int[] class_OrderID_Temp = new int[Max_Order_ID];

                if (dtemp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtemp.Rows.Count; i++)
                    {
                        class_Guid_Temp[i] = dtemp.Rows[i]["Class_Guid"].ToString();
                        class_OrderID_Temp[i] = int.Parse(dtemp.Rows[i]["class_OrderID"].ToString());

                        // MaxGuid ends as the type's index among its siblings; the step moves use
                        // it to find the neighbour they swap with.
                        if (class_Guid == class_Guid_Temp[i])
                        {
                            MaxGuid = i;
                        }
                    }
                }

                //最大Order_ID值
                int Max_OrderID_Temp = class_OrderID_Temp[Max_Order_ID - 1];

                //最小Order_ID值
                int Min_OrderID_Temp = class_OrderID_Temp[0];

                string class_Guid_Temp_Maxone = class_Guid_Temp[Max_Order_ID - 1];
                // Order value where the last sibling's block ends; moving to the end places the
                // type after this value.
                int class_Guid_Temp_MaxOneParent = class_OrderID_MaxByClassGuid(class_Guid_Temp_Maxone);

                // The first and last sibling orders both equal the type's own order only when it
                // is its parent's only child (or the only root type).
                if (Max_OrderID_Temp == OrderID && Min_OrderID_Temp == OrderID)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "当前节点是整个树中的唯一节点或第一节点，不能操作。:）"));
                    return;
                }

                // To Pre 上移时
                if ((moveType == "StepFirst") || (moveType == "StepPre"))
                {
                    // First in its sibling list but not alone, so there is nothing above it to
                    // pass.
                    if ((Max_OrderID_Temp != OrderID) && (Min_OrderID_Temp == OrderID))
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "当前节点是已是树中的第一个节点，不能上移:）"));
                        return;
                    }
                }

                // To After 下移
                if ((moveType == "StepLast") || (moveType == "StepAfter"))
                {
                    // Last in its sibling list but not alone, so there is nothing below it to
                    // pass.
                    if ((Max_OrderID_Temp == OrderID) && (Min_OrderID_Temp != OrderID))
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "当前节点是树中的最后一个节点，不能下移！"));
                        return;
                    }
                }

                // To First
                if (moveType == "StepFirst")
                {
                    // Example: siblings at 2 and 5, moving the type at 5 whose child is at 6
                    // (block size 2): rows 2..4 rise to 4..6, then the block drops by 5 - 2 = 3 to
                    // 2..3.
                    sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (OrderIDmax - OrderID + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID<" + OrderID.ToString() + " and Class_OrderID>=" + Min_OrderID_Temp.ToString() + "");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());


                    sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID-" + (OrderID - Min_OrderID_Temp).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    ReadModule();

                    MessageBox.Show(LangHelper.GetValue(Langt, "操作成功:）"));
                }
                // To Last
                else if (moveType == "StepLast")
                {
                    // Example: type at 2 with child at 3 and the last sibling's block ending at 7:
                    // rows 4..7 drop by 2 to 2..5, then the block rises by 7 - 3 = 4 to 6..7.
                    sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID-" + (OrderIDmax - OrderID + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID<=" + class_Guid_Temp_MaxOneParent.ToString() + " and Class_OrderID>" + OrderIDmax.ToString());
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());


                    sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (class_Guid_Temp_MaxOneParent - OrderIDmax).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    ReadModule();

                    MessageBox.Show(LangHelper.GetValue(Langt, "操作成功:）"));
                }
                else if (moveType == "StepPre")
                {
                    // A negative index means there is no sibling moveStepNum places above; the
                    // message is shown and nothing changes.
                    if (MaxGuid - moveStepNum < 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "节点移动到头了。"));
                    }
                    else
                    {
                        // Example: previous sibling at 3 with a child at 4, type at 5 with no
                        // child: rows 3..4 rise by 1 to 4..5, then the type drops by 5 - 3 = 2 to
                        // 3.
                        sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (OrderIDmax - OrderID + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID<" + OrderID.ToString() + " and Class_OrderID>=" + class_OrderID_Temp[MaxGuid - moveStepNum].ToString());
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID-" + (OrderID - class_OrderID_Temp[MaxGuid - moveStepNum]).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        ReadModule();
                        MessageBox.Show(String.Format(LangHelper.GetValue(Langt, "本节点上移了{0}级。"), moveStepNum));
                    }
                }
                else if (moveType == "StepAfter")
                {
                    if (MaxGuid + moveStepNum >= Max_Order_ID)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "节点移动到头了。"));
                    }
                    else
                    {
                        // 获取要下移的数据的 父数据 的 最大顺序值
                        int class_OrderID_Temp_Maxone_Child = class_OrderID_MaxByClassGuid(class_Guid_Temp[MaxGuid + moveStepNum]);

                        // The type jumps past the next sibling's whole block. Example: type at 2
                        // (block 2..3), next sibling block ending at 6: rows 4..6 drop by 2 to
                        // 2..4, and the block rises by 6 - 3 = 3 to 5..6.
                        sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID-" + (OrderIDmax - OrderID + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID<=" + class_OrderID_Temp_Maxone_Child.ToString() + " and Class_OrderID>" + OrderIDmax.ToString());
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID+" + (class_OrderID_Temp_Maxone_Child - OrderIDmax).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        ReadModule();
                        MessageBox.Show(String.Format(LangHelper.GetValue(Langt, "本节点下移了{0}级。"), moveStepNum));
                    }
                }
            }
        }

        /// <summary>
        ///  查找类型及其子类型的最大顺序值
        /// </summary>
        private int class_OrderID_MaxByClassGuid(string class_OrderID_Max_class_Guid)
        {
            // Returns the highest order among the given type and its direct children, or 0 when
            // the query yields no value.
            int class_OrderID = 0;
            sbSQL = new StringBuilder("SELECT max(class_OrderID) as class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and class_Ptr='" + units.SafeSqlLiteral(class_OrderID_Max_class_Guid) + "' or class_Guid='" + units.SafeSqlLiteral(class_OrderID_Max_class_Guid) + "'");
            DataTable dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());

            if (dtemp.Rows.Count == 1)
            {
                if (dtemp.Rows[0]["class_OrderID"].ToString() != "")
                {
                    class_OrderID = int.Parse(dtemp.Rows[0]["class_OrderID"].ToString());
                }
            }
            return class_OrderID;
        }

        /// <summary>
        /// 按键展开树的所有节点
        /// </summary>
        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            this.trvClass.ExpandAll();
        }

        /// <summary>
        /// 按键折叠树的所有节点
        /// </summary>
        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            this.trvClass.CollapseAll();
        }

        /// <summary>
        /// 树选择节点时
        /// </summary>
        private void trvClass_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Writing the Guid into the hidden box fires txtclass_Guid_TextChanged, which
                // enables both save items, before Reset loads the row; any exception, such as no
                // selected node, is swallowed.
                this.txtclass_Guid.Text = this.trvClass.SelectedNode.Tag.ToString();

                Reset();
            }
            catch { }
        }

        /// <summary>
        /// 树选择节点后，还原选定节点的数据
        /// </summary>
        private void Reset()
        {
            // Reloads the editor from the row whose Guid is in the hidden box, discarding unsaved
            // edits; with no Guid it clears the editor for a new entry instead.
            if (this.txtclass_Guid.Text != "")
            {
                DataTable dtemp = MyHelper.ExecuteDataTable("select * from _albezo_cls_CLSFirst where Class_Guid='" + units.SafeSqlLiteral(this.txtclass_Guid.Text) + "'");
                if (dtemp.Rows.Count == 1)
                {
                    this.txtclass_Title.Text = dtemp.Rows[0]["Class_Title"].ToString();
                    this.txtclass_No.Text = dtemp.Rows[0]["Class_No"].ToString();
                    // The parent box shows the parent's Guid rather than its title until the
                    // picker replaces it; the Tag holds the same Guid for saving.
                    this.txtclass_ParentTitle.Text = dtemp.Rows[0]["Class_Ptr"].ToString();
                    this.txtclass_ParentTitle.Tag = dtemp.Rows[0]["Class_Ptr"].ToString();

                    this.txtclass_Content.Text = dtemp.Rows[0]["Class_Content"].ToString();
                    // Flags are read as text, so only a stored value of "1" checks a box.
                    this.chbclass_IsUse.Checked = dtemp.Rows[0]["Class_IsUse"].ToString() == "1" ? true : false;
                    this.chbclass_IsSys.Checked = dtemp.Rows[0]["Class_IsSys"].ToString() == "1" ? true : false;
                }
            }
            else
            {
                NewReset();
            }

        }

        /// <summary>
        /// 新增类型
        /// </summary>
        private void tsmiAddSave_Click(object sender, EventArgs e)
        {
            // Clearing the Guid forces classSave into its insert branch, so the current field
            // values are saved as a new type even when a node was selected.
            this.txtclass_Guid.Text = "";
            classSave();
        }
        /// <summary>
        /// 编辑类型
        /// </summary>
        private void tsmiEditSave_Click(object sender, EventArgs e)
        {
            // Uses whatever Guid the hidden box holds: with a selected type this updates it, and
            // with an empty box it inserts.
            classSave();
        }

        /// <summary>
        /// 删除类型
        /// </summary>
        private void tsmiDel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LangHelper.GetValue(Langt, "确定删除吗？"), LangHelper.GetValue(Langt, "删除提示！"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            string class_Guid = this.txtclass_Guid.Text.Trim();
            if (class_Guid == "")
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请先选：由类型结构目录，选定类型。"));
                return;
            }
            // The system flag is taken from the checkbox as last loaded by Reset, not reread from
            // the table.
            if (chbclass_IsSys.Checked)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "系统预设类型，不能删除。"));
                return;
            }
            // Refuses deletion while items point at this type or its direct children, showing the
            // first such item and opening frmItemPlanTurn on it; nothing is deleted on this path.
            sbSQL = new StringBuilder("SELECT * FROM _albezo_itm_Item where Class_Guid in (select Class_Guid from _albezo_cls_CLSFirst where Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "')");
            DataTable dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dtemp.Rows.Count > 0)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "该类型仍被引用。请先处理相关项目： 项目编码：{0} 项目名称：{1} 项目内容：{2}。"), dtemp.Rows[0]["item_code"].ToString(), dtemp.Rows[0]["item_title"].ToString(), dtemp.Rows[0]["item_content"].ToString()));
                frmItemPlanTurn fdemo = new frmItemPlanTurn();
                fdemo.item_Guid = dtemp.Rows[0]["item_Guid"].ToString();
                fdemo.Owner = this;
                fdemo.ShowDialog();
            }
            else
            {
                // Finds rows whose parent is this type or one of its direct children, i.e.
                // children or grandchildren; any match blocks the deletion.
                sbSQL = new StringBuilder("SELECT * FROM _albezo_cls_CLSFirst where Class_Ptr in (select Class_Guid from _albezo_cls_CLSFirst where Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "')");
                dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtemp.Rows.Count > 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "请先删除：本类型的引用对象（子类型）。"));
                    return;
                }

                int OrderIDmax = 0;
                int MaxOrderIDchild = 0;
                // 获取要删除的数据的顺序值
                sbSQL = new StringBuilder("SELECT Class_Guid,Class_OrderID FROM _albezo_cls_CLSFirst where Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                // Reads the type's own order; this is where the gap left by the deletion begins.
                dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtemp.Rows.Count > 0)
                {
                    OrderIDmax = int.Parse(dtemp.Rows[0]["Class_OrderID"].ToString());
                }

                sbSQL = new StringBuilder("SELECT Class_Guid,Class_OrderID FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtemp.Rows.Count > 0)
                {
                    // Takes Class_OrderID from the first row returned by the self-or-children
                    // query; together with OrderIDmax it sets how far later rows drop.
                    MaxOrderIDchild = int.Parse(dtemp.Rows[0]["Class_OrderID"].ToString());
                }

                // Deletes the type together with its direct children; the rest of the cleanup runs
                // only when at least one row was removed.
                sbSQL = new StringBuilder("delete FROM _albezo_cls_CLSFirst where Channel_Id=" + channel_ID.ToString() + " and Class_Ptr='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'");
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    // For channel 2, rows in the plan tables and in _albezo_itm_AttributeChange
                    // tied to items of this type are removed.
                    if (channel_ID == 2)
                    {
                        // 删除当前物料与相应计划的关系
                        sbSQL = new StringBuilder("delete FROM _etttemp_plan01 where item_Guid in (select item_Guid from _albezo_itm_Item where Channel_Id=" + channel_ID.ToString() + " and (Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        // 删除当前物料与相应计划的关系
                        sbSQL = new StringBuilder("delete FROM _etttemp_plan02 where item_Guid in (select item_Guid from _albezo_itm_Item where Channel_Id=" + channel_ID.ToString() + " and (Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        //删除当前物料与相应供应商的关系--
                        sbSQL = new StringBuilder("delete FROM _albezo_itm_AttributeChange where item_Guid in (select item_Guid from _albezo_itm_Item where Channel_Id=" + channel_ID.ToString() + " and (Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "'))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    }
                    // For channel 1 the items of this type are deleted themselves.
                    if (channel_ID == 1)
                    {
                        sbSQL = new StringBuilder("delete FROM _albezo_itm_Item where Channel_Id=" + channel_ID.ToString() + " and (Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "' or Class_Guid= '" + units.SafeSqlLiteral(class_Guid) + "')");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    }

                    // 下移
                    sbSQL = new StringBuilder("UPDATE _albezo_cls_CLSFirst set Class_OrderID=Class_OrderID-" + (MaxOrderIDchild - OrderIDmax + 1).ToString() + " where Channel_Id=" + channel_ID.ToString() + " and Class_OrderID>=" + OrderIDmax.ToString());
                    // Closes the gap. Example: OrderIDmax 5 and MaxOrderIDchild 6 drop every row
                    // at 5 or above by 2, so the row that was at 7 becomes 5.
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    ReadModule();

                    MessageBox.Show(LangHelper.GetValue(Langt, "删除成功！"));
                }

            }
        }
        /// <summary>
        /// 按键增加类型
        /// </summary>
        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            // Clears the editor so new values can be typed; the row is written only by Save New.
            NewReset();
        }
        /// <summary>
        /// 清空信息
        /// </summary>
        private void NewReset()
        {
            // Clearing the Guid fires txtclass_Guid_TextChanged, which does nothing for empty
            // text, so the enable states set at the end are the ones that hold.
            txtclass_Content.Text = "";
            txtclass_Guid.Text = "";
            txtclass_No.Text = "";
            txtclass_ParentTitle.Text = "";
            txtclass_ParentTitle.Tag = null;
            txtclass_Title.Text = "";
            chbclass_IsSys.Checked = false;
            chbclass_IsUse.Checked = true;


            // A blank editor can only be saved as new; Save Edit becomes enabled again once a Guid
            // is set.
            tsmiAddSave.Enabled = true;
            tsmiEditSave.Enabled = false;
        }

        /// <summary>
        /// 按键还原数据
        /// </summary>
        private void tsmiReset_Click(object sender, EventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// 按键关闭窗口
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            // Closing requires confirmation; Cancel is the default button.
            if (MessageBox.Show(LangHelper.GetValue(Langt, "确定关闭吗？"), LangHelper.GetValue(Langt, "关闭提示！"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// 选定第一个节点
        /// </summary>
        private void tsmiFirst_Click(object sender, EventArgs e)
        {
            // Selects the first root type and loads it into the editor through GetOne.
            GetOne("", "First");
        }

        /// <summary>
        /// 查找选定节点
        /// </summary>
        private void GetOne(string class_Guid, string Type)
        {
            // An empty Type clears the editor; otherwise the chosen node is selected in the tree
            // and the row for class_Guid is loaded into the fields.
            if (Type != "")
            {
                int toolBarOne = -1; //树选定节点的位置的索引值
                try
                {
                    // Index among the selected node's own siblings; -1 when nothing is selected,
                    // since the exception is swallowed.
                    toolBarOne = this.trvClass.SelectedNode.Index;
                }
                catch { }
                sbSQL = new StringBuilder("");
                if (Type == "Update")
                {
                }
                else if (Type == "First")
                {
                    // An index of 0 among siblings triggers the message, so this also happens for
                    // a selected first child, not only for the first root node.
                    if (toolBarOne == 0)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是第一条了。:)"));
                    }
                    else
                    {
                        // Selecting through selectNode fires AfterSelect, which itself updates the
                        // hidden Guid and reloads the editor.
                        class_Guid = this.trvClass.Nodes[0].Tag.ToString();

                        selectNode(this.trvClass, class_Guid); // 设置节点  树显示的问题
                    }
                }
                else if (Type == "End")
                {
                    if (toolBarOne == this.trvClass.Nodes.Count - 1)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是最后一条了。:)"));
                    }
                    else
                    {
                        class_Guid = this.trvClass.Nodes[this.trvClass.Nodes.Count - 1].Tag.ToString();

                        selectNode(this.trvClass, class_Guid); // 设置节点  树显示的问题
                    }
                }
                else if (Type == "Pre")
                {
                    // With no selection the node for the passed Guid is selected first; PrevNode
                    // and NextNode only move among siblings of one parent.
                    if (this.trvClass.SelectedNode == null) selectNode(this.trvClass, class_Guid);
                    if (this.trvClass.SelectedNode == null || this.trvClass.SelectedNode.PrevNode == null)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是第一条了。:)"));
                    }
                    else
                    {
                        class_Guid = this.trvClass.SelectedNode.PrevNode.Tag.ToString();

                        selectNode(this.trvClass, class_Guid); // 设置节点  树显示的问题
                    }
                }
                else if (Type == "Next")
                {
                    if (this.trvClass.SelectedNode == null) selectNode(this.trvClass, class_Guid);
                    if (this.trvClass.SelectedNode == null || this.trvClass.SelectedNode.NextNode == null)
                    {
                        MessageBox.Show(LangHelper.GetValue(Langt, "已经是最后一条了。:)"));
                    }
                    else
                    {
                        class_Guid = this.trvClass.SelectedNode.NextNode.Tag.ToString();
                        selectNode(this.trvClass, class_Guid);
                    }
                }

                // When a message was shown instead of a move, class_Guid is still the argument
                // (empty for First and End), so no row matches and the fields stay as they were.
                sbSQL.Append("select * from _albezo_cls_CLSFirst where Class_Guid='" + units.SafeSqlLiteral(class_Guid) + "'");
                DataTable dtemp = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtemp.Rows.Count == 1)
                {
                    this.txtclass_Title.Text = dtemp.Rows[0]["Class_Title"].ToString();
                    this.txtclass_Guid.Text = class_Guid;
                    this.txtclass_No.Text = dtemp.Rows[0]["Class_No"].ToString();
                    this.txtclass_ParentTitle.Text = dtemp.Rows[0]["Class_Ptr"].ToString();
                    this.txtclass_ParentTitle.Tag = dtemp.Rows[0]["Class_Ptr"].ToString();

                    this.txtclass_Content.Text = dtemp.Rows[0]["Class_Content"].ToString();
                    this.chbclass_IsUse.Checked = dtemp.Rows[0]["Class_IsUse"].ToString() == "1" ? true : false;
                    this.chbclass_IsSys.Checked = dtemp.Rows[0]["Class_IsSys"].ToString() == "1" ? true : false;
                }
            }
            else
            {
                NewReset();
            }

        }

        /// <summary>
        /// 前导项目同目录
        /// </summary>
        private void tsmiPre_Click(object sender, EventArgs e)
        {
            string class_Guid = this.txtclass_Guid.Text.ToString();
            if (class_Guid.Length == 0)  //无信息时（如：列表未加载时）     
            {
                GetOne("", "First");
            }
            else
            {
                GetOne(class_Guid, "Pre");
            }
        }

        /// <summary>
        /// 下一项目同目录
        /// </summary>
        private void tsmiNext_Click(object sender, EventArgs e)
        {
            string class_Guid = this.txtclass_Guid.Text.ToString();
            if (class_Guid.Length == 0)  //无信息时（如：列表未加载时）     
            {
                GetOne("", "First");
            }
            else
            {
                GetOne(class_Guid, "Next");
            }
        }

        /// <summary>
        /// 最后一项目
        /// </summary>
        private void tsmiEnd_Click(object sender, EventArgs e)
        {
            GetOne("", "End");
        }

        // 树 设置成指定节点的Tag值
        private void selectNode(TreeView tv, string sNodeTag)
        {
            // Checks each root node and otherwise searches its subtree; the loop continues over
            // all roots, so a later match would replace an earlier selection.
            foreach (TreeNode ndNode in tv.Nodes)
            {
                if (ndNode.Tag.ToString() == sNodeTag)
                {
                    tv.SelectedNode = ndNode;
                }
                else
                {
                    if (ndNode.Nodes != null)
                    {
                        TreeNode tndFound = null;
                        tndFound = FindNode(ndNode, sNodeTag);

                        if (tndFound != null)
                            tv.SelectedNode = tndFound;

                    }
                }
            }
        }


        // 树 搜索所有节点，直到找到该节点为止。
        private TreeNode FindNode(TreeNode tnParent, string strTag)
        {
            // Returns the node itself when its Tag matches, else the first match among its
            // descendants depth-first, else null. Tag must not be null, which holds for nodes
            // created by InsertOneTreeNode.
            if (tnParent == null) return null;
            else if (tnParent.Tag.ToString() == strTag) return tnParent;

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

        // 树 搜索所有节点，直到找到该节点为止。
        private TreeNode FindNextNode(TreeNode tnParent, string strTag)
        {
            // Gives the same result as FindNode(TreeNode, string): its body repeats that search
            // and its recursion goes through FindNode.
            if (tnParent == null) return null;
            else if (tnParent.Tag.ToString() == strTag) return tnParent;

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

        /// <summary>
        /// 类型编码有值时，启用保存按键
        /// </summary>
        private void txtclass_Guid_TextChanged(object sender, EventArgs e)
        {
            // Only enables; emptying the box never disables the save items, which is left to
            // NewReset.
            if (this.txtclass_Guid.Text.Length > 0)
            {
                tsmiEditSave.Enabled = true;
                tsmiAddSave.Enabled = true;
            }
        }
        private void frmClass_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the tree is already built when the login check is made; on
            // failure the form is hidden first.
            if (!common.CheckLogin("frmClass"))
            {
                this.Visible = false;
                DialogResult temp = MessageBox.Show(LangHelper.GetValue(Langt, "未登录或超时了，请登录系统"), LangHelper.GetValue(Langt, "DB提示！"), MessageBoxButtons.YesNo
                   , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (temp == DialogResult.Yes)
                {
                    // Answering Yes opens the login dialog modally; this form is closed in either
                    // case once the dialog returns or the answer is No.
                    albezo.Login.frmLogin fSetting = new albezo.Login.frmLogin();
                    fSetting.fromForm_ID = 1;
                    fSetting.ShowDialog();
                }
                this.Close();
            }
        }
    }
}
