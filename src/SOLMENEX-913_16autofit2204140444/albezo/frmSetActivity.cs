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
        private void btnactivityExport_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbf = new StringBuilder();
                DBHelper dBHelper = new DBHelper();
                Config c = new Config();
                c.SetConfigName(dBHelper.xmlpath);

                string lang = c.ReadConfig("lang");

                if (lang == "zh-CN")
                {
                    sbf.Append("SELECT  to_char(t.fcount) as 活动账号,t.ffactivityId as 活动名称,t.fstatus as 状态,to_char(t.fauCount) as 激活账号,t.fauName as 验证码");
                    sbf.Append(" ,case when t.fisActive=0 then '否' else '是' end as 是否激活,case when t.fisInnerGrade=0 then '否' else '是' end as 内部友商,t.fuserName as 操作人");
                    sbf.Append(" ,t.ftime as 操作时间,case when t.fisdel=0 then '否' else '是' end as 是否删除,u.fcnname as 创建人,t.fctime as 创建时间,u2.fcnname as 删除人,t.fdtime as 删除时间");
                    sbf.Append(" from tblactivity_his t");
                    sbf.Append(" left join tbluser u on t.fcreateid =u.fid");
                    sbf.Append(" left join tbluser u2 on t.fdeleteid =u2.fid");
                }
                else
                {
                    sbf.Append("SELECT  to_char(t.fcount) as 活动账号,t.ffactivityId as 活动名称,t.fstatus as 状态,to_char(t.fauCount) as 激活账号,t.fauName as 验证码");
                    sbf.Append(" ,case when t.fisActive=0 then '否' else '是' end as 是否激活,case when t.fisInnerGrade=0 then '否' else '是' end as 内部友商,t.fuserName as 操作人");
                    sbf.Append(" ,t.ftime as 操作时间,case when t.fisdel=0 then '否' else '是' end as 是否删除,'Creator' as 创建人,t.fctime as 创建时间,'Deleter' as 删除人,t.fdtime as 删除时间");
                    sbf.Append(" from tblactivity_his t");
                    sbf.Append(" left join tbluser u on t.fcreateid =u.fid");
                    sbf.Append(" left join tbluser u2 on t.fdeleteid =u2.fid");
                }
                sbf.Append(" order by t.ffactivityId,t.fcount,t.ftime desc");
                DataTable dt = dBHelper.ExecuteDataTable(sbf.ToString());
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "tipNoData"));
                    return;
                }

                List<int> intMargCollm = new List<int>();
                string name = LangHelper.GetValue(Langt, "btnsetActivity") + DateTime.Now.ToString("yyyyMMddHHmmss");
                string file = LangHelper.GetValue(Langt, "btnsetActivity");
                string title = LangHelper.GetValue(Langt, "btnsetActivity");
                ExcelNPOIHelper.ExportExcel(dt, name, "", file, 10000, intMargCollm);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
