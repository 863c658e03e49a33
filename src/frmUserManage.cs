/*
 * Drives the Excel side of the member management form: it reads a chosen worksheet into dt_user,
 * maps its columns onto member fields, previews up to 100 rows and hands the actual import to a
 * method marshalled onto the UI thread. getdgvExcelColumn and getdgvExcelUserInfo share the
 * dt_user table and the ten *EIndex fields, where -1 means a field has no Excel column. The
 * preview reads those indexes as they stand, so the column mapping has to run, or be set by hand,
 * before the preview. Both methods swallow every exception, so a failed read leaves the grids and
 * status label as they were at the point of failure.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using albezo.Code;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace albezo
{
    /// <summary>
    /// <para>功能描述:会员管理界面</para>
    /// </summary>
    public partial class frmUserManage : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        #region 表单事件
        #region Excel优化

        #region 获取列头
        /// <summary>
        /// 获取Execl界面可导入列头
        /// </summary>
        private void getdgvExcelColumn()
        {
            // The outer catch is empty: a missing file, an unselected sheet (SelectedItem is null,
            // so ToString throws) or any read error ends the method with no message.
            try
            {
                // DelSysColumnAll runs before the file is even opened, so it takes effect even
                // when the sheet later turns out to be empty.
                DelSysColumnAll();
                // The checkbox decides whether the sheet's first row is a header row to match
                // against field names or ordinary data.
                bool FirstTitle = chbExcelFirstTitle.Checked;
                dgvExcelUserInfo.Rows.Clear();
                // The whole selected sheet is loaded into dt_user, which getdgvExcelUserInfo later
                // overwrites with a fresh read of the same file.
                dt_user = Code.ExcelNPOIHelper.ImportExceltoDt(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString(), -1);
                int CanExeclUserNo = dt_user.Rows.Count;
                // && binds tighter than ||, so a sheet is empty when it has no rows without a
                // header, or at most one row with one. For example, a header-only sheet gives a
                // count of 1 and stops here.
                if (CanExeclUserNo == 0 && FirstTitle == false || CanExeclUserNo <= 1 && FirstTitle == true)
                {
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "对不起,当前Excel文件为空,请添加数据后再试一次。");
                    return;
                }
                // Every mapping is reset to -1 (unmapped) before matching, so a field mapped by a
                // previously loaded file does not carry over.
                user_NoEIndex = -1;
                user_NameEIndex = -1;
                user_DeptEIndex = -1;
                user_PostEIndex = -1;
                user_CompanyEIndex = -1;
                user_MobileEIndex = -1;
                user_PhoneEIndex = -1;
                user_EmailEIndex = -1;
                user_IDCardEIndex = -1;
                class_TitleEIndex = -1;
                // With a header row, each header cell text becomes a row of dgvExcelColumn and is
                // matched against the known field names.
                if (FirstTitle == true)
                {
                    dgvExcelColumn.Rows.Clear();
                    for (int i = 0; i < dt_user.Columns.Count; i++)
                    {
                        toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "正在读取第 ") + i.ToString() + LangHelper.GetValue(Langt, " 列,共 ") + dt_user.Columns.Count.ToString() + LangHelper.GetValue(Langt, " 列...");
                        string ColumnName = dt_user.Rows[0][i].ToString();
                        dgvExcelColumn.Rows.Add(dt_user.Rows[0][i].ToString());
                        // Each header is compared with both the Chinese field name and its
                        // LangHelper translation, so a sheet headed in either language is
                        // recognised. Cell 1 gets the fixed Chinese key, cell 2 the translated
                        // display text, the index field records the column position, and the
                        // matching context-menu item is checked and disabled.
                        if (ColumnName == "分班" || ColumnName == LangHelper.GetValue(Langt, "分班"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "分班";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "分班");
                            class_TitleEIndex = i;
                            tsmiclass_Title.Checked = true;
                            tsmiclass_Title.Enabled = false;
                        }
                        else if (ColumnName == "学号" || ColumnName == LangHelper.GetValue(Langt, "学号"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "学号";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "学号");
                            user_NoEIndex = i;
                            tsmiuser_No.Checked = true;
                            tsmiuser_No.Enabled = false;
                        }
                        else if (ColumnName == "姓名" || ColumnName == LangHelper.GetValue(Langt, "姓名"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "姓名";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "姓名");
                            user_NameEIndex = i;
                            tsmiuser_Name.Checked = true;
                            tsmiuser_Name.Enabled = false;
                        }
                        else if (ColumnName == "部门" || ColumnName == LangHelper.GetValue(Langt, "部门"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "部门";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "部门");
                            user_DeptEIndex = i;
                            tsmiuser_Dept.Checked = true;
                            tsmiuser_Dept.Enabled = false;
                        }
                        else if (ColumnName == "职位" || ColumnName == LangHelper.GetValue(Langt, "职位"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "职位";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "职位");
                            user_PostEIndex = i;
                            tsmiuser_Post.Checked = true;
                            tsmiuser_Post.Enabled = false;
                        }
                        else if (ColumnName == "手机" || ColumnName == LangHelper.GetValue(Langt, "手机"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "手机";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "手机");
                            user_MobileEIndex = i;
                            tsmiuser_Mobile.Checked = true;
                            tsmiuser_Mobile.Enabled = false;
                        }
                        else if (ColumnName == "家庭电话" || ColumnName == LangHelper.GetValue(Langt, "家庭电话"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "家庭电话";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "家庭电话");
                            user_PhoneEIndex = i;
                            tsmiuser_Phone.Checked = true;
                            tsmiuser_Phone.Enabled = false;
                        }
                        else if (ColumnName == "邮箱" || ColumnName == LangHelper.GetValue(Langt, "邮箱"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "邮箱";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "邮箱");
                            user_EmailEIndex = i;
                            tsmiuser_Email.Checked = true;
                            tsmiuser_Email.Enabled = false;
                        }
                        else if (ColumnName == "身份证" || ColumnName == LangHelper.GetValue(Langt, "身份证"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "身份证";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "身份证");
                            user_IDCardEIndex = i;
                            tsmiuser_IDCard.Checked = true;
                            tsmiuser_IDCard.Enabled = false;
                        }
                        else if (ColumnName == "公司" || ColumnName == LangHelper.GetValue(Langt, "公司"))
                        {
                            dgvExcelColumn.Rows[i].Cells[1].Value = "公司";
                            dgvExcelColumn.Rows[i].Cells[2].Value = LangHelper.GetValue(Langt, "公司");
                            user_CompanyEIndex = i;
                            tsmiuser_Company.Checked = true;
                            tsmiuser_Company.Enabled = false;
                        }
                        else
                        {
                            // An unrecognised header leaves both mapping cells blank, and no index
                            // field points at that column.
                            dgvExcelColumn.Rows[i].Cells[1].Value = "";
                            dgvExcelColumn.Rows[i].Cells[2].Value = "";
                        }

                    }
                }
                else
                {
                    // Without a header row nothing is mapped automatically. Every menu item is
                    // re-enabled and unchecked so all fields can be picked again, and the is-check
                    // skips separators and other non-menu entries.
                    for (int i = 0; i < cmsdgvExcelColumn.Items.Count; i++)
                    {
                        if (cmsdgvExcelColumn.Items[i] is ToolStripMenuItem)
                        {
                            ToolStripMenuItem tsi = cmsdgvExcelColumn.Items[i] as ToolStripMenuItem;
                            tsi.Enabled = true;
                            tsi.Checked = false;
                        }
                    }
                    dgvExcelColumn.Rows.Clear();
                    for (int i = 0; i < dt_user.Columns.Count; i++)
                    {
                        toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "正在读取第 ") + i.ToString() + LangHelper.GetValue(Langt, " 列,共 ") + dt_user.Columns.Count.ToString() + LangHelper.GetValue(Langt, " 列...");
                        // Columns are listed by position only; i + 1 gives Files.IndexToColumn a
                        // 1-based number, so the first column is passed 1.
                        dgvExcelColumn.Rows.Add(Files.IndexToColumn(i + 1));
                    }
                }
                // The final count is the number of columns read, not rows.
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "读取完毕,共 ") + dt_user.Columns.Count.ToString() + LangHelper.GetValue(Langt, " 列!");
            }
            catch
            {
            }
        }

        #endregion

        #region 预览数据 取前100条

        /// <summary>
        /// 预览数据 取前100条
        /// </summary>
        private void getdgvExcelUserInfo()
        {
            // As in the column mapping, the empty outer catch turns any failure into a silent
            // return.
            try
            {
                bool FirstTitle = chbExcelFirstTitle.Checked;

                dgvExcelUserInfo.Rows.Clear();
                // The file is read again rather than reusing the table loaded during mapping, so
                // edits to the sheet between the two steps show up here, while the index fields
                // still come from the earlier mapping.
                dt_user = Code.ExcelNPOIHelper.ImportExceltoDt(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString(), -1);
                int CanExeclUserNo = dt_user.Rows.Count;
                // Same emptiness rule as in the mapping step, but the user is told through a
                // message box and the status label is cleared.
                if (CanExeclUserNo == 0 && FirstTitle == false || CanExeclUserNo <= 1 && FirstTitle == true)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "对不起,当前Excel文件为空,请添加数据后再试一次。"));
                    toolStripStatusLabel1.Text = "";
                    return;
                }
                // The student number is the only required mapping; the preview refuses to run
                // while user_NoEIndex is still -1.
                if (user_NoEIndex == -1)
                {
                    MessageBox.Show(LangHelper.GetValue(Langt, "对不起，学号列不能为空!"));
                    toolStripStatusLabel1.Text = "";
                    return;
                }

                // These values are declared once outside the loop, so a cell that fails to read
                // keeps the value from the previous row, or the empty string on the first row.
                string user_No = "";
                string user_Name = "";
                string user_Dept = "";
                string user_Company = "";
                string user_Post = "";
                string user_Mobile = "";
                string user_Phone = "";
                string user_Email = "";
                string user_IDCard = "";
                string class_Title = "";
                // TitleIndex skips the header row: data starts at row 1 when the first row is a
                // header, otherwise at row 0.
                int TitleIndex = 0;
                if (FirstTitle == true)
                {
                    TitleIndex = 1;
                }
                // The preview is capped at 100 data rows. With a header and 250 rows there are 249
                // data rows, so 100 are shown (i from 1 to 100). With a header and 40 rows there
                // are 39 data rows, so ReaderRows becomes 39 (i from 1 to 39).
                int ReaderRows = 100;
                if ((CanExeclUserNo - TitleIndex) <= ReaderRows)
                {
                    ReaderRows = (CanExeclUserNo - TitleIndex);
                }
                for (int i = TitleIndex; i < (ReaderRows + TitleIndex); i++)
                {
                    // i + 1 counts sheet rows including any header, while ReaderRows counts data
                    // rows only.
                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "正在读取第 ") + (i + 1).ToString() + "/" + ReaderRows.ToString() + LangHelper.GetValue(Langt, " 行数据...");

                    // An unmapped field has index -1, and the DataRow indexer throws for it. Each
                    // empty catch isolates one field, so the rest of the row is still read.
                    try
                    {
                        // Each cell's text passes through units.SafeSqlLiteral before it is shown,
                        // so the preview displays the values in the same processed form.
                        class_Title = Code.units.SafeSqlLiteral(dt_user.Rows[i][class_TitleEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_No = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_NoEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Name = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_NameEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Dept = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_DeptEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Post = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_PostEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Mobile = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_MobileEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Phone = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_PhoneEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Email = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_EmailEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_IDCard = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_IDCardEIndex].ToString());
                    }
                    catch
                    {
                    }
                    try
                    {
                        user_Company = Code.units.SafeSqlLiteral(dt_user.Rows[i][user_CompanyEIndex].ToString());
                    }
                    catch
                    {
                    }
                    // The ten values are added by position, so the dgvExcelUserInfo columns must
                    // follow this order: class, number, name, department, post, mobile, home
                    // phone, email, ID card, company.
                    dgvExcelUserInfo.Rows.Add(class_Title, //分班
                        user_No,//学号
                        user_Name,//姓名
                        user_Dept, user_Post,//专业\职位
                        user_Mobile,//手机
                      user_Phone,//家庭电话
                       user_Email,//邮箱
                        user_IDCard,
                       user_Company
                        );
                }
                // The reported count is the number of previewed rows (at most 100), not the number
                // of rows in the sheet.
                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "读取完毕,共 ") + ReaderRows.ToString() + LangHelper.GetValue(Langt, " 条数据!");
                // Row header width is adjusted only after all rows are added.
                Code.units.SetRowHeadersWidth(dgvExcelUserInfo);
            }
            catch
            {
            }
        }

        #endregion

        #region 导入数据
        /// <summary>
        /// 导入Excel数据到会员管理
        /// </summary>
        private void ExcelExportIn()
        {
            // Control.Invoke runs MicrosoftExcelExportIn on the thread that owns this form and
            // blocks the caller until it finishes, so this wrapper can be started from a worker
            // thread while the import still touches the controls.
            this.Invoke(new InvokeHandler(MicrosoftExcelExportIn));
        }
        #endregion

        #endregion

        #endregion
    }
}
