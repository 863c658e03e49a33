/*
 * Checks that the group chosen in cmbprogram_Mainpart already has at least as many
 * program_Mainpart rows as the quantity configured for it, and warns and returns false otherwise.
 * It takes the group and material from the selected row, runs a count query and a quantity query,
 * then compares the two numbers.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.NetworkInformation;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {
        #region CheckRange 区间及格式检查
        /// <summary>
        /// program_Mainpart 中主件的序列数要大于或者等于对应物料group_object_MainPart中关联的配置数量，即group_Object_Qty；
        /// </summary>
        /// <returns></returns>
        private bool program_MainpartCheck()
        {
            try
            {
                string Group_Object = "";
                string MaterialNo = "";
                // If nothing is selected or the columns are missing, both values stay empty and
                // the queries run for an empty group.
                try
                {
                    DataRowView drw = (DataRowView)cmbprogram_Mainpart.SelectedItem;
                    Group_Object = drw["GroupNo"].ToString();
                    MaterialNo = drw["MaterialNo"].ToString();
                }
                catch { }
                // Doubling single quotes lets the group value sit inside the quoted SQL literals
                // below.
                string safeGroup_Object = Group_Object.Replace("'", "''");
                sbSQL = new StringBuilder("SELECT count(*) as Count FROM program_Mainpart ca(nolock) WHERE Group_Object = '" + safeGroup_Object + "'");
                int i_count = int.Parse(MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows[0][0].ToString());
                sbSQL = new StringBuilder(@"
                SELECT QTY as group_Object_Qty
                FROM group_object_MainPart gm  (nolock) 
                LEFT JOIN group_Object_Detail go (nolock) On gm.GroupNo = go.GroupNo
                WHERE gm.GroupNo = '" + safeGroup_Object + "'");
                // Uses only the first row; no row or an empty QTY throws and ends in the outer
                // catch.
                int group_Object_Qty = int.Parse(MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows[0][0].ToString());
                // For example, 2 rows against a quantity of 3 fails, while 3 rows passes.
                if ((i_count < group_Object_Qty))
                {
                    // The material number fills both placeholders of the localized message.
                    MessageBox.Show(string.Format(albezo.Code.LangHelper.GetValue(this.Langt, "13564"), MaterialNo, MaterialNo), albezo.Code.LangHelper.GetValue(this.Langt, "13609"));
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any query or parse failure is reported with its own message and treated as a
                // failed check.
                MessageBox.Show(albezo.Code.LangHelper.GetValue(this.Langt, "13656"), albezo.Code.LangHelper.GetValue(this.Langt, "13698"));
                return false;
            }
        }
        #endregion
    }
}
