/*
 * Shows and edits one lottery item's person list of a given type, stored in NetLotteryItemUser
 * under item_Guid, user_No and itemuser_TypeID. The caller sets item_Guid and itemuser_TypeID
 * before the form loads. Load then picks the localized title and calls Search, which fills the
 * grid with each person's name and class. Add and delete each write through MyHelper and then call
 * Search again, so the grid shows the table after every change. On the designated-winner list,
 * double-clicking a row opens frmItemPlanTurn for that person.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using albezo.Code;

namespace albezo
{
    /// <summary>
    /// 类说明：抽奖项目的特定人员名单（0=禁止中奖人员，1=参与人员编号，2=指定中奖人员）
    /// </summary>
    public partial class frmItemuser : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// 公共业务类
        /// </summary>
        private DBHelper MyHelper = null;
        /// <summary>
        /// 操作数据表
        /// </summary>
        private StringBuilder sbSQL = null;
        /// <summary>
        /// 双语化多语言
        /// </summary>
        private Hashtable Langt;

        /// <summary>
        /// 抽奖项目Guid
        /// </summary>
        private string _item_Guid;
        /// <summary>
        /// Every query here reads this value. It must be set before Load, because Load runs Search
        /// straight away.
        /// </summary>
        public string item_Guid
        {
            get { return _item_Guid; }
            set { _item_Guid = value; }
        }

        /// <summary>
        /// 人员名单类型：0=禁止中奖人员，1=参与人员编号，2=指定中奖人员
        /// </summary>
        private int _itemuser_TypeID;
        /// <summary>
        /// Selects which list the form works on. A value other than 0, 1 or 2 leaves the title
        /// unchanged but is still used as the type in every query.
        /// </summary>
        public int itemuser_TypeID
        {
            get { return _itemuser_TypeID; }
            set { _itemuser_TypeID = value; }
        }

        /// <summary>
        /// Until the caller sets the properties, the item key is empty and the list type is 0.
        /// </summary>
        public frmItemuser()
        {
            MyHelper = new DBHelper();
            sbSQL = new StringBuilder();
            _item_Guid = "";
            _itemuser_TypeID = 0;
            InitializeComponent();
        }

        private void frmItemuser_Load(object sender, EventArgs e)
        {
            //获取默认语言ID
            LangHelper.lang = LangHelper.GetDefaultLangID();
            //缓存多语言内容
            Langt = LangHelper.ReadResource(this.Name);
            //替换多语言
            if (LangHelper.lang != LangHelper.id_CHI)
            {
                // For a non-Chinese default language, captions come from the cached Langt table;
                // the Chinese branch calls a different helper that takes no table.
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }
            //按名单类型显示标题
            switch (itemuser_TypeID)
            {
                case 0:
                    this.Text = LangHelper.GetValue(Langt, "禁止中奖人员");
                    break;
                case 1:
                    this.Text = LangHelper.GetValue(Langt, "参与人员编号");
                    break;
                case 2:
                    this.Text = LangHelper.GetValue(Langt, "指定中奖人员");
                    break;
            }
            // Search runs last, after the title is set. It uses both properties, so they must be
            // assigned before the form is shown.
            Search();
        }

        /// <summary>
        /// 查询本项目该类型的人员名单
        /// </summary>
        public void Search()
        {
            try
            {
                // The left joins keep list entries whose user_No has no userTable row; such rows
                // show an empty name and class.
                sbSQL = new StringBuilder("select iu.user_No,u.user_Name,c.class_Title,u.class_Guid from NetLotteryItemUser iu");
                sbSQL.Append(" left join userTable u on u.user_No=iu.user_No");
                sbSQL.Append(" left join _albezo_cls_CLSFirst c on u.class_Guid=c.Class_Guid");
                sbSQL.Append(" where iu.item_Guid='" + units.SafeSqlLiteral(item_Guid) + "' and iu.itemuser_TypeID=" + itemuser_TypeID.ToString());
                sbSQL.Append(" order by iu.user_No");
                dgvItemuser.DataSource = MyHelper.ExecuteDataTable(sbSQL.ToString());
            }
            catch (Exception ex)
            {
                // On any database error a message box appears and the grid keeps its previous data
                // source.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 添加人员：按编号把参与人员加入本项目该类型的名单
        /// </summary>
        private void btnItemuserAdd_Click(object sender, EventArgs e)
        {
            // The entered number is trimmed and must exist in userTable. An empty or unknown
            // number shows a message and returns focus to the box without writing anything.
            string user_No = units.SafeSqlLiteral(txtuser_No.Text.Trim());
            if (MyHelper.ExecuteDataTable("select user_No from userTable where user_No='" + user_No + "'").Rows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "没有该编号的人员"));
                txtuser_No.Focus();
                return;
            }
            sbSQL = new StringBuilder("insert into NetLotteryItemUser (item_Guid,program_Guid,user_No,itemuser_TypeID)");
            // Inserting through a SELECT on TItem copies the item's program_Guid into the new list
            // row. If item_Guid matches no TItem row, nothing is inserted.
            sbSQL.Append(" select item_Guid,program_Guid,'" + user_No + "'," + itemuser_TypeID.ToString() + " from TItem where item_Guid='" + units.SafeSqlLiteral(item_Guid) + "'");
            // The NOT EXISTS guard makes adding a person already on this list do nothing, so this
            // button never creates duplicates.
            sbSQL.Append(" and not exists (select 1 from NetLotteryItemUser where item_Guid='" + units.SafeSqlLiteral(item_Guid) + "' and user_No='" + user_No + "' and itemuser_TypeID=" + itemuser_TypeID.ToString() + ")");
            MyHelper.ExecuteNonQuery(sbSQL.ToString());
            // The input box is cleared and the grid reloaded, so the new row appears in user_No
            // order.
            txtuser_No.Text = "";
            Search();
        }

        /// <summary>
        /// 删除人员：把选中的人员移出本项目该类型的名单
        /// </summary>
        private void btnItemuserDel_Click(object sender, EventArgs e)
        {
            // With no current row, for example on an empty grid, there is nothing to delete.
            if (dgvItemuser.CurrentRow == null)
            {
                return;
            }
            string user_No = Convert.ToString(dgvItemuser.CurrentRow.Cells["iu_user_No"].Value);
            // Only the row matching this item, this person and this list type is deleted, so the
            // same person stays on the item's other lists.
            MyHelper.ExecuteNonQuery("delete from NetLotteryItemUser where item_Guid='" + units.SafeSqlLiteral(item_Guid) + "' and user_No='" + units.SafeSqlLiteral(user_No) + "' and itemuser_TypeID=" + itemuser_TypeID.ToString());
            Search();
        }

        /// <summary>
        /// 双击指定中奖人员：设置该人员在第几轮中奖（环节选手管理）
        /// </summary>
        private void dgvItemuser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and the turn dialog applies only to list type 2.
            if (e.RowIndex < 0 || itemuser_TypeID != 2)
            {
                return;
            }
            DataGridViewRow row = dgvItemuser.Rows[e.RowIndex];
            // Passes the row's person and class to frmItemPlanTurn and shows it modally with this
            // form as owner. The grid is not reloaded afterwards.
            frmItemPlanTurn frm = new frmItemPlanTurn();
            frm.item_Guid = item_Guid;
            frm.user_No = Convert.ToString(row.Cells["iu_user_No"].Value);
            frm.u_class_Title = Convert.ToString(row.Cells["iu_class_Title"].Value);
            frm.u_class_Guid = Convert.ToString(row.Cells["iu_class_Guid"].Value);
            frm.from_No = "2012";
            frm.Owner = this;
            frm.ShowDialog();
        }
    }
}
