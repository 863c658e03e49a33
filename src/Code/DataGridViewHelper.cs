/*
 * Copies a Windows Forms DataGridView into a new DataSet that holds one table named "master", and
 * separately sizes a grid's row header to fit its row count. The shorter overloads fill in default
 * arguments and forward to the full converter. The list variant takes its columns from the grid
 * but its rows from a caller-supplied list. Each converter makes two passes: a column pass that
 * creates table columns, then a row pass. Both passes skip the same excluded and hidden columns in
 * the same order, so a running counter lines each cell up with the table column made for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace albezo.Code
{
    public class DataGridViewHelper
    {
        /// <summary>
        /// Converts every column and row: nothing is excluded, hidden columns are kept,
        /// DataPropertyName supplies the column names and no header row is added.
        /// </summary>
        private static DataSet DataGridViewToDatSet(DataGridView dataGridView)
        {
              DataSet ds=DataGridViewToDatSet(dataGridView, false, "", false, false);
            return ds;
        }

        /// <summary>
        /// Passes an empty row list to the full overload, which means every row except the grid's
        /// new-row placeholder is copied.
        /// </summary>
        public static DataSet DataGridViewToDatSet(DataGridView dataGridView
                                                    , bool IsVisible
                                                    , string excludeColumnsIndexList  
                                                    , bool isHeadTextAsColumnName
                                                    , bool isHeadTextAsFirstRows
                                                  )
        {
            DataSet ds = DataGridViewToDatSet(dataGridView
                                               , IsVisible
                                               , excludeColumnsIndexList
                                               , ""
                                               , isHeadTextAsColumnName
                                               , isHeadTextAsFirstRows
                                             );
            return ds;
        }

        /// <summary>
        /// 将DataGridView数据转换到数据集的方法
        /// </summary>
        /// <param name="gridView">DataGridView对象 </param>
        /// <returns>返回一个数据集</returns>
        public static DataSet DataGridViewToDatSet(DataGridView gridView
                                                    , bool IsVisible//是否只打印可见数据?false则忽略Visible参数
                                                    , string excludeColumnsIndexList //排除列,可用于filid/colid 
                                                    , string includeRowsIndexList    //打印哪些行
                                                    , bool isHeadTextAsColumnName    //datagrid header文本当做数据集的列名? false: 用 DataPropertyName
                                                    , bool isHeadTextAsFirstRows     //在打印数据集第一行自行添加 datgridview标题
                                                   )
        {
            //创建数据集 
            DataSet ds = new DataSet();

            //定义表(说明是表master而不是数据集) 
            DataTable master = new DataTable();
            // Callers get this table back as the only table in the DataSet.
            master.TableName = "master";

            // This row is created before any columns exist. If header text is requested, the
            // column pass fills it one cell per kept column.
            DataRow dr = master.NewRow();
            // Counts the columns kept so far and is also the cell index in the header row.
            int il = 0;

            //循环DataGridView的列 
            foreach (DataGridViewColumn dgvc in gridView.Columns)
            {
                //判断要加入的列 
                if (("," + excludeColumnsIndexList + ",").IndexOf("," + dgvc.Index.ToString() + ",") > -1)
                {
                    // Both the list and the index are wrapped in commas, so matches are exact.
                    // With "1,13", column 3 looks for ",3," and is not excluded. Spaces break
                    // matching: "1, 3" does not exclude column 3. A null list becomes ",,", which
                    // matches nothing.
                    continue;
                }

                // An unbound column may have an empty DataPropertyName, so in that mode the name
                // depends on how the grid was built.
                string dataColumnName = "";
                if (isHeadTextAsColumnName)
                {
                    dataColumnName = dgvc.HeaderText;
                }
                else
                {
                    dataColumnName = dgvc.DataPropertyName;
                }

                // When IsVisible is true, hidden columns are skipped here and also in the row pass
                // below. When it is false, hidden columns are copied like any other column.
                if (IsVisible)
                {
                    if (!dgvc.Visible)
                    {
                        continue;
                    }
                    // DataTable column names must be unique. A repeated name gets the text from
                    // LangHelper.GetValue, then the name, then the grid index. Example: two "Qty"
                    // columns at indexes 2 and 5 give "Qty" and that text plus "Qty5".
                    if (master.Columns.IndexOf(dataColumnName) > -1)
                    {
                        master.Columns.Add(Convert.ToString(LangHelper.GetValue("50117", "通用") + dataColumnName + dgvc.Index), isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                    }
                    else
                    {
                        // With a header row, every column must hold header strings, so the type is
                        // string. Otherwise the cell ValueType is used, or string when the grid
                        // reports none.
                        master.Columns.Add(dataColumnName, isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                    }


                    //追加标题为数据行第一行 
                    if (isHeadTextAsFirstRows)
                    {
                        // Filling by the kept-column counter puts each header text above the data
                        // of the same column.
                        dr[il] = dgvc.HeaderText;
                    }

                    il++;
                    continue;
                }

                // This is the same column creation as the visible branch, but hidden columns are
                // not filtered.
                if (master.Columns.IndexOf(dataColumnName) > -1)
                {
                    master.Columns.Add(Convert.ToString(LangHelper.GetValue("50117", "通用") + dataColumnName + dgvc.Index), isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                }
                else
                {
                    master.Columns.Add(dataColumnName, isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                }


                //追加标题为数据行第一行 
                if (isHeadTextAsFirstRows)
                {
                    dr[il] = dgvc.HeaderText;
                }
                il++;
            }

            //判断是否有标题为数据行第一行 
            if (isHeadTextAsFirstRows)
            {
                // Added before the data loop, so the header texts end up as row 0 of the table.
                master.Rows.Add(dr);
            }

            //循环添加行到DataTable中 
            foreach (DataGridViewRow dgvr in gridView.Rows)
            {
                // An empty list copies all rows. A null list throws here, so callers must pass a
                // string.
                if (includeRowsIndexList.Length > 0)
                {
                    if (("," + includeRowsIndexList + ",").IndexOf("," + dgvr.Index.ToString() + ",") > -1)
                    {
                        //是new row 
                        if (dgvr.IsNewRow) continue;

                        //添加一个新行 
                        dr = master.NewRow();
                        // Advances only for columns that the column pass kept, so cell j lands in
                        // the matching table column.
                        int i = 0;
                        //添加每个单元格的值到新行中的指定位置(错位不限) 
                        for (int j = 0; j < gridView.Columns.Count; j++)
                        {
                            // This uses the same comma-wrapped matching on j as the column pass
                            // uses on Index, and grid column order follows Index, so both passes
                            // agree.
                            if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)//需要排除
                            {
                                continue;
                            }

                            if (IsVisible)
                            {
                                if (!gridView.Columns[j].Visible)
                                {
                                    continue;
                                }
                                // A null cell value is stored as DBNull.Value, which is how a
                                // DataRow represents a missing value.
                                dr[i] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                                i++;
                                continue;
                            }
                            dr[i] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                            i++;
                        }

                        //添加行到DataTable中 
                        master.Rows.Add(dr);

                    }
                    // Rows not named in the list are skipped. The unfiltered copy below runs only
                    // when the list is empty.
                    continue;
                }

                //是new row 
                if (dgvr.IsNewRow) continue;

                //添加一个新行 
                dr = master.NewRow();
                // Example: 4 columns, exclude "1", column 3 hidden and IsVisible true. Grid
                // columns 0 and 2 are kept, so cell 2 goes to dr[1], and column 3 is never read.
                int k = 0;
                //添加每个单元格的值到新行中的指定位置(错位不限) 
                for (int j = 0; j < gridView.Columns.Count; j++)
                {
                    if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)//需要排除
                    {
                        continue;
                    }

                    if (IsVisible)
                    {
                        if (!gridView.Columns[j].Visible)
                        {
                            continue;
                        }
                        dr[k] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                        k++;
                        continue;
                    }
                    // With IsVisible false, hidden columns take a slot too, which matches the
                    // column pass.
                    dr[k] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                    k++;
                }

                //添加行到DataTable中 
                master.Rows.Add(dr);
            }

            //DataTable添加到DataSet中 
            ds.Tables.Add(master);

            // The DataSet holds only the "master" table. Its columns are strings when header text
            // was added, and otherwise use the grid value types.
            return ds;
        }//dataGridViewToDatSet 

        /// <summary>
        /// Builds the same "master" table as the full overload, but its rows come from tempList
        /// rather than from gridView.Rows. Columns, exclusions and visibility still come from
        /// gridView, so the listed rows must have at least as many cells as gridView has columns.
        /// </summary>
        public static DataSet DataGridViewRowListToDatSet(DataGridView gridView, List<DataGridViewRow> tempList
                                                    , bool IsVisible//是否只打印可见数据?false则忽略Visible参数
                                                    , string excludeColumnsIndexList //排除列,可用于filid/colid 
                                                    , string includeRowsIndexList    //打印哪些行
                                                    , bool isHeadTextAsColumnName    //datagrid header文本当做数据集的列名? false: 用 DataPropertyName
                                                    , bool isHeadTextAsFirstRows     //在打印数据集第一行自行添加 datgridview标题
                                                   )
        {
            //创建数据集 
            DataSet ds = new DataSet();

            //定义表(说明是表master而不是数据集) 
            DataTable master = new DataTable();
            master.TableName = "master";

            DataRow dr = master.NewRow();
            // Counts kept columns and is also the header-row cell index, as in the full overload.
            int il = 0;

            //循环DataGridView的列 
            foreach (DataGridViewColumn dgvc in gridView.Columns)
            {
                //判断要加入的列 
                if (("," + excludeColumnsIndexList + ",").IndexOf("," + dgvc.Index.ToString() + ",") > -1)
                {
                    continue;
                }

                string dataColumnName = "";
                if (isHeadTextAsColumnName)
                {
                    dataColumnName = dgvc.HeaderText;
                }
                else
                {
                    dataColumnName = dgvc.DataPropertyName;
                }

                if (IsVisible)
                {
                    if (!dgvc.Visible)
                    {
                        continue;
                    }

                    if (master.Columns.IndexOf(dataColumnName) > -1)
                    {
                        master.Columns.Add(Convert.ToString(LangHelper.GetValue("50117", "通用") + dataColumnName + dgvc.Index), isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                    }
                    else
                    {
                        master.Columns.Add(dataColumnName, isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                    }

                    //追加标题为数据行第一行 
                    if (isHeadTextAsFirstRows)
                    {
                        dr[il] = dgvc.HeaderText;
                    }
                    il++;
                    continue;
                }
                if (master.Columns.IndexOf(dataColumnName) > -1)
                {
                    master.Columns.Add(Convert.ToString(LangHelper.GetValue("50117", "通用") + dataColumnName + dgvc.Index), isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                }
                else
                {
                    master.Columns.Add(dataColumnName, isHeadTextAsFirstRows ? Type.GetType("System.String") : (dgvc.ValueType ?? Type.GetType("System.String")));
                }

                //追加标题为数据行第一行 
                if (isHeadTextAsFirstRows)
                {
                    dr[il] = dgvc.HeaderText;
                }
                il++;
            }

            //判断是否有标题为数据行第一行 
            if (isHeadTextAsFirstRows)
            {
                master.Rows.Add(dr);
            }

            //循环添加行到DataTable中 
            foreach (DataGridViewRow dgvr in tempList)
            {
                // Row selection matches each row's Index, which is its position in its own grid,
                // not its position in tempList.
                if (includeRowsIndexList.Length > 0)
                {
                    if (("," + includeRowsIndexList + ",").IndexOf("," + dgvr.Index.ToString() + ",") > -1)
                    {
                        //是new row 
                        if (dgvr.IsNewRow) continue;

                        //添加一个新行 
                        dr = master.NewRow();
                        int i = 0;
                        //添加每个单元格的值到新行中的指定位置(错位不限) 
                        for (int j = 0; j < gridView.Columns.Count; j++)
                        {
                            if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)//需要排除
                            {
                                continue;
                            }

                            if (IsVisible)
                            {
                                if (!gridView.Columns[j].Visible)
                                {
                                    continue;
                                }
                                dr[i] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                                i++;
                                continue;
                            }
                            dr[i] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                            i++;
                        }

                        //添加行到DataTable中 
                        master.Rows.Add(dr);
                    }
                    continue;
                }

                //是new row 
                if (dgvr.IsNewRow) continue;

                //添加一个新行 
                dr = master.NewRow();
                // As in the full overload, only kept columns advance the counter, so values stay
                // aligned with the columns created above.
                int k = 0;
                //添加每个单元格的值到新行中的指定位置(错位不限) 
                for (int j = 0; j < gridView.Columns.Count; j++)
                {
                    if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") > -1)//需要排除
                    {
                        continue;
                    }
                    if (IsVisible)
                    {
                        if (!gridView.Columns[j].Visible)
                        {
                            continue;
                        }
                        dr[k] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                        k++;
                        continue;
                    }
                    dr[k] = dgvr.Cells[j].Value == null ? DBNull.Value : dgvr.Cells[j].Value;
                    k++;
                }

                //添加行到DataTable中 
                master.Rows.Add(dr);
            }

            //DataTable添加到DataSet中 
            ds.Tables.Add(master);

            // Returns a DataSet with the single "master" table, filled from tempList.
            return ds;
        }//dataGridViewToDatSet 

        /// <summary>
        /// Measures the decimal text of Rows.Count in the row-header font and adds 15 pixels of
        /// padding. For example, 1234 rows measures "1234". Rows.Count includes the new-row
        /// placeholder when the grid shows one. The width is computed only when this is called, so
        /// it does not follow later changes in row count.
        /// </summary>
        public static void SetRowHeadersWidth(DataGridView _dgvControl)
        {
            //获取行数
            int count = _dgvControl.Rows.Count;

            //获取TextBox控件大小
            System.Drawing.Size size = TextRenderer.MeasureText(count.ToString(), _dgvControl.RowHeadersDefaultCellStyle.Font);

            //根据获取的控件大小设置行头的宽度
            _dgvControl.RowHeadersWidth = size.Width + 15;
        }
    }
}
