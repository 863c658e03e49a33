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

        private void btnitemExport_Click(object sender, EventArgs e)
        {
            try {

            StringBuilder builder = new StringBuilder();

            DBHelper dbhelper = new DBHelper();

            albezo.Code.Config config = new albezo.Code.Config();
            config.SetConfigName(dbhelper.xmlpath);
            string tmpv = config.ReadConfig("UseTypeColor");

            if (tmpv == "1")
            {

                builder.Append("select  TagName as "
                + albezo.Code.LangHelper.GetValue(Langt,"TagName") + ",TagCode as " + albezo.Code.LangHelper.GetValue(Langt,"TagCode")   + ",ActivityCode as "
                + albezo.Code.LangHelper.GetValue(Langt,"ActivityCode") + ",TagState as " + albezo.Code.LangHelper.GetValue(Langt,"TagState") + ",ActivityName as "
                + albezo.Code.LangHelper.GetValue(Langt, "ActivityName") + ",ActivityAddress as " + albezo.Code.LangHelper.GetValue(Langt,"ActivityAddress")+",JoinDate as "
                + albezo.Code.LangHelper.GetValue(Langt,"JoinDate")
                );

                builder.Append(",JoinState as " + albezo.Code.LangHelper.GetValue(Langt,"JoinState")+",NumPwd as "+ albezo.Code.LangHelper.GetValue(Langt,"NumPwd"));

                builder.Append(",PlayerName as " + albezo.Code.LangHelper.GetValue(Langt,"PlayerName") + ",UserName as " + albezo.Code.LangHelper.GetValue(Langt, "UserName") + ",ToolUser as " + albezo.Code.LangHelper.GetValue(Langt, "ToolUser") + ",CompanyName as " + albezo.Code.LangHelper.GetValue(Langt, "CompanyName") + ",TeemName as " + albezo.Code.LangHelper.GetValue(Langt, "TeemName") + ",CategoryName as " + albezo.Code.LangHelper.GetValue(Langt, "CategoryName"));
                builder.Append(",Nation as " + albezo.Code.LangHelper.GetValue(Langt, "Nation") + ",Gender as " + albezo.Code.LangHelper.GetValue(Langt, "Gender") + ",AdminIconFromPath as " + albezo.Code.LangHelper.GetValue(Langt,"AdminIconFromPath") + ",PlayerIconFromPath as " + albezo.Code.LangHelper.GetValue(Langt,"PlayerIconFromPath") + ",TagType as " + albezo.Code.LangHelper.GetValue(Langt, "TagType"));
                builder.Append(",CategoryCode as " + albezo.Code.LangHelper.GetValue(Langt, "CategoryCode") + ",TeemCode as " + albezo.Code.LangHelper.GetValue(Langt, "TeemCode") + ",StartDate as " + albezo.Code.LangHelper.GetValue(Langt, "StartDate") + ",EndDate as " + albezo.Code.LangHelper.GetValue(Langt, "EndDate"));
                builder.Append(",nChoose as " + albezo.Code.LangHelper.GetValue(Langt,"nChoose")+",ReceiveCount as "+ albezo.Code.LangHelper.GetValue(Langt,"ReceiveCount"));
                builder.Append(",ToolUserName as " + albezo.Code.LangHelper.GetValue(Langt, "ToolUserName") + ",LoadTag as " + albezo.Code.LangHelper.GetValue(Langt, "LoadTag") + ",LoadNo as " + albezo.Code.LangHelper.GetValue(Langt, "LoadNo") + ",PlayerNation as " + albezo.Code.LangHelper.GetValue(Langt, "PlayerNation") + ",UserNation as " + albezo.Code.LangHelper.GetValue(Langt, "UserNation") + ",IdCard as " + albezo.Code.LangHelper.GetValue(Langt,"IdCard") + ",Name as " + albezo.Code.LangHelper.GetValue(Langt,"Name"));
            }
            else
            {
                builder.Append("select  TagName as "
               + albezo.Code.LangHelper.GetValue(Langt,"TagName") + ",TagCode as " + albezo.Code.LangHelper.GetValue(Langt, "TagCode") + ",ActivityCode as "
               + albezo.Code.LangHelper.GetValue(Langt, "ActivityCode") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "TagState") + ",ActivityName as "
               + albezo.Code.LangHelper.GetValue(Langt, "ActivityName") + ",ActivityAddress as " + albezo.Code.LangHelper.GetValue(Langt, "ActivityAddress") + ",JoinDate as "
               + albezo.Code.LangHelper.GetValue(Langt, "JoinDate"));

                builder.Append(",JoinState as " + albezo.Code.LangHelper.GetValue(Langt, "JoinState") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "NumPwd"));

                builder.Append(",'' as " + albezo.Code.LangHelper.GetValue(Langt, "PlayerName") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "UserName") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "ToolUser") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "CompanyName") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "TeemName") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "CategoryName"));
                builder.Append(",'' as " + albezo.Code.LangHelper.GetValue(Langt, "Nation") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "Gender") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt,"AdminIconFromPath") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt,"PlayerIconFromPath") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "TagType"));
                builder.Append(",'' as " + albezo.Code.LangHelper.GetValue(Langt, "CategoryCode") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "TeemCode") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "StartDate") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "EndDate"));
                builder.Append(",nChoose as " + albezo.Code.LangHelper.GetValue(Langt, "nChoose") + ",ReceiveCount as " + albezo.Code.LangHelper.GetValue(Langt, "ReceiveCount"));
                builder.Append(",'' as " + albezo.Code.LangHelper.GetValue(Langt, "ToolUserName") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "LoadTag") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "LoadNo") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "PlayerNation") + ",'' as " + albezo.Code.LangHelper.GetValue(Langt, "UserNation") + ",IdCard as " + albezo.Code.LangHelper.GetValue(Langt, "IdCard") + ",Name as " + albezo.Code.LangHelper.GetValue(Langt, "Name"));
            }

            builder.Append("  from ( select case t.state when 1 then '可用' when 2 then '借出' when 3 then '注销' else '未知' end as TagState,case t.type when 1 then '官方' else '自定义' end as TagType,t.TagName,t.TagCode,t.CategoryCode,tp.TeemCode,"
                + "ac.ActivityCode,ac.ActivityName, convert(varchar, ac.StratDate , 120 )+' 至 '+ convert(varchar, ac.EndDate , 120 ) as ActivityAddress,convert(varchar, ac.StratDate , 120 ) as StartDate,convert(varchar, ac.EndDate , 120 ) as EndDate, convert(varchar, at.regtime , 120 ) as JoinDate, "
                + "case at.state  when 1 then '已分配' when 2 then '未参赛' when 3 then '参赛中' when 4 then '已完成' end as JoinState,ap.Code as NumPwd,ap.IdCard,ap.Name,at.nChoose,at.index1 as ReceiveCount,"
                + " case t.type when 1 then ap.Name else tp.UserName end as PlayerName, case t.type when 1 then ul.UserLogin else tus.UserLogin end as UserName,tp.UserName as ToolUser,tu.UserName as ToolUserName,"
                + " case t.type when 1 then tc.CompanyName else  ap.CompanyName end as CompanyName, case t.type when 1 then case when charindex('路',tc.NodeId)>0 then replace(tc.NodeId,'路','') else '' end else case when charindex('路',pc.NodeId)>0 then replace(pc.NodeId,'路','') else '' end end as TeemName, tm.TeemName as CategoryName,"
                + "case when t.type=1 then ap.Nation else isnull(tls.Nation,case when ap.Nation is null then tap.nation else ap.Nation end) end as Nation,ap.Nation as PlayerNation,tap.nation as UserNation,tp.Gender,"
                + "isnull(tp.KeepPhotoPhoneUrl,'') as AdminIconFromPath,isnull(ap.KeepPhotoPhoneUrl,'') as PlayerIconFromPath,tul.LoadTag,tls.iNo as LoadNo");

            builder.Append(" from [lanriRel_TM_Staff].[dbo].tb_activity ac "
                + " left join [lanriRel_TM_Staff].[dbo].tb_activity_player at on at.ATCode=ac.ATCode "
                + " left join [lanriRel_TM_Staff].[dbo].tb_player_Activity ap on ap.pid=at.pid and ac.AID=ap.AID"
                + " left join [lanriRel_TM_Staff].[dbo].tb_tag_activity_player ap2 on ap2.pid=at.pid "
                + " left join [lanriRel_TM_Staff].[dbo].tb_tag t on t.TagCode=ap2.TagCode "
                + " left join [lanriRel_TM_Staff].[dbo].tb_category tc on tc.CategoryCode=t.CategoryCode");
            builder.Append(" left join [lanriRel_TM_Staff].[dbo].tb_user tp on tp.userId=t.UserID  "
                + " left join [lanriRel_TM_Staff].[dbo].tb_user ul on ul.userId=tp.account  "
                + " left join [lanriRel_TM_Staff].[dbo].tb_category pc on pc.CategoryCode=tp.CategoryCode  "
                + " left join [lanriRel_TM_Staff].[dbo].tb_category tm on tm.CategoryCode=tp.TeemCode"
                + " left join [lanriRel_TM_Staff].[dbo].tb_user tus on tus.userId=ap.UserName"
                + " left join [lanriRel_TM_Staff].[dbo].tb_toolUser tu on tu.UserName=ap.username  "
                + " left join [lanriRel_TM_Staff].[dbo].tb_toolUserload tul on ap.UserName collate Chinese_PRC_CI_AS=tul.LoadTag and ap.AID=tul.AID "
                + " left join [lanriRel_TM_Staff].[dbo].tb_user tap on tap.userId=tul.UserID"
                + " left join  [lanriRel_TM_Staff].[dbo].tb_toolUserload tls on tls.TagCode=ap.Code "
                + " and ap.AID=tls.AID and tul.iNo=tls.iNo "
                + " where 1=1 ");

            builder.Append(")aa order by TagName desc");

            DataTable aa = dbhelper.ExecuteDataTable(builder.ToString());

            if (aa.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(albezo.Code.LangHelper.GetValue(Langt,"NoRec"));
                return;
            }
            string path = albezo.Code.LangHelper.GetValue(Langt,"ActivityLog") + DateTime.Now.ToString("yyyyMMdd");

            List<int> listt = new List<int>();
            string title = albezo.Code.LangHelper.GetValue(Langt,"ActivityLog");
            string headerTitle = albezo.Code.LangHelper.GetValue(Langt, "ActivityLog");
            albezo.Code.ExcelNPOIHelper.ExportExcel(aa, path, "", title, 10000, listt);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
