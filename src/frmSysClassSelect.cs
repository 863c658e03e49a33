/*
 * Shows a modal dialog where the user ticks categories of one channel in a tree loaded from
 * DD_guidance, and hands the choice back as comma-separated names and guids. Load builds the left
 * tree trvClass with ReadModule. Every check change then runs FetchNode, which copies checked
 * nodes into dtselect, rebuilds the right tree trvSelect from those rows with the same ReadModule,
 * and walks it with FindNode to write names into txtSelectText.Text and guids into its Tag. Nodes
 * carry a Tag string "guid~ParentGuid~level~order" that both trees share. The caller sets the
 * properties first, then calls ShowSelect.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    public class frmSysClassSelect : Form
    {
        /// <summary>
        /// Created in the constructor on Config.connectionStringSysData; used only for the category
        /// query in Load.
        /// </summary>
        private DBHelper SysHelper;
        /// <summary>
        /// Text table read in Load for this form's name; the first-node text and the login prompt
        /// are looked up in it by key.
        /// </summary>
        private Hashtable Langt;

        /// <summary>
        /// Load concatenates this into the query and btnSetClass passes it on, so set it before
        /// ShowSelect.
        /// </summary>
        private int _channel_ID;
        /// <summary>
        /// When false, checking a node replaces the whole selection and closes the dialog at once.
        /// </summary>
        private bool _selectMult;
        private string _defaultCheckedText = "";
        /// <summary>
        /// Comma-separated guids whose nodes start checked. Matching wraps both sides in commas, so
        /// "a,bc" checks guid "bc" but not "b".
        /// </summary>
        private string _defaultCheckedTag = "";
        /// <summary>
        /// Only null versus non-null matters here: non-null makes ReadModule insert a leading node
        /// whose text comes from Langt key "169".
        /// </summary>
        private string _firstText;
        private string _firstTag;
        /// <summary>
        /// Holds the current selection as one row per checked node, with columns in the same order
        /// as the node Tag segments. FetchNode rebuilds trvSelect from it.
        /// </summary>
        DataTable dtselect = new DataTable();

        public frmSysClassSelect()
        {
            SysHelper = new DBHelper(Config.connectionStringSysData);
            InitializeComponent();
        }

        #region 属性

        public int channel_ID
        {
            get
            {
                return _channel_ID;
            }
            set
            {
                _channel_ID = value;
            }
        }

        public bool selectMult
        {
            get
            {
                return _selectMult;
            }
            set
            {
                _selectMult = value;
            }
        }

        public string defaultCheckedText
        {
            get
            {
                return _defaultCheckedText;
            }
            set
            {
                _defaultCheckedText = value;
            }
        }

        public string defaultCheckedTag
        {
            get
            {
                return _defaultCheckedTag;
            }
            set
            {
                _defaultCheckedTag = value;
            }
        }

        public string firstText
        {
            get
            {
                return _firstText;
            }
            set
            {
                _firstText = value;
            }
        }

        public string firstTag
        {
            get
            {
                return _firstTag;
            }
            set
            {
                _firstTag = value;
            }
        }

        #endregion

        private void frmSysClassSelect_Load(object sender, System.EventArgs e)
        {
            //语言文件处理
            LangHelper.lang = LangHelper.GetDefaultLangID();
            // The table must be loaded before the name lookups below and before ReadModule asks it
            // for the first-node text.
            Langt = LangHelper.ReadResource(this.Name);
            if (LangHelper.lang != "134")
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }

            //绑定分类选择
            string cmdText = "select *,parentid as ParentGuid,class_Level as textN ,class_OrderID as [n] from DD_guidance where del=0 and channel_id =" + channel_ID + " order by class_OrderID";
            // The aliases give ReadModule the column names it reads: ParentGuid, textN for the
            // level and n for the sort order. The name and guid columns come from select *.
            using (DataTable dtClass = SysHelper.ExecuteDataTable(cmdText))
            {
                ReadModule(trvClass, dtClass, firstTag, firstText, defaultCheckedTag, true, true);
            }
            // The columns must exist before the FetchNode pass below adds rows. Their order
            // matches the five values FetchNode passes, taken from the node Tag.
            dtselect.Columns.Add("guid");
            dtselect.Columns.Add("ParentGuid");
            dtselect.Columns.Add("name");
            dtselect.Columns.Add("textN");
            dtselect.Columns.Add("n", System.Type.GetType("System.Int32"));
            dtselect.Select(null, "n asc");
            // This first pass copies the nodes checked by defaultCheckedTag into dtselect and
            // trvSelect, so the dialog opens showing them.
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
        }

        /// <summary>
        /// 绑定节点
        /// </summary>
        /// <param name="trv">要绑定的树</param>
        /// <param name="dt">节点的来源</param>
        /// <param name="firstTag">指定第一个节点添加的节点文字</param>
        /// <param name="firstText">指定第一个节点添加的节点值</param>
        /// <param name="defaultCheckedGuidlist">默认编选中的集合</param>
        /// <param name="ShowCheckBoxes">CheckBoxes</param>
        /// <param name="ShowExpandAll">展开节点</param>
        public void ReadModule(TreeView trv, DataTable dt, string firstTag, string firstText, string defaultCheckedGuidlist, bool ShowCheckBoxes, bool ShowExpandAll)
        {
            // Clears the tree, then adds one node per row. A row's parent must already be in the
            // tree when the row is read. If FindNode finds no parent, parentNode stays null and
            // the row becomes a root.
            trv.Nodes.Clear();
            trv.CheckBoxes = ShowCheckBoxes;
            if (dt != null)
            {
                int parentLevel = 0;
                int SonMember;
                string strNodeText = null;
                string strNodeValue = null;
                TreeNode parentNode;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string ParentGuid = dt.Rows[i]["ParentGuid"].ToString();
                    // n from the query becomes the sibling sort key n-1. Example: class_OrderID 3
                    // gives key 2, stored in ToolTipText, and 3 again as the last Tag segment.
                    parentLevel = Convert.ToInt32(dt.Rows[i]["n"]) - 1;
                    strNodeText = dt.Rows[i]["name"].ToString();
                    strNodeValue = dt.Rows[i]["guid"].ToString();
                    SonMember = Convert.ToInt32(dt.Rows[i]["textN"]);
                    int n = ("," + defaultCheckedGuidlist + ",").IndexOf("," + strNodeValue + ",");
                    bool ischeck = false;
                    if (n != -1) { ischeck = true; }
                    if (ParentGuid.Equals(""))
                    {
                        //没有父分类GUID的分类作为根分类
                        InsertOneTreeNode(trv, null, strNodeText, strNodeValue, SonMember, ParentGuid, parentLevel, ischeck);
                    }
                    else
                    {
                        //根据上级分类查找对应节点
                        parentNode = null;
                        // The search also appends every visited node's text and guid to the hidden
                        // textBox2, which is never reset and serves only as scratch here.
                        FindNode(trv.Nodes, ParentGuid, textBox2, ref parentNode);

                        //插入节点
                        InsertOneTreeNode(trv, parentNode, strNodeText, strNodeValue, SonMember, ParentGuid, parentLevel, ischeck);
                    }
                }
            }
            // The inserted node has an empty Tag and no ToolTipText, so it sits before all sorted
            // nodes.
            if (firstText != null)
            {
                TreeNode tn = new TreeNode();
                tn.Text = LangHelper.GetValue(Langt, "169");
                tn.Tag = "";
                trv.Nodes.Insert(0, tn);
            }
            if (ShowExpandAll)
            {
                trv.ExpandAll();
            }
        }

        /// <summary>
        /// 根据列表值，查找指定子节点
        /// </summary>
        /// <param name="tncs">父节点</param>
        /// <param name="nodeTag">节点Tag</param>
        /// <param name="tn">查找到的节点</param>
        private void FindNode(TreeNodeCollection tncs, string nodeTag, TextBox txtTextID, ref TreeNode tn)
        {
            // A match already found through ref ends every deeper call at once. Siblings after the
            // match are still visited by the caller's loop.
            if (tn != null) return;
            foreach (TreeNode tn1 in tncs)
            {
                //用Split提取Tag中的父节点ID
                string[] tt = tn1.Tag.ToString().Split('~');
                string nt = "";
                try { nt = tt[0]; }
                catch { }
                string txtTextI = ""; string txtTextIST = "";

                // Appends each visited node once per distinct text, so two nodes with the same
                // name add only the first one's guid. The leading comma left by the first append
                // is stripped from both Text and Tag.
                if (("," + txtTextID.Text.ToString() + ",").IndexOf("," + tn1.Text.ToString() + ",") == -1)
                {
                    txtTextID.Text = txtTextID.Text + "," + tn1.Text;
                    txtTextID.Tag = txtTextID.Tag?.ToString() + "," + tt[0];
                    txtTextI = txtTextID.Text.ToString();
                    txtTextIST = txtTextID.Tag.ToString();
                    if (txtTextI.Substring(0, 1) == ",")
                    {
                        txtTextI = txtTextI.Substring(1, txtTextI.Length - 1);
                        txtTextIST = txtTextIST.Substring(1, txtTextIST.Length - 1);
                        txtTextID.Text = txtTextI;
                        txtTextID.Tag = txtTextIST;
                    }
                }
                // Only the guid segment is compared. FetchNode passes "" here, which matches no
                // normal guid, so the whole tree is walked just to fill the text box.
                if (nt.Equals(nodeTag))
                {
                    tn = tn1;
                    break;
                }
                else
                {
                    if (tn1.GetNodeCount(false) > 0)
                    {
                        FindNode(tn1.Nodes, nodeTag, txtTextID, ref tn);
                    }
                }
            }
        }

        #region 插入节点
        /// <summary>
        /// Builds the node Tag as guid~ParentGuid~level~(order+1), so FetchNode can later turn it
        /// back into a dtselect row.
        /// </summary>
        private void InsertOneTreeNode(TreeView trv, TreeNode parentNode, string nodeText, string nodeValue, int nodeLevel, string ParentGuid, int toolTipOrder, bool defaultChecked)
        {
            //插入分类节点
            TreeNodeCollection ParNode;
            if (parentNode == null)
            {
                ParNode = trv.Nodes;
            }
            else
            {
                ParNode = parentNode.Nodes;
            }
            TreeNode tn = new TreeNode(nodeText);
            tn.Tag = nodeValue + "~" + ParentGuid + "~" + nodeLevel + "~" + (toolTipOrder + 1);
            tn.ToolTipText = toolTipOrder.ToString();
            tn.Checked = defaultChecked;
            // Inserts after the leading run of siblings with a smaller key. Example: keys 0,2,5
            // and new key 3 give index 2, so the order becomes 0,2,3,5. An equal key goes before
            // the existing node.
            int index = 0;
            int nodecount = ParNode.Count;
            if (nodecount > 0)
            {
                for (int i = 0; i < nodecount; i++)
                {
                    if (Convert.ToInt32(ParNode[i].ToolTipText) < toolTipOrder)
                    {
                        index = i + 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            ParNode.Insert(index, tn);
        }
        #endregion

        /// <summary>
        /// Blocks until the dialog closes. It returns the hidden txtSelectText (names in Text,
        /// guids in Tag) only when ok was set by btnOK or by a single-select check. Cancel returns
        /// null.
        /// </summary>
        public TextBox ShowSelect()
        {
            ShowDialog();
            if (ok == false) return null;
            return txtSelectText;
        }
        private void trvClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private bool ok = false;
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (trvSelect.Nodes == null) return;
            ok = true;
            this.Close();
        }

        private void btnExpandAll_Click(object sender, System.EventArgs e)
        {
            trvClass.ExpandAll();
        }

        private void btnCollapseAll_Click(object sender, System.EventArgs e)
        {
            trvClass.CollapseAll();
        }

        /// <summary>
        /// Re-syncs the selection from the whole tree on every check change, including changes made
        /// in code, such as the unchecking done by FetchNode and FetchNodeCheck.
        /// </summary>
        private void trvClass_AfterCheck(object sender, TreeViewEventArgs e)
        {

            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
            if (!selectMult && e.Node.Checked)
            {
                if (trvSelect.Nodes == null) return;
                ok = true;
                this.Close();
            }
        }
        /// <summary>
        /// 获取选中的树节点
        /// </summary>
        /// <param name="node">树节点</param>
        private void FetchNode(TreeNode node)
        {
            // The extra "~" gives at least two segments. A full Tag splits into guid, ParentGuid,
            // level, order and a trailing empty item.
            string nodetag1 = node.Tag.ToString() + "~";
            string[] nodetag = nodetag1.Split('~');

            if (node.Checked)
            {
                bool isin = false;
                for (int i1 = 0; i1 < dtselect.Rows.Count; i1++)
                {
                    if (nodetag[0] == dtselect.Rows[i1]["guid"].ToString())
                    {
                        isin = true;
                        break;
                    }
                }
                if (!isin)
                {
                    if (!selectMult)
                    {
                        dtselect.Rows.Clear();
                        trvSelect.Nodes.Clear();
                        // Only root nodes are unchecked here, matched by text. Each uncheck raises
                        // trvClass_AfterCheck, which runs FetchNode again before this call
                        // continues.
                        foreach (TreeNode tnc in trvClass.Nodes)
                        {
                            if (tnc.Checked && node.Text != tnc.Text)
                            {
                                tnc.Checked = false;
                            }
                        }
                        // Rows were just cleared, so the add is skipped only when that re-entrant
                        // pass has already left exactly one row.
                        if (dtselect.Rows.Count != 1)
                        {
                            dtselect.Rows.Add(nodetag[0].ToString(), nodetag[1].ToString(), node.Text.ToString(), nodetag[2].ToString(), nodetag[3].ToString());
                        }
                    }
                    else
                    {
                        dtselect.Rows.Add(nodetag[0].ToString(), nodetag[1].ToString(), node.Text.ToString(), nodetag[2].ToString(), nodetag[3].ToString());
                    }
                }
            }
            else
            {
                for (int k = 0; k < dtselect.Rows.Count; k++)
                {
                    if (dtselect.Rows[k]["guid"].ToString() == nodetag[0].ToString())
                    {
                        dtselect.Rows.Remove(dtselect.Rows[k]);
                        break;
                    }
                }
            }
            dtselect.Select(null, "n asc");
            // trvSelect is rebuilt from every selected row, without checkboxes. A selected node
            // whose parent is not selected becomes a root there.
            ReadModule(trvSelect, dtselect, null, null, "", false, true);

            //拼接已选择的字符串
            txtSelectText.Text = "";
            txtSelectText.Tag = "";
            TreeNode tn1 = null;
            FindNode(trvSelect.Nodes, "", txtSelectText, ref tn1);

            // Children are visited whether or not the parent is checked, so each node's check
            // state counts on its own. The selection tree and string are rebuilt once per node
            // visited.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNode(node.Nodes[i]);
            }
        }

        private void trvSelect_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeRemoveSelected();
        }

        /// <summary>
        /// Removes the row by guid, then unchecks every left-tree node with the same text. The
        /// empty catch swallows failures such as having no selected node.
        /// </summary>
        private void NodeRemoveSelected()
        {
            try
            {
                string NodeText = trvSelect.SelectedNode.Text.ToString();
                string nodetag1 = trvSelect.SelectedNode.Tag.ToString() + "~";
                string[] nodetag = nodetag1.Split('~');
                string strValue1 = nodetag[0].ToString();
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    string strValue = dtselect.Rows[i]["guid"].ToString();
                    if (strValue == strValue1)
                    {
                        dtselect.Rows.Remove(dtselect.Rows[i]);
                        break;
                    }
                }

                // Unchecking raises trvClass_AfterCheck, which rebuilds trvSelect and the
                // selection text from the remaining checks.
                foreach (TreeNode tn in trvClass.Nodes)
                {
                    FetchNodeCheck(tn, NodeText, false);
                }
            }
            catch { }
        }

        /// <summary>
        /// 选择指定节点
        /// </summary>
        /// <param name="node">树节点</param>
        private void FetchNodeCheck(TreeNode node, string strText, bool checkNode)
        {
            // An empty text matches no node, but the recursion still walks the whole subtree.
            if (!string.IsNullOrEmpty(strText))
            {
                if (strText == node.Text.ToString())
                {
                    node.Checked = checkNode;
                }
            }

            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNodeCheck(node.Nodes[i], strText, checkNode);
            }
        }

        /// <summary>
        /// Each node whose check state changes raises trvClass_AfterCheck, so dtselect and
        /// trvSelect are refilled node by node.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            dtselect.Rows.Clear();
            trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNodeCheck(tn, true);
            }
        }
        /// <summary>
        /// 选择所有节点
        /// </summary>
        /// <param name="node">树节点</param>
        private void FetchNodeCheck(TreeNode node, bool checkNode)
        {
            node.Checked = checkNode;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNodeCheck(node.Nodes[i], checkNode);
            }
        }

        /// <summary>
        /// Discards the current selection and rebuilds it from the check states already in
        /// trvClass.
        /// </summary>
        private void btnSelectPart_Click(object sender, System.EventArgs e)
        {
            dtselect.Rows.Clear();
            trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
        }

        private void btnSelectPartUn_Click(object sender, System.EventArgs e)
        {
            NodeRemoveSelected();
        }

        /// <summary>
        /// Clears the selection first, then each uncheck raises trvClass_AfterCheck, which finds no
        /// row to remove.
        /// </summary>
        private void btnSelectAllUn_Click(object sender, System.EventArgs e)
        {
            dtselect.Rows.Clear();
            trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNodeCheck(tn, false);
            }
        }
        /// <summary>
        /// 分类维护窗口类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetClass_Click(object sender, System.EventArgs e)
        {
            // Opens the category editor modally for the same channel; trvClass is not reloaded
            // when it closes.
            frmSysClass frmSysClass = new frmSysClass();
            frmSysClass.Owner = this;
            frmSysClass.channel_ID = channel_ID;
            frmSysClass.ShowDialog();
        }

        /// <summary>
        /// 检查登录
        /// </summary>
        private void frmSysClassSelect_Shown(object sender, System.EventArgs e)
        {
            // On a failed check the form hides and asks a yes/no question, defaulting to No. Yes
            // opens the login form with fromForm_ID 1. The dialog closes either way.
            if (!common.CheckLogin("fileclass_set"))
            {
                this.Visible = false;
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt, "178"), LangHelper.GetValue(Langt, "179"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    Login.frmLogin frmLogin = new Login.frmLogin();
                    frmLogin.fromForm_ID = 1;
                    frmLogin.ShowDialog();
                }
                this.Close();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox gbxSelectItem;
        private TreeView trvClass;
        private Button btnCollapseAll;
        private Button btnExpandAll;
        private TreeView trvSelect;
        private Button btnSelectPart;
        private Button btnSelectPartUn;
        private Button btnSelectAll;
        private Button btnSelectAllUn;
        private TextBox textBox2;
        private TextBox txtSelectText;
        private Button btnSetClass;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel closes the dialog through its DialogResult and leaves ok false. textBox2 and
        /// txtSelectText stay hidden and only carry strings. Load, Shown and the tree and button
        /// events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysClassSelect));
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.gbxSelectItem = new GroupBox();
            this.trvClass = new TreeView();
            this.btnCollapseAll = new Button();
            this.btnExpandAll = new Button();
            this.trvSelect = new TreeView();
            this.btnSelectPart = new Button();
            this.btnSelectPartUn = new Button();
            this.btnSelectAll = new Button();
            this.btnSelectAllUn = new Button();
            this.textBox2 = new TextBox();
            this.txtSelectText = new TextBox();
            this.btnSetClass = new Button();
            this.gbxSelectItem.SuspendLayout();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 36);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(319, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 35);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // gbxSelectItem
            //
            this.gbxSelectItem.Controls.Add(this.trvClass);
            this.gbxSelectItem.Location = new System.Drawing.Point(2, 26);
            this.gbxSelectItem.Name = "gbxSelectItem";
            this.gbxSelectItem.Size = new System.Drawing.Size(196, 302);
            this.gbxSelectItem.TabIndex = 6;
            this.gbxSelectItem.TabStop = false;
            this.gbxSelectItem.Text = "";
            //
            // trvClass
            //
            this.trvClass.Location = new System.Drawing.Point(6, 17);
            this.trvClass.Name = "trvClass";
            this.trvClass.Size = new System.Drawing.Size(185, 279);
            this.trvClass.TabIndex = 1;
            this.trvClass.AfterCheck += new TreeViewEventHandler(this.trvClass_AfterCheck);
            this.trvClass.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvClass_NodeMouseDoubleClick);
            //
            // btnCollapseAll
            //
            this.btnCollapseAll.Location = new System.Drawing.Point(53, 1);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(41, 23);
            this.btnCollapseAll.TabIndex = 10;
            this.btnCollapseAll.Text = "";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            //
            // btnExpandAll
            //
            this.btnExpandAll.Location = new System.Drawing.Point(1, 1);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(41, 23);
            this.btnExpandAll.TabIndex = 9;
            this.btnExpandAll.Text = "";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            //
            // trvSelect
            //
            this.trvSelect.Location = new System.Drawing.Point(252, 43);
            this.trvSelect.Name = "trvSelect";
            this.trvSelect.Size = new System.Drawing.Size(185, 279);
            this.trvSelect.TabIndex = 6;
            this.trvSelect.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvSelect_NodeMouseDoubleClick);
            //
            // btnSelectPart
            //
            this.btnSelectPart.Location = new System.Drawing.Point(204, 153);
            this.btnSelectPart.Name = "btnSelectPart";
            this.btnSelectPart.Size = new System.Drawing.Size(41, 23);
            this.btnSelectPart.TabIndex = 3;
            this.btnSelectPart.Text = "";
            this.btnSelectPart.UseVisualStyleBackColor = true;
            this.btnSelectPart.Click += new System.EventHandler(this.btnSelectPart_Click);
            //
            // btnSelectPartUn
            //
            this.btnSelectPartUn.Location = new System.Drawing.Point(204, 182);
            this.btnSelectPartUn.Name = "btnSelectPartUn";
            this.btnSelectPartUn.Size = new System.Drawing.Size(41, 23);
            this.btnSelectPartUn.TabIndex = 4;
            this.btnSelectPartUn.Text = "";
            this.btnSelectPartUn.UseVisualStyleBackColor = true;
            this.btnSelectPartUn.Click += new System.EventHandler(this.btnSelectPartUn_Click);
            //
            // btnSelectAll
            //
            this.btnSelectAll.Location = new System.Drawing.Point(205, 124);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(41, 23);
            this.btnSelectAll.TabIndex = 2;
            this.btnSelectAll.Text = "";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            //
            // btnSelectAllUn
            //
            this.btnSelectAllUn.Location = new System.Drawing.Point(204, 211);
            this.btnSelectAllUn.Name = "btnSelectAllUn";
            this.btnSelectAllUn.Size = new System.Drawing.Size(41, 23);
            this.btnSelectAllUn.TabIndex = 5;
            this.btnSelectAllUn.Text = "";
            this.btnSelectAllUn.UseVisualStyleBackColor = true;
            this.btnSelectAllUn.Click += new System.EventHandler(this.btnSelectAllUn_Click);
            //
            // textBox2
            //
            this.textBox2.Location = new System.Drawing.Point(213, 1);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 10;
            this.textBox2.Visible = false;
            //
            // txtSelectText
            //
            this.txtSelectText.Location = new System.Drawing.Point(213, 25);
            this.txtSelectText.Name = "txtSelectText";
            this.txtSelectText.Size = new System.Drawing.Size(100, 21);
            this.txtSelectText.TabIndex = 35;
            this.txtSelectText.Visible = false;
            //
            // btnSetClass
            //
            this.btnSetClass.Location = new System.Drawing.Point(100, 1);
            this.btnSetClass.Name = "btnSetClass";
            this.btnSetClass.Size = new System.Drawing.Size(66, 23);
            this.btnSetClass.TabIndex = 11;
            this.btnSetClass.Text = "";
            this.btnSetClass.UseVisualStyleBackColor = true;
            this.btnSetClass.Click += new System.EventHandler(this.btnSetClass_Click);
            //
            // frmSysClassSelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 329);
            this.Controls.Add(this.btnSetClass);
            this.Controls.Add(this.txtSelectText);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btnSelectAllUn);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnSelectPartUn);
            this.Controls.Add(this.btnSelectPart);
            this.Controls.Add(this.trvSelect);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxSelectItem);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSysClassSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSysClassSelect_Load);
            this.Shown += new System.EventHandler(this.frmSysClassSelect_Shown);
            this.gbxSelectItem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
