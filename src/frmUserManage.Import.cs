#region
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
#endregion

namespace albezo
{
    public partial class frmUserManage : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        /// <summary>
        /// Reads the pasted text in txtUserInfo one line at a time, splits each line on a
        /// single-character separator and inserts one userTable row per line. Rows whose user_No
        /// already exists are counted as duplicates and not inserted. An unknown group value
        /// creates a new top-level class_user row.
        /// </summary>
        private void ImportUserInfo()
        {
            string usersplit=",";
            try
            {
                // char.Parse throws on an empty string and on more than one character, so the
                // separator box must hold exactly one character.
                usersplit = char.Parse(txtUserInfoSplit.Text.ToString()).ToString();
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "分割符仅支持单个字符!"));
                txtUserInfoSplit.Focus();
                return;
            }
            // The current row count seeds generated user numbers when no number column is mapped.
            sbSQL = new StringBuilder("SELECT COUNT(*) AS C_ROW FROM userTable");
            DataTable dttmp = MyHelper.ExecuteDataTable(sbSQL.ToString());
            int gg = 0;
            if (dttmp.Rows.Count > 0)
            {
                gg= int.Parse(dttmp.Rows[0][0].ToString());
            }

            try
            {
                int okrow = 0;
                int norow = 0;
                int totrow = 0;
                string line = "";
                StringReader sr = new StringReader(txtUserInfo.Text.ToString());
                while ((line=sr.ReadLine()) != null)
                {
                    if (line.Equals("")==false)
                    {
                        // With the header option checked, only the line seen while totrow is 0 is
                        // skipped.
                        if (!chbFirstTitle.Checked || (totrow > 0 && chbFirstTitle.Checked))
                        {
                            int ha = line.ToString().Split(usersplit.ToCharArray()).Length;
                            // A line is used only if it splits into exactly UIColunmIndex + 1
                            // fields. For example, "a,b,c" and "a,b," both give 3 fields and pass
                            // only when UIColunmIndex is 2. Other lines are neither inserted nor
                            // counted as duplicates.
                            if (ha-1 != UIColunmIndex)
                            {
                                toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "处理行: ") + (totrow + 1).ToString() + LangHelper.GetValue(Langt, " 成功: ") + okrow.ToString() + LangHelper.GetValue(Langt, " 成功");
                                // This continue, like the one for duplicates, bypasses totrow++ at
                                // the loop end, so such lines do not advance the row number shown
                                // in the status bar.
                                continue;                                
                            }
                            else
                            {
                                string class_Guid = "";
                                string user_No = "";
                                string user_Name = "";
                                string user_Dept = "";
                                string user_Post = "";
                                string user_Mobile = "";
                                string user_Phone = "";
                                string user_Email = "";
                                string user_IDCard = "";
                                string user_Company = "";
                                // An index of -1 means the column is not mapped and the field
                                // stays "". Double and single quotes are stripped before
                                // SafeSqlLiteral.
                                if (this.class_GuidColunmIndex > -1)
                                {
                                    class_Guid = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[class_GuidColunmIndex].ToString().Replace("\"", "").Replace("'",""));
                                }
                                if (this.user_NoColunmIndex > -1)
                                {
                                    user_No = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_NoColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                else
                                {
                                    // Numbers are generated as "u" + (existing rows + successful
                                    // inserts + 1), e.g. 12 existing rows and 2 inserts so far
                                    // gives "u15". A generated number that already exists is
                                    // caught by chksameUser below and counted as a duplicate. A
                                    // failed insert leaves okrow unchanged, so the next line tries
                                    // the same number.
                                    user_No = "u" + (gg + okrow+1).ToString();
                                }
                                if (this.user_NameColunmIndex > -1)
                                {
                                    user_Name = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_NameColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_DeptColunmIndex > -1)
                                {
                                    user_Dept = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_DeptColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_PostColunmIndex > -1)
                                {
                                    user_Post = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_PostColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_CompanyColunmIndex > -1)
                                {
                                    user_Company = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_CompanyColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_MobileColunmIndex > -1)
                                {
                                    user_Mobile = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_MobileColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_PhoneColunmIndex > -1)
                                {
                                    user_Phone = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_PhoneColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_EmailColunmIndex > -1)
                                {
                                    user_Email = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_EmailColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (this.user_IDCardColunmIndex > -1)
                                {
                                    user_IDCard = units.SafeSqlLiteral(line.ToString().Split(usersplit.ToCharArray())[user_IDCardColunmIndex].ToString().Replace("\"", "").Replace("'", ""));
                                }
                                if (units.chksameUser(user_No))
                                {
                                    norow++;                                    
                                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "处理行: ") + (totrow + 1).ToString() + LangHelper.GetValue(Langt, " 成功: ") + okrow.ToString() + LangHelper.GetValue(Langt, " [重复: ") + norow.ToString() + LangHelper.GetValue(Langt, "]");
                                    continue;
                                }
                                else
                                {
                                    // An empty user_No (a mapped number column left blank) skips
                                    // the insert. The line is counted in neither okrow nor norow.
                                    if (user_No.Length > 0)
                                    {
                                        string class_Guid_new="";
                                        // class_Guid holds the input value, which is matched
                                        // against class_N. class_Guid_new is the class_Guid
                                        // actually stored on the user, or "" when no group was
                                        // given.
                                        if (class_Guid == "") {
                                            class_Guid_new = "";
                                        } else {
                                            // The first existing group with this class_N is
                                            // reused.
                                            sbSQL = new StringBuilder("SELECT * FROM class_user WHERE class_N='" +class_Guid + "'");
                                            DataTable dtt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                            if (dtt.Rows.Count > 0)
                                            {
                                                class_Guid_new = dtt.Rows[0]["class_Guid"].ToString();
                                            }
                                            else
                                            {
                                                // No group matched, so a new top-level group is
                                                // created: parent "0", layer 0, empty name, and
                                                // class_N set to the input value.
                                                class_Guid_new = units.GetNewGuid();                                     
                                                string class_UpGuid = "0";
                                                string class_Name = "";
                                                string class_Remark = "";
                                                string class_Touch = DateTime.Now.ToString();
                                                string class_Photo = "";
                                                int conn_Status = 1;
                                                int class_Sort = 1;
                                                int del_Status = 1;
                                                int class_Layer = 0;
                                                string class_Tree = "";                                        

                                                sbSQL = new StringBuilder(@"insert into class_user(");
                                                sbSQL.Append(@"class_Guid");
                                                sbSQL.Append(@",class_UpGuid");
                                                sbSQL.Append(@",class_Layer");
                                                sbSQL.Append(@",class_Name");
                                                sbSQL.Append(@",class_N");
                                                sbSQL.Append(@",class_Remark");
                                                sbSQL.Append(@",class_Touch");
                                                sbSQL.Append(@",class_Photo");
                                                sbSQL.Append(@",conn_Status");
                                                sbSQL.Append(@",class_Tree");
                                                sbSQL.Append(@",class_Sort");
                                                sbSQL.Append(@",del_Status)");
                                                sbSQL.Append(@"values (");
                                                sbSQL.Append(@"'" + class_Guid_new + "'");
                                                // The parent value is written unquoted here but
                                                // compared as a quoted string in the sibling count
                                                // below.
                                                sbSQL.Append(@"," + class_UpGuid);
                                                sbSQL.Append(@"," + class_Layer.ToString());
                                                sbSQL.Append(@",'" + class_Name + "'");
                                                sbSQL.Append(@",'" + class_Guid + "'");
                                                sbSQL.Append(@",'" + class_Remark + "'");
                                                sbSQL.Append(@",'" + class_Touch + "'");
                                                sbSQL.Append(@",'" + class_Photo + "'");
                                                sbSQL.Append(@"," + conn_Status.ToString());
                                                sbSQL.Append(@",'" + class_Tree + "'");
                                                sbSQL.Append(@"," + class_Sort.ToString());
                                                sbSQL.Append(@"," + del_Status.ToString() + ")");
                                                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                                {
                                                    // The new group is placed after its active siblings:
                                                    // class_Sort becomes sibling count + 1, e.g. 4
                                                    // siblings give 5. If the count comes back empty,
                                                    // class_Sort stays 1. class_Tree is set to the
                                                    // group's own guid, matching its top-level position.
                                                    dtt = MyHelper.ExecuteDataTable(@"SELECT COUNT(*) AS SS FROM class_user where class_UpGuid='" + class_UpGuid + @"' and class_Guid<>'" + class_Guid_new + @"' and del_Status=1 and valid_Status=1");
                                                    if (dtt.Rows.Count > 0)
                                                    {
                                                        if (dtt.Rows[0]["SS"].ToString() != "")
                                                        {
                                                            class_Sort = int.Parse(dtt.Rows[0]["SS"].ToString())+1;
                                                        }
                                                    }

                                                    MyHelper.ExecuteNonQuery("UPDATE class_user SET class_Tree='" + class_Guid_new + "',class_Sort=" + class_Sort.ToString() + ",conn_Status=" + conn_Status.ToString() + " WHERE class_Guid='" + class_Guid_new + "'");
                                                }
                                            }                                    
                                        }
                                        sbSQL = new StringBuilder("INSERT INTO userTable (");
                                        sbSQL.Append(@"class_Guid" + ",");
                                        sbSQL.Append(@"user_No" + ",");
                                        sbSQL.Append(@"user_Name" + ",");
                                        sbSQL.Append(@"user_Dept" + ",");
                                        sbSQL.Append(@"user_Post" + ",");
                                        sbSQL.Append(@"user_Company" + ",");
                                        sbSQL.Append(@"user_Mobile" + ",");
                                        sbSQL.Append(@"user_Phone" + ",");
                                        sbSQL.Append(@"user_Email" + ",");
                                        sbSQL.Append(@"user_IDCard");
                                        sbSQL.Append(@") VALUES(");
                                        sbSQL.Append(@"'" + class_Guid_new + @"'" + @",");
                                        sbSQL.Append(@"'" + user_No + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Name + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Dept + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Post + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Company + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Mobile + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Phone + @"'" + @",");
                                        sbSQL.Append(@"'" + user_Email + @"'" + @",");
                                        sbSQL.Append(@"'" + user_IDCard + @"'"+@")");
                                        // Only inserts that affect a row count as successes.
                                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                        {
                                            okrow++;
                                        }
                                    }                                   
                                    toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "处理行: ") + (totrow + 1).ToString() + LangHelper.GetValue(Langt, " 成功: ") + okrow.ToString() + LangHelper.GetValue(Langt, " [重复: ") + norow.ToString() + LangHelper.GetValue(Langt, "]");
                                }
                            }
                        }
                    }
                    // Blank lines also reach this increment, so with the header option a leading
                    // blank line takes the header's place and the real header is parsed as data.
                    totrow++;
                }
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "用户信息导入完成! 成功: {0} 行, 重复: {1} 行."), okrow, norow));
                toolStripStatusLabel1.Text = "";
                toolStripProgressBar1.Value = 0;
                sr.Close();
                pager1.PageCurrent = 1;
                pager1.Bind();
                tabControl1.SelectedIndex = 0;
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "用户信息导入初始化失败!"));
                toolStripStatusLabel1.Text = "";
                toolStripProgressBar1.Value = 0;
            }            
        }

        /// <summary>
        /// Resizes each .jpg in the chosen folder into two BMP copies and sets user_Pic for a
        /// matching user. The user must already exist and belong to one of the groups in
        /// txtclass_Guidlist.Tag.
        /// </summary>
        private void ImportUserPic()
        {
            try
            {
                // A size box that does not parse as an integer falls back to 280x300 for the large
                // image and 80x90 for the small one. The output folders stay "160_180" and "80_90"
                // whatever sizes are used.
                int HeadPicWidth =0;
                try
                {
                    HeadPicWidth = int.Parse(txtHeadPicWidth.Text);
                }
                catch
                {
                    HeadPicWidth = 280;
                }
                int HeadPicHeight = 0;
                try
                {
                    HeadPicHeight = int.Parse(txtHeadPicHeight.Text);
                }
                catch
                {
                    HeadPicHeight = 300;
                }
                int HeadSmallPicWidth = 0;
                try
                {
                    HeadSmallPicWidth = int.Parse(txtHeadSmallPicWidth.Text);
                }
                catch
                {
                    HeadSmallPicWidth = 80;
                }
                int HeadSmallPicHeight = 0;
                try
                {
                    HeadSmallPicHeight = int.Parse(txtHeadSmallPicHeight.Text);
                }
                catch
                {
                    HeadSmallPicHeight = 90;
                }
                // The Tag text is placed inside ('...'), so several guids must already be joined
                // by "','". A null Tag throws and ends in the outer catch.
                string class_Guidlist = txtclass_Guidlist.Tag.ToString();
                toolStripProgressBar1.Value = 0;
                // Every file is listed, not only .jpg files. fn and the progress bar advance for
                // all of them.
                string[] pics = Directory.GetFiles(tbxHeadPicPath.Text);
                int okpic = 0;
                // Only Yes runs the import. Any other answer still shows the summary, with 0
                // pictures.
                DialogResult result = MessageBox.Show(LangHelper.GetValue(Langt, "当图片文件名重复时将替换原来图片,确定继续吗?"), LangHelper.GetValue(Langt, "当图片文件名重复时将替换原来图片"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes){
                    int fn = 0;
                    foreach (string p in pics)
                    {
                        FileInfo fi = new FileInfo(p);
                        // Only the extension ".jpg" in any case is accepted. ".jpeg" files are
                        // ignored.
                        if (fi.Extension.ToLower() == ".jpg")
                        {
                            // Both values start as the file name without its extension.
                            string user_No = fi.Name.ToString().Substring(0, fi.Name.LastIndexOf("."));
                            string user_pic = fi.Name.ToString().Substring(0, fi.Name.LastIndexOf("."));
                            if (rbtPicTouser_Name.Checked) {
                                // In this mode the user number is the file's 1-based position in
                                // the listing. Non-.jpg files count toward that position.
                                user_No = (fn+1).ToString();
                            }
                            int lg = user_No.Length;
                            int max_lg = 0;
                            try {
                                max_lg = int.Parse(txtPicNumMaxLength.Text.ToString());
                            } catch {
                                max_lg = 0;
                            }
                            if (max_lg > lg) {
                               // Left-pads the number with zeros to the requested length, e.g. "7"
                               // with length 4 becomes "0007". A length more than 40 beyond the
                               // number throws and the outer catch ends the whole import. A box
                               // that does not parse gives 0, meaning no padding.
                               user_No = "0000000000000000000000000000000000000000".Substring(0, max_lg -lg).ToString() + user_No;
                            }
                            if (rbtPicTouser_No.Checked)
                            {
                                // In number mode user_pic is the padded number. Otherwise it keeps
                                // the original file name.
                                user_pic = user_No;
                            }
                            if (units.chksameUser(user_No))
                            {
                                sbSQL = new StringBuilder(@"UPDATE userTable SET ");
                                sbSQL.Append(@"user_Pic='" + units.SafeSqlLiteral(user_pic) + @"'");
                                sbSQL.Append(@" WHERE user_No='" + units.SafeSqlLiteral(user_No) + @"'");
                                sbSQL.Append(@" AND class_Guid in ('" + class_Guidlist + @"')");
                                //只为分组内更新了的人员写入照片
                                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                {
                                    // okpic counts database updates, so a picture whose image
                                    // files fail to write is still counted.
                                    okpic++;

                                    string pathBig="";
                                    string pathSmall;
                                    // Output folders are keyed by the padded user_No under the
                                    // application base directory.
                                    pathBig = AppDomain.CurrentDomain.BaseDirectory + "alg/face/160_180/" + user_No;
                                    pathSmall = AppDomain.CurrentDomain.BaseDirectory + "alg/face/80_90/" + user_No;
                                    Files.CreateDir(pathBig);
                                    Files.CreateDir(pathSmall);

                                    string aa = "headIcon.bmp";
                                    pathBig = pathBig + "/" + aa;
                                    pathSmall = pathSmall + "/" + aa;
                                    if (p == pathBig){
                                    }else{
                                        // Each size is written in its own try, so a failure on one
                                        // size does not stop the other size or the loop. The
                                        // stream stays open while Image.FromStream's image is
                                        // resized. Save overwrites an existing headIcon.bmp, which
                                        // the earlier prompt warns about.
                                        try
                                        {
                                            using (FileStream fs = new FileStream(p, FileMode.Open, FileAccess.Read))
                                            {
                                                Bitmap ba = albezo.Code.clsImage.SizeImage(Image.FromStream(fs), HeadPicWidth, HeadPicHeight);
                                                ba.Save(pathBig, System.Drawing.Imaging.ImageFormat.Bmp);
                                                ba.Dispose();
                                            }
                                        }
                                        catch{}
                                        try
                                        {
                                            using (FileStream fs = new FileStream(p, FileMode.Open, FileAccess.Read))
                                            {
                                                Bitmap ba = albezo.Code.clsImage.SizeImage(Image.FromStream(fs), HeadSmallPicWidth, HeadSmallPicHeight);
                                                ba.Save(pathSmall, System.Drawing.Imaging.ImageFormat.Bmp);
                                                ba.Dispose();
                                            }
                                        }
                                        catch{}
                                    }
                                }
                            }
                        }
                        // Integer division: 3 files add 33 each and end at 99, while more than 100
                        // files add 0. The loop body never runs for an empty folder, so there is
                        // no division by zero.
                        toolStripProgressBar1.Value = toolStripProgressBar1.Value + (100/pics.Length);
                        toolStripStatusLabel1.Text = LangHelper.GetValue(Langt, "处理行: ") + (fn + 1).ToString() + @"/" + pics.Length.ToString() + LangHelper.GetValue(Langt, " 导入: ") + okpic.ToString() + LangHelper.GetValue(Langt, " 成功");                        
                        fn++;
                    }
                }
                MessageBox.Show(string.Format(LangHelper.GetValue(Langt, "用户关联照片导入成功! {0} 个."), okpic.ToString()));
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";
                tabControl1.SelectedIndex = 0;
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
            catch
            {
                MessageBox.Show(LangHelper.GetValue(Langt, "用户信息导入初始化失败!"));
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";
            }
        }
    }
}
