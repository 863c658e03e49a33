/*
 * Exports every row of the Activity table to an Excel file when the export button is clicked. A
 * single SQL query pulls the activity settings and renders flag columns as 是 or 否. Each column is
 * aliased with a caption looked up through LangHelper for the current language. The resulting
 * DataTable goes to ExcelNPOIHelper.ExportExcel. An empty table stops with a notice, and any
 * exception is shown in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using System.Data;
namespace albezo
{
    public partial class frmSetActivity : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// Builds the query text, runs it, and hands the table to the exporter in that order. Every
        /// failure along the way ends in the catch below, so the click handler never throws.
        /// </summary>
        private void btnactivityExport_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbf = new StringBuilder();
                DBHelper dBHelper = new DBHelper();

                //活动列表中的活动，列名即活动导入的列名
                sbf.Append("select a.Activity_Title as [" + LangHelper.GetValue(Langt, "className_80_1165") + "]");
                // Only the exact value '1' maps to 是; anything else, including NULL, '0' or an
                // empty string, maps to 否. A row with Activity_IsShowTitle NULL therefore exports
                // as 否.
                sbf.Append(",case when a.Activity_IsShowTitle='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1199") + "]");
                sbf.Append(",case when a.Activity_IsDefault='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1204") + "]");
                sbf.Append(",case when a.Activity_IsShowSubhead='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_4484") + "]");
                sbf.Append(",a.Activity_Subhead as [" + LangHelper.GetValue(Langt, "className_80_1333") + "]");
                sbf.Append(",case when a.Activity_IsShowSigninTitle='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1209") + "]");
                sbf.Append(",a.Activity_SigninTitle as [" + LangHelper.GetValue(Langt, "className_80_1211") + "]");
                sbf.Append(",case when a.Activity_IsShowSigninSubhead='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1213") + "]");
                sbf.Append(",a.Activity_SigninSubhead as [" + LangHelper.GetValue(Langt, "className_80_1215") + "]");
                sbf.Append(",case when a.Activity_IsShowBegin='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1217") + "]");
                sbf.Append(",case when a.Activity_IsShowXinyunBangdan='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1219") + "]");
                sbf.Append(",case when a.Activity_IsOpenBackMusic='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1221") + "]");
                // Two columns are appended per call here and below; each Append starts with a
                // comma so the select list stays well formed regardless of how the columns are
                // grouped.
                sbf.Append(",a.Activity_BackMusic as [" + LangHelper.GetValue(Langt, "className_80_1223") + "],a.Activity_BackgroundImage as [" + LangHelper.GetValue(Langt, "className_80_1225") + "]");
                sbf.Append(",a.Activity_SigninBackgroundImage as [" + LangHelper.GetValue(Langt, "className_80_1227") + "]");
                sbf.Append(",case when a.Activity_IsShowCouplet='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1229") + "]");
                sbf.Append(",a.Activity_FirstCouplet as [" + LangHelper.GetValue(Langt, "className_80_1231") + "],a.Activity_SecondCouplet as [" + LangHelper.GetValue(Langt, "className_80_1233") + "]");
                sbf.Append(",a.Activity_BeginTextBegin as [" + LangHelper.GetValue(Langt, "className_80_1235") + "],a.Activity_BeginTextLoading as [" + LangHelper.GetValue(Langt, "className_80_1237") + "]");
                sbf.Append(",a.Activity_BeginTextDrawing as [" + LangHelper.GetValue(Langt, "className_80_1239") + "],a.Activity_BeginTextEnd as [" + LangHelper.GetValue(Langt, "className_80_1241") + "]");
                sbf.Append(",a.Activity_BeginTextEnding as [" + LangHelper.GetValue(Langt, "className_80_1243") + "],a.Activity_BeginTextFull as [" + LangHelper.GetValue(Langt, "className_80_1245") + "]");
                sbf.Append(",a.Activity_XinyunBangdanText as [" + LangHelper.GetValue(Langt, "className_80_1247") + "]");
                sbf.Append(",case when a.Activity_IsShowTicketTitle='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "className_80_1249") + "]");
                sbf.Append(",a.Activity_TicketTitle as [" + LangHelper.GetValue(Langt, "className_80_1251") + "]");
                sbf.Append(",a.Activity_BeginTime as [" + LangHelper.GetValue(Langt, "className_80_1254") + "],a.Activity_EndTime as [" + LangHelper.GetValue(Langt, "className_80_1256") + "]");
                sbf.Append(",a.Activity_Contact as [" + LangHelper.GetValue(Langt, "className_80_1258") + "],a.Activity_Mobile as [" + LangHelper.GetValue(Langt, "className_80_1260") + "]");
                sbf.Append(",a.Activity_Tel as [" + LangHelper.GetValue(Langt, "className_80_1262") + "],a.Activity_Fax as [" + LangHelper.GetValue(Langt, "className_80_1264") + "]");
                sbf.Append(",a.Activity_Address as [" + LangHelper.GetValue(Langt, "className_80_1266") + "],a.Activity_Postcode as [" + LangHelper.GetValue(Langt, "className_80_1268") + "]");
                sbf.Append(",a.Activity_Email as [" + LangHelper.GetValue(Langt, "className_80_1270") + "],a.Activity_Homepage as [" + LangHelper.GetValue(Langt, "className_80_1272") + "]");
                sbf.Append(",a.Activity_HostOrganizer as [" + LangHelper.GetValue(Langt, "className_80_1274") + "],a.Activity_CoOrganizer as [" + LangHelper.GetValue(Langt, "className_80_1276") + "]");
                // The alias a is what every column above refers to, so renaming it means renaming
                // all of them.
                sbf.Append(" from Activity a");
                // Sorting by MakeCode gives the exported rows a stable order from one export to
                // the next.
                sbf.Append(" order by a.MakeCode");
                // The query text is built only from fixed column names and localized captions, so
                // the same statement runs on every click.
                DataTable dt = dBHelper.ExecuteDataTable(sbf.ToString());
                // An empty table is reported with the localized tipNoData message, and no file is
                // produced.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "tipNoData"));
                    return;
                }

                // Passed to the exporter empty, so no column indexes are handed over for it to act
                // on.
                List<int> intMargCollm = new List<int>();
                // Appends a 14-digit timestamp running from year to second. Exports started in
                // different seconds therefore get different names, while two in the same second
                // get the same one.
                string name = LangHelper.GetValue(Langt, "btnsetActivity") + DateTime.Now.ToString("yyyyMMddHHmmss");
                string file = LangHelper.GetValue(Langt, "btnsetActivity");
                string title = LangHelper.GetValue(Langt, "btnsetActivity");
                // The table's column names are the localized aliases from the query, so they
                // become whatever headers the exporter writes.
                ExcelNPOIHelper.ExportExcel(dt, name, "", file, 10000, intMargCollm);

            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the stack trace is dropped.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
