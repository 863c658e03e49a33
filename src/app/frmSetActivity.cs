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
		private void btnprogramExport_Click(object sender, EventArgs e)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
                DBHelper db=new DBHelper();
                Config config = new Config();
                config.SetConfigName(db.xmlpath);
                string 门店 = config.ReadConfig("门店");
                if (门店 == "示例商场（A区）")
                {
                    sb.Append(" Select 'x' as 选择,Name as 活动编码,'" + LangHelper.GetValue(Langt, "零售价") + "\\" + LangHelper.GetValue(Langt, "会员价") + "\\" + LangHelper.GetValue(Langt, "租赁价") + "\\" + LangHelper.GetValue(Langt, "批发价") + "' as 计算方式 , '");
                    sb.Append(LangHelper.GetValue(Langt, "公式（单品）"));
                    sb.Append("' as 公式1,'");
                    sb.Append(LangHelper.GetValue(Langt, "不使用"));
                    sb.Append("' as 公式2,'");
                    sb.Append(LangHelper.GetValue(Langt, "不使用"));
                    sb.Append("'  as 公式3,'1/1/1999'  as 起始日期  ,'1/1/1999' as 截至日期,'1/1/4000' as 截至时间,100 as 优先级,'00:00:00' as 起始时间,");
                    sb.Append("'23:59:59' as 截至时间,0 as 单张面额使用限制,'" + LangHelper.GetValue(Langt, "所有") + "'  as 使用门店 , 50 as 有效天数,'' as 交接金额,'1.0' as 返还率,'是' as 五舍六入,'否' as 赠品U8code,'否' as 销售U8Code   ");
                }
                else
                { 
                    sb.Append(" Select 'x' as 选择,Name as 活动编码,'");
                    sb.Append(LangHelper.GetValue(Langt, "固定价"));
                    sb.Append("' as 计算方式 , '");
                    sb.Append(LangHelper.GetValue(Langt, "公式（单品）"));
                    sb.Append("' as 公式1,'");
                    sb.Append(LangHelper.GetValue(Langt, "不使用"));
                    sb.Append("' as 公式2,'");
                    sb.Append(LangHelper.GetValue(Langt, "不使用"));
                    sb.Append("'  as 公式3,'1/1/1999'  as 起始日期  ,'1/1/1999' as 截至日期,'1/1/4000' as 截至时间,100 as 优先级,'00:00:00' as 起始时间,");
                    sb.Append("'23:59:59' as 截至时间,0 as 单张面额使用限制,'");
                    sb.Append(LangHelper.GetValue(Langt, "所有"));
                    sb.Append("'  as 使用门店 , 50 as 有效天数,'' as 交接金额,'1.0' as 返还率,'是' as 五舍六入,'否' as 赠品U8code,'否' as 销售U8Code   ");
                }

                sb.Append("  union all  ");
				sb.Append("  Select '' as 选择,'" + LangHelper.GetValue(Langt, "编码") + "' as 活动编码,'" + LangHelper.GetValue(Langt, "关于计算方式的说明") + "' as 计算方式");
				sb.Append("  ,'" + LangHelper.GetValue(Langt, "公式说明1") + "'  as 公式1 ,'" + LangHelper.GetValue(Langt, "公式说明2") + "' as 公式2,");
                sb.Append("'" + LangHelper.GetValue(Langt, "公式说明3") +  "'  as 公式3,'" + LangHelper.GetValue(Langt, "选项（类型解释）") + "'  as 起始日期 ,'" + LangHelper.GetValue(Langt, "选项（1日期/天数）")+ "' as 截至日期,");
                sb.Append("'" + LangHelper.GetValue(Langt, "选项（日期时分/时分）")  + "' as 截至时间,'" + LangHelper.GetValue(Langt, "是整数（越大优")  + "' as 优先级,'" + LangHelper.GetValue(Langt, "选项（日期时分/时分）") + "' as 起始时间,");
                sb.Append("'" + LangHelper.GetValue(Langt, "选项（日期时分/时分）") + "' as 截至时间,'" + LangHelper.GetValue(Langt, "是数字，1,50,100")  + "' as 单张面额使用限制,'" + LangHelper.GetValue(Langt, "编码（用\"，\")分隔）") + "'  as 使用门店 , 50 as 有效天数,");
                sb.Append("'' as 交接金额,'1.0' as 返还率,'" + LangHelper.GetValue(Langt, "选项（是/否）") + "' as 五舍六入,'" + LangHelper.GetValue(Langt, "选项（是/否）") + "' as 赠品U8code,'" + LangHelper.GetValue(Langt, "选项（是/否）") + "' as 销售U8Code   ");
				sb.Append("  union all  ");
				sb.Append("  Select 'x' as 选择," + LangHelper.GetValue(Langt, "String 活动编码") + " as 活动编码,'" + LangHelper.GetValue(Langt, "固定价") + "\\");
				sb.Append("" + LangHelper.GetValue(Langt, "原价\\无折扣") + "\\" + LangHelper.GetValue(Langt, "折扣") + "\\" + LangHelper.GetValue(Langt, "折扣（% 表示）") + "' as 计算方式");
				sb.Append("  ,'" + LangHelper.GetValue(Langt, "取价格（**ALBEZO_12元**）") + "' as 公式1,'" + LangHelper.GetValue(Langt, "不使用") + "' as 公式2,'" + LangHelper.GetValue(Langt, "不使用") + "' as 公式3,");
				sb.Append("'" + LangHelper.GetValue(Langt, "天数（100）") + "' as 起始日期 ,'" + LangHelper.GetValue(Langt, "天数（100）") + "' as 截至日期,'" + LangHelper.GetValue(Langt, "时间（09:00:00）") + "' as 截至时间,");
				sb.Append("'" + LangHelper.GetValue(Langt, "Int32 优先级") + "' as 优先级,'" + LangHelper.GetValue(Langt, "时间（09:00:00）") + "' as 起始时间,'" + LangHelper.GetValue(Langt, "时间（09:00:00）") + "' as 截至时间,");
				sb.Append("'" + LangHelper.GetValue(Langt, "Int32 单张面额使用限制") + "' as 单张面额使用限制,'" + LangHelper.GetValue(Langt, "NVarChar 使用门店") + "' as 使用门店,50 as 有效天数,");
				sb.Append("'' as 交接金额,'1.0' as 返还率,'" + LangHelper.GetValue(Langt, "String 五舍六入") + "' as 五舍六入,'" + LangHelper.GetValue(Langt, "String 赠品U8code") + "' as 赠品U8code,'" + LangHelper.GetValue(Langt, "String 销售U8Code") + "' as 销售U8Code   ");
				sb.Append("  union all  ");
				sb.Append(" Select 'x' as 选择," + LangHelper.GetValue(Langt, "String 活动编码") + " as 活动编码,'" + LangHelper.GetValue(Langt, "固定价") + "\\" + LangHelper.GetValue(Langt, "原价\\无折扣") + "\\");
				sb.Append("" + LangHelper.GetValue(Langt, "折扣") + "\\" + LangHelper.GetValue(Langt, "折扣（% 表示）") + "' as 计算方式,'" + LangHelper.GetValue(Langt, "取价格（**ALBEZO_12元**）") + "' as 公式1,'" + LangHelper.GetValue(Langt, "额外取用户信息中的手机（**USER_13800000000**）") + "' as 公式2,");
				sb.Append("'" + LangHelper.GetValue(Langt, "额外获取单品信息的SaleNote（**SALENOTE**）") + "'  as 公式3,'" + LangHelper.GetValue(Langt, "天数（100）") + "' as 起始日期 ,'" + LangHelper.GetValue(Langt, "天数（100）") + "' as 截至日期,'" + LangHelper.GetValue(Langt, "时间（09:00:00）") + "' as 截至时间,");
				sb.Append("'" + LangHelper.GetValue(Langt, "Int32 优先级") + "' as 优先级,'" + LangHelper.GetValue(Langt, "时间（09:00:00）") + "' as 起始时间,'" + LangHelper.GetValue(Langt, "时间（09:00:00）") + "' as 截至时间,");
				sb.Append("'" + LangHelper.GetValue(Langt, "Int32 单张面额使用限制") + "' as 单张面额使用限制,'" + LangHelper.GetValue(Langt, "NVarChar 使用门店") + "' as 使用门店 , 50 as 有效天数,'' as 交接金额,'1.0' as 返还率,'" + LangHelper.GetValue(Langt, "String 五舍六入") + "' as 五舍六入,");
				sb.Append("'" + LangHelper.GetValue(Langt, "String 赠品U8code") + "' as 赠品U8code,'" + LangHelper.GetValue(Langt, "String 销售U8Code") + "' as 销售U8Code   ");
				sb.Append("  FROM page1_example "); 
				DataTable dt1 = db.ExecuteDataTable(sb.ToString());
				if (dt1.Rows.Count == 0) MessageBox.Show(LangHelper.GetValue(Langt, "未查询到模板文件"));
				else
				{
					List<int> width = new List<int>();
					string fileName = LangHelper.GetValue(Langt, "促销活动模板_") + DateTime.Now.ToString("yyyy-MM-dd");
					string sheetname = LangHelper.GetValue(Langt, "促销活动模板");
					ExcelNPOIHelper.ExportExcel(dt1, fileName, "", sheetname, 10000, width);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

	}
}
