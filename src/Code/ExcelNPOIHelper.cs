/*
 * Moves data between spreadsheet files and DataTables through NPOI. Reading goes through
 * OpenWorkbook, which lets WorkbookFactory pick the format from the file content, and
 * ImportExceltoDt then turns every cell into its displayed text via CellText. Writing goes the
 * other way: ExportExcel asks for a path with a save dialog when the name is not rooted, picks
 * HSSF or XSSF by extension, and spreads rows over as many sheets as the per-sheet limit requires.
 * It writes each value through SetCellValue according to its runtime type. Nothing is kept between
 * calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace albezo.Code
{
    /// <summary>
    /// Excel 导入导出（NPOI）：.xls 用 HSSF，.xlsx/.xlsm 用 XSSF
    /// </summary>
    public class ExcelNPOIHelper
    {
        #region 打开工作簿
        /// <summary>
        /// 打开 Excel 文件（按内容识别 xls/xlsx）
        /// </summary>
        private static IWorkbook OpenWorkbook(string filePath)
        {
            // FileShare.ReadWrite allows opening a file that another process still holds open for
            // writing; the stream is closed as soon as the workbook has been built.
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return WorkbookFactory.Create(fs);
            }
        }
        #endregion

        #region 取得工作表名
        /// <summary>
        /// 取得 Excel 文件中全部工作表的名称
        /// </summary>
        /// <param name="filePath">Excel 文件路径</param>
        /// <returns>工作表名列表</returns>
        public static ArrayList GetSheetName(string filePath)
        {
            ArrayList al = new ArrayList();
            IWorkbook workbook = OpenWorkbook(filePath);
            // Names are added by sheet index from 0, so the list follows the workbook's sheet
            // order.
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                al.Add(workbook.GetSheetName(i));
            }
            return al;
        }
        #endregion

        #region 导入工作表到 DataTable
        /// <summary>
        /// 读取 Excel 工作表到 DataTable，单元格按 Excel 显示的文本取值
        /// </summary>
        /// <param name="filePath">Excel 文件路径</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="headerRowIndex">列标题所在行（从 0 开始）；-1 表示没有标题行，全部行作为数据，列名为 F1、F2…</param>
        /// <returns>工作表数据</returns>
        public static DataTable ImportExceltoDt(string filePath, string sheetName, int headerRowIndex)
        {
            IWorkbook workbook = OpenWorkbook(filePath);
            ISheet sheet = workbook.GetSheet(sheetName);
            // A sheet name that is not found falls back to the first sheet instead of failing.
            if (sheet == null)
            {
                sheet = workbook.GetSheetAt(0);
            }
            DataFormatter formatter = new DataFormatter();
            // DataFormatter applies each cell's number format, and the evaluator lets formula
            // cells give their computed value instead of the formula text.
            IFormulaEvaluator evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();

            DataTable dt = new DataTable(sheet.SheetName);

            //列数取各行中最多的单元格数
            int columnCount = 0;
            // LastCellNum is one past the last cell index, so it is already a count; the widest
            // row decides, e.g. rows with LastCellNum 3 and 5 give 5 columns, and missing rows are
            // skipped.
            for (int r = 0; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row != null && row.LastCellNum > columnCount)
                {
                    columnCount = row.LastCellNum;
                }
            }

            // With headerRowIndex -1 there is no header row, so every column falls back to a
            // generated name below.
            IRow headerRow = headerRowIndex >= 0 ? sheet.GetRow(headerRowIndex) : null;
            for (int c = 0; c < columnCount; c++)
            {
                string columnName = "";
                if (headerRow != null)
                {
                    columnName = CellText(headerRow.GetCell(c), formatter, evaluator).Trim();
                }
                // Empty or repeated header texts become F plus the one-based column number, e.g.
                // headers Name, empty, Name give Name, F2, F3.
                if (columnName == "" || dt.Columns.Contains(columnName))
                {
                    columnName = "F" + (c + 1).ToString();
                }
                dt.Columns.Add(columnName, typeof(string));
            }

            // Data starts right after the header row, so with -1 it starts at row 0; rows above
            // the header row are ignored.
            for (int r = headerRowIndex + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                // Rows that do not exist in the sheet are dropped, so DataTable positions may not
                // match sheet row numbers.
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                for (int c = 0; c < columnCount; c++)
                {
                    // Cells missing from a short row come back as null from GetCell and become
                    // empty strings.
                    dr[c] = CellText(row.GetCell(c), formatter, evaluator);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 单元格显示的文本（公式取计算结果）
        /// </summary>
        private static string CellText(ICell cell, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            if (cell == null)
            {
                return "";
            }
            try
            {
                return formatter.FormatCellValue(cell, evaluator);
            }
            catch
            {
                // Falls back to the cell's own ToString text when formatting or formula evaluation
                // throws.
                return cell.ToString();
            }
        }
        #endregion

        #region 导出 DataTable 到 Excel
        /// <summary>
        /// 将 DataTable 导出为 Excel 文件
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="fileName">文件名：完整路径时直接保存，否则作为保存对话框的默认文件名</param>
        /// <param name="headerText">表头标题（首行合并居中），空串表示无表头</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="sheetRows">每个工作表的最多数据行数，超出时续写到下一个工作表；0 表示按文件格式的上限</param>
        /// <param name="mergeColumns">需要合并上下相同单元格的列索引，可为 null</param>
        public static void ExportExcel(DataTable dt, string fileName, string headerText, string sheetName, int sheetRows, List<int> mergeColumns)
        {
            string filePath = fileName;
            // A rooted path is used as is; any other name only seeds the save dialog, and
            // cancelling the dialog returns without writing anything.
            if (!Path.IsPathRooted(filePath))
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel 97-2003 Files(*.xls)|*.xls|Excel 2007 Files(*.xlsx)|*.xlsx";
                    sfd.FileName = fileName;
                    // FilterIndex 1 preselects the .xls filter.
                    sfd.FilterIndex = 1;
                    sfd.RestoreDirectory = true;
                    if (sfd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    filePath = sfd.FileName;
                }
            }

            string ext = Path.GetExtension(filePath).ToLower();
            // Only .xlsx and .xlsm give an XSSF workbook; every other extension, including none,
            // gets HSSF.
            bool isXlsx = ext == ".xlsx" || ext == ".xlsm";
            IWorkbook workbook;
            if (isXlsx)
            {
                workbook = new XSSFWorkbook();
            }
            else
            {
                workbook = new HSSFWorkbook();
            }

            //标题样式：粗体居中
            IFont boldFont = workbook.CreateFont();
            boldFont.Boldweight = (short)FontBoldWeight.Bold;
            ICellStyle headStyle = workbook.CreateCellStyle();
            headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            headStyle.VerticalAlignment = VerticalAlignment.Center;
            headStyle.SetFont(boldFont);

            // titleRows counts the rows above the data on each sheet: the column-name row, plus
            // the merged title row when headerText is non-empty.
            int titleRows = headerText != null && headerText.Length > 0 ? 2 : 1;
            // maxRows is the format's row limit minus those rows, e.g. an .xls with a title allows
            // 65536 - 2 = 65534 data rows; a sheetRows of zero, negative or above it is replaced
            // by this limit.
            int maxRows = (isXlsx ? 1048576 : 65536) - titleRows;
            if (sheetRows <= 0 || sheetRows > maxRows)
            {
                sheetRows = maxRows;
            }
            // rowIndex is the next DataTable row to write and carries across sheets; the do-while
            // runs at least once, so an empty table still gives one sheet with its headers.
            int rowIndex = 0;
            int sheetNo = 0;
            do
            {
                sheetNo++;
                // Later sheets get their number appended, e.g. Data, Data(2), Data(3);
                // CreateSafeSheetName replaces characters not allowed in sheet names and shortens
                // names that are too long.
                string name = sheetNo == 1 ? sheetName : sheetName + "(" + sheetNo.ToString() + ")";
                ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(name));
                int r = 0;

                //表头
                if (titleRows == 2)
                {
                    ICell titleCell = sheet.CreateRow(r).CreateCell(0);
                    titleCell.SetCellValue(headerText);
                    titleCell.CellStyle = headStyle;
                    // A one-column table gets no merged region for the title.
                    if (dt.Columns.Count > 1)
                    {
                        sheet.AddMergedRegion(new CellRangeAddress(r, r, 0, dt.Columns.Count - 1));
                    }
                    r++;
                }

                //列头
                IRow columnRow = sheet.CreateRow(r);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    ICell cell = columnRow.CreateCell(c);
                    cell.SetCellValue(dt.Columns[c].ColumnName);
                    cell.CellStyle = headStyle;
                }
                r++;

                //数据
                int firstDataRow = r;
                int count = 0;
                // Each pass fills at most sheetRows rows, and the outer loop starts another sheet
                // while rows remain.
                while (rowIndex < dt.Rows.Count && count < sheetRows)
                {
                    IRow row = sheet.CreateRow(r);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        SetCellValue(row.CreateCell(c), dt.Rows[rowIndex][c]);
                    }
                    r++;
                    rowIndex++;
                    count++;
                }

                //合并上下相同的单元格
                if (mergeColumns != null)
                {
                    foreach (int c in mergeColumns)
                    {
                        if (c < 0 || c >= dt.Columns.Count)
                        {
                            continue;
                        }
                        int begin = firstDataRow;
                        // begin marks the first row of the current run of equal texts, and i == r
                        // acts as a stop one past the last data row that closes the final run;
                        // e.g. A, A, B in rows 1 to 3 with r = 4 merges rows 1 and 2 and leaves
                        // row 3 alone.
                        for (int i = firstDataRow + 1; i <= r; i++)
                        {
                            if (i == r || sheet.GetRow(i).GetCell(c).ToString() != sheet.GetRow(begin).GetCell(c).ToString())
                            {
                                // A run of a single row is not merged.
                                if (i - 1 > begin)
                                {
                                    sheet.AddMergedRegion(new CellRangeAddress(begin, i - 1, c, c));
                                }
                                begin = i;
                            }
                        }
                    }
                }
            } while (rowIndex < dt.Rows.Count);

            // FileMode.Create overwrites an existing file, and the workbook is written only after
            // all sheets are built.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }

        /// <summary>
        /// 按数据类型写单元格：数值写数字，日期写文本，其余写字符串
        /// </summary>
        private static void SetCellValue(ICell cell, object value)
        {
            // Null and DBNull both become empty text cells.
            if (value == null || value == DBNull.Value)
            {
                cell.SetCellValue("");
            }
            else if (value is DateTime)
            {
                // Dates are written as text in this fixed form, not as date cell values, so no
                // date cell format is needed.
                cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else if (value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float)
            {
                // Every listed numeric type is stored as a double, the numeric cell type NPOI
                // writes.
                cell.SetCellValue(Convert.ToDouble(value));
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else
            {
                // Any other type, such as a string or Guid, is written as its ToString text.
                cell.SetCellValue(value.ToString());
            }
        }
        #endregion
    }
}
