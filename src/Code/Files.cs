/*
 * Provides static helpers for file-system work and for exporting tabular data from the UI. The
 * copy, existence, create and delete helpers wrap System.IO calls. The folder copy and the folder
 * delete walk subfolders by recursion. Each of the three export methods opens a save dialog and
 * rejects empty input. It then either hands a DataTable to ExcelNPOIHelper for .xls/.xlsx, or
 * writes comma-separated text itself, passing every data field through CsvField. The grid exports
 * first flatten the grid, or a chosen list of its rows, into one DataTable through the
 * DataGridViewToDatSet / DataGridViewRowListToDatSet overloads, which apply the column exclusion
 * and visibility filters.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;

namespace albezo.Code
{
  class Files
  {
    #region 复制文件
    /// <summary>
    /// 复制文件
    /// </summary>
    /// <param name="strFromPath">源文件</param>
    /// <param name="strToPath">目标文件</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CopyFile(string strFromPath, string strToPath)
    {
      // The third argument lets an existing target file be overwritten; a missing source file or
      // missing target folder makes File.Copy throw to the caller.
      File.Copy(strFromPath, strToPath, true);
    }
    #endregion

    #region 文件是否存在
    /// <summary>
    /// 文件是否存在
    /// </summary>
    /// <param name="PathFile">文件路径</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ExistsFile(String PathFile)
    {
      // File.Exists yields false instead of throwing for null, empty or inaccessible paths, so
      // this method returns false in those cases too.
      if (File.Exists(PathFile))
      {
        return true;
      }
      return false;
    }
    #endregion

    #region 复制文件夹
    /// <summary>
    /// 复制文件夹
    /// </summary>
    /// <param name="strFromPath">要复制的文件夹路径</param>
    /// <param name="strToPath">粘贴到的文件夹路径</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CopyFolder(string strFromPath, string strToPath)
    {
      //如果源文件夹不存在，则创建一个文件夹
      if (!Directory.Exists(strFromPath))
      {
        // Because a missing source is created here, the copy below goes ahead with an empty folder
        // and produces an empty folder under the target instead of failing.
        Directory.CreateDirectory(strFromPath);
      }
      //取得要复制的文件夹名
      String strFolderName = strFromPath.Substring(strFromPath.LastIndexOf("\\") + 1, strFromPath.Length - strFromPath.LastIndexOf("\\") - 1);

      //如果目标文件夹中没有源文件夹则在目标文件夹中创建源文件夹
      if (!Directory.Exists(strToPath + "\\" + strFolderName))
      {
        // For a strFromPath of C:\data\src the extracted name is src, so everything lands in
        // strToPath\src; a source path ending in a backslash gives an empty name and the files go
        // straight into strToPath.
        Directory.CreateDirectory(strToPath + "\\" + strFolderName);
      }
      //创建数组保存源文件夹下的文件名
      String[] filenames = Directory.GetFiles(strFromPath);
      //遍历所有的文件名
      for (int i = 0; i < filenames.Length; i++)
      {
        //取得文件名.
        string strFileName = filenames[i].Substring(filenames[i].LastIndexOf("\\") + 1, filenames[i].Length - filenames[i].LastIndexOf("\\") - 1);
        //将当前文件复制到目标文件夹中
        File.Copy(filenames[i], strToPath + "\\" + strFolderName + "\\" + strFileName, true);
      }
      // Files at this level are copied before any subfolder is visited, and each copy overwrites a
      // same-named file already in the target.
      DirectoryInfo fileDir = new DirectoryInfo(strFromPath);
      //获取源文件夹中子文件夹的名字
      DirectoryInfo[] subDirectoryName = fileDir.GetDirectories();
      //遍历所有的子文件夹名
      for (int i = 0; i < subDirectoryName.Length; i++)
      {
        string subFromPath = strFromPath + "\\" + subDirectoryName[i].ToString();
        // The destination passed down is the folder just created, so each subfolder is recreated
        // beneath it by the same name-extraction step; recursion ends at folders that have no
        // subdirectories.
        CopyFolder(subFromPath, strToPath + "\\" + strFolderName);
      }
    }
    #endregion

    #region 根据路径创建文件夹（该方法为只创建一级时）
    /// <summary>
    /// 根据路径创建文件夹（该方法为只创建一级时）
    /// </summary>
    /// <param name="strDir"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CreateDir(string strDir)
    {
      // Directory.CreateDirectory also creates any missing parent folders. Any exception, such as
      // from an invalid path or denied access, is swallowed, so the caller gets no signal that the
      // folder is absent.
      try
      {
        if (!Directory.Exists(strDir))
        {
          Directory.CreateDirectory(strDir);
        }
      }
      catch
      {

      }
    }
    #endregion

    #region 删除文件夹，无论文件夹下有多少个文件夹，都全部删除
    /// <summary> 
    /// 删除文件夹，无论文件夹下有多少个文件夹，都全部删除
    /// </summary> 
    /// <param name="aimPath">要删除文件夹路径</param> 
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DeleteDir(string aimPath)
    {
      // Any exception, including the index error an empty path raises on the last-character check,
      // ends the method silently and leaves whatever was not yet removed.
      try
      {
        // 加上是否是System.IO.Path.DirectorySeparatorChar结尾 
        if (aimPath[aimPath.Length - 1] != System.IO.Path.DirectorySeparatorChar)
          aimPath += System.IO.Path.DirectorySeparatorChar;

        // With the separator appended, each entry is rebuilt as the folder path plus the entry's
        // own name; for C:\tmp\x a file a.txt becomes C:\tmp\x\a.txt.
        string[] fileList = System.IO.Directory.GetFileSystemEntries(aimPath);
        foreach (string file in fileList)
        {
          // Subfolders are emptied through recursion first; plain files are deleted one by one.
          if (System.IO.Directory.Exists(file))
          {
            // 子文件夹的删除 
            DeleteDir(aimPath + System.IO.Path.GetFileName(file));
          }
          else
          {
            // 文件的删除 
            System.IO.File.Delete(aimPath + System.IO.Path.GetFileName(file));
          }
        }
        // The recursive flag removes anything the loop left behind together with the folder
        // itself.
        System.IO.Directory.Delete(aimPath, true);
      }
      catch (Exception)
      {
      }
    }
    #endregion

    #region 获取Excel中的SheetName
    /// <summary>
    /// 获取Excel中的SheetName
    /// </summary>
    /// <param name="filePath">文件路径</param>
    /// <param name="ExcelType">2003还是2007</param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string[] GetExcelSheetNames(string filePath, int ExcelType)
    {
      try
      {
        if (ExcelType == 1)
        {
          return null;
        }
        else
        {
          return null;
        }
      }
      catch
      {
        return null;
      }
    }
    #endregion

    #region 将DataGridView转换为Excel
    /// <summary>
    /// 将DataGridView转换为Excel
    /// </summary>
    /// <param name="gridView"></param>
    /// <param name="excludeColumnsIndexList"></param>
    /// <param name="fileName"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ExportDataGridViewAsExcel(DataGridView gridView, string excludeColumnsIndexList, string fileName, string sheetName)
    {
      try
      {
        // The filter order fixes the 1-based FilterIndex values tested below: 1 is .xls, 2 is
        // .xlsx, 3 is .csv and 4 is all files.
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        saveFileDialog1.Filter = "Excel 97-2003 Files(*.xls)|*.xls|Excel 2007 Files(*.xlsx)|*.xlsx|Csv Files(*.csv)|*.csv|All Files(*.*)|*.*";
        saveFileDialog1.FileName = fileName;
        saveFileDialog1.FilterIndex = 0;
        saveFileDialog1.RestoreDirectory = true;
        // CreatePrompt makes the dialog ask the user before a file name that does not yet exist is
        // accepted.
        saveFileDialog1.CreatePrompt = true;
        saveFileDialog1.Title = LangHelper.GetValue("common", "请选择Excel文件保存的路径：");

        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          string fPath = saveFileDialog1.FileName;

          if (fPath.Length > 0)
          {
            // Rows.Count also counts the placeholder row a grid shows when users may add rows.
            int rowCount = gridView.Rows.Count;
            // This counts every grid column, hidden or excluded ones included, and the 255-column
            // limit below is measured against it.
            int columnCount = gridView.Columns.Count;

            if (rowCount <= 0)
            {
              MessageBox.Show(LangHelper.GetValue("common", "表中没有数据"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            else if (columnCount <= 0)
            {
              MessageBox.Show(LangHelper.GetValue("common", "表中没有数据"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            else
            {
              //类型判断
              if (saveFileDialog1.FilterIndex == 1 || saveFileDialog1.FilterIndex == 2)//xls、xlsx：ExcelNPOIHelper 按扩展名写
              {
                // The limit applies to both Excel formats; the CSV branch below writes any number
                // of columns.
                if (columnCount > 255)
                {
                  MessageBox.Show(LangHelper.GetValue("common", "导出的Excel文件最多只能包含255列。"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                  return;
                }
                else
                {
                  // The grid is flattened with visible columns only, header texts as DataTable
                  // column names, the caller's exclusion list and no extra header row. The
                  // resulting table, the chosen path and sheetName then go to ExcelNPOIHelper.
                  try
                  {
                    //导出excel(无头)
                    ExcelNPOIHelper.ExportExcel(Files.DataGridViewToDatSet(gridView, true, excludeColumnsIndexList, true, false).Tables[0], fPath, "", sheetName, 65536, null);
                  }
                  catch (Exception ex)
                  {
                    // A failed Excel write is reported here and returns, so the success message at
                    // the end is skipped.
                    MessageBox.Show(string.Format(LangHelper.GetValue("common", "导出的Excel文件失败，原因：{0}"), ex.Message), LangHelper.GetValue("common", "异常"));
                    return;
                  }
                }
              }
              else//保存为csv文件
              {
                // Any other filter choice, All Files included, is written as CSV. FileMode.Create
                // truncates an existing file, so the seek to the end lands at position zero.
                System.IO.FileStream fs = new System.IO.FileStream(fPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                // z counts the visible columns seen so far, so only the first one is written
                // without a leading comma. Hidden columns are skipped here;
                // excludeColumnsIndexList plays no part in this branch.
                string str = "";
                int z = 0;
                for (int i = 0; i < gridView.ColumnCount; i++)
                {
                  if (gridView.Columns[i].Visible)
                  {
                    z++;
                    if (z == 1)
                    {
                      // Header texts are written as they are, without CsvField quoting.
                      str += gridView.Columns[i].HeaderText.ToString();
                    }
                    else
                    {
                      str += ("," + gridView.Columns[i].HeaderText.ToString());
                    }
                  }
                }

                sw.WriteLine(str);

                // Data lines apply the same visibility test as the header, so each line has as
                // many fields as the header line.
                for (int i = 0; i < gridView.RowCount; i++)
                {
                  str = "";
                  int j = 0;
                  for (int k = 0; k < gridView.ColumnCount; k++)
                  {
                    if (gridView.Columns[k].Visible)
                    {
                      j++;
                      if (j == 1)
                      {
                        // Convert.ToString turns a null cell value into an empty string, so empty
                        // cells become empty fields; a cell holding a,b is written as "a,b" in
                        // quotes.
                        str += CsvField(Convert.ToString(gridView[k, i].Value));
                      }
                      else
                      {
                        str += ("," + CsvField(Convert.ToString(gridView[k, i].Value)));
                      }
                    }
                  }
                  sw.WriteLine(str);
                }
                // Closing the writer also closes fs, so the later fs.Close has nothing left to
                // release.
                sw.Flush();
                sw.Close();
                fs.Close();
              }

              // Reached only after one of the two branches completes; the early returns for no
              // data, too many columns or a failed Excel write skip it.
              MessageBox.Show(LangHelper.GetValue("common", "已经成功导出为Excel文件！"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Any other exception, for instance a file held open by another program, ends here with
        // its message shown to the user.
        MessageBox.Show(string.Format(LangHelper.GetValue("common", "导出的Excel文件失败，原因：{0}"), ex.Message), LangHelper.GetValue("common", "异常"));
      }
    }
    #endregion

    #region 将DataGridView行集合转换为Excel
    /// <summary>
    /// 将DataGridView行集合转换为Excel
    /// </summary>
    /// <param name="gridView"></param>
    /// <param name="excludeColumnsIndexList"></param>
    /// <param name="fileName"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ExportDataGridViewRowListAsExcel(DataGridView gridView, List<DataGridViewRow> templist, string excludeColumnsIndexList, string fileName, string sheetName)
    {
      try
      {
        // The dialog setup matches the whole-grid export; only the source of the rows differs.
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        saveFileDialog1.Filter = "Excel 97-2003 Files(*.xls)|*.xls|Excel 2007 Files(*.xlsx)|*.xlsx|Csv Files(*.csv)|*.csv|All Files(*.*)|*.*";
        saveFileDialog1.FileName = fileName;
        saveFileDialog1.FilterIndex = 0;
        saveFileDialog1.RestoreDirectory = true;
        saveFileDialog1.CreatePrompt = true;
        saveFileDialog1.Title = LangHelper.GetValue("common", "请选择Excel文件保存的路径：");

        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          string fPath = saveFileDialog1.FileName;

          if (fPath.Length > 0)
          {
            // rowCount comes from templist, so an empty selection is rejected even when the grid
            // has rows, while columnCount still counts all grid columns.
            int rowCount = templist.Count;
            int columnCount = gridView.Columns.Count;

            if (rowCount <= 0)
            {
              MessageBox.Show(LangHelper.GetValue("common", "表中没有数据"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            else if (columnCount <= 0)
            {
              MessageBox.Show(LangHelper.GetValue("common", "表中没有数据"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            else
            {
              //类型判断
              if (saveFileDialog1.FilterIndex == 1 || saveFileDialog1.FilterIndex == 2)//xls、xlsx：ExcelNPOIHelper 按扩展名写
              {
                if (columnCount > 255)
                {
                  MessageBox.Show(LangHelper.GetValue("common", "导出的Excel文件最多只能包含255列。"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                  return;
                }
                else
                {
                  // The templist rows are flattened against the grid's column definitions. Only
                  // visible columns are kept and header texts become the column names. No row
                  // filter is applied and no header row is added.
                  try
                  {
                    //导出excel(无头)
                    ExcelNPOIHelper.ExportExcel(Files.DataGridViewRowListToDatSet(gridView, templist, true, excludeColumnsIndexList, "", false, false).Tables[0], fPath, "", sheetName, 65536, null);
                  }
                  catch (Exception ex)
                  {
                    MessageBox.Show(string.Format(LangHelper.GetValue("common", "导出的Excel文件失败，原因：{0}"), ex.Message), LangHelper.GetValue("common", "异常"));
                    return;
                  }
                }
              }
              else//保存为csv文件
              {
                System.IO.FileStream fs = new System.IO.FileStream(fPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                string str = "";
                int z = 0;
                for (int i = 0; i < gridView.ColumnCount; i++)
                {
                  if (gridView.Columns[i].Visible)
                  {
                    z++;
                    if (z == 1)
                    {
                      str += gridView.Columns[i].HeaderText.ToString();
                    }
                    else
                    {
                      str += ("," + gridView.Columns[i].HeaderText.ToString());
                    }
                  }
                }

                sw.WriteLine(str);

                // Rows are written in templist order. Cells are read by grid column index k, so
                // they line up with the header built from gridView.Columns.
                for (int i = 0; i < templist.Count; i++)
                {
                  str = "";
                  int j = 0;
                  for (int k = 0; k < gridView.ColumnCount; k++)
                  {
                    if (gridView.Columns[k].Visible)
                    {
                      j++;
                      if (j == 1)
                      {
                        str += CsvField(Convert.ToString(templist[i].Cells[k].Value));
                      }
                      else
                      {
                        str += ("," + CsvField(Convert.ToString(templist[i].Cells[k].Value)));
                      }
                    }
                  }
                  sw.WriteLine(str);
                }
                sw.Flush();
                sw.Close();
                fs.Close();
              }

              MessageBox.Show(LangHelper.GetValue("common", "已经成功导出为Excel文件！"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Format(LangHelper.GetValue("common", "导出的Excel文件失败，原因：{0}"), ex.Message), LangHelper.GetValue("common", "异常"));
      }
    }
    #endregion

    #region 将DataTable转换为Excel
    /// <summary>
    /// 将DataTable转换为Excel
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="fileName"></param>
    /// <param name="sheetName"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ExportDataTableAsExcel(DataTable dt, string fileName, string sheetName)
    {
      try
      {
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        saveFileDialog1.Filter = "Excel 97-2003 Files(*.xls)|*.xls|Excel 2007 Files(*.xlsx)|*.xlsx|Csv Files(*.csv)|*.csv|All Files(*.*)|*.*";
        saveFileDialog1.FileName = fileName;
        saveFileDialog1.FilterIndex = 0;
        saveFileDialog1.RestoreDirectory = true;
        saveFileDialog1.CreatePrompt = true;
        saveFileDialog1.Title = LangHelper.GetValue("common", "请选择Excel文件保存的路径：");

        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          string fPath = saveFileDialog1.FileName;

          if (fPath.Length > 0)
          {
            // Both counts come from the table itself; there is no visibility concept here, so
            // every column is exported.
            int rowCount = dt.Rows.Count;
            int columnCount = dt.Columns.Count;

            if (rowCount <= 0)
            {
              MessageBox.Show(LangHelper.GetValue("common", "表中没有数据"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            else if (columnCount <= 0)
            {
              MessageBox.Show(LangHelper.GetValue("common", "表中没有数据"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            else
            {
              //类型判断
              if (saveFileDialog1.FilterIndex == 1 || saveFileDialog1.FilterIndex == 2)//xls、xlsx：ExcelNPOIHelper 按扩展名写
              {
                if (columnCount > 255)
                {
                  MessageBox.Show(LangHelper.GetValue("common", "导出的Excel文件最多只能包含255列。"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                  return;
                }
                else
                {
                  // The DataTable is passed unchanged, so its own column names and order decide
                  // what ExcelNPOIHelper writes.
                  try
                  {
                    //导出excel(无头)
                    ExcelNPOIHelper.ExportExcel(dt, fPath, "", sheetName, 65536, null);
                  }
                  catch (Exception ex)
                  {
                    MessageBox.Show(string.Format(LangHelper.GetValue("common", "导出的Excel文件失败，原因：{0}"), ex.Message), LangHelper.GetValue("common", "异常"));
                    return;
                  }
                }
              }
              else//保存为csv文件
              {
                System.IO.FileStream fs = new System.IO.FileStream(fPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);

                string str = "";

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                  if (i == 0)
                  {
                    // Column names are trimmed but not quoted, so a column named " Name " is
                    // written as Name.
                    str += dt.Columns[i].ColumnName.Trim();
                  }
                  else
                  {
                    str += ("," + dt.Columns[i].ColumnName.Trim());
                  }
                }

                sw.WriteLine(str);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                  str = "";
                  for (int j = 0; j < dt.Columns.Count; j++)
                  {
                    if (j == 0)
                    {
                      // DBNull.Value.ToString() returns an empty string, so null fields become
                      // empty CSV fields.
                      str += CsvField(dt.Rows[i][j].ToString());
                    }
                    else
                    {
                      str += ("," + CsvField(dt.Rows[i][j].ToString()));
                    }
                  }
                  sw.WriteLine(str);
                }
                sw.Flush();
                sw.Close();
                fs.Close();
              }
              MessageBox.Show(LangHelper.GetValue("common", "已经成功导出为Excel文件！"), LangHelper.GetValue("common", "提示"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Format(LangHelper.GetValue("common", "导出的Excel文件失败，原因：{0}"), ex.Message), LangHelper.GetValue("common", "异常"));
      }
    }
    #endregion

    #region Excel的应用
    /// <summary>
    /// 按CSV规则处理字段（含逗号、引号或换行时加引号）
    /// </summary>
    private static string CsvField(string value)
    {
      // Only values containing a comma, double quote, CR or LF are wrapped in quotes, with inner
      // quotes doubled: say "x" becomes "say ""x""", while plain values pass through unchanged.
      if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
      {
        return value;
      }
      return "\"" + value.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>
    /// 将列名转换为列索引
    /// </summary>
    /// <param name="column"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int ColumnToIndex(string column)
    {
      // The pattern has no anchors, so any input containing at least one letter passes this check.
      if (!Regex.IsMatch(column.ToUpper(), @"[A-Z]+"))
      {
        throw new Exception("Invalid parameter");
      }
      int index = 0;
      char[] chars = column.ToUpper().ToCharArray();
      for (int i = 0; i < chars.Length; i++)
      {
        // Each character is read as a base-26 digit with A as 1, weighted by its distance from the
        // right end: AB gives 1*26 + 2 = 28, and ZZ gives 26*26 + 26 = 702.
        index += ((int)chars[i] - (int)'A' + 1) * (int)System.Math.Pow(26, chars.Length - i - 1);
      }
      return index;
    }

    /// <summary>
    /// 将列索引转换为列名
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string IndexToColumn(int index)
    {
      // Indexes are 1-based to match ColumnToIndex, so zero or negative values are rejected.
      if (index <= 0)
      {
        throw new Exception("Invalid parameter");
      }
      // Shifting to 0-based makes 1 map to A and 26 map to Z.
      index--;
      string column = string.Empty;
      do
      {
        // Every position after the first is shifted down by one more, because these letter digits
        // have no zero. For 28: it becomes 27, which gives B with 1 left over. The 1 drops to 0
        // and gives A, so the result is AB.
        if (column.Length > 0)
        {
          index--;
        }
        column = ((char)(index % 26 + (int)'A')).ToString() + column;
        // Dropping the current digit and dividing by 26 moves to the next letter on the left. The
        // loop stops when nothing remains; for 27 this yields AA.
        index = (int)((index - index % 26) / 26);
      } while (index > 0);

      return column;
    }

    /// <summary>
    /// DataGridView转换为DataSet
    /// </summary>
    /// <param name="dataGridView"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static DataSet DataGridViewToDatSet(DataGridView dataGridView)
    {
      // The shortest overload keeps every column regardless of visibility, names columns by
      // DataPropertyName and adds no header row.
      DataSet ds = DataGridViewToDatSet(dataGridView, false, "", false, false);
      return ds;
    }

    /// <summary>
    /// DataGridView转换为DataSet
    /// </summary>
    /// <param name="dataGridView"></param>
    /// <param name="IsVisible"></param>
    /// <param name="excludeColumnsIndexList"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static DataSet DataGridViewToDatSet(DataGridView dataGridView, bool IsVisible, string excludeColumnsIndexList, bool isHeadTextAsColumnName, bool isHeadTextAsFirstRows)
    {
      // Forwards with an empty row list, which the core overload reads as keep all rows.
      DataSet ds = DataGridViewToDatSet(dataGridView, IsVisible, excludeColumnsIndexList, "", isHeadTextAsColumnName, isHeadTextAsFirstRows);
      return ds;
    }

    /// <summary>
    /// DataGridView转换为DataSet
    /// </summary>
    /// <param name="gridView"></param>
    /// <param name="IsVisible"></param>
    /// <param name="excludeColumnsIndexList"></param>
    /// <param name="isHeadTextAsColumnName"></param>
    /// <param name="isHeadTextAsFirstRows"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static DataSet DataGridViewToDatSet(DataGridView gridView, bool IsVisible, string excludeColumnsIndexList, string includeRowsIndexList, bool isHeadTextAsColumnName, bool isHeadTextAsFirstRows)
    {
      // Every overload ends here or in the row-list twin and yields one table named t inside a new
      // DataSet.
      DataSet rt = new DataSet();
      DataTable dt = new DataTable();
      dt.TableName = "t";

      // dr first collects header texts for the optional header row and is later reused for each
      // data row.
      DataRow dr = dt.NewRow();
      int jj = 0;
      foreach (DataGridViewColumn dc in gridView.Columns)
      {
        // Wrapping the list and the index in commas makes only whole numbers match. With 1,12 the
        // search text is ,1,12, so column 2 (,2,) is not excluded even though 12 contains a 2. An
        // empty list gives ,, which matches no index.
        if (("," + excludeColumnsIndexList + ",").IndexOf("," + dc.Index.ToString() + ",") > -1)
        {
          continue;
        }
        string colName = "";
        // With isHeadTextAsColumnName false, names come from DataPropertyName. Two kept columns
        // with the same non-empty name make Columns.Add throw DuplicateNameException.
        if (isHeadTextAsColumnName)
        {
          colName = dc.HeaderText;
        }
        else
        {
          colName = dc.DataPropertyName;
        }

        if (IsVisible)
        {
          if (dc.Visible == true)
          {
            // A grid column without a ValueType becomes a string column; otherwise the table
            // column takes the grid column's type.
            dt.Columns.Add(colName, dc.ValueType == null ? Type.GetType("System.String") : dc.ValueType);
            if (isHeadTextAsFirstRows)
            {
              // jj counts the table columns added so far, so each header text goes into the table
              // column created for this grid column.
              dr[jj] = dc.HeaderText;
            }
            jj++;
          }
        }
        else
        {
          dt.Columns.Add(colName, dc.ValueType == null ? Type.GetType("System.String") : dc.ValueType);
          if (isHeadTextAsFirstRows)
          {
            dr[jj] = dc.HeaderText;
          }
          jj++;
        }
      }

      // The header row is added before any data row, so when requested it is always row 0.
      if (isHeadTextAsFirstRows)
      {
        dt.Rows.Add(dr);
      }

      foreach (DataGridViewRow dvr in gridView.Rows)
      {
        // A non-empty includeRowsIndexList keeps only the listed grid row indexes, matched the
        // same comma-wrapped way as columns; an empty list keeps every row.
        if (includeRowsIndexList.Length > 0)
        {
          if (("," + includeRowsIndexList + ",").IndexOf("," + dvr.Index.ToString() + ",") > -1)
          {
            // The placeholder new-entry row of an editable grid is skipped in both branches.
            if (dvr.IsNewRow)
            {
              continue;
            }
            dr = dt.NewRow();
            int i = 0;
            for (int j = 0; j < gridView.Columns.Count; j++)
            {
              if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)
              {
                continue;
              }
              else if (IsVisible)
              {
                // i advances only for kept, visible columns, so values are packed into consecutive
                // table columns in the order those columns were created above.
                if (gridView.Columns[j].Visible == true)
                {
                  // A null cell value is stored as DBNull.Value, the DataTable marker for a
                  // missing value.
                  dr[i] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
                  i++;
                }
              }
              else
              {
                dr[j] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
              }
            }
            dt.Rows.Add(dr);
          }
        }
        else
        {
          if (dvr.IsNewRow)
          {
            continue;
          }
          dr = dt.NewRow();
          int i = 0;
          for (int j = 0; j < gridView.Columns.Count; j++)
          {
            if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)
            {
              continue;
            }
            else if (IsVisible)
            {
              if (gridView.Columns[j].Visible == true)
              {
                dr[i] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
                i++;
              }
            }
            else
            {
              dr[j] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
            }
          }
          dt.Rows.Add(dr);
        }
      }
      // The returned DataSet holds exactly this one table, which the export methods read as
      // Tables[0].
      rt.Tables.Add(dt);
      return rt;
    }

    /// <summary>
    /// DataGridViewRow集合转换为DataSet
    /// </summary>
    /// <param name="gridView"></param>
    /// <param name="IsVisible"></param>
    /// <param name="excludeColumnsIndexList"></param>
    /// <param name="isHeadTextAsColumnName"></param>
    /// <param name="isHeadTextAsFirstRows"></param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static DataSet DataGridViewRowListToDatSet(DataGridView gridView, List<DataGridViewRow> tempList, bool IsVisible, string excludeColumnsIndexList, string includeRowsIndexList, bool isHeadTextAsColumnName, bool isHeadTextAsFirstRows)
    {
      // Mirrors the whole-grid overload, but rows come from tempList while column definitions,
      // visibility and cell positions still come from gridView.
      DataSet rt = new DataSet();
      DataTable dt = new DataTable();
      dt.TableName = "t";

      DataRow dr = dt.NewRow();
      int jj = 0;
      foreach (DataGridViewColumn dc in gridView.Columns)
      {
        if (("," + excludeColumnsIndexList + ",").IndexOf("," + dc.Index.ToString() + ",") > -1)
        {
          continue;
        }
        string colName = "";
        if (isHeadTextAsColumnName)
        {
          colName = dc.HeaderText;
        }
        else
        {
          colName = dc.DataPropertyName;
        }

        if (IsVisible)
        {
          if (dc.Visible == true)
          {
            dt.Columns.Add(colName, dc.ValueType == null ? Type.GetType("System.String") : dc.ValueType);
            if (isHeadTextAsFirstRows)
            {
              dr[jj] = dc.HeaderText;
            }
            jj++;
          }
        }
        else
        {
          dt.Columns.Add(colName, dc.ValueType == null ? Type.GetType("System.String") : dc.ValueType);
          if (isHeadTextAsFirstRows)
          {
            dr[jj] = dc.HeaderText;
          }
          jj++;
        }
      }

      if (isHeadTextAsFirstRows)
      {
        dt.Rows.Add(dr);
      }

      foreach (DataGridViewRow dvr in tempList)
      {
        if (includeRowsIndexList.Length > 0)
        {
          // Row filtering matches each row's Index property, not its position within tempList.
          if (("," + includeRowsIndexList + ",").IndexOf("," + dvr.Index.ToString() + ",") > -1)
          {
            if (dvr.IsNewRow)
            {
              continue;
            }
            dr = dt.NewRow();
            int i = 0;
            for (int j = 0; j < gridView.Columns.Count; j++)
            {
              if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)
              {
                continue;
              }
              else if (IsVisible)
              {
                if (gridView.Columns[j].Visible == true)
                {
                  dr[i] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
                  i++;
                }
              }
              else
              {
                dr[j] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
              }
            }
            dt.Rows.Add(dr);
          }
        }
        else
        {
          if (dvr.IsNewRow)
          {
            continue;
          }
          dr = dt.NewRow();
          int i = 0;
          // Cells are read by grid column index j, so every row in tempList needs at least as many
          // cells as gridView has columns.
          for (int j = 0; j < gridView.Columns.Count; j++)
          {
            if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)
            {
              continue;
            }
            else if (IsVisible)
            {
              if (gridView.Columns[j].Visible == true)
              {
                dr[i] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
                i++;
              }
            }
            else
            {
              dr[j] = (dvr.Cells[j].Value == null) ? DBNull.Value : dvr.Cells[j].Value;
            }
          }
          dt.Rows.Add(dr);
        }
      }
      // As with the grid overload, the DataSet holds only this table.
      rt.Tables.Add(dt);
      return rt;
    }
    #endregion
  }
}
