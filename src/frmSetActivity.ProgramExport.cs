/*
 * Exports the program list of the activity whose GUID is in txtactivity_Guid to an Excel sheet
 * when the export button is clicked. One SQL select joins program to Activity and aliases every
 * column with a header text looked up through LangHelper. The query runs through DBHelper, and the
 * resulting DataTable goes straight to ExcelNPOIHelper.ExportExcel. Flag columns stored as '1'
 * become yes/no text inside the query, so the sheet holds readable values instead of raw flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using WeifenLuo.WinFormsUI.Docking;

namespace albezo
{
	public partial class frmSetActivity : DockContentEx
	{
		/// <summary>
		/// Does all of its work synchronously on the UI thread: it builds the query, reads the
		/// table and writes the file in one pass.
		/// </summary>
		private void btnprogramExport_Click(object sender, EventArgs e)
		{
			// Any failure in header lookup, the database call or the export lands in the catch
			// below, so the click never throws out of the handler.
			try
			{
				StringBuilder sb = new StringBuilder();
                DBHelper db=new DBHelper();
                //所选活动的节目列表，列名即节目导入的列名
                sb.Append("select a.Activity_Title as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_11167") + "]");
                // Every alias is wrapped in square brackets, so header text with spaces or
                // non-ASCII characters is still a valid SQL Server column name.
                sb.Append(",p.program_title as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_11172") + "]");
                sb.Append(",p.program_mainpart as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130440") + "]");
                sb.Append(",p.program_mainpartMaxLength as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130492") + "]");
                sb.Append(",p.program_MainPartDefaultXX as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130544") + "]");
                sb.Append(",p.program_user_NameDefaultXX as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130596") + "]");
                sb.Append(",p.program_PrizeTitleDefaultXX as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130648") + "]");
                sb.Append(",p.program_MainPartDefaultWait as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130700") + "]");
                sb.Append(",p.program_user_NameDefaultWait as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130752") + "]");
                sb.Append(",p.program_PrizeTitleDefaultWait as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130804") + "]");
                // The case tests only for equality with '1', so '0', any other value and NULL all
                // come out as '否'.
                sb.Append(",case when p.program_IsShowStar='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130856") + "]");
                sb.Append(",p.program_StarBegin as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130908") + "]");
                sb.Append(",p.program_StarEnd as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_130960") + "]");
                sb.Append(",p.program_StarChar as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131012") + "]");
                sb.Append(",case when p.program_IsOpenBeginMusic='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131064") + "]");
                sb.Append(",p.program_BeginMusic as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131116") + "]");
                sb.Append(",case when p.program_IsOpenEndMusic='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131168") + "]");
                sb.Append(",p.program_EndMusic as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131220") + "]");
                sb.Append(",p.program_BackgroundImage as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131272") + "]");
                sb.Append(",case when p.program_IsShowCongratulationsPic='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131324") + "]");
                sb.Append(",p.program_CongratulationsImage as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131376") + "]");
                sb.Append(",case when p.program_IsAllowRepickSameitem='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131428") + "]");
                sb.Append(",case when p.program_IsallowRepickAnotheritem='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131480") + "]");
                sb.Append(",case when p.program_IsShowAwardCount='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131532") + "]");
                sb.Append(",p.program_AwardCountFormat as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131584") + "]");
                sb.Append(",case when p.program_IsShowRollingNotice='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131636") + "]");
                sb.Append(",p.program_RollingNoticeDirect as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131688") + "]");
                sb.Append(",p.program_RollingNoticeTitleFormat as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131740") + "]");
                sb.Append(",p.program_RollingNoticeConFormat as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131792") + "]");
                sb.Append(",p.program_RollingNoticeUserFormat as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131844") + "]");
                sb.Append(",p.program_RollingNoticeUserColumnsNum as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131896") + "]");
                sb.Append(",case when p.program_IsRollingNoticeItemAsc='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_131948") + "]");
                sb.Append(",case when p.program_IsRollingNoticeItemDesc='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_132000") + "]");
                sb.Append(",case when p.program_IsRollingNoticeBatch='1' then '是' else '否' end as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_132052") + "]");
                sb.Append(",p.program_RollingNoticeBatchNum as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_132104") + "]");
                sb.Append(",p.program_Interval as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_132156") + "]");
                sb.Append(",p.program_RollingNoticeInterval as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_132208") + "]");
                sb.Append(",p.program_EndSeconds as [" + LangHelper.GetValue(Langt, "frmSetActivity_80_132260") + "]");
                // An inner join keeps only programs whose activity_Guid matches an Activity row; a
                // program pointing at a missing activity is left out of the export.
                sb.Append(" from program p inner join Activity a on p.activity_Guid=a.Activity_Guid");
                // The GUID text goes through units.SafeSqlLiteral before it is concatenated into
                // the literal. Ordering by program_OrderBy makes the sheet rows follow the
                // configured program order.
                sb.Append(" where p.activity_Guid='" + units.SafeSqlLiteral(txtactivity_Guid.Text) + "' order by p.program_OrderBy");
				DataTable dt1 = db.ExecuteDataTable(sb.ToString());
				// With no matching programs, only a message is shown and no file is produced.
				if (dt1.Rows.Count == 0) MessageBox.Show(LangHelper.GetValue(Langt, "未查询到模板文件"));
				else
				{
					// Passed to the export empty; nothing is added to it here.
					List<int> width = new List<int>();
					// The name is a localized prefix plus today's date as yyyy-MM-dd, so exports
					// made on the same day get the same name.
					string fileName = LangHelper.GetValue(Langt, "促销活动模板_") + DateTime.Now.ToString("yyyy-MM-dd");
					string sheetname = LangHelper.GetValue(Langt, "促销活动模板");
					ExcelNPOIHelper.ExportExcel(dt1, fileName, "", sheetname, 10000, width);
				}
			}
			catch (Exception ex)
			{
				// Only the exception message is shown; the stack trace is dropped and the form
				// stays open.
				MessageBox.Show(ex.Message);
			}
		}

	}
}
