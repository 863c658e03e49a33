/*
 * Lets the user pick one or more classes of a channel from a checkbox tree and returns them as
 * comma-separated names and GUIDs. On load, the albezo_FreeClass rows for the channel build
 * trvClass. Every check change then runs FetchNode, which mirrors the checked nodes into the
 * dtselect table, rebuilds the read-only trvSelect tree from that table and regenerates
 * txtSelectText. Each node's Tag holds GUID~parent GUID~row index~level, and ReadModule builds
 * both trees from rows in that column layout. The buttons and double-clicks only change Checked
 * states or dtselect rows, and the AfterCheck handler resyncs everything. A caller sets the
 * properties and then calls ShowSelect, which returns txtSelectText only if the dialog was
 * confirmed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using albezo.Code;
using System.Collections;

namespace albezo
{
    public partial class frmClassSelect : Form
    {

        /// <summary>
        /// Database helper used once, in Load, to fetch the class rows.
        /// </summary>
        private DBHelper MyHelper = new DBHelper();

        /// <summary>
        /// Language resource table read in Load; ReadModule uses it for the text of the leading
        /// node, so that node needs Load to have run first.
        /// </summary>
        private Hashtable Langt;
        private int _channel_ID = 0;
        private bool _selectMult = false;
        private string _defaultCheckedText = "";
        private string _defaultCheckedTag = "";
        private string _firstText =null;
        private string _firstTag =null;

        /// <summary>
        /// The current selection, one row per checked class, in the five-column layout ReadModule
        /// reads. Its columns are only added in Load, so rows can be added only after Load.
        /// </summary>
        DataTable dtselect = new DataTable();

        /// <summary>
        /// Set to true only by the OK button or by a check in single-select mode. ShowSelect
        /// returns null while it stays false, e.g. after Cancel.
        /// </summary>
        bool ok = false;

        public frmClassSelect()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 频道ID
        /// </summary>
        public int channel_ID
        {
            // Used as the ClassType filter of the query in Load, so it must be set before the
            // dialog is shown.
            get { return _channel_ID; }
            set { _channel_ID = value; }
        }

        /// <summary>
        /// 多选为true,单选为false
        /// </summary>
        public bool selectMult
        {
            // When false, checking a node clears the earlier choice, unchecks every other node and
            // closes the dialog.
            get { return _selectMult; }
            set { _selectMult = value; }
        }

        /// <summary>
        /// 默认选中显示文字
        /// </summary>
        public string defaultCheckedText
        {
            get { return _defaultCheckedText; }
            set { _defaultCheckedText = value; }
        }

        /// <summary>
        /// 默认选中显示Tag序列
        /// </summary>
        public string defaultCheckedTag
        {
            // Comma-separated GUID list. ReadModule checks each node whose GUID is a whole entry,
            // so "a1,b2" matches "b2" but not "b".
            get { return _defaultCheckedTag; }
            set { _defaultCheckedTag = value; }
        }

        /// <summary>
        /// 增加首条显示文字，空为不显示
        /// </summary>
        public string firstText
        {
            // ReadModule only tests this for null: any non-null value, even "", adds the leading
            // node, whose text comes from the language table instead.
            get { return _firstText; }
            set { _firstText = value; }
        }

        /// <summary>
        /// 增加首条显示文字对应的Tag序列
        /// </summary>
        public string firstTag
        {
            get { return _firstTag; }
            set { _firstTag = value; }
        }


        /// <summary>
        /// Order matters here: the tree must exist before the dtselect columns are added and before
        /// the FetchNode pass fills the selection.
        /// </summary>
        private void frmUserGroup_Load(object sender, EventArgs e)
        {

            //语言包加载**************************
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(Name);
            // Chooses one of two LangHelper routines for applying the language to the controls,
            // keyed on the language ID "bj".
            if (LangHelper.lang != "bj")
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }


            // channel_ID is an int, so only digits enter the SQL text. Ordering by RowIndex is
            // what lets ReadModule place a parent before its children when parents have the
            // smaller RowIndex.
            string strSql = "select ClassGUID,ParentClassGUID,ClassName,RowIndex,Classleavel from albezo_FreeClass where ClassType="+channel_ID.ToString()+" " +
                "order by RowIndex";


            // The using disposes the table once ReadModule has copied its values into tree nodes.
            using (DataTable MyDataTable = MyHelper.ExecuteDataTable(strSql))
            {
                ReadModule(trvClass, MyDataTable, firstTag, firstText, defaultCheckedTag, true, true);
            };


            dtselect.Columns.Add("ClassGUID");
            dtselect.Columns.Add("ParentClassGUID");
            dtselect.Columns.Add("ClassName");
            dtselect.Columns.Add("RowIndex");
            // Classleavel is typed Int32, so the level string taken from a node's Tag is converted
            // when a row is added.
            dtselect.Columns.Add("Classleavel", System.Type.GetType("System.Int32"));
            dtselect.Select(null, "Classleavel desc,RowIndex ");


            //修正选中状态
            foreach (TreeNode tn in trvClass.Nodes)
            {
                // InsertOneTreeNode sets Checked before a node joins the tree, so no AfterCheck
                // fired for default-checked nodes; this pass copies them into dtselect, trvSelect
                // and txtSelectText.
                FetchNode(tn);
            }
            

        }
        //读取module表，根条件读取，输出menu
        public void ReadModule(TreeView trv, DataTable dt, string firstTag, string firstText, string defaultCheckedGuidlist, bool ShowCheckBoxes, bool ShowExpandAll)
        {
             // Builds the whole tree from rows in table order, replacing any existing nodes. Each
             // row's parent is looked up among nodes already inserted, so a row whose parent comes
             // later or is absent lands at the root.
             trv.Nodes.Clear();
             trv.CheckBoxes = ShowCheckBoxes;
            if (dt != null)
            {
                int Classleavel = 0;//主菜单的级别
                int RowIndex;
                string ClassGUID = null;//主菜单编码
                string childID = null;//主菜单名称

                TreeNode tn2;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string ParentClassGUID = dt.Rows[i]["ParentClassGUID"].ToString();
                    // The stored level is reduced by one here and InsertOneTreeNode adds it back
                    // in the Tag's fourth field, so a row re-read from dtselect keeps its level:
                    // column value 2 gives 1 here and "2" in the Tag.
                    Classleavel = Convert.ToInt32(dt.Rows[i]["Classleavel"]) - 1;//主菜单的级别
                    ClassGUID = dt.Rows[i]["ClassGUID"].ToString();//主菜单编码
                    childID = dt.Rows[i]["ClassName"].ToString();//主菜单名称
                    RowIndex = Convert.ToInt32(dt.Rows[i]["RowIndex"]);

                    bool dc = false;
                    // Wrapping both sides in commas makes the test match whole entries only.
                    if (("," + defaultCheckedGuidlist + ",").IndexOf(","+ClassGUID+",") != -1)
                    {
                        dc = true;
                    }

                    if (ParentClassGUID.Equals(""))//主菜单直接加入
                    {
                        // RowIndex goes in as nodeLevel and the level as toolTipOrder, so sibling
                        // order follows the level and the Tag's third field carries RowIndex.
                        InsertOneTreeNode(trv, null, childID, ClassGUID, RowIndex, ParentClassGUID, Classleavel, dc);
                    }
                    else//其余的相应菜单加入
                    {
                        tn2 = null;
                        // Besides locating the parent, FindNode appends the name and GUID of each
                        // node it visits to the hidden textBox2.
                        FindNode(trv.Nodes, ParentClassGUID, textBox2, ref tn2);
                        //增加
                        InsertOneTreeNode(trv, tn2, childID, ClassGUID, RowIndex, ParentClassGUID, Classleavel, dc);
                        
                    }


                }

            }

            // The leading node has an empty Tag, so the "~null" padding in FetchNode and
            // NodeRemoveSelected supplies its missing fields.
            if (firstText != null)
            {
                TreeNode tn = new TreeNode();
                tn.Text = LangHelper.GetValue(Langt,"请清除选择");
                tn.Tag = "";
                trv.Nodes.Insert(0, tn);
            }
            if (ShowExpandAll)
            {
                trv.ExpandAll();
            }
        }

        //递归调用，查找节点和current相同的节点
        private void FindNode(TreeNodeCollection tncs, string nodeTag, TextBox txtTextID, ref TreeNode tn)
        {
            // Depth-first search; once a match is stored in tn, this guard stops descent into any
            // further subtree.
            if (tn != null) return;//找到就退出
            foreach (TreeNode aTreeNode in tncs)
            {
                //收集选中的ID，以备提交
                {
                    string[] tags = aTreeNode.Tag.ToString().Split(new char[] { '~' });
                    string ID = "";
                    try { ID = tags[0]; }
                    catch { }

                    string a = "";
                    string b = "";


                    // Side effect: a visited node whose GUID isn't already in the box's comma list
                    // is appended to its Text and Tag. Starting empty, visiting g1 "A" gives ",A",
                    // which is stripped to "A" with Tag "g1"; then g2 "B" gives "A,B" and "g1,g2".
                    if (("," + txtTextID.Tag?.ToString() + ",").IndexOf("," + tags[0] + ",") == -1)
                    {
                        txtTextID.Text = txtTextID.Text + "," + aTreeNode.Text;
                        txtTextID.Tag = txtTextID.Tag?.ToString() + "," + tags[0];

                        a = txtTextID.Text.ToString();
                        b = txtTextID.Tag.ToString();

                        if (a.Substring(0, 1) == ",")
                        {
                            a = a.Substring(1, a.Length - 1);
                            b = b.Substring(1, b.Length - 1);
                            txtTextID.Text = a;
                            txtTextID.Tag = b;
                        }
                    }




                    // Only the GUID field is compared. With nodeTag "" as FetchNode passes, a
                    // match needs an empty GUID, so normally every node is visited.
                    if (ID.Equals(nodeTag))
                    {
                        tn = aTreeNode;
                        break;
                    }
                    else if (aTreeNode.GetNodeCount(false) > 0)
                    {
                        FindNode(aTreeNode.Nodes, nodeTag, txtTextID, ref tn);//递归调用
                    }
                }
            }

        }
        //2.插入树节点，压入当前树
        //参数：agtv为要填充data的树,parentNode为节点的上级节点;nodeText树节点的显示文字;nodeValue树节点的赋值数据,nodeLevel这个节点的层数，算root节点为第0级
        //ParentGuid用在修正树顺序的时候查找父，toolTipOrder是为了解决树可排序
        //defaultChecked 为true 表示本节点要选中        
        private void InsertOneTreeNode(TreeView trv, TreeNode parentNode, string nodeText, string nodeValue, int nodeLevel, string ParentGuid, int toolTipOrder, bool defaultChecked)
        {
            // Adds one node under parentNode, or at the root when it is null, at a position
            // ordered by toolTipOrder.
            TreeNodeCollection childNode;
            if (parentNode == null)//子节点加入点
            {
                childNode = trv.Nodes;//空时，为根
            }
            else
            {
                childNode = parentNode.Nodes;//非空时，为非根
            }

            TreeNode node = new TreeNode(nodeText);//描述
            // FetchNode splits this GUID~parent~nodeLevel~(toolTipOrder+1) layout back into the
            // dtselect columns.
            node.Tag = nodeValue + "~" + ParentGuid + "~" + nodeLevel.ToString() + "~" + (toolTipOrder + 1).ToString();//第四子段自然顺序，保存是正向验证
            node.ToolTipText = toolTipOrder.ToString();//用来排序的顺序号
            node.Checked = defaultChecked;

            int p = 0;//插入顺序
            int n = childNode.Count;

            if (n > 0)
            {
                // Inserts before the first sibling whose order is not smaller, so equal orders go
                // first among their peers: siblings ordered 0,1,1 and a new 1 give p=1.
                for (int i = 0; i < n; i++)
                {
                    if (Convert.ToInt32(childNode[i].ToolTipText) < toolTipOrder)//顺序测试
                    {
                        p = i + 1;//向同级下移
                    }
                    else
                    {
                        break;
                    }
                }
            }
            childNode.Insert(p, node);//插入新节点

        }


        /// <summary>
        /// 表示打开一个单选的用户选择窗口
        /// </summary>
        public TextBox ShowSelect()
        {
            // Blocks until the dialog closes. The caller reads Text for the names and Tag for the
            // GUIDs, both comma-separated in trvSelect order.
            this.ShowDialog();
            if (!ok) return null;
            return txtSelectText;
        }

        private void trvClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }
        //确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (trvSelect.Nodes == null) return;
            // Marks the result as confirmed before closing, so ShowSelect returns the selection.
            ok = true;
            this.Close();
        }


        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            trvClass.ExpandAll();
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            trvClass.CollapseAll();

        }

        //选中条目
        private void trvClass_AfterCheck(object sender, TreeViewEventArgs e)
        {

            // The whole tree is resynced on every check change, since in single-select mode one
            // change also unchecks other nodes.
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
            // UncheckOthers inside FetchNode raises this event again for each node it unchecks.
            // Those nested calls see an unchecked node, so only the user's check closes the
            // dialog.
            if (!selectMult && e.Node.Checked)
            {
                if (trvSelect.Nodes == null) return;
                ok = true;
                this.Close();
            }


        }
        //修正选中状态
        private void FetchNode(TreeNode node)
        {

            // The padding guarantees at least four fields after Split; an empty Tag gives "",
            // "null", "null", "null".
            string tag = node.Tag.ToString() + "~null~null~null";

            string[] tags = tag.Split(new char[] { '~' });


            
            if (node.Checked)
            {


                //排除相同的
                bool sameTag = false;
                // Skips nodes already in dtselect, so repeated resync passes don't add duplicate
                // rows.
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    if (tags[0] == dtselect.Rows[i]["ClassGUID"].ToString())
                    {
                        sameTag = true;
                        break;
                    }
                }
                if (!sameTag)
                {
                    if (!selectMult)//单选
                    {
                        dtselect.Rows.Clear();
                        this.trvSelect.Nodes.Clear();
                        //把不相同当前选中标记取消
                        UncheckOthers(trvClass.Nodes, node);
                        // The nested AfterCheck calls raised by UncheckOthers run FetchNode over
                        // the tree again and can already have added this node's row, so the row is
                        // added here only when the table doesn't already hold one.
                        if (dtselect.Rows.Count != 1)
                        {
                            dtselect.Rows.Add(new object[] { tags[0].ToString(), tags[1].ToString(), node.Text.ToString(), tags[2].ToString(), tags[3].ToString() });
                        }
                    }
                    else//多选
                    {
                        // FetchNode visits a parent before its children, so a checked parent's row
                        // precedes its checked children's rows and ReadModule can nest them.
                        dtselect.Rows.Add(new object[] { tags[0].ToString(), tags[1].ToString(), node.Text.ToString(), tags[2].ToString(), tags[3].ToString() });
                    }

                }
                else
                {
                }
            }
            else
            {
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    if (dtselect.Rows[i]["ClassGUID"].ToString() == tags[0].ToString())
                    {
                        dtselect.Rows.Remove(dtselect.Rows[i]);
                        break;
                    }
                }
            }

            dtselect.Select(null, "Classleavel desc,RowIndex ");
            // trvSelect is rebuilt from dtselect on every call, without checkboxes and with no
            // leading node.
            this.ReadModule(trvSelect, dtselect, null, null, "", false, true);

            //关联响应tag和text**************************
            txtSelectText.Text = "";
            txtSelectText.Tag ="";
            TreeNode tn_find=null;
            // An empty nodeTag matches no normal GUID, so FindNode walks all of trvSelect and
            // writes every selected name to Text and every GUID to Tag.
            this.FindNode(trvSelect.Nodes, "", this.txtSelectText, ref tn_find);

            //递归
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNode(node.Nodes[i]);
            }
        }

        /// <summary>
        /// Clears Checked on every node in the subtree except keep; each change raises AfterCheck.
        /// </summary>
        private void UncheckOthers(TreeNodeCollection nodes, TreeNode keep)
        {
            foreach (TreeNode tn in nodes)
            {
                if (tn.Checked && tn != keep)
                {
                    tn.Checked = false;
                }
                UncheckOthers(tn.Nodes, keep);
            }
        }

        private void trvSelect_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeRemoveSelected();
        }
        //选中的文字反馈
        private void NodeRemoveSelected()
        {
            try
            {
                // If no node is selected, this access throws and the empty catch ends the call
                // with no change.
                string Text = trvSelect.SelectedNode.Text.ToString();

                string tag = trvSelect.SelectedNode.Tag.ToString() + "~null~null~null";

                string[] tags = tag.Split(new char[] { '~' });


                string ClassGUID = tags[0].ToString();
                //删除dtselect中信息
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    string ClassGUIDItem = dtselect.Rows[i]["ClassGUID"].ToString();
                    if (ClassGUIDItem == ClassGUID)
                    {
                        dtselect.Rows.Remove(dtselect.Rows[i]);
                        break;
                    }
                }
                // Unchecks by display text, so every trvClass node with the same name is
                // unchecked; the AfterCheck that follows rebuilds trvSelect and txtSelectText.
                foreach (TreeNode tn in trvClass.Nodes)
                {
                    FetchNodeCheck(tn, Text, false);
                }
            }
            catch
            {

            }
        }
        //修正选中状态
        private void FetchNodeCheck(TreeNode node, string strText, bool checkNode)
        {
            // An empty text matches no node, leaving every Checked state unchanged.
            if (!string.IsNullOrEmpty(strText))
            {
                if (strText == node.Text.ToString())
                {
                    node.Checked = checkNode;
                }    
            }


            //递归
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNodeCheck(node.Nodes[i], strText, checkNode);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Clearing first means the AfterCheck raised for each newly checked node rebuilds the
            // selection from nothing. In single-select mode the first such check closes the
            // dialog.
            dtselect.Rows.Clear();
            this.trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNodeCheck(tn, true);
            }
        }
        //修正选中状态
        private void FetchNodeCheck(TreeNode node, bool checkNode)
        {
            node.Checked = checkNode;
            //递归
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNodeCheck(node.Nodes[i], checkNode);
            }
        }

        private void btnSelectPart_Click(object sender, EventArgs e)
        {
            // Rebuilds the selection from the current check states without changing any of them.
            dtselect.Rows.Clear();
            this.trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
        }

        private void btnSelectPartUn_Click(object sender, EventArgs e)
        {
            NodeRemoveSelected();
        }

        private void btnSelectAllUn_Click(object sender, EventArgs e)
        {
            // dtselect and trvSelect are emptied directly; the tree's checkboxes are then cleared
            // node by node.
            dtselect.Rows.Clear();
            this.trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNodeCheck(tn, false);
            }
        }

        private void btnSetClass_Click(object sender, EventArgs e)
        {
            // Opens frmClass modally for the same channel, with this form as owner; this method
            // does not reload trvClass after it closes.
            frmClass MyfrmClass = new frmClass();
            MyfrmClass.Owner = this;
            MyfrmClass.channel_ID = channel_ID;
            MyfrmClass.ShowDialog();
        }



    }
}
