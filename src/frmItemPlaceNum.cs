/*
 * Lets a user pick a period and then a play from two linked combo boxes, lists that play's items
 * in a grid, and writes edited quota changes, per-period quotas and column counts back to the
 * albezo_item table. Load binds the periods. After that, the selection events drive all loading:
 * choosing a period rebinds the play list, and choosing a play reloads the grid. Saving works
 * either on the current row or on every row, and both paths run the same chain of checks; each row
 * that passes is updated and then passed to units.SetUserTurnNo. After saving, the owning
 * frmLottery is asked to refresh, and one message box lists the saved rows followed by the refused
 * ones.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using System.Data.SqlClient;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmItemPlaceNum : DockContentEx
    {
        /// <summary>
        /// Database helper used by every query and update on this form.
        /// </summary>
        private DBHelper MyHelper = new DBHelper();   
        private StringBuilder sbSQL = new StringBuilder();

        /// <summary>
        /// Period Guid to preselect when the periods are bound; left empty, the first listed
        /// period, the most recently added, is chosen.
        /// </summary>
        private string _activity_Guid = "";
        public string activity_Guid
        {
            get { return _activity_Guid; }
            set { _activity_Guid = value; }
        }
        /// <summary>
        /// Play Guid to preselect. programDatabind overwrites it with the first play whenever it is
        /// empty or not in the chosen period's list, and the all-rows save falls back to it when no
        /// play is selected.
        /// </summary>
        private string _program_Guid="";
        public string program_Guid
        {
            get { return _program_Guid; }
            set { _program_Guid = value; }
        }
        private string _item_Guid = "";
        public string item_Guid
        {
            get { return _item_Guid; }
            set { _item_Guid = value; }
        }
        /// <summary>
        /// These fields and item_Guid are filled by dgvItem_CellEnter from the entered row; the
        /// save handlers declare locals with the same names and read the grid cells directly.
        /// </summary>
        private int item_PlaceNum = 0;
        private int item_EveryTurn = 0;

        /// <summary>
        /// Text table for this form, read in Load; every message below is built from its numbered
        /// entries through LangHelper.GetValue.
        /// </summary>
        private Hashtable Langt;
        

        public frmItemPlaceNum()
        {
            InitializeComponent();
        }

        private void frmItemPlaceNum_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = (Hashtable)LangHelper.ReadResource(this.Name);

             // One language id relabels the controls through getNamesToLang; every other id uses
             // getNames with the table just read.
             if (LangHelper.lang != "284")
             {
                    LangHelper.getNames(this, Langt);
             }
             else
             {
                LangHelper.getNamesToLang(this);
             }

            // Binding runs after relabeling, and the selection events it raises go on to fill the
            // play list and the grid.
            activityDatabind();

        }
        public void activityDatabind()
        {
            cmbactivity.Items.Clear();

            string SqlText = "select activity_Guid,activity_Caption from [albezo_activity] order by activity_addTime DESC";
            DataTable cdt = MyHelper.ExecuteDataTable(SqlText);
           
            cmbactivity.DisplayMember = "activity_Caption";
            cmbactivity.ValueMember = "activity_Guid";

            // Assigning DataSource and then SelectedIndex or SelectedValue raises
            // SelectedIndexChanged, which calls programDatabind for the chosen period.
            cmbactivity.DataSource = cdt.DefaultView;

            if (activity_Guid.Length == 0)
            {
                if (cdt.Rows.Count > 0)
                {
                    cmbactivity.SelectedIndex = 0;
                }
            }
            else
            {
                cmbactivity.SelectedValue = activity_Guid;
            }
        }
        /// <summary>
        /// An empty activity Guid drops the where clause, so plays of every period are listed.
        /// Single quotes in the Guid are doubled so the value stays inside the SQL string literal.
        /// </summary>
        public void programDatabind(string activity_Guid)
        {
            string SqlText = "select program_Guid,program_Caption from albezo_program ";
            if (activity_Guid.Length > 0)
            {
                SqlText = SqlText + " where program_activityGuid='" + activity_Guid.Replace("'", "''") + "'";
            }
            SqlText = SqlText + " order by program_OrderID asc,program_addTime DESC";
            DataTable cdt = MyHelper.ExecuteDataTable(SqlText);


            // DataSource is cleared before the members are reset and the new view is bound, so the
            // combo box rebinds from scratch on each period change.
            cmbprogram.DataSource = null;
            cmbprogram.DisplayMember = "program_Caption";
            cmbprogram.ValueMember = "program_Guid";
            cmbprogram.DataSource = cdt.DefaultView;
            if (program_Guid.Length == 0)
            {
                if (cdt.Rows.Count > 0)
                {
                    cmbprogram.SelectedIndex = 0;
                    program_Guid = cmbprogram.SelectedValue.ToString();
                }
            }
            else
            {
                // The check below covers a remembered play that is not in this period's list. The
                // first play is then taken and stored, so switching to another period always lands
                // on that period's first play.
                cmbprogram.SelectedValue = program_Guid;
                if (cmbprogram.SelectedIndex < 0 && cdt.Rows.Count > 0)
                {
                    cmbprogram.SelectedIndex = 0;
                    program_Guid = cmbprogram.SelectedValue.ToString();
                }
            }
        }

        /// <summary>
        /// SelectedValue can be null while the list is empty or being rebound; the catch then
        /// leaves the Guid empty, and programDatabind lists all plays.
        /// </summary>
        private void cmbactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            string activityguid = "";
            try
            {
                activityguid = cmbactivity.SelectedValue.ToString();
            }
            catch { }
            programDatabind(activityguid);
        }

        /// <summary>
        /// An empty Guid from a failed read makes dgvItemshow leave the grid empty.
        /// </summary>
        private void cmbprogram_SelectedIndexChanged(object sender, EventArgs e)
        {
            string programguid = "";
            try
            {
                programguid = cmbprogram.SelectedValue.ToString();
            }
            catch { }
            dgvItemshow(programguid);
        }

        

        /// <summary>
        /// Rebuilds the grid from albezo_item for one play, ordered by item_OrderID. Every cell is
        /// stored as a string, which the save handlers parse back to integers. The change column
        /// always starts at 0. Any error ends the load silently, keeping the rows added so far.
        /// </summary>
        public void dgvItemshow(string program_Guid)
        {
            try
            {
                // Rows are cleared before the query, so an empty Guid or a failed query never
                // leaves the previous play's items in view.
                dgvItem.Rows.Clear();

                if (program_Guid.Length > 0)
                {
                    string SqlText = @"
SELECT a.[item_Guid]
      ,a.[item_OrderID]
      ,a.[item_Title]
      ,a.[item_PlaceNum]
      ,0 item_PlaceNumAdd
      ,a.[item_EveryTurn],a.item_ColumnsNum
FROM [albezo_item] a 
where a.program_Guid = '" + program_Guid.Replace("'", "''") + @"'
order by a.item_OrderID
";

                    System.Data.DataTable dtnow = MyHelper.ExecuteDataTable(SqlText);
                    for (int i = 0; i < dtnow.Rows.Count; i++)
                    {
                        int item_PlaceNumAdd = 0;

                        dgvItem.Rows.Add(new object[] { dtnow.Rows[i]["item_Guid"].ToString(), dtnow.Rows[i]["item_OrderID"].ToString(),
                            dtnow.Rows[i]["item_Title"].ToString(), dtnow.Rows[i]["item_PlaceNum"].ToString(),
                            item_PlaceNumAdd.ToString(),
                            dtnow.Rows[i]["item_EveryTurn"].ToString(),dtnow.Rows[i]["item_ColumnsNum"].ToString()
                        });



                    }
                }
            }
            catch
            {
 
            }

        }

        /// <summary>
        /// Validates and saves every grid row in turn. A refused row is skipped and its reason is
        /// appended to Message1, so one bad row does not stop the others.
        /// </summary>
        private void btnItem_PlaceNumEdit_Click(object sender, EventArgs e)
        {
            string Message = "";
            string Message1 = "";

            for (int i = 0; i < dgvItem.Rows.Count; i++)
            {

                string item_Guid = "";
                try
                {
                    item_Guid = dgvItem.Rows[i].Cells["item_Guid"].Value.ToString();
                }
                catch { }

                string item_Title = "";
                int item_OrderID = 0;
                int item_PlaceNumAdd = 0;
                int item_PlaceNum = 0;
                int item_EveryTurn = 0;
                int item_PlaceNumNow = 0;
                int item_ColumnsNum = 0;

                item_Title = dgvItem.Rows[i].Cells["item_Title"].Value.ToString();
                // A number that is missing or not an integer falls back to 0. The checks below
                // refuse 0 for the per-period quota and the column count, and treat a 0 delta as
                // no change.
                try
                {
                    item_OrderID = int.Parse(dgvItem.Rows[i].Cells["item_OrderID"].Value.ToString());
                }
                catch { }
                try
                {
                    item_PlaceNumNow = int.Parse(dgvItem.Rows[i].Cells["item_PlaceNum"].Value.ToString());
                }
                catch { }
                try
                {
                    item_PlaceNumAdd = int.Parse(dgvItem.Rows[i].Cells["item_PlaceNumAdd"].Value.ToString());
                }
                catch { }
                try
                {
                    item_EveryTurn = int.Parse(dgvItem.Rows[i].Cells["item_EveryTurn"].Value.ToString());
                }
                catch { }
                try
                {
                    item_ColumnsNum = int.Parse(dgvItem.Rows[i].Cells["item_ColumnsNum"].Value.ToString());
                }
                catch { }

                // The new quota is the shown quota plus the delta: 10 with -3 gives 7; 10 with -10
                // gives 0, which the next check refuses.
                item_PlaceNum = item_PlaceNumNow + item_PlaceNumAdd;

                if (item_PlaceNum <= 0)//如果增加之后不为正数
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2049") + item_PlaceNumAdd.ToString() + LangHelper.GetValue(Langt, "2050") + item_PlaceNumNow.ToString() + LangHelper.GetValue(Langt, "2051") + item_PlaceNum.ToString() + LangHelper.GetValue(Langt, "2052");
                    continue;
                }
                if (item_EveryTurn == 0)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2053");
                    continue;
                }


                // The checks run in this order: new quota above 0, per-period quota nonzero and
                // not above the new quota, column count nonzero and not above either quota. With
                // quota 7, per-period 5 and columns 6, the row passes the quota checks but fails
                // because 6 > 5.
                if (item_PlaceNum < item_EveryTurn)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2054") + item_EveryTurn.ToString() + LangHelper.GetValue(Langt, "2055") + item_PlaceNum.ToString() + "！";
                    continue;
                }

                if (item_ColumnsNum == 0)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2056");
                    continue;
                }
                if (item_ColumnsNum > item_PlaceNum)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2057") + item_ColumnsNum.ToString() + LangHelper.GetValue(Langt, "2055") + item_PlaceNum.ToString() + "！";
                    continue;
                }
                if (item_ColumnsNum > item_EveryTurn)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2057") + item_ColumnsNum.ToString() + LangHelper.GetValue(Langt, "2058") + item_EveryTurn.ToString() + "！";
                    continue;
                }
                else
                {
                    string item_PlaceNumAddttt = "";
                    // The delta column is written only when the delta is nonzero. A row with delta
                    // 0 still updates its column count and per-period quota but leaves
                    // item_PlaceNumAdd as stored.
                    if (item_PlaceNumAdd != 0)
                    {
                        item_PlaceNumAddttt = ",item_PlaceNumAdd=" + item_PlaceNumAdd.ToString();
                    }
                    
                    MyHelper.ExecuteNonQuery(@"
update albezo_item
set item_ColumnsNum = " + item_ColumnsNum.ToString() + ",item_EveryTurn=" + item_EveryTurn.ToString() + item_PlaceNumAddttt + @"
,item_editTime = getdate()
where item_Guid = '" + item_Guid.Replace("'", "''") + "'");

                    Message = Message + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2059");

                    //***给用户发放号码
                    string msg = "";
                    // Called once for each saved row, with an empty first argument; the message it
                    // returns is not shown.
                    units.SetUserTurnNo("", item_Guid, out msg);

                }
            }
            // Reloading replaces the edited cells with stored values and sets every delta back to
            // 0, so a second click does not resend the same deltas. When no play is selected, the
            // remembered program_Guid is used.
            dgvItemshow(cmbprogram.SelectedValue == null ? program_Guid : cmbprogram.SelectedValue.ToString());

            // The owner is cast to frmLottery and told to refresh its play view. A null owner, or
            // an owner of another type, throws, and the exception is ignored.
            try
            {
                frmLottery f1 = (frmLottery)this.Owner;
                f1.program_SelectedIndexChanged();
            }
            catch
            { }

            // Saved rows are listed first, then refused rows, in a single box.
            MessageBox.Show(Message + Message1);

        }

        /// <summary>
        /// Copies the entered row's Guid, quota and per-period quota into the form's fields. A
        /// missing or non-numeric cell stops the copy partway, leaving the fields already copied
        /// updated.
        /// </summary>
        private void dgvItem_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int rowsindex = dgvItem.CurrentRow.Index;
            try
            {
                item_Guid = dgvItem.Rows[rowsindex].Cells["item_Guid"].Value.ToString();
                item_PlaceNum = int.Parse(dgvItem.Rows[rowsindex].Cells["item_PlaceNum"].Value.ToString());
                item_EveryTurn = int.Parse(dgvItem.Rows[rowsindex].Cells["item_EveryTurn"].Value.ToString());
            }
            catch
            { 

            }
        }

        /// <summary>
        /// Applies the same checks as the all-rows save, but only to the current row; each refusal
        /// is shown at once and ends the handler. A null CurrentRow throws inside the outer try and
        /// is reported with the generic prompt.
        /// </summary>
        private void btnItem_PlaceNumEditOne_Click(object sender, EventArgs e)
        {
            try
            {
                int rowsindex = dgvItem.CurrentRow.Index;
                if (rowsindex == -1)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "2060"));
                    return;
                }
                string Message = "";
                string Message1 = "";

                string item_Guid = "";
                try
                {
                    // A row whose Guid cannot be read cannot be updated, so the handler stops with
                    // the same prompt as when no row is selected.
                    item_Guid = dgvItem.Rows[rowsindex].Cells["item_Guid"].Value.ToString();
                }
                catch
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "2060"));
                    return;
                }

                string item_Title = "";
                int item_OrderID = 0;
                int item_PlaceNumAdd = 0;
                int item_PlaceNum = 0;
                int item_EveryTurn = 0;
                int item_PlaceNumNow = 0;
                int item_ColumnsNum = 0;
                item_Title = dgvItem.Rows[rowsindex].Cells["item_Title"].Value.ToString();
                try
                {
                    item_OrderID = int.Parse(dgvItem.Rows[rowsindex].Cells["item_OrderID"].Value.ToString());
                }
                catch { }
                try
                {
                    item_PlaceNumNow = int.Parse(dgvItem.Rows[rowsindex].Cells["item_PlaceNum"].Value.ToString());
                }
                catch { }
                try
                {
                    item_PlaceNumAdd = int.Parse(dgvItem.Rows[rowsindex].Cells["item_PlaceNumAdd"].Value.ToString());
                }
                catch { }
                try
                {
                    item_EveryTurn = int.Parse(dgvItem.Rows[rowsindex].Cells["item_EveryTurn"].Value.ToString());
                }
                catch { }
                try
                {
                    item_ColumnsNum = int.Parse(dgvItem.Rows[rowsindex].Cells["item_ColumnsNum"].Value.ToString());
                }
                catch { }

                item_PlaceNum = item_PlaceNumNow + item_PlaceNumAdd;

                if (item_PlaceNum <= 0)//如果增加之后不为正数
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2049") + item_PlaceNumAdd.ToString() + LangHelper.GetValue(Langt, "2050") + item_PlaceNumNow.ToString() + LangHelper.GetValue(Langt, "2051") + item_PlaceNum.ToString() + LangHelper.GetValue(Langt, "2052");
                    MessageBox.Show(Message1);
                    return;
                }
                if (item_EveryTurn == 0)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2053");
                    MessageBox.Show(Message1);
                    return;
                }


                if (item_EveryTurn > item_PlaceNum)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2054") + item_EveryTurn.ToString() + LangHelper.GetValue(Langt, "2055") + item_PlaceNum.ToString() + "！";
                    MessageBox.Show(Message1);
                    return;
                }

                if (item_ColumnsNum == 0)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2056");
                    MessageBox.Show(Message1);
                    return;
                }
                if (item_ColumnsNum > item_PlaceNum)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2057") + item_ColumnsNum.ToString() + LangHelper.GetValue(Langt, "2055") + item_PlaceNum.ToString() + "！";
                    MessageBox.Show(Message1);
                    return;
                }
                if (item_ColumnsNum > item_EveryTurn)
                {
                    Message1 = Message1 + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2057") + item_ColumnsNum.ToString() + LangHelper.GetValue(Langt, "2058") + item_EveryTurn.ToString() + "！";
                    MessageBox.Show(Message1);
                    return;
                }
                else
                {
                    string item_PlaceNumAddttt = "";
                    if (item_PlaceNumAdd != 0)
                    {
                        item_PlaceNumAddttt = ",item_PlaceNumAdd=" + item_PlaceNumAdd.ToString();
                    }
                    MyHelper.ExecuteNonQuery(@"
update albezo_item
set item_ColumnsNum = " + item_ColumnsNum.ToString() + ",item_EveryTurn=" + item_EveryTurn.ToString() + item_PlaceNumAddttt + @"
,item_editTime = getdate()
where item_Guid = '" + item_Guid.Replace("'", "''") + @"'

");

                    // Instead of a reload, the row's cells take the saved values: quota 10 with
                    // delta 3 now shows 13 with delta 0, so a second click does not add the 3
                    // again.
                    dgvItem.Rows[rowsindex].Cells["item_PlaceNum"].Value = item_PlaceNum;
                    dgvItem.Rows[rowsindex].Cells["item_PlaceNumAdd"].Value = 0;
                    dgvItem.Rows[rowsindex].Cells["item_EveryTurn"].Value = item_EveryTurn;
                    dgvItem.Rows[rowsindex].Cells["item_ColumnsNum"].Value = item_ColumnsNum;
                    Message = Message + LangHelper.GetValue(Langt, "2047") + item_OrderID.ToString() + LangHelper.GetValue(Langt, "2048") + item_Title + LangHelper.GetValue(Langt, "2059");

                    //***给用户发放号码
                    string msg = "";
                    units.SetUserTurnNo("", item_Guid, out msg);

                }

                // The owner is refreshed as in the all-rows save; any failure here is ignored.
                try
                {
                    frmLottery f1 = (frmLottery)this.Owner;
                    f1.program_SelectedIndexChanged();
                }
                catch
                { }

                MessageBox.Show(Message + Message1);
            }
            catch (Exception ee)
            {
                // Any unexpected error, including a null current row or an unreadable title cell,
                // ends the handler with its text plus the generic prompt.
                MessageBox.Show(ee.Message + LangHelper.GetValue(Langt, "2060"));
            }
        }

        private void dgvItem_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            ////只有当右击的时候，才弹出菜单
            if (e.Button == MouseButtons.Right)
            {
                // A right-click on a column header gives a negative row index and opens no menu.
                if (e.RowIndex < 0) return;

                if (!dgvItem.Rows[e.RowIndex].Selected)//如果右击的那一行没有被选中，也就是说右击之前，没有其他行被选中或其它行被选中但此行不是被选中的行，那么，选中此行，同时清除其它行的选中状态
                {
                    dgvItem.ClearSelection();
                    dgvItem.Rows[e.RowIndex].Selected = true;
                }
                if (dgvItem.SelectedRows.Count == 1) { dgvItem.CurrentCell = dgvItem.Rows[e.RowIndex].Cells[e.ColumnIndex]; }//将右击的那一行定为当前行

                // Opened at the cursor's screen position. Its two items call the same handlers as
                // the two buttons, so its single-row item saves the current cell set just above.
                cmsdgvItemRight.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }

        }

        /// <summary>
        /// Runs after Load, so the combo boxes and grid are already bound when the login check
        /// happens.
        /// </summary>
        private void frmItemPlaceNum_Shown(object sender, EventArgs e)
        {
            // When CheckLogin("0") fails, the form is hidden and the user is offered the login
            // dialog.
            if (!common.CheckLogin("0"))
            {
                this.Visible = false;
                DialogResult dr = MessageBox.Show(LangHelper.GetValue(Langt, "2061"), LangHelper.GetValue(Langt, "2062"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    albezo.Login.frmLogin f2 = new albezo.Login.frmLogin();
                    f2.fromForm_ID = 1;
                    f2.ShowDialog();
                }
                // Close runs whether or not the user logs in, so the form must be opened again
                // after a login.
                this.Close();
            }
        }

    }
}
