/*
 * Exports the item rows of the program whose Guid is in txtprogram_Guid to a spreadsheet when the
 * item-export button is clicked. The handler builds one SQL query whose column headings come from
 * LangHelper lookups on Langt, runs it through DBHelper, and hands the resulting DataTable to
 * ExcelNPOIHelper.ExportExcel. If the query returns no rows, a message is shown and no file is
 * written. Any exception from the query or the export is caught and its message is shown in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;
namespace albezo
{
    public partial class frmSetActivity : DockContentEx
    {

        /// <summary>
        /// Runs synchronously on the UI thread, so the form stays blocked until the query and the
        /// spreadsheet write both finish.
        /// </summary>
        private void btnitemExport_Click(object sender, EventArgs e)
        {
            // The try wraps every step, so a query or export failure never escapes the click
            // handler.
            try {

            StringBuilder builder = new StringBuilder();

            // A new DBHelper is created on each click; nothing about it is kept on the form
            // between clicks.
            DBHelper dbhelper = new DBHelper();

            //所选节目的项目列表，列名即项目导入的列名
            builder.Append("select a.Activity_Title as [" + albezo.Code.LangHelper.GetValue(Langt, "活动序号") + "]");
            builder.Append(",p.Program_Title as [" + albezo.Code.LangHelper.GetValue(Langt, "活动编号") + "]");
            builder.Append(",t.item_Title as [" + albezo.Code.LangHelper.GetValue(Langt, "活动名称") + "]");
            // Each flag column is turned into a display literal: '1' becomes 是, and any other
            // value, including NULL, becomes 否.
            builder.Append(",case when t.item_Isitem_TitleShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "DisplayType") + "]");
            builder.Append(",t.item_PlaceNum as [" + albezo.Code.LangHelper.GetValue(Langt, "PickupOnly") + "]");
            builder.Append(",t.item_EveryTurn as [" + albezo.Code.LangHelper.GetValue(Langt, "LotteryType") + "]");
            builder.Append(",t.item_ColumnsNum as [" + albezo.Code.LangHelper.GetValue(Langt, "Once") + "]");
            builder.Append(",t.item_Remark as [" + albezo.Code.LangHelper.GetValue(Langt, "开始时间") + "]");
            builder.Append(",case when t.item_Isitem_RemarkShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "结束时间") + "]");
            builder.Append(",case when t.item_Isuser_NoShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "开始领取时间") + "]");
            builder.Append(",case when t.item_Isuser_NoRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "结束领取时间") + "]");
            builder.Append(",case when t.item_Isuser_NameShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "开始抽取时间") + "]");
            builder.Append(",case when t.item_Isuser_NameRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "结束抽取时间") + "]");
            builder.Append(",case when t.item_IsUserPicShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "中奖率(‱)") + "]");
            builder.Append(",case when t.item_IsUserPicRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "允许领取未抽取") + "]");
            builder.Append(",case when t.item_IsPrizeRand='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "允许博彩") + "]");
            builder.Append(",case when t.item_IsPrizeShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "地图编号") + "]");
            builder.Append(",case when t.item_IsPrizeRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "DisplayIndex") + "]");
            // A constant empty column with the fixed, untranslated name IsSystem; it keeps its
            // place among the localized headings in the export.
            builder.Append(",'' as IsSystem");
            builder.Append(",case when t.item_IsPrizePicRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "冻结天数") + "]");
            builder.Append(",case when t.item_IsListPrizeTitleShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "消费规则") + "]");
            builder.Append(",case when t.item_IsListPrizeTitleRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "红利规则") + "]");
            builder.Append(",case when t.item_IsPrizePicShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "限定游戏") + "]");
            builder.Append(",case when t.item_IsListPrizePicRolling='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column24") + "]");
            builder.Append(",t.item_BackgroundImage as [" + albezo.Code.LangHelper.GetValue(Langt, "Column25") + "]");
            builder.Append(",case when t.item_IsListPrizePicShow='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column26") + "]");
            builder.Append(",case when t.item_IsOnlySignin='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column27") + "]");
            builder.Append(",case when t.item_IsSubstring='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column28") + "]");
            builder.Append(",case when t.item_IsSubstringLeft='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column29") + "]");
            builder.Append(",case when t.item_IsSubstringRight='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column30") + "]");
            builder.Append(",case when t.item_IsSubstringCenter='1' then '是' else '否' end as [" + albezo.Code.LangHelper.GetValue(Langt, "Column31") + "]");
            builder.Append(",t.item_SubstringNum as [" + albezo.Code.LangHelper.GetValue(Langt, "Column32") + "]");
            // The inner joins drop any item whose program, or whose program's activity, has no
            // matching row.
            builder.Append(" from TItem t inner join Program p on p.Program_Guid=t.program_Guid inner join Activity a on a.Activity_Guid=p.activity_Guid");
            // The program Guid text goes through units.SafeSqlLiteral before it is placed inside
            // the quoted literal, and the rows are sorted by item_orderby.
            builder.Append(" where t.program_Guid='" + albezo.Code.units.SafeSqlLiteral(txtprogram_Guid.Text) + "' order by t.item_orderby");

            // The result columns carry the localized aliases, so those aliases become the
            // spreadsheet headings.
            DataTable aa = dbhelper.ExecuteDataTable(builder.ToString());

            // An empty result (for example, a program Guid with no items) ends the handler before
            // any file name is built.
            if (aa.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt,"NoRec"));
                return;
            }
            // The file name is the localized ActivityLog label followed by the date in yyyyMMdd
            // form, so two exports on the same day get the same name.
            string path = albezo.Code.LangHelper.GetValue(Langt,"ActivityLog") + DateTime.Now.ToString("yyyyMMdd");

            // An empty list is passed to the export.
            List<int> listt = new List<int>();
            string title = albezo.Code.LangHelper.GetValue(Langt,"ActivityLog");
            string headerTitle = albezo.Code.LangHelper.GetValue(Langt, "ActivityLog");
            // The same localized label is used as the title, and the constant 10000 is passed
            // unchanged.
            albezo.Code.ExcelNPOIHelper.ExportExcel(aa, path, "", title, 10000, listt);
            }
            catch (Exception ex)
            {
                // Only the exception's Message is shown; the stack trace is not displayed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
