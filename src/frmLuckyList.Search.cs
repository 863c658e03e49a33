/*
 * Builds and runs the search, export and filter logic for a form that lists prize winners.
 * QueryCondition reads the activity, pool, item and batch combo boxes and the text boxes, and
 * turns them into a string of SQL AND clauses. The export handler adds that string to a joined
 * SELECT over awards. The search, clear, cancel and activity-change handlers reset pager1 to page
 * 1 and rebind it. The combo boxes cascade: a new activity reloads the list title and pools, a new
 * pool reloads items, and a new item reloads batches.
 */
using System;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 活动
    /// </summary>
    public partial class frmLuckyList : DockContentEx
    {
        #region "导出全部中奖名单"

        /// <summary>
        /// 导出中奖名单 Excel
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void btnExportAllAwards_Click(object sender, EventArgs e)
        {
            // These four hold the column expressions used for the number, name, score and group
            // columns. Both branches of the Datatype check assign the same expressions, so the
            // exported columns are the same whatever Datatype is.
            String a = "";
            string b = "";
            string c = "";
            string j = "";
            if (Datatype == variable.TABLE_USER)
            {
                a = "awards.users_No"; //员工工号
                b = "awards.users_Name"; //员工姓名
                c = "awards.awards_Use"; //考试总分
                j = "awards.users_Dept"; //所属班组
            }
            else
            {
                a = "awards.users_No"; //编号
                b = "awards.users_Name"; //姓名
                c = "awards.awards_Use"; //考试总分
                j = "awards.users_Dept"; //所属班组
            }


            // Each output column gets an alias from LangHelper, so the spreadsheet headings follow
            // the current language.
            String SQL = variable.CARRIAGE + "SELECT ";
            // ROW_NUMBER counts in ascending awards_Id order, but the final ORDER BY is
            // descending. For awards with ids 5, 7 and 9, the rows come out as 9, 7, 5 with serial
            // numbers 3, 2, 1, so the first row carries the highest number.
            SQL = SQL + "ROW_NUMBER() OVER(ORDER BY awards.awards_Id) AS " + LangHelper.GetValue(Langt, "序号") + "";
            SQL = SQL + variable.CARRIAGE + " ,awards.awards_Remark1 As " + LangHelper.GetValue(Langt, "中奖凭证") + "";
            SQL = SQL + variable.CARRIAGE + " ," + a + " As " + LangHelper.GetValue(Langt, "工号") + "";
            SQL = SQL + variable.CARRIAGE + " ,awards.awards_Remark As " + LangHelper.GetValue(Langt, "中奖备注") + "";
            SQL = SQL + variable.CARRIAGE + " ," + b + " As " + LangHelper.GetValue(Langt, "姓名") + "";
            SQL = SQL + variable.CARRIAGE + " ,prizes.prizes_Name As " + LangHelper.GetValue(Langt, "奖品") + "";
            SQL = SQL + variable.CARRIAGE + " ,prizes.prizes_Price As " + LangHelper.GetValue(Langt, "奖品价格") + "";
            SQL = SQL + variable.CARRIAGE + " ,awards.awards_Batch As " + LangHelper.GetValue(Langt, "抽奖批次") + "";
            SQL = SQL + variable.CARRIAGE + " ,items.items_Name As " + LangHelper.GetValue(Langt, "奖池") + "";
            SQL = SQL + variable.CARRIAGE + " ,programs.programs_Name As " + LangHelper.GetValue(Langt, "活动奖池") + "";
            SQL = SQL + variable.CARRIAGE + " ,activity.Activity_Title As " + LangHelper.GetValue(Langt, "抽奖活动") + "";
            // Style 23 formats the date as yyyy-mm-dd, and ISNULL turns a missing date into an
            // empty string, so the cell is blank rather than null.
            SQL = SQL + variable.CARRIAGE + " ,ISNULL(convert(varchar(40),awards.awards_Wdatetime,23),'') As " + LangHelper.GetValue(Langt, "中奖登记日期") + "";
            SQL = SQL + variable.CARRIAGE + " ,ISNULL(convert(varchar(40),awards.awards_Dwdatetime,23),'') As " + LangHelper.GetValue(Langt, "兑奖登记日期") + "";
            SQL = SQL + variable.CARRIAGE + " ,user_post.User_post_values As " + LangHelper.GetValue(Langt, "岗位") + "";
            // awards_Use is exported twice, here through c and again at the end, each time under a
            // different localized header.
            SQL = SQL + variable.CARRIAGE + " ," + c + " As " + LangHelper.GetValue(Langt, "考试总分") + "";
            SQL = SQL + variable.CARRIAGE + " ," + j + " As " + LangHelper.GetValue(Langt, "所属班组") + "";
            SQL = SQL + variable.CARRIAGE + " ,awards.awards_Use As " + LangHelper.GetValue(Langt, "考试分数") + "";

            // The inner joins keep only awards that match both an activity row and a users row.
            // The left joins that follow keep the award even when its class, content, pool, item,
            // prize, post or info row is missing, and those columns then come out null.
            SQL = SQL + variable.CARRIAGE + " FROM activity";
            SQL = SQL + variable.CARRIAGE + " INNER JOIN awards ON activity.Activity_Guid=awards.activity_Id";
            SQL = SQL + variable.CARRIAGE + " INNER JOIN users ON awards.users_Guid=users.users_Guid";
            SQL = SQL + variable.CARRIAGE + " LEFT JOIN class ON users.class_Guid=class.class_Guid";

            SQL = SQL + variable.CARRIAGE + " LEFT JOIN users_content uca ON users.users_Guid = uca.users_Guid and uca.activity_Id = awards.activity_Id";
            // The same view is joined twice under two aliases. One is matched on programs_Id to
            // get the pool name, the other on items_Id to get the item name.
            SQL = SQL + variable.CARRIAGE + " LEFT JOIN View_poolsJoinProgramsJoinItems programs ON awards.programs_Id=programs.programs_Id";
            SQL = SQL + variable.CARRIAGE + " LEFT JOIN View_poolsJoinProgramsJoinItems items ON awards.items_Id=items.items_Id";
            SQL = SQL + variable.CARRIAGE + " LEFT JOIN prizes prizes ON awards.prizes_Id=prizes.prizes_Id";

            SQL = SQL + variable.CARRIAGE + " LEFT JOIN user_post ON awards.users_Guid=user_post.members_Guid";

            SQL = SQL + variable.CARRIAGE + " LEFT JOIN BInfo bgi ON awards.users_Guid=bgi.users_Guid";
            // The constant true condition lets every clause from QueryCondition start with AND,
            // even when it is the first filter.
            SQL = SQL + variable.CARRIAGE + " where 1=1";


            SQL = SQL + QueryCondition();
            // Awards whose delete flag is null count as not deleted and are kept.
            SQL = SQL + variable.CARRIAGE + "AND ISNULL(awards.awards_Delete,0) = 0 ";
            SQL = SQL + variable.CARRIAGE + "order by dbo.awards.awards_Id desc";
            DataTable dt = MyHelper.ExecuteDataTable(SQL);
            // An empty result shows a message and returns before any file is produced.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(String.Format(LangHelper.GetValue(Langt, "本次没有相应的[{0}]信息，没必要导出"), activity_XinyunBangdanText));
                return;
            }
            // The first string is the list title, a localized word and today's date in year,
            // month, day form. The second string is the title plus a localized winner-list word.
            Files.ExportDataTableAsExcel(dt, activity_XinyunBangdanText
                + LangHelper.GetValue(Langt, "排行榜") + DateTime.Now.ToString("yyyy年MM月dd日"), activity_XinyunBangdanText + LangHelper.GetValue(Langt, "中奖名单"));

        }
        #endregion

        #region dgvXinyunbangdan
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change in this grid is handed to SelecteddgvXinyunbangdan.
            SelecteddgvXinyunbangdan();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void button2_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 全选中奖名单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void btnCheckAll_Click(object sender, EventArgs e)
        {
            // Selects every row the grid currently holds.
            dgvAwardList.SelectAll();
        }
        /// <summary>
        /// 取消全选并刷新中奖名单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void btnCheckAllCancel_Click(object sender, EventArgs e)
        {
            // Select gives the grid focus and does not itself clear the row selection.
            dgvAwardList.Select();

            string activity_Id = "";
            try
            {
                activity_Id = cmbactivity.SelectedValue.ToString();//活动ID
            }
            catch
            {
            }

            // Going back to page 1 and rebinding the pager refreshes the list, and only then is
            // the select-all flag cleared.
            pager1.PageCurrent = 1;
            pager1.Bind();
            blIsSelectAlldgvAwardList = false;
        }
        /// <summary>
        /// 为表格添加序号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void dgvAwardList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number 10 pixels in from the row's left edge and 1 pixel down,
            // so row index 0 shows "1". When the inherited style has no font, the grid's own font
            // is used.
            SolidBrush b = new SolidBrush(Color.Black);
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? dgvAwardList.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void btnSearchAwards_Click(object sender, EventArgs e)
        {
            // Resetting to page 1 before rebinding shows the new results from their first page
            // instead of keeping the old page number.
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private string QueryCondition()
        {
            // A combo box with no selection returns a null SelectedValue, and calling ToString on
            // it throws. The empty catch blocks then leave the id as "" or the batch as 0, and
            // that filter is skipped. The method returns either "" or one or more clauses, each
            // starting with a line break and AND.
            String condition = "";
            string activity_Id = "";
            try
            {
                activity_Id = cmbactivity.SelectedValue.ToString();//活动ID
            }
            catch
            {
            }
            string programs_Id = "";
            try
            {
                programs_Id = cmbprogram.SelectedValue.ToString();//奖池ID
            }
            catch
            {
            }
            string items_Id = "";
            try
            {
                items_Id = cmbitem.SelectedValue.ToString();//奖项ID
            }
            catch
            {
            }
            int awards_Batch = 0;
            try
            {
                // A batch value that is not a number fails int.Parse and stays 0. Any value of 0
                // or less adds no batch filter.
                awards_Batch = int.Parse(cmbawards_Batch.SelectedValue.ToString());//批次ID
            }
            catch
            {
            }
            // Activity, pool and item ids are compared as quoted strings, while the batch is
            // compared as an unquoted number.
            if (activity_Id.Length > 0)
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.activity_Id='" + activity_Id + "'"; //活动
            }
            if (programs_Id.Length > 0)
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.programs_Id='" + programs_Id + "'"; //奖池
            }
            if (items_Id.Length > 0)
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.items_Id='" + items_Id + "'"; //奖项
            }
            if (awards_Batch > 0)
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.awards_Batch=" + awards_Batch; //批次
            }
            // The class filter needs both visible text and a Tag. The Tag supplies the id and the
            // text is only shown to the user.
            if (txtclass_Guids.Text != "")
            {
                if(txtclass_Guids.Tag != null) condition = condition + variable.CARRIAGE + "AND awards.class_Guid= '" + txtclass_Guids.Tag?.ToString() + "'"; //车间
            }
            // Each text filter is a substring match through LIKE with % on both sides. Single
            // quotes are doubled, so ab'c becomes ab''c inside the literal. Filtered boxes are
            // combined with AND, so a row must match all of them.
            if (txtuser_Nos.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_No like '%" + txtuser_Nos.Text.Replace("'", "''") + "%'"; //工号
            }
            if (txtuser_Names.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_Name like '%" + txtuser_Names.Text.Replace("'", "''") + "%'"; //姓名
            }
            if (txtuser_Depts.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_Dept like '%" + txtuser_Depts.Text.Replace("'", "''") + "%'"; //班组
            }
            if (txtuser_Posts.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_Post like '%" + txtuser_Posts.Text.Replace("'", "''") + "%'"; //岗位
            }
            if (txtuser_Companys.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_Company like '%" + txtuser_Companys.Text.Replace("'", "''") + "%'"; //公司
            }
            if (txtuser_IDCards.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_IDCard like '%" + txtuser_IDCards.Text.Replace("'", "''") + "%'"; //身份证
            }
            if (txtuser_Mobiles.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_Mobile like '%" + txtuser_Mobiles.Text.Replace("'", "''") + "%'"; //手机
            }
            if (txtuser_Phones.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_Phone like '%" + txtuser_Phones.Text.Replace("'", "''") + "%'"; //电话
            }
            if (txtuser_Emails.Text != "")
            {
                condition = condition + variable.CARRIAGE + "AND dbo.awards.users_EMail like '%" + txtuser_Emails.Text.Replace("'", "''") + "%'"; //邮箱
            }

            return condition;
        }

        /// <summary>
        /// 清空搜索项
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void btnSearchAll_Click(object sender, EventArgs e)
        {
            // Clearing resets the text boxes and the pool, item and batch combos. The activity
            // combo and the class box are left as they are, so those filters still apply on the
            // rebind.
            txtuser_Nos.Text = "";
            txtuser_Names.Text = "";
            txtuser_Depts.Text = "";
            txtuser_Posts.Text = "";
            txtuser_Companys.Text = "";
            txtuser_IDCards.Text = "";
            txtuser_Mobiles.Text = "";
            txtuser_Phones.Text = "";
            txtuser_Emails.Text = "";
            // When these assignments change the selection, the SelectedIndexChanged handlers below
            // run and rebind the dependent combo lists before the pager rebinds.
            cmbprogram.SelectedValue = 0;
            cmbitem.SelectedValue = 0;
            cmbawards_Batch.SelectedValue = 0;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// 为表格添加序号
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void dgvAwardCount_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush b = new SolidBrush(Color.Black);
            // Numbers the rows of the count grid in the same way as the award list, falling back
            // to that grid's font.
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font ?? dgvAwardCount.Font, b, e.RowBounds.X + 10, e.RowBounds.Y + 1);
        }
        #region 绑定combo
        /// <summary>
        /// activity_Id更改
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void cmbactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no activity selected the id stays "", the lookup finds no row, and the default
            // title is used.
            string cmbValue = "";
            try
            {
                cmbValue = cmbactivity.SelectedValue.ToString();
            }
            catch
            {
            }
            //项目改变 事件
            string hSQL = variable.CARRIAGE + "SELECT * FROM Info_Activity WHERE activity_Guid='" + cmbValue + "'  ";
            // A custom title is used only when exactly one activity row matches. An empty title
            // column, no match, or more than one match all fall back to the localized default.
            DataTable dtbid = MyHelper.ExecuteDataTable(hSQL);
            if (dtbid.Rows.Count == 1)
            {
                activity_XinyunBangdanText = dtbid.Rows[0][activity.activity_XinyunBangdanText].ToString();//活动排行榜处理
                if (activity_XinyunBangdanText == "")
                {
                    activity_XinyunBangdanText = LangHelper.GetValue(Langt, "幸运抽奖");
                }

            }
            else
            {
                activity_XinyunBangdanText = LangHelper.GetValue(Langt, "幸运抽奖");
            }

            // The tab captions are set again from LangHelper, and the form caption takes the list
            // title chosen above.
            tpAwardCount.Text = LangHelper.GetValue(Langt, "中奖统计");
            tpAwardList.Text = LangHelper.GetValue(Langt, "中奖名单"); ;
            tpPrizeCount.Text = LangHelper.GetValue(Langt, "奖品统计");
            this.Text = activity_XinyunBangdanText;
            // The pools are rebound for the new activity before the pager refreshes the list with
            // page 1.
            programDatabind(cmbValue);
            pager1.PageCurrent = 1;
            pager1.Bind();
        }
        /// <summary>
        /// 奖池改变
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void cmbprogram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no pool is selected, an empty id is passed on to itemDatabind.
            string programs_Id = "";//奖池ID                  
            try
            {
                programs_Id = cmbprogram.SelectedValue.ToString();
            }
            catch
            {
            }
            itemDatabind(programs_Id);
        }

        /// <summary>
        /// 批次改变
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void cmbawards_Batch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 奖项改变
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void cmbitem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Batches depend on both the item and the pool, so both ids are read, each falling
            // back to "" when nothing is selected.
            string items_Id = "";//奖项ID
            try
            {
                items_Id = cmbitem.SelectedValue.ToString();
            }
            catch
            {
            }
            string programs_Id = "";//奖池ID
            try
            {
                programs_Id = cmbprogram.SelectedValue.ToString();
            }
            catch
            {
            }
            awards_BatchDatabind(items_Id, programs_Id);
        }

        #endregion



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void tabControl1_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 清除该列表中的所以奖品
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void btnDelClear_Click(object sender, EventArgs e)
        {
            DelAwards(1);
        }
    }
}
