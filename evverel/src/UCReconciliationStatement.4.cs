/*
 * Builds the footer of summary labels under the detail grid, exports the visible grid and that
 * footer to an Excel file, and dispatches the clear and build-parameter steps for the record type
 * held in exportAccoRecordType. redrawFooterPanel totals each numeric column into one or two rows
 * of labels, depending on the two check boxes. exportToExcel then reads those labels back by
 * position and visibility. So it depends on the footer having been redrawn for the current grid
 * state. The other methods choose an action from exportAccoRecordType, and any value not listed
 * does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;

using log4net;

using Microsoft.Reporting.WinForms;

namespace evverel
{
    public partial class UCReconciliationStatement : UCContentControl
    {
        #region 重绘明细表统计区
        /// <summary>
        /// Lays out one footer label per visible column, or two when both check boxes are checked,
        /// and fills them with per-column totals. Labels already in panelFooter are reused in order
        /// and only created when there are too few. Any left over are hidden at the end, so
        /// redrawing many times does not add controls.
        /// </summary>
        private void redrawFooterPanel()
        {
            // The footer is at least as wide as the grid. It grows to the total width of the
            // visible columns so that every column gets a label, even when the columns overflow
            // the grid horizontally.
            int pointX = this.xDataGridViewBase1.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
            if (pointX < this.xDataGridViewBase1.Width)
            {
                pointX = this.xDataGridViewBase1.Width;
            }
            // Two label rows of 20 need the 45 height. A single row fits in 25. exportToExcel
            // later uses a height above 35 to tell whether a second row exists.
            int footerHeight = this.checkBox2.Checked && this.checkBox1.Checked ? 45 : 25;
            this.panelFooter.Size = new Size(pointX, footerHeight);
            // A negative horizontal scroll offset keeps the footer aligned with the scrolled
            // columns. For example, scrolling 120 pixels right moves the footer to x = -120. The y
            // value pins the footer to the bottom of the grid's display area.
            this.panelFooter.Location = new Point(-this.xDataGridViewBase1.HorizontalScrollingOffset, this.xDataGridViewBase1.DisplayRectangle.Height - this.panelFooter.Height);

            this.panelFooterBg.Height = footerHeight;
            this.panelFooterBg.Top = this.panelFooter.Top + 1;

            // The caption text differs only when checkBox2 is checked and checkBox1 is not. Every
            // other combination uses the second factory text.
            if (this.checkBox2.Checked && !this.checkBox1.Checked)
            {
                this.lbl.Text = EmployeeSimpleFactory.GetEmployeeText(EmployeeSimpleFactory.EmployeeName.ApCommunity001);
            }
            else
            {
                this.lbl.Text = EmployeeSimpleFactory.GetEmployeeText(EmployeeSimpleFactory.EmployeeName.ApCommunity002);
            }

            // Next index into panelFooter.Controls. It advances once per label used, whether
            // reused or newly added, so the labels are interleaved by column: first column's first
            // label, its second label if any, then the next column.
            int iFooterLableCount = 0;

            DataGridViewColumn column = this.xDataGridViewBase1.Columns.GetFirstColumn(DataGridViewElementStates.Visible);

            // Walks only visible columns in display order, so the labels line up left to right
            // with what the user sees.
            while (column != null)
            {
                Label lblFirst = null;
                Label lblSecond = null;

                if (column.Visible == true)
                {
                    if (this.panelFooter.Controls.Count > iFooterLableCount)
                    {
                        lblFirst = this.panelFooter.Controls[iFooterLableCount++] as Label;
                    }
                    else
                    {
                        // New labels are fixed-size, top-centred and cut off with an ellipsis, so
                        // a long total never widens a column's slot.
                        lblFirst = new Label();
                        lblFirst.TextAlign = ContentAlignment.TopCenter;
                        lblFirst.Margin = new Padding(0, 1, 0, 0);
                        lblFirst.Padding = new Padding(0, 2, 0, 0);
                        lblFirst.AutoSize = false;
                        lblFirst.AutoEllipsis = true;

                        this.panelFooter.Controls.Add(lblFirst);
                        iFooterLableCount++;
                    }
                    lblFirst.Visible = true;
                    // Each label takes its column's exact width, which keeps later labels aligned
                    // under their columns.
                    lblFirst.Size = new Size(column.Width, 20);
                    lblFirst.ForeColor = column.DefaultCellStyle.ForeColor;

                    // The second label per column exists only in two-row mode. Elsewhere lblSecond
                    // stays null, and that null is what the branches below use to pick single- or
                    // two-row output.
                    if (this.checkBox2.Checked && this.checkBox1.Checked)
                    {
                        if (this.panelFooter.Controls.Count > iFooterLableCount)
                        {
                            lblSecond = this.panelFooter.Controls[iFooterLableCount++] as Label;
                        }
                        else
                        {
                            lblSecond = new Label();
                            lblSecond.TextAlign = ContentAlignment.TopCenter;
                            lblSecond.Margin = new Padding(0, 1, 0, 0);
                            lblSecond.Padding = new Padding(0, 2, 0, 0);
                            lblSecond.AutoSize = false;
                            lblSecond.AutoEllipsis = true;

                            this.panelFooter.Controls.Add(lblSecond);
                            iFooterLableCount++;
                        }
                        lblSecond.Visible = true;
                        lblSecond.Size = new Size(column.Width, 20);
                        lblSecond.ForeColor = column.DefaultCellStyle.ForeColor;
                    }

                    // Chooses summing by the column's declared value type. Non-numeric columns
                    // fall to the final branch and get blank labels.
                    if (column.ValueType == typeof(System.Nullable<decimal>))
                    {
                        // Two running totals: rows whose key cell equals "联结" feed couplingValue,
                        // rows equal to "合同" feed contractValue. Rows with any other key are
                        // ignored. Both start null, and string.Format renders a null argument as
                        // an empty string, so a total still null shows as a blank label.
                        Decimal? couplingValue = null;
                        Decimal? contractValue = null;

                        foreach (DataGridViewRow row in this.xDataGridViewBase1.Rows)
                        {
                            if ("联结".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                couplingValue = SetControlStyle.CalculateToDecimal((Decimal?)row.Cells[column.Name].Value, couplingValue);
                            }
                            else if ("合同".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                contractValue = SetControlStyle.CalculateToDecimal((Decimal?)row.Cells[column.Name].Value, contractValue);
                            }
                        }
                        // In two-row mode each group gets its own label. Otherwise the two group
                        // totals are combined through SetControlStyle.CalculateToDecimal into the
                        // one label.
                        if (lblSecond != null)
                        {
                            // The "c" format shows currency in the current culture.
                            lblFirst.Text = string.Format("{0:c}", couplingValue);
                            lblSecond.Text = string.Format("{0:c}", contractValue);
                        }
                        else
                        {
                            lblFirst.Text = string.Format("{0:c}", SetControlStyle.CalculateToDecimal(couplingValue, contractValue));
                        }
                    }
                    else if (column.ValueType == typeof(System.Nullable<int>))
                    {
                        // Same grouping as the decimal branch, but the values are shown without
                        // currency formatting.
                        Int32? couplingValue = null;
                        Int32? contractValue = null;

                        foreach (DataGridViewRow row in this.xDataGridViewBase1.Rows)
                        {
                            if ("联结".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                couplingValue = SetControlStyle.CalculateToInt((Int32?)row.Cells[column.Name].Value, couplingValue);
                            }
                            else if ("合同".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                contractValue = SetControlStyle.CalculateToInt((Int32?)row.Cells[column.Name].Value, contractValue);
                            }
                        }
                        if (lblSecond != null)
                        {
                            lblFirst.Text = string.Format("{0}", couplingValue);
                            lblSecond.Text = string.Format("{0}", contractValue);
                        }
                        else
                        {
                            lblFirst.Text = string.Format("{0}", SetControlStyle.CalculateToDecimal(couplingValue, contractValue));
                        }
                    }
                    else if (column.ValueType == typeof(System.Nullable<Int16>))
                    {
                        // Int16 cells are cast to Int16? and then handed to the int helper, so the
                        // running totals are kept as Int32?.
                        Int32? couplingValue = null;
                        Int32? contractValue = null;

                        foreach (DataGridViewRow row in this.xDataGridViewBase1.Rows)
                        {
                            if ("联结".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                couplingValue = SetControlStyle.CalculateToInt((Int16?)row.Cells[column.Name].Value, couplingValue);
                            }
                            else if ("合同".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                contractValue = SetControlStyle.CalculateToInt((Int16?)row.Cells[column.Name].Value, contractValue);
                            }
                        }
                        if (lblSecond != null)
                        {
                            lblFirst.Text = string.Format("{0}", couplingValue);
                            lblSecond.Text = string.Format("{0}", contractValue);
                        }
                        else
                        {
                            lblFirst.Text = string.Format("{0}", SetControlStyle.CalculateToDecimal(couplingValue, contractValue));
                        }
                    }
                    else if (column.ValueType == typeof(System.Nullable<long>))
                    {
                        // Long columns use the Int64 helper, so large counts are summed without
                        // narrowing.
                        Int64? couplingValue = null;
                        Int64? contractValue = null;

                        foreach (DataGridViewRow row in this.xDataGridViewBase1.Rows)
                        {
                            if ("联结".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                couplingValue = SetControlStyle.CalculateToLong((Int64?)row.Cells[column.Name].Value, couplingValue);
                            }
                            else if ("合同".Equals(row.Cells[columnKeyName.Name].Value))
                            {
                                contractValue = SetControlStyle.CalculateToLong((Int64?)row.Cells[column.Name].Value, contractValue);
                            }
                        }
                        if (lblSecond != null)
                        {
                            lblFirst.Text = string.Format("{0}", couplingValue);
                            lblSecond.Text = string.Format("{0}", contractValue);
                        }
                        else
                        {
                            lblFirst.Text = string.Format("{0}", SetControlStyle.CalculateToDecimal(couplingValue, contractValue));
                        }
                    }
                    else
                    {
                        // Columns that are not summed still keep their label, blanked, so the
                        // labels of later columns stay in step with their columns.
                        lblFirst.Text = string.Empty;
                        if (lblSecond != null)
                        {
                            lblSecond.Text = string.Empty;
                        }
                    }
                    // Moving to the next visible column happens inside the visible check. The loop
                    // ends when GetNextColumn returns null after the last visible column.
                    column = this.xDataGridViewBase1.Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }
            } 
            // Hides, rather than removes, labels left over from an earlier redraw with more
            // columns or two rows, so they can be reused next time.
            for (int i = iFooterLableCount; i < this.panelFooter.Controls.Count; i++)
            {
                this.panelFooter.Controls[i].Visible = false;
            }            
        }
        #endregion
        
        #region 初始化、导出

        /// <summary>
        /// 清除校对数据
        /// </summary>
        private void EviMenuClickCommand()
        {
            // Both drop-downs are closed before the clear runs, so no open list remains over the
            // control while the data is cleared.
            this.checkBoxDropDownBase_BranchFactory.DropDownClose();
            this.customCheckBoxDropDownBase_CoordinationPriority.DropDownClose();
            // The receivable and payable cases share one clear routine, told apart by the boolean
            // argument: true for 应收单, false for 应付单. The two totals record types and unknown
            // values clear nothing.
            switch (exportAccoRecordType)
            {
                case EnumExportRecordType.应收单:
                    this.ClearReceiptVoucherChecking(true);
                    break;
                case EnumExportRecordType.应付单:
                    this.ClearReceiptVoucherChecking(false);
                    break;
                case EnumExportRecordType.现金银行:
                    this.ClearCashBankChecking();
                    break;
                case EnumExportRecordType.核算年结:
                    this.ClearAccoYearChecking();
                    break;
                case EnumExportRecordType.辅助核算:
                    this.ClearAuxiliaryAccountingChecking();
                    break;
                case EnumExportRecordType.一次性科目卡片:
                    this.ClearOneTimeSubjectCardChecking();
                    break;
                case EnumExportRecordType.更新科目总计:
                    break;
                case EnumExportRecordType.更新客户供应商总计:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取车厂车队名称
        /// </summary>
        /// <param name="ismotorcade"></param>
        /// <returns></returns>
        private List<string> getFleetNames(Boolean ismotorcade)
        {
            List<string> fleetName = new List<string>();
            if (ismotorcade)
            {  //车厂名称
                fleetName = customCheckBoxDropDownBase_CoordinationPriority.GetSelectedItem();
                if (fleetName.Count == 0 && !string.IsNullOrWhiteSpace(customCheckBoxDropDownBase_CoordinationPriority.Text))
                {
                    fleetName.Add(customCheckBoxDropDownBase_CoordinationPriority.Text);
                }
            }
            else
            {
                //车队名称
                fleetName = this.checkBoxDropDownBase_BranchFactory.GetSelectedItem();
                if (fleetName.Count == 0 && !string.IsNullOrWhiteSpace(checkBoxDropDownBase_BranchFactory.Text))
                {
                    fleetName.Add(checkBoxDropDownBase_BranchFactory.Text);
                }
            }
            if (fleetName.Count == 0)
            {
                return null;
            }
            else
            {
                return fleetName;
            }
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        private void exportToExcel()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.CreatePrompt = true;
            saveFileDialog1.Title = "导出Excel文件到";

            //月份
            string strMonthParam = this.dateTimePicker1.SelectDate.ToString("yyyy年MM月") + "  至  " + this.dateTimePicker2.SelectDate.ToString("yyyy年MM月");
            string strExName = "";
            // Picks the sheet name and file suffix. For the two totals record types the name stays
            // empty, so the file name is just the month range.
            switch (exportAccoRecordType)
            {
                case EnumExportRecordType.应收单:
                    strExName = "应收单初始化核对表";
                    break;
                case EnumExportRecordType.应付单:
                    strExName = "应付单初始化核对表";
                    break;
                case EnumExportRecordType.现金银行:
                    strExName = "现金银行初始化核对表";
                    break;
                case EnumExportRecordType.核算年结:
                    strExName = "核算年结对明细表";
                    break;
                case EnumExportRecordType.辅助核算:
                    strExName = "辅助核算明细表";
                    break;
                case EnumExportRecordType.一次性科目卡片:
                    strExName = "一次性科目卡片明细表";
                    break;
                case EnumExportRecordType.更新科目总计:
                    break;
                case EnumExportRecordType.更新客户供应商总计:
                    break;
                default:
                    break;
            }
            //默认导出文件名称
            saveFileDialog1.FileName = string.Format("{0}{1}.xls", strMonthParam, strExName);
            DialogResult dr = saveFileDialog1.ShowDialog();
            // Writes only when the dialog returned OK and the chosen name is not blank after
            // trimming.
            if (!string.IsNullOrEmpty(saveFileDialog1.FileName.Trim()) && dr == System.Windows.Forms.DialogResult.OK)
            {
                ExcelWriter writer = new ExcelWriter();
                //设置表头
                writer.CreateSheet(strExName);
              
                DataGridViewColumn column = this.xDataGridViewBase1.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                while (column != null)
                {
                    // Date columns get a width of 110. DisplayIndex + 1 is passed, so a column at
                    // display index 2 is set as column 3.
                    if (column.Visible && column.ValueType == typeof(System.Nullable<System.DateTime>))
                    {
                        writer.CreateColumn(column.DisplayIndex + 1, 110);
                    }
                    column = this.xDataGridViewBase1.Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }

                writer.CreateRow(25);


                // Counts visible columns, despite its name. The month title is merged across
                // exactly that many cells.
                int rowVisible = 0;
                for (int i = 0; i < xDataGridViewBase1.ColumnCount; i++)
                {
                    if (this.xDataGridViewBase1.Columns[i].Visible)
                    {
                        rowVisible++;
                    }
                }

                writer.CreateMergeCellString(strMonthParam, rowVisible, 1, ExcelWriter.EnumStyle.None);

                writer.CreateRow();

                column = this.xDataGridViewBase1.Columns.GetFirstColumn(DataGridViewElementStates.Visible);

                while (column != null)
                {
                    if (column.Visible)
                    {
                        writer.CreateCellString(column.HeaderText, -1, ExcelWriter.EnumStyle.None);
                    }                    
                    column = this.xDataGridViewBase1.Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                }

                for (int i = 0; i < this.xDataGridViewBase1.RowCount; i++)
                {
                    writer.CreateRow();
                    column = this.xDataGridViewBase1.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                    while (column != null)
                    {
                        if (column.Visible)
                        {
                            // Each cell is written by its value type. Dates become yyyy/MM/dd
                            // text, or an empty cell when null. Decimal, int and long values
                            // become numbers.
                            if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(System.Nullable<System.DateTime>))
                            {
                                if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value != null)
                                {
                                    writer.CreateCellString(((DateTime)this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value).ToString("yyyy/MM/dd"), -1, ExcelWriter.EnumStyle.None);
                                }
                                else
                                {
                                    writer.CreateCellString(null, -1, ExcelWriter.EnumStyle.None);
                                }
                            }
                            else if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(System.Nullable<System.Decimal>))
                            {
                                writer.CreateCellNumber((Decimal?)this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value);
                            }
                            else if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(System.Nullable<System.Int32>) || this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(System.Int32))
                            {
                                writer.CreateCellNumber((Int32?)this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value);
                            }
                            else if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(Int16) || this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(System.Nullable<Int16>))
                            {
                                // Int16 values are turned into int by parsing their text, so they
                                // can go through the int overload. Null becomes an empty numeric
                                // cell.
                                if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value == null)
                                {
                                    writer.CreateCellNumber((Int32?)null);
                                }
                                else
                                {
                                    writer.CreateCellNumber(int.Parse(this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value.ToString()));
                                }                                
                            }
                            else if (this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(Int64) || this.xDataGridViewBase1.Rows[i].Cells[column.Name].ValueType == typeof(System.Nullable<Int64>))
                            {
                                writer.CreateCellNumber((Int64?)this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value);
                            }
                            else
                            {
                                // All other values are written as text with a leading apostrophe,
                                // which Excel treats as a text marker, so values such as codes are
                                // kept as typed.
                                writer.CreateCellString(string.Format("'{0}", this.xDataGridViewBase1.Rows[i].Cells[column.Name].Value), -1, ExcelWriter.EnumStyle.None);
                            }
                        }                        
                        column = this.xDataGridViewBase1.Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    }
                }

                // The first total row starts with three fixed cells: the label "合计:", the footer
                // caption and a blank. They take the place of the first three visible first-row
                // footer labels, which is why those three are skipped below.
                writer.CreateRow();
                writer.CreateCellString("合计:", -1, ExcelWriter.EnumStyle.None);
                writer.CreateCellString(this.lbl.Text, -1, ExcelWriter.EnumStyle.None);
                writer.CreateCellString("", -1, ExcelWriter.EnumStyle.None);

                int j = 0;
                foreach (Control control in panelFooter.Controls)
                {
                    // First-row labels are told apart by Top under 10, and second-row labels by
                    // Top over 10. Hidden labels are ignored, so only the labels in use for the
                    // current columns are written.
                    if (control.GetType() == typeof(Label) && control.Visible && control.Top < 10)
                    {
                        if (j < 3)
                        {
                            j++;
                        }
                        else if (!string.IsNullOrEmpty(control.Text))
                        {
                            // Non-empty label text is turned back into a number through
                            // SetControlStyle.ConvertToDecimal, so the total is a numeric cell.
                            // Empty labels give an empty cell, which keeps later totals aligned
                            // with their columns.
                            writer.CreateCellNumber(SetControlStyle.ConvertToDecimal("合计:  ", this.Name, control.Text));
                        }
                        else
                        {
                            writer.CreateCellString(null, -1, ExcelWriter.EnumStyle.None);
                        }
                    }
                }

                // A footer taller than 35 exists only in two-row mode (height 45), so a second
                // total row is written only then, headed by label4's text.
                if (panelFooter.Height > 35)
                {
                    writer.CreateRow();
                    writer.CreateCellString(null, -1, ExcelWriter.EnumStyle.None);
                    writer.CreateCellString(this.label4.Text, -1, ExcelWriter.EnumStyle.None);
                    writer.CreateCellString(null, -1, ExcelWriter.EnumStyle.None);
                    // The skip counter is reset so that the first three second-row labels are
                    // again replaced by the three fixed cells.
                    j = 0;
                    foreach (Control control in panelFooter.Controls)
                    {
                        if (control.GetType() == typeof(Label) && control.Visible && control.Top > 10)
                        {
                            if (j < 3)
                            {
                                j++;
                            }
                            else if (!string.IsNullOrEmpty(control.Text))
                            {
                                writer.CreateCellNumber(SetControlStyle.ConvertToDecimal("合计:  ", this.Name, control.Text));
                            }
                            else
                            {
                                writer.CreateCellString(null, -1, ExcelWriter.EnumStyle.None);
                            }
                        }
                    }
                }
                writer.Save(saveFileDialog1.FileName);
            }
        }
        #region 定义校对项构建底座
        /// <summary>
        /// Maps the current record type to the reconciliation object and note type passed to
        /// CheckingBuildBaseParam. 核算年结 calls it twice, once for 往来账总计 and once for 现金银行总计, both
        /// with the same note type. The totals record types and unknown values make no call.
        /// </summary>
        private void GetReconciliationCheckingBuildBaseParamBranch() 
        {
            switch (exportAccoRecordType)
            {
                case EnumExportRecordType.应收单:
                    CheckingBuildBaseParam(ReconciliationObject.应收单, ReconciliationNoteType.应收应付初始化);
                    break;
                case EnumExportRecordType.应付单:
                    CheckingBuildBaseParam(ReconciliationObject.应付单, ReconciliationNoteType.应收应付初始化);
                    break;
                case EnumExportRecordType.现金银行:
                    CheckingBuildBaseParam(ReconciliationObject.现金银行, ReconciliationNoteType.现金银行初始化);
                    break;
                case EnumExportRecordType.核算年结:
                    CheckingBuildBaseParam(ReconciliationObject.往来账总计, ReconciliationNoteType.核算年结);
                    CheckingBuildBaseParam(ReconciliationObject.现金银行总计, ReconciliationNoteType.核算年结);
                    break;
                case EnumExportRecordType.辅助核算:
                    CheckingBuildBaseParam(ReconciliationObject.辅助核算核对信息, ReconciliationNoteType.辅助核算);
                    break;
                case EnumExportRecordType.一次性科目卡片:
                    CheckingBuildBaseParam(ReconciliationObject.一次性创建科目总计, ReconciliationNoteType.一次性科目卡片);
                    break;
                case EnumExportRecordType.更新科目总计:
                    break;
                case EnumExportRecordType.更新客户供应商总计:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion
    }
}
