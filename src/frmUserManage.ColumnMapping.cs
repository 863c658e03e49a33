/*
 * Prints user reports through FastReport and manages the context menu that maps columns of an
 * imported Excel sheet to system user fields. The three print handlers check the grid selection
 * and read a report file name from the parameter store, then pass both to PrintUserFastReport.
 * That method loads the report and registers two tables: every row of tt_UserInfo, plus a second
 * table built from grid rows or from a filtered query. In the mapping part, each row of
 * dgvExcelColumn can carry one field tag in Cells[1] and a display label in Cells[2]. A matching
 * *EIndex field holds that row's index, or -1 when the field is unmapped, and the Checked state of
 * the field's menu item mirrors the mapping. A right-click calls SelectSysColumnChange before the
 * menu opens, and every mark handler calls DelSysColumn before it writes a new tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using log4net;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using FastReport;
using albezo.Code;
namespace albezo
{
    public partial class frmUserManage : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="reportFileName">报表文件名称</param>
        /// <param name="reportFileNameTitle">报表标题</param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void PrintUserFastReport(string reportFileName, string reportFileNameTitle,DataGridView dgvDsB, List<DataGridViewRow> tempList, string includeRowsIndexList, bool IsShowPrepared)
        {
            // The report is created before the file is loaded so the finally block further down
            // can dispose it once preview ends or fails.
            Report report = new Report();
            string IsDeleteHeadPic = units.GetMyParametersValue(206).ToString();
            //开始打开报表
            try
            {
                // The report file is resolved against the application start-up folder. Any load
                // failure shows a message and returns before the database is touched.
                report.Load(Application.StartupPath + "\\" + reportFileName);
            }
            catch
            {
                //报表打开错误，提示并 退出
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "打开报表\"{0}\"错误，请检查报表文件是否存在或是报表文件格式损坏，需要打印\"{1}\"吗？"), reportFileName, reportFileNameTitle));
                return;
            }
            //打开数据库成功后获取DataReader
            DBHelper db = new DBHelper();
            // The first table is built from tt_UserInfo with no WHERE clause, so it always holds
            // every user regardless of the grid's filter or selection.
            sbSQL = new StringBuilder("SELECT t1.user_No,t1.user_Name,t1.user_Dept,t1.user_Post,t1.user_Company,t1.user_Sex,t1.user_Mobile,t1.user_Phone,t1.user_Email,t1.user_Card,t1.MyCard,t1.BeginDate,t1.EndDate,t1.class_Title,t1.user_Face ");
            sbSQL.Append(",t1.id,t1.user_Register,t1.user_Company,t1.user_Visit,t1.user_Emergency,t1.user_From,t1.user_CarNo,t1.user_Location,t1.user_Email,t1.user_Birthday,t1.user_Hr,t1.user_Num,t1.user_ShareCode,t1.user_food,t1.user_food_num,t1.user_wifi,t1.user_show_blacklist ");
            sbSQL.Append("FROM tt_UserInfo t1 ");
            DataSet myDataSet = new DataSet();
            myDataSet = db.ExecuteDataSet(sbSQL.ToString());
            /////////////////已经选中行
            DataSet myDataSetB =new DataSet();
            // There are three ways to build the second table. A grid with no row list is converted
            // directly, using includeRowsIndexList to limit the rows (the single-row handlers pass
            // one index as text, the page handler passes ""). A grid with a row list converts only
            // those rows. With no grid, the database is queried instead.
            if (dgvDsB!=null && tempList==null)
            {
                myDataSetB = Files.DataGridViewToDatSet(dgvDsB, true, "", includeRowsIndexList, true, false);
            }
            else if (dgvDsB != null && tempList != null)//代表已经选中，循环查找每个ID中的用户
            {
                myDataSetB = Files.DataGridViewRowListToDatSet(dgvDsB, tempList, true, "", includeRowsIndexList, true, false);
            }
            else//不是是导出全部
            {
                // Each column alias is the localized caption from LangHelper, so the column names
                // of this table follow the current UI language. Report fields bound to these names
                // must match that language.
                sbSQL = new StringBuilder("SELECT t1.class_Title as " + LangHelper.GetValue(Langt, "班次") + ",t1.user_No as " + LangHelper.GetValue(Langt, "员工编号") + ",t1.user_Name as " + LangHelper.GetValue(Langt, "员工姓名") + ",t1.user_Dept as " + LangHelper.GetValue(Langt, "部门") + ",t1.user_Post as " + LangHelper.GetValue(Langt, "职位") + ",t1.user_Mobile as " + LangHelper.GetValue(Langt, "手机号码") + ",t1.user_Phone as " + LangHelper.GetValue(Langt, "座机号码") + ",t1.user_Email as " + LangHelper.GetValue(Langt, "邮箱地址") + ",t1.user_Card as " + LangHelper.GetValue(Langt, "身份证号") + ",t1.user_Company as " + LangHelper.GetValue(Langt, "公司名称"));
                // The left join on userTable by user_No keeps every tt_UserInfo row even when no
                // userTable row matches. QueryCondition supplies the extra filter that follows
                // "WHERE 1=1".
                sbSQL.Append(" FROM tt_UserInfo t1 left join userTable u on u.user_No=t1.user_No ");
                sbSQL.Append("WHERE 1=1 ");
                sbSQL.Append(QueryCondition());
                sbSQL.Append("ORDER BY t1.ID ; ");
                myDataSetB = db.ExecuteDataSet(sbSQL.ToString());
            }
            // "DataSet1" must match the data source name defined inside the report file, otherwise
            // GetDataSource returns nothing for the band.
            report.RegisterData(myDataSet.Tables[0], "DataSet1");//这里DataSet1是“数据”里后面的名称
            DataBand dataBand1 = report.FindObject("Data1") as DataBand;
            dataBand1.DataSource = report.GetDataSource("DataSet1");
            //把Dataset2注册
            report.RegisterData(myDataSetB.Tables[0], "DataSet2");//这里DataSet2是“数据”里后面的名称
            // FindObject is called with the same band name "Data1" here, so this returns the same
            // band object. The DataSource set on the next line is the one the band holds when
            // Prepare runs.
            DataBand dataBand2 = report.FindObject("Data1") as DataBand;
            dataBand2.DataSource = report.GetDataSource("DataSet2");//得到DataSet2
            try
            {
                // Prepare builds the pages from the registered data. Errors here or in the preview
                // are shown as a message instead of being thrown to the caller.
                report.Prepare();
                // The first argument asks for a modal preview owned by this form, so the finally
                // block disposes the report only after the preview window closes.
                report.ShowPrepared(true, this);
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "错误：{0}"), ex.Message));
            }
            finally
            {
                report.Dispose();
            }
        }

        /// <summary>
        /// 单页打印（后）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiPrintCurPageBack_Click(object sender, EventArgs e)
        {
            // Prints the current grid page with the "back" report layout. No row list is passed,
            // so the grid is converted using an empty row index list.
            string reportFileName = units.GetMyParametersValue(209).ToString();
            string reportFileNameTitle = LangHelper.GetValue(Langt, "单行打印(后)") as string;
            PrintUserFastReport(reportFileName, reportFileNameTitle, dgvUser, null,"",true);

        }
        /// <summary>
        /// 选中行打印(前)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiPrintCurRowsForward_Click(object sender, EventArgs e)
        {
            //检查选中行
            if (dgvUser.SelectedRows.Count == 0)
            {
                // With nothing selected, no report is loaded and no query runs.
                MessageBox.Show(LangHelper.GetValue(Langt, "请选择打印项！"));
                return;
            }

            // Only one row can be printed at a time; with two or more rows selected, the method
            // stops before any report work.
            if (dgvUser.SelectedRows.Count > 1)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "当前不支持选择打印多项！"));
                return;
            }
            int index = -1;
            try
            {
                // The selected row's grid index is passed on as text in includeRowsIndexList, so
                // the grid conversion keeps just that row. For example, selecting the fourth row
                // sends "3".
                index = dgvUser.SelectedRows[0].Index;
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请至少选择一个员工资料！"));
                return;
            }

            // The layout file name for the "front" single-row report is read from the parameter
            // store. It differs from the handler below only in the parameter it reads and in the
            // title.
            string reportFileName = units.GetMyParametersValue(208).ToString();//员工资料报表
            string reportFileNameTitle = LangHelper.GetValue(Langt, "单行打印(前)") as string;//员工资料报表
            PrintUserFastReport(reportFileName, reportFileNameTitle, dgvUser, null, index.ToString(), true);
         }

        /// <summary>
        /// 选中行打印(后)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiPrintCurRowsBack_Click(object sender, EventArgs e)
        {
            //检查选中行
            if (dgvUser.SelectedRows.Count == 0)
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "请选择打印项！"));
                return;
            }

            if (dgvUser.SelectedRows.Count > 1)
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"当前不支持选择打印多项！"));
                return;
            }

            int index = -1;
            try
            {
                // Same selection checks and index hand-off as the "front" handler above. Only the
                // report file parameter and the title change.
                index = dgvUser.SelectedRows[0].Index;
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt,"请至少选择一个员工资料！"));
                return;
            }

            string reportFileName = units.GetMyParametersValue(209).ToString();//员工资料报表
            string reportFileNameTitle = LangHelper.GetValue(Langt, "单行打印(后)") as string;//员工资料报表
            PrintUserFastReport(reportFileName, reportFileNameTitle, dgvUser, null, index.ToString(), true);
        }

        /// <summary>
        /// 重Excel中获取出字段MouseDown时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void dgvExcelColumn_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right-click opens the mapping menu. Left-clicks keep the grid's normal
            // selection behavior.
            if (e.Button == MouseButtons.Right)
            {
                // A negative RowIndex is the column header row, which has no mapping cells, so
                // header clicks are ignored.
                if (e.RowIndex >= 0)
                {
                    // When the clicked row is not yet selected, the selection is replaced by that
                    // row. The mark handlers always act on SelectedRows[0], so this makes the menu
                    // act on the row under the cursor.
                    if (!dgvExcelColumn.Rows[e.RowIndex].Selected)
                    {
                        dgvExcelColumn.ClearSelection();
                        dgvExcelColumn.Rows[e.RowIndex].Selected = true;
                    }
                    // CurrentCell is moved only for a single selected row and a real column. A
                    // ColumnIndex of -1 is the row header.
                    if (dgvExcelColumn.SelectedRows.Count == 1 && e.ColumnIndex >= 0)
                    {
                        dgvExcelColumn.CurrentCell = dgvExcelColumn.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    //调用令判断方法SelectSysColumnChange
                    SelectSysColumnChange();
                    // MousePosition is in screen coordinates, which is what
                    // ContextMenuStrip.Show(int, int) expects.
                    cmsdgvExcelColumn.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }
        /// <summary>
        ///班次字段标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiclass_Title_Click(object sender, EventArgs e)
        {

            // An unchecked item means the shift field is unmapped. Clicking it maps the field to
            // the selected row; clicking a checked item removes the mapping. A checked item can
            // only be clicked on its own row, because SelectSysColumnChange disables checked items
            // on every other row.
            if (tsmiclass_Title.Checked == false)
            {
                //执行删除字段标识
                DelSysColumn();
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "班次");
                // The tag must start with "sys" and match the menu item name through
                // GetSysColumnMenuName ("sysClass_Title" maps to "tsmiclass_Title"), and it must
                // match a case in DelSysColumn.
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysClass_Title";
                // class_TitleEIndex stores the grid row index of the mapped Excel column. The
                // value -1, set in the else branch, means unmapped.
                class_TitleEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiclass_Title.Checked = true;
            }
            else
            {
                // Unmapping clears both cells of this row directly. DelSysColumn is not needed
                // here because the row's only tag is the one being removed.
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                class_TitleEIndex = -1;
                tsmiclass_Title.Checked = false;
            }
        }
        /// <summary>
        /// 员工编号字段标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_No_Click(object sender, EventArgs e)
        {
            if (tsmiuser_No.Checked == false)
            {
                //执行删除字段标识
                DelSysColumn();
                // Same pattern as the shift field, for the employee number. The tag "sysUser_No"
                // resolves to the menu item "tsmiuser_No".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "员工编号");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_No";
                user_NoEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_No.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_NoEIndex = -1;
                tsmiuser_No.Checked = false;
            }
        }
        /// <summary>
        /// 员工姓名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Name_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Name.Checked == false)
            {
                //执行删除员工姓名
                DelSysColumn();
                // Same pattern for the employee name. The tag must stay equal to the
                // "sysUser_Name" case in DelSysColumn, or releasing this row later would leave
                // user_NameEIndex set.
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "员工姓名");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Name";
                user_NameEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Name.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_NameEIndex =-1;
                tsmiuser_Name.Checked = false;
            }
        }
        /// <summary>
        /// 部门所属
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Dept_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Dept.Checked == false)
            {
                //执行删除部门所属
                DelSysColumn();
                // Same pattern for the department field, tagged "sysUser_Dept".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "部门");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Dept";
                user_DeptEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Dept.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_DeptEIndex =-1;
                tsmiuser_Dept.Checked = false;
            }
        }
        /// <summary>
        /// 职位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Post_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Post.Checked == false)
            {
                //执行删除职位
                DelSysColumn();
                // Same pattern for the position field, tagged "sysUser_Post".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "职位");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Post";
                user_PostEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Post.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_PostEIndex = -1;
                tsmiuser_Post.Checked = false;
            }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Mobile_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Mobile.Checked == false)
            {
                //执行手机号码
                DelSysColumn();
                // Same pattern for the mobile number, tagged "sysUser_Mobile".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "手机号码");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Mobile";
                user_MobileEIndex = dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Mobile.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_MobileEIndex = -1;
                tsmiuser_Mobile.Checked = false;
            }
        }
        /// <summary>
        /// 座机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Phone_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Phone.Checked == false)
            {
                //执行删除座机号码
                DelSysColumn();
                // Same pattern for the landline number, tagged "sysUser_Phone".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "座机号码");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Phone";
                user_PhoneEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Phone.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_PhoneEIndex = -1;
                tsmiuser_Phone.Checked = false;
            }
        }
        /// <summary>
        /// 邮箱地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Email_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Email.Checked == false)
            {
                //执行删除邮箱地址
                DelSysColumn();
                // Same pattern for the email address, tagged "sysUser_Email".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "邮箱地址");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Email";
                user_EmailEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Email.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_EmailEIndex = -1;
                tsmiuser_Email.Checked = false;
            }
        }
        /// <summary>
        /// 身份证号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_IDCard_Click(object sender, EventArgs e)
        {
            if (tsmiuser_IDCard.Checked == false)
            {
                //执行删除身份证号码
                DelSysColumn();
                // Same pattern for the ID card number. "sysUser_IDCard" resolves to
                // "tsmiuser_IDCard", keeping the capital letters after the first one.
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "身份证号");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_IDCard";
                user_IDCardEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_IDCard.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_IDCardEIndex =-1;
                tsmiuser_IDCard.Checked = false;
            }
        }
        /// <summary>
        /// 公司名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiuser_Company_Click(object sender, EventArgs e)
        {
            if (tsmiuser_Company.Checked == false)
            {
                //执行删除公司名称
                DelSysColumn();
                // Same pattern for the company name, tagged "sysUser_Company".
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = LangHelper.GetValue(Langt, "公司名称");
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "sysUser_Company";
                user_CompanyEIndex= dgvExcelColumn.SelectedRows[0].Index;
                tsmiuser_Company.Checked = true;
            }
            else
            {
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";
                user_CompanyEIndex = -1;
                tsmiuser_Company.Checked = false;
            }
        }
        /// <summary>
        ///选中Excel字段列表中字段选择改变判断当前列改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void SelectSysColumnChange()
        {
            try
            {
                // Reads the tag of the selected row. If that cell value is null, the exception is
                // swallowed below and every menu item keeps its previous Enabled state.
                string tsmiName = dgvExcelColumn.SelectedRows[0].Cells[1].Value.ToString();
                for (int i = 0; i < cmsdgvExcelColumn.Items.Count; i++)
                {
                    // Separators and other non-menu items are skipped, since they have no Checked
                    // state.
                    if (cmsdgvExcelColumn.Items[i] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem tsmi = cmsdgvExcelColumn.Items[i] as ToolStripMenuItem;
                        // Every item is re-enabled first so states left from the previously
                        // clicked row do not linger.
                        tsmi.Enabled = true;
                        // The item matching this row's own tag stays enabled so it can be
                        // unchecked. Unchecked items stay enabled so this row can be moved to
                        // another field. Checked items belonging to other rows are disabled.
                        if (cmsdgvExcelColumn.Items[i].Name== GetSysColumnMenuName(tsmiName))
                        {
                            tsmi.Enabled = true;
                        }
                        else if (cmsdgvExcelColumn.Items[i].Name != GetSysColumnMenuName(tsmiName) && tsmi.Checked == true)
                        {
                            tsmi.Enabled = false;
                        }
                    }
                    else
                    {
                        //应为分割符
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 由字段标识得到菜单项名称
        /// </summary>
        private static string GetSysColumnMenuName(string sysName)
        {
            // Builds a menu item name from a tag by dropping "sys" and lowering the next letter.
            // For example, "sysUser_Mobile" gives "tsmi" + "u" + "ser_Mobile" = "tsmiuser_Mobile".
            // The length check keeps sysName[3] in range.
            if (sysName.StartsWith("sys") && sysName.Length > 3)
            {
                return "tsmi" + char.ToLower(sysName[3]) + sysName.Substring(4);
            }
            // Any tag not of the "sys" form gets the "tsmiex" prefix. For example, "abc" becomes
            // "tsmiexabc", which matches none of the field items handled in this form.
            return "tsmiex" + sysName;
        }

        /// <summary>
        /// 删除列标识
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void DelSysColumn()
        {
            try
            {
                // The tag is read before the cells are cleared, because the switch below needs it
                // to find the field to release.
                string tsmiName = dgvExcelColumn.SelectedRows[0].Cells[1].Value.ToString();
                dgvExcelColumn.SelectedRows[0].Cells[2].Value = "";
                dgvExcelColumn.SelectedRows[0].Cells[1].Value = "";

                // Each known tag resets its index to -1 and unchecks and re-enables its menu item.
                // A row without a known tag falls through with only its cells cleared. If the tag
                // cell is null, ToString throws before anything changes, and the catch ignores it.
                switch (tsmiName)
                {
                        //员工信息
                        #region
                    case "sysClass_Title":
                        class_TitleEIndex = -1;
                        tsmiclass_Title.Checked = false;
                        tsmiclass_Title.Enabled = true;
                        break;
                    case "sysUser_No":
                        user_NoEIndex= -1;
                        tsmiuser_No.Checked= false;
                        tsmiuser_No.Enabled = true;
                        break;
                    case "sysUser_Name":
                        user_NameEIndex = -1;
                        tsmiuser_Name.Checked = false;
                        tsmiuser_Name.Enabled = true;
                        break;
                    case "sysUser_Dept":
                        user_DeptEIndex = -1;
                        tsmiuser_Dept.Checked = false;
                        tsmiuser_Dept.Enabled = true;
                        break;
                    case "sysUser_Post":
                        user_PostEIndex = -1;
                        tsmiuser_Post.Checked = false;
                        tsmiuser_Post.Enabled = true;
                        break;
                    case "sysUser_Mobile":
                        user_MobileEIndex = -1;
                        tsmiuser_Mobile.Checked = false;
                        tsmiuser_Mobile.Enabled = true;
                        break;
                    case "sysUser_Phone":
                        user_PhoneEIndex = -1;
                        tsmiuser_Phone.Checked = false;
                        tsmiuser_Phone.Enabled = true;
                        break;
                    case "sysUser_Email":
                        user_EmailEIndex = -1;
                        tsmiuser_Email.Checked = false;
                        tsmiuser_Email.Enabled = true;
                        break;
                    case "sysUser_IDCard":
                        user_IDCardEIndex = -1;
                        tsmiuser_IDCard.Checked = false;
                        tsmiuser_IDCard.Enabled = true;
                        break;
                    case "sysUser_Company":
                        user_CompanyEIndex = -1;
                        tsmiuser_Company.Checked = false;
                        tsmiuser_Company.Enabled = true;
                        break;
                    #endregion
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 删除列标识（全部）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void DelSysColumnAll()
        {
            try
            {
                // All ten field indices are reset together, so no field points at a row after the
                // clear.
                user_NoEIndex= -1;
                user_NameEIndex= -1;
                user_DeptEIndex= -1;
                user_PostEIndex= -1;
                user_CompanyEIndex= -1;
                user_MobileEIndex= -1;
                user_PhoneEIndex= -1;
                user_EmailEIndex= -1;
                user_IDCardEIndex= -1;
                class_TitleEIndex = -1;


                // Both the tag cell and the label cell are blanked on every row, including rows
                // that carried no mapping.
                for (int i = 0; i < dgvExcelColumn.Rows.Count; i++)
                {
                    dgvExcelColumn.Rows[i].Cells[2].Value = "";
                    dgvExcelColumn.Rows[i].Cells[1].Value = "";
                }
                // Every menu item is unchecked and enabled, bringing the menu back in line with
                // the cleared grid. Separators are skipped because they are not ToolStripMenuItem.
                for (int i = 0; i < cmsdgvExcelColumn.Items.Count; i++)
                {
                    if (cmsdgvExcelColumn.Items[i] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem tsmi = cmsdgvExcelColumn.Items[i] as ToolStripMenuItem;
                        tsmi.Enabled = true;
                        tsmi.Checked = false;
                    }
                    else
                    {
                        //应为分割符
                    }
                }
            }
            catch
            {

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tpLendIN_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Menu command that removes every column mapping at once through DelSysColumnAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void tsmiDelSysColumnAll_Click(object sender, EventArgs e)
        {
            DelSysColumnAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pbxHelpusermanagepicimport_Click(object sender, EventArgs e)
        {
            // Opens the import help page at the anchor for user picture import, using this form as
            // the owner.
            units.OpenHelp(this, "help/数据导入帮助说明.html#user_picture_import");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOpenPathLocalPic_Click(object sender, EventArgs e)
        {
            // Opens the folder path currently typed in tbxHeadPicPath. The text is passed as it
            // is, without any check in this handler.
            units.OpenPath(this.tbxHeadPicPath.Text,true);
        }



    }
}
