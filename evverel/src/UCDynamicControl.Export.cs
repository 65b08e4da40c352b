/*
 * Exports the statistics shown in this control to an .xls workbook. ExportExcel maps the current
 * statistics type to a pair of title texts and returns early for any other type. It then asks the
 * user for a file name, prefilled from the station, titles and selected date, and picks one of the
 * two grids as the source. If the argument is not null it binds that object to the grid for the
 * duration of the export. It gathers the exported columns, then drives a single ExcelWriter
 * through the title, ExportHeader, ExportRows and the totals row before saving and restoring the
 * grid's original data source.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using System.Linq;
using log4net;
using System.Runtime.CompilerServices;
using UCDynamicType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.UCDynamicType;


namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportExcel(object o)
        {
            // useSecondLevelGrid is cleared only for the five daily cases where it is set to false below.
            // Every other handled case keeps the default of true.
            bool useSecondLevelGrid = true;
            // Both title parts are set by every handled case; the first names the kind of weighing
            // or disturbance and the second the period, and together they feed the sheet name and
            // the suggested file name.
            string titleHeader1 = null;
            string titleHeader2 = null;

            // Only the daily, monthly and yearly types listed here can be exported; any other
            // value of m_StatisticsType leaves through the default branch before a dialog is
            // shown.
            switch (m_StatisticsType)
            {
                case UCDynamicType.ReceiptsForDate:
                    useSecondLevelGrid = false;
                    titleHeader1 = "收料过衡";
                    titleHeader2 = "按日汇总数据";
                    break;
                case UCDynamicType.CarForDate:
                    useSecondLevelGrid = false;
                    titleHeader1 = "其他汽车衡";
                    titleHeader2 = "按日汇总数据";
                    break;
                case UCDynamicType.OutSourcingForDate:
                    useSecondLevelGrid = false;
                    titleHeader1 = "代储过衡";
                    titleHeader2 = "按日汇总数据";
                    break;
                case UCDynamicType.TransportForDate:
                    useSecondLevelGrid = false;
                    titleHeader1 = "场内运输过衡";
                    titleHeader2 = "按日汇总数据";
                    break;
                case UCDynamicType.ArriverDelForDate:
                    useSecondLevelGrid = false;
                    titleHeader1 = "到货干扰";
                    titleHeader2 = "按日汇总数据";
                    break;
                // Unlike the five daily cases above, this daily case and DeliveryForDate leave
                // useSecondLevelGrid true, so they export from dgvSecondLevel with a single header
                // row.
                case UCDynamicType.TakeDelForDate:
                    titleHeader1 = "取数干扰";
                    titleHeader2 = "按日汇总数据";
                    break;

                case UCDynamicType.DeliveryForDate:
                    titleHeader1 = "发料干扰";
                    titleHeader2 = "按日汇总数据";
                    break;
    

                case UCDynamicType.ReceiptsForMonth:
                    titleHeader1 = "收料过衡";
                    titleHeader2 = "按月汇总数据";
                    break;
                case UCDynamicType.CarForMonth:
                    titleHeader1 = "其他汽车衡";
                    titleHeader2 = "按月汇总数据";
                    break;
                case UCDynamicType.OutSourcingForMonth:
                    titleHeader1 = "代储过衡";
                    titleHeader2 = "按月汇总数据";
                    break;
                case UCDynamicType.TransportForMonth:
                    titleHeader1 = "场内运输过衡";
                    titleHeader2 = "按月汇总数据";
                    break;
                case UCDynamicType.TakeDelForMonth:
                    titleHeader1 = "取数干扰";
                    titleHeader2 = "按月汇总数据";
                    break;
                case UCDynamicType.ArriverDelForMonth:
                    titleHeader1 = "到货干扰";
                    titleHeader2 = "按月汇总数据";
                    break;
                case UCDynamicType.DeliveryForMonth:
                    titleHeader1 = "发料干扰";
                    titleHeader2 = "按月汇总数据";
                    break;
              
                case UCDynamicType.ReceiptsForYear:
                    titleHeader1 = "收料过衡";
                    titleHeader2 = "按年汇总数据";
                    break;
                case UCDynamicType.CarForYear:
                    titleHeader1 = "其他汽车衡";
                    titleHeader2 = "按年汇总数据";
                    break;
                case UCDynamicType.OutSourcingForYear:
                    titleHeader1 = "代储过衡";
                    titleHeader2 = "按年汇总数据";
                    break;
                case UCDynamicType.TransportForYear:
                    titleHeader1 = "场内运输过衡";
                    titleHeader2 = "按年汇总数据";
                    break;
                case UCDynamicType.TakeDelForYear:
                    titleHeader1 = "取数干扰";
                    titleHeader2 = "按年汇总数据";
                    break;
                case UCDynamicType.ArriverDelForYear:
                    titleHeader1 = "到货干扰";
                    titleHeader2 = "按年汇总数据";
                    break;
                case UCDynamicType.DeliveryForYear:
                    titleHeader1 = "发料干扰";
                    titleHeader2 = "按年汇总数据";
                    break;

                // Returning here means nothing is shown or written for an unhandled type.
                default:
                    return;
            }


            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "保存文件";


            // The date part follows the period selector: year only when lblByYear is selected,
            // year and month when lblByMonth is selected, otherwise the full day. With no selected
            // station the generic station label is used instead of a station name.
            string strMergeUcHeaderText = string.Format("{0}  {1} {2} {3}",
                m_SelectedStation == null ? "场站" : m_SelectedStation.StationName,
                titleHeader1, titleHeader2,
                (lblByYear.IsSelected ?
                        qL6KASNRMwc.SelectDate.ToString("yyyy") :
                        (lblByMonth.IsSelected ?
                                qL6KASNRMwc.SelectDate.ToString("yyyy年MM月") :
                                qL6KASNRMwc.SelectDate.ToString("yyyy年MM月dd日") 
                        )
                )
            );

            // The same text becomes both the suggested file name and the merged title written
            // across the top of the sheet.
            saveFileDialog.FileName =  strMergeUcHeaderText;


            DialogResult dlgRes = saveFileDialog.ShowDialog();
            // Nothing is exported unless the dialog returned OK and the chosen name is not blank
            // after trimming.
            if (!string.IsNullOrEmpty(saveFileDialog.FileName.Trim()) && dlgRes == DialogResult.OK)
            {
                // useSecondLevelGrid picks which grid is exported and also decides between the single-row and
                // the two-row header layout.
                XDataGridViewBase srcUC = useSecondLevelGrid ? dgvSecondLevel : (XDataGridViewBase)YwbKAf0MAQk;
                // The current binding is kept so that it can be put back after exporting a
                // temporary data source.
                object oldDataSource = srcUC.DataSource;
                if (o != null)
                {
                    // Clearing the data source before assigning o makes the grid rebind even when
                    // o is the object that is already bound.
                    srcUC.DataSource = null;
                    srcUC.DataSource = o;
                }

                ExcelWriter exportExcelWriter = new ExcelWriter();

                exportExcelWriter.CreateSheet(string.Format("{0}-{1}", titleHeader1, titleHeader2));
                // This row holds the merged title written after the columns are known; its
                // argument is passed through to the writer as given.
                exportExcelWriter.CreateRow(27);

                List<DataGridViewColumn> listColumn = new List<DataGridViewColumn>();

                // Columns in display order (Mono's GetFirstColumn(Visible) finds none); the
                // check below keeps the visible ones.
                foreach (DataGridViewColumn firstColumn in srcUC.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
                {
                    if (firstColumn.Visible)
                    {
                        if (useSecondLevelGrid)
                        {
                            listColumn.Add(firstColumn);
                        }
                        else if (this.YwbKAf0MAQk == srcUC && ((MergerDataGridView)srcUC).IsColumnDefaultVisible(firstColumn.Index))
                        {
                            listColumn.Add(firstColumn);
                        }
                    }
                }

                // The title is merged across exactly as many cells as there are exported columns,
                // which is why the column list must be built first.
                exportExcelWriter.CreateMergeHeaderCellString(strMergeUcHeaderText, listColumn.Count);

                ExportHeader(exportExcelWriter, listColumn, useSecondLevelGrid);

                ExportRows(exportExcelWriter, listColumn, srcUC);

                // The last argument is true only when exporting from YwbKAf0MAQk, that is, when
                // useSecondLevelGrid is false.
                ExportTotalsRow(exportExcelWriter, listColumn, this.YwbKAf0MAQk == srcUC);

                exportExcelWriter.Save(saveFileDialog.FileName);

                // The original binding is restored only when a temporary source was applied, so an
                // export with a null argument leaves the grid untouched.
                if (o != null)
                {
                    srcUC.DataSource = oldDataSource;
                }
            }
        }

        /// <summary>
        /// Writes the column headers, either as one row of plain header texts or as a two-row
        /// grouped layout driven by YwbKAf0MAQk.ColNameDictionary, which maps each group caption to
        /// the names of its member columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportHeader(ExcelWriter exportExcelWriter, List<DataGridViewColumn> listColumn, bool useSecondLevelGrid)
        {
            if (useSecondLevelGrid)
            {
                exportExcelWriter.CreateRow();
                foreach (DataGridViewColumn dataGridViewColumn in listColumn)
                {
                    exportExcelWriter.CreateCellString(dataGridViewColumn.HeaderText, -1, ExcelWriter.EnumStyle.None, "");
                }
            }
            else
            {
                exportExcelWriter.CreateRow();

                // allName collects every column name that belongs to any group, colexitName the
                // names actually exported, and createdHeaderText the group captions already
                // written, so each caption is emitted once.
                Dictionary<string, List<string>> dicName = this.YwbKAf0MAQk.ColNameDictionary;

                List<string> allName = new List<string>();
                List<string> colexitName = new List<string>();
                List<string> createdHeaderText = new List<string>();
                foreach (List<string> nameList in dicName.Values)
                {
                    allName.AddRange(nameList);
                }
                foreach (DataGridViewColumn currColumn in listColumn)
                {
                    colexitName.Add(currColumn.Name);
                }

                foreach (DataGridViewColumn item in listColumn)
                {
                    // A grouped column writes its group caption only for the first exported member
                    // it meets; later members find the caption in createdHeaderText and add
                    // nothing to this row.
                    if (allName.Contains(item.Name))
                    {
                        foreach (KeyValuePair<string, List<string>> kvp in dicName)
                        {
                            if (kvp.Value.Contains(item.Name))
                            {
                                if (createdHeaderText.Contains(kvp.Key))
                                {
                                    break;
                                }
                                else
                                {
                                    // The merge width counts the group's members that are
                                    // exported. For a group with members x, y and z where only x
                                    // and z are exported, the caption spans 2 cells. The layout
                                    // lines up only when those members sit next to each other in
                                    // display order.
                                    int nameMerger = 0;
                                    foreach (string currColumnName in kvp.Value)
                                    {
                                        if (colexitName.Contains(currColumnName))
                                        {
                                            nameMerger++;
                                        }
                                    }
                                    createdHeaderText.Add(kvp.Key);
                                    exportExcelWriter.CreateMergeCellString(kvp.Key, nameMerger, 1, ExcelWriter.EnumStyle.None);
                                }
                            }
                        }
                    }
                    else
                    {
                        // An ungrouped column gets its own caption spanning one column and both
                        // header rows, so it needs no cell on the second row.
                        exportExcelWriter.CreateMergeCellString(item.HeaderText, 1, 2, ExcelWriter.EnumStyle.None);
                    }
                }

                // The second header row holds the member captions under each group caption.
                exportExcelWriter.CreateRow();
                foreach (DataGridViewColumn dataGridViewColumn in listColumn)
                {
                    if (allName.Contains(dataGridViewColumn.Name))
                    {
                        // Instead of the -1 used elsewhere, the column's one-based position in
                        // listColumn is passed, because ungrouped columns write nothing on this
                        // row.
                        exportExcelWriter.CreateCellString(dataGridViewColumn.HeaderText, listColumn.IndexOf(dataGridViewColumn) + 1, ExcelWriter.EnumStyle.None, "");
                    }
                }
            }
        }

        /// <summary>
        /// Writes one sheet row per grid row, with cells in listColumn order, formatting each cell
        /// by the cell's ValueType or by which column it belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportRows(ExcelWriter exportExcelWriter, List<DataGridViewColumn> listColumn, XDataGridViewBase sourceGrid)
        {
            for (int i = 0; i < sourceGrid.RowCount; i++)
            {
                exportExcelWriter.CreateRow();
                for (int j = 0; j < listColumn.Count; j++)
                {
                    DataGridViewColumn column = listColumn[j];

                    // Nullable dates are written as text with a long date followed by the weekday
                    // name from the current culture; a null date gives an empty cell.
                    if (sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(DateTime?))
                    {
                        if (sourceGrid.Rows[i].Cells[column.Name].Value != null)
                        {
                            exportExcelWriter.CreateCellString(((DateTime)sourceGrid.Rows[i].Cells[column.Name].Value).ToString("yyyy年MM月dd日 dddd"), -1, ExcelWriter.EnumStyle.None, "");
                        }
                        else
                        {
                            exportExcelWriter.CreateCellString(null, -1, ExcelWriter.EnumStyle.None, "");
                        }
                    }
                    else if (sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(decimal?) ||
                        column == mMIKpViOYXn || column == colNetFreight || column == colCheckTotal || column == nJVKEQLQGQD)
                    {
                        // These columns are written as plain numbers and every other decimal
                        // column goes through CreateCellFeeNumber. The named columns checked above
                        // enter this branch even when their ValueType is not decimal?, so their
                        // values must be decimal or null for the cast.
                        if (column == FN4KN8GFV54 ||
                           column == colTotalWeight ||
                           column == colTotalVolume || 
                           column == colLoadingTotalVotes ||
                           column == colLoadingTotalQuantity ||
                           column == colLoadingTotalWeight ||
                           column == colLoadingTotalVolume ||
                           column == fmEKEYjRs3j ||
                           column == zQSKEjGtlhY ||
                           column == KbnKEnjg0Sp ||
                           column == AJ9KECbIrlU ||
                           column == cGKKE6NGEfd ||
                           column == DOSKEpX4GjE ||
                           column == vy2KEPvKyXm ||
                           column == PIFKEhRXt4w ||
                           column == kR4Kp4UiS4d ||
                           column == mAMKpO0XydN ||
                           column == EwcKpS8Wwpy ||
                           column == OhCKpxkrtly ||
                           column == KRUKE0cMvHT ||
                           column == JHJKPwkJ5VZ ||
                           column == WOHKEdnlhps ||
                           column == hr2KEUw9WRW ||
                           column == foUKE21xIUe )
                        {                       
                            exportExcelWriter.CreateCellNumber((decimal?)sourceGrid.Rows[i].Cells[column.Name].Value);
                        }
                        else
                        {
                            exportExcelWriter.CreateCellFeeNumber((decimal?)sourceGrid.Rows[i].Cells[column.Name].Value);
                        }
                    }
                    else if (sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(int?) ||
                        sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(int))
                    {
                        // The unboxing cast requires the value to be an int or null.
                        exportExcelWriter.CreateCellNumber((int?)sourceGrid.Rows[i].Cells[column.Name].Value);
                    }
                    else if (sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(short) ||
                             sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(short?))
                    {
                        if (sourceGrid.Rows[i].Cells[column.Name].Value == null)
                        {
                            exportExcelWriter.CreateCellNumber((int?)null);
                        }
                        else
                        {
                            // A boxed short cannot be unboxed as an int?, so the value goes
                            // through its string form and int.Parse to reach the int overload.
                            exportExcelWriter.CreateCellNumber(int.Parse(sourceGrid.Rows[i].Cells[column.Name].Value.ToString()));
                        }
                    }
                    else if (sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(long) ||
                             sourceGrid.Rows[i].Cells[column.Name].ValueType == typeof(long?))
                    {
                        exportExcelWriter.CreateCellNumber((long?)sourceGrid.Rows[i].Cells[column.Name].Value);
                    }
                    else if (column == BK4KpGCUHBw || column == IN4KEIEjaLt )
                    {
                        // These two columns show text built from the value of the EdfKpdK40b0
                        // column in the same row, not from their own cell.
                        if (sourceGrid.Rows[i].Cells[EdfKpdK40b0.Name].Value != null)
                        {
                            // Each of the first five characters is a flag, and "1" turns on the
                            // matching label. For the value "10100" the slots become the first
                            // label, empty, the third label, empty, empty, giving the label-hyphen
                            // pattern "采--倒--". The value's string form must have at least five
                            // characters for Substring.
                            string[] tmpStr = new string[5];

                            for (int k = 0; k < tmpStr.Length; k++)
                            {
                                tmpStr[k] = sourceGrid.Rows[i].Cells[EdfKpdK40b0.Name].Value.ToString().Substring(k, 1);
                            }

                            exportExcelWriter.CreateCellString(string.Format("{0}-{1}-{2}-{3}-{4}",
                                tmpStr[0] == "1" ? "采" : "",
                                tmpStr[1] == "1" ? "制" : "",
                                tmpStr[2] == "1" ? "倒" : "",
                                tmpStr[3] == "1" ? "火" : "",
                                tmpStr[4] == "1" ? "其" : ""), -1, ExcelWriter.EnumStyle.None, "");
                        }
                        else
                        {
                            exportExcelWriter.CreateCellString(null, -1, ExcelWriter.EnumStyle.None, "");
                        }
                    }
                    else
                    {
                        // Any other type is written as its string form; string.Format turns a null
                        // value into an empty string.
                        exportExcelWriter.CreateCellString(string.Format("{0}", sourceGrid.Rows[i].Cells[column.Name].Value), -1, ExcelWriter.EnumStyle.None, "");
                    }
                }
            }
        }
    }
}
