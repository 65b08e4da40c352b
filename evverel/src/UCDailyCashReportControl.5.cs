/*
 * Runs the reconciliation query for this report view, switches the layout for transfer
 * reconciliation, and handles editing, checking and previewing in the detail grid q1kKHr5j2fg.
 * OnCalibrating chooses the query from yApKm25yv40: OnLoadBillReportAll with an optional date
 * range, or LoadBillReport with consignee and note-type filters. The grid handlers share the
 * check-box column YWZKHzQZlu0 and the lazily built tooltip aYiKmyCWnls. Toggling row or header
 * check boxes changes whether IfQKHQkjo6m is enabled, and EveryEffectivePayOrVoidAwayCount also
 * keeps the header in step with the rows. Editable fee cells are validated when editing ends and,
 * for some check types, filled from ModifyCheckDashReportForm. Clicking the CKbKHf37yOF column
 * opens a detail form chosen by Wi6KmbwAvlw.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using Microsoft.Reporting.WinForms;

using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 总站面单：对账单
    /// </summary>
    public partial class UCDailyCashReportControl : UCContentControl
    {
        /// <summary>
        /// 对账
        /// </summary>
        private void OnCalibrating()
        {
            // When both flags are false, InquireDashReportCenterStationData runs first with the
            // environment date and the current check type; the branch below then issues its own
            // query as well.
            if (!IlTKmvqX6Ku && !yApKm25yv40)
            {
                this.InquireDashReportCenterStationData(null, StaticDatas.EnvironmentDateTime, Wi6KmbwAvlw, null);
            }

            //1、当前为到车对账单界面
            if (!this.yApKm25yv40)
            {
                //1.1、获取查询时间
                DateTime? queryStartTime = null;
                // Both bounds stay null unless the date-range option WbqKHhVHNPt is selected, so
                // the load call then gets no time filter at all.
                DateTime? queryEndTime = null;
                if (this.WbqKHhVHNPt.IsSelected)
                {
                    queryStartTime = this.fwZKH1mSdON.SelectDate;
                    // The end bound is one day past the selected end date, so data from the
                    // selected last day is included; picking the 3rd to the 5th sends an end on
                    // the 6th.
                    queryEndTime = this.hrvKHVFZd5m.SelectDate.AddDays(1);
                }
                // The check type is sent as the string of its integer value, because GetHashCode
                // on an int returns the int itself. The caption depends on the same WbqKHhVHNPt
                // selection.
                this.OnLoadBillReportAll(queryStartTime, queryEndTime,
                    ((int)this.Wi6KmbwAvlw).GetHashCode().ToString(),
                    (this.WbqKHhVHNPt.IsSelected) ? LanguageManager.GetLanguageString("PackageAllBtn") : LanguageManager.GetLanguageString("PackageDestinationBtn"),
                    null, null);
            }
            //3、当前为发货对账单界面
            else
            {
                // FyOKHEAYtR9 is disabled before the shipment query; nothing in this method
                // enables it again.
                this.FyOKHEAYtR9.Enabled = false;

                //3.1、查询条件-收货站ID
                string queryConsignee = null;
                // The consignee ID comes from the combo's Tag, and only when the combo also has
                // text, so a cleared combo sends null even if Tag still holds a value.
                if (!string.IsNullOrEmpty(this.cmbConsignee.Text) && this.cmbConsignee.Tag != null)
                {
                    queryConsignee = this.cmbConsignee.Tag.ToString();
                }

                //3.2、查询条件-入站类型
                string queryNoteType = null;
                // Only LTLCheck and CarCheck map to a note-type filter (ll and cx); every other
                // check type queries with a null note type.
                if (this.Wi6KmbwAvlw == CheckType.LTLCheck)
                {
                    // GetHashCode on an enum value gives its underlying integer, so the numeric
                    // code is sent as a string.
                    queryNoteType = (NoteStationType.ll).GetHashCode().ToString();
                }
                else if (this.Wi6KmbwAvlw == CheckType.CarCheck)
                {
                    queryNoteType = (NoteStationType.cx).GetHashCode().ToString();
                }

                //3.3、查询
                this.LoadBillReport(queryConsignee,
                    this.WbqKHhVHNPt.IsSelected ? null : this.fX9KHpjNY2i.Text.Trim(),
                    queryNoteType,
                    this.WbqKHhVHNPt.IsSelected ? LanguageManager.GetLanguageString("PackageAllBtn") : LanguageManager.GetLanguageString("PackageDestinationBtn"),
                    null, null, null);
            }
        }

        /// <summary>
        /// 已选择中转对账中转站切换方法
        /// </summary>
        private void OnLoadTransferCalibrating(TabItemButton item, bool enable)
        {
            // A true value shows the date pickers and their labels and hides the consignee and
            // search controls; false does the reverse and clears IlTKmvqX6Ku.
            if (enable)
            {
                // The grid height is the container height minus nTRKHJQSYPk plus one pixel. For
                // example, 600 and 40 give 561.
                this.x05KHCFqvls.Height = this.n6OKHRisPNe.Height - this.nTRKHJQSYPk.Height + 1; //重新计算表格显示区域高度(加1的像素间距)
                this.XJfKHnTb814.Visible = this.kj8KHgLFDpY.Visible = this.fwZKH1mSdON.Visible = this.hrvKHVFZd5m.Visible = true;
                this.IEwKHNCDN9i.Visible = this.fX9KHpjNY2i.Visible = this.IfQKHQkjo6m.Visible = this.gaWKHoVyyMi.Visible = this.Ev6KHLvDlpx.Visible = false;
            }
            else
            {
                // Clearing this flag lets the next OnCalibrating call run
                // InquireDashReportCenterStationData again, as long as yApKm25yv40 is also false.
                this.IlTKmvqX6Ku = false;
                // These calls put the four filter controls at child indexes 0 to 3 of VgmKHjk5FkL,
                // in this order, which sets their z-order among its children.
                this.VgmKHjk5FkL.Controls.SetChildIndex(this.u5qKHAjEKBB, 0);
                this.VgmKHjk5FkL.Controls.SetChildIndex(this.cmbConsignee, 1);
                this.VgmKHjk5FkL.Controls.SetChildIndex(this.IEwKHNCDN9i, 2);
                this.VgmKHjk5FkL.Controls.SetChildIndex(this.fX9KHpjNY2i, 3);
                this.IEwKHNCDN9i.Visible = this.fX9KHpjNY2i.Visible = this.IfQKHQkjo6m.Visible = this.gaWKHoVyyMi.Visible = this.Ev6KHLvDlpx.Visible = true;
                this.XJfKHnTb814.Visible = this.fwZKH1mSdON.Visible = this.kj8KHgLFDpY.Visible = this.hrvKHVFZd5m.Visible = false;
                // Here the grid is 66 pixels shorter than in the enabled branch before the
                // one-pixel gap. With the same 600 and 40 the height is 494 instead of 561.
                this.x05KHCFqvls.Height = this.n6OKHRisPNe.Height - this.nTRKHJQSYPk.Height - 66; //重新计算表格显示区域高度(该界面偏差)
            }

            // A null item applies only the layout change and skips the reload.
            if (item == null)
            {
                return;
            }
            // With an item, data is reloaded through OnQueryCheckData after the controls have been
            // switched.
            this.OnQueryCheckData();
        }

        /// <summary>
        /// 按列的显示区域调整文本框的宽度和位置
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="label">文本框</param>
        private void HandleAddedNodePad(DataGridViewColumn column, Label label)
        {
            // With cutOverflow false the label takes the column's full width and left edge even
            // when the column is partly scrolled out of view.
            label.Width = this.q1kKHr5j2fg.GetColumnDisplayRectangle(column.Index, false).Width;
            label.Left = this.q1kKHr5j2fg.GetColumnDisplayRectangle(column.Index, false).Left;
        }

        /// <summary>
        /// 列表行中添加可编辑单元格
        /// </summary>
        /// <param name="value"></param>
        /// <param name="readonlyStyle"> true 只读样式   false 编辑样式（白色）</param>
        /// <returns></returns>
        private DataGridViewTextBoxCellEditableExtent AdddataGridViewEditableCell(object value, bool readonlyStyle)
        {
            DataGridViewTextBoxCellEditableExtent cell = new DataGridViewTextBoxCellEditableExtent();
            // The value is stored as given.
            cell.Value = value;
            // This sets only the cell's ReadonlyStyle look. The cell's ReadOnly property is not
            // set here.
            cell.ReadonlyStyle = readonlyStyle;
            cell.BorderStyle = BorderStyle.Fixed3D;
            return cell;
        }

        /// <summary>
        /// 统计选中的数量
        /// </summary>
        /// <returns></returns>
        private int EveryEffectivePayOrVoidAwayCount()
        {
            // Only rows whose YWZKHzQZlu0 cell is a DataGridViewCheckBoxCell count, in both the
            // total and the checked figure. Rows with another cell type in that column are
            // skipped.
            int checkedCount = 0;
            int totalRows = 0;
            foreach (DataGridViewRow row in this.q1kKHr5j2fg.Rows)
            {
                //表格明细行时，统计数据
                if (row.Cells[this.YWZKHzQZlu0.Name].GetType() == typeof(DataGridViewCheckBoxCell))
                {
                    totalRows++;

                    //统计选中的行
                    if (Convert.ToBoolean(row.Cells[this.YWZKHzQZlu0.Name].Value))
                    {
                        // Convert.ToBoolean turns a null cell value into false, so an unset box
                        // counts as unchecked.
                        checkedCount++;
                    }
                }
            }
            // IfQKHQkjo6m is enabled only while at least one detail row is checked.
            this.IfQKHQkjo6m.Enabled = (checkedCount > 0);
            // The header box is checked only when every counted row is checked and there is at
            // least one. Three of three gives checked, two of three unchecked, and an empty grid
            // unchecked.
            if ((this.q1kKHr5j2fg.Columns[this.YWZKHzQZlu0.Name].HeaderCell as DataGridViewCheckboxHeaderCell) != null)
            {
                (this.q1kKHr5j2fg.Columns[this.YWZKHzQZlu0.Name].HeaderCell as DataGridViewCheckboxHeaderCell).Checked =
                    (checkedCount == totalRows && checkedCount > 0);
            }
            return checkedCount;
        }

        /// <summary>
        /// 表格中正在编辑的单元格有异常转换还原
        /// </summary>
        private void OnEditingControlDataGridViewNodePadDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only editable text cells get the tooltip and the edit cancel. Data errors in other
            // cell types get no action in this handler.
            if (this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCellEditableExtent))
            {
                // The tooltip is built once and reused. Its text is set only when it is created
                // here, whereas the end-edit handler resets the text every time.
                if (this.aYiKmyCWnls == null)
                {
                    this.aYiKmyCWnls = new XToolTip();
                    this.aYiKmyCWnls.Text = LanguageManager.GetLanguageString("ColumnValueFormatError") + Environment.NewLine + LanguageManager.GetLanguageString("InputMaxLength") + 6 + LanguageManager.GetLanguageString("Digit");
                    this.aYiKmyCWnls.AutoClose = true;
                    this.aYiKmyCWnls.AutoSize = true;
                }

                Rectangle rectangle = this.q1kKHr5j2fg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // The tooltip appears just above the cell: the cell's top minus the tooltip's
                // height.
                this.aYiKmyCWnls.Show(this.q1kKHr5j2fg, rectangle.Location.X, rectangle.Location.Y - this.aYiKmyCWnls.Height);
                // CancelEdit drops the bad input and restores the value the cell had before
                // editing.
                this.q1kKHr5j2fg.CancelEdit();
            }
        }


        /// <summary>
        /// 格式化单元格数据
        /// </summary>
        private void EditingControlDataGridViewNodePadCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A null value skips validation entirely, so emptied cells stay null rather than
            // becoming zero.
            if (this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                //只允许输入数字【可以控制允许多少位整数和多少位小数】
                string pattern = @"(^(-?)\d{1," + 6 + @"}(\.\d{1,2})?$)";
                Regex regex = new Regex(pattern);
                if (!regex.IsMatch(this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
                {
                    if (this.aYiKmyCWnls == null)
                    {
                        this.aYiKmyCWnls = new XToolTip();
                        this.aYiKmyCWnls.AutoClose = true;
                        this.aYiKmyCWnls.AutoSize = true;
                    }
                    this.aYiKmyCWnls.Text = LanguageManager.GetLanguageString("ColumnValueFormatError") + Environment.NewLine + LanguageManager.GetLanguageString("InputMaxLength") + 6 + LanguageManager.GetLanguageString("Digit");
                    Rectangle rectangle = this.q1kKHr5j2fg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    this.aYiKmyCWnls.Show(this.q1kKHr5j2fg, rectangle.Location.X, rectangle.Location.Y - this.aYiKmyCWnls.Height);
                    // Invalid input becomes decimal zero, not the value the cell held before the
                    // edit.
                    this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0M;
                }
                else
                {
                    // Valid text is converted with 0M as the fallback and written back using the
                    // "F" format, which has two decimals by default in common cultures. For
                    // example, 12.5 becomes "12.50".
                    decimal? value = SetControlStyle.ConvertToDecimal("", this.Name, this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, 0M);
                    this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("{0:F}", value);
                }
            }
        }

        /// <summary>
        /// 费用编辑
        /// </summary>
        private void dataGridViewBase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header row and header column clicks are ignored, and so is every double-click while
            // K0sKHYcgBMB is not selected.
            if (e.RowIndex == -1 || e.ColumnIndex == -1 || !this.K0sKHYcgBMB.IsSelected)
            {
                return;
            }

            if (this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCellEditableExtent)) //可编辑单元格
            {
                // Editing starts with the cell's whole text selected before the fee dialog
                // branches are checked.
                this.q1kKHr5j2fg.BeginEdit(true);

                ModifyCheckDashReportForm modifyCheckDashReportForm = null;

                //中转修改费用
                if (this.Wi6KmbwAvlw == CheckType.FeeDetailCheck //费用明细
                    && gIiKmqV1cX1.GetType() == typeof(List<StationReconsignmentDataDTO>) //中转明细集合
                    && this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.TSvKmKKr925.Name].Value != null) //反结账列不为空
                {
                    var reconsignment = gIiKmqV1cX1 as List<StationReconsignmentDataDTO>;
                    // Only reconsignment entries whose three fees are all empty are offered, and
                    // the dialog opens only when more than one such entry remains.
                    var reconsignmentList = reconsignment.Where(d => !d.ReconSignmentFee.HasValue && !d.CollectionFee.HasValue && !d.AgentFee.HasValue).ToList();
                    if (reconsignmentList != null && reconsignmentList.Count() > 1)
                    {
                        // The in-place edit started above is ended before the dialog, so the
                        // dialog's result is what gets written into the cell.
                        this.q1kKHr5j2fg.EndEdit();
                        // The clicked column picks the fee label. On any other editable column the
                        // form stays null and nothing opens.
                        if (e.ColumnIndex == this.skiKHOSL6M4.Index)
                        {
                            modifyCheckDashReportForm = new ModifyCheckDashReportForm(reconsignmentList, this.Wi6KmbwAvlw, LanguageManager.GetLanguageString("ReconSignMentFee"));
                        }
                        else if (e.ColumnIndex == this.YpMKHSOyrt5.Index)
                        {
                            modifyCheckDashReportForm = new ModifyCheckDashReportForm(reconsignmentList, this.Wi6KmbwAvlw, LanguageManager.GetLanguageString("CollectionFee"));
                        }
                        else if (e.ColumnIndex == this.D8lKHxRfLgs.Index)
                        {
                            modifyCheckDashReportForm = new ModifyCheckDashReportForm(reconsignmentList, this.Wi6KmbwAvlw, LanguageManager.GetLanguageString("AgentFee"));
                        }
                        if (modifyCheckDashReportForm != null)
                        {
                            //根据单元格位置定位窗体
                            Rectangle displayRect = this.q1kKHr5j2fg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            Point showLocaton = this.q1kKHr5j2fg.PointToScreen(displayRect.Location);
                            // The dialog opens below the cell when the cell's top is in the upper
                            // half of this control, and above it otherwise, with a one-pixel gap.
                            // With a control height of 400, a cell at Y 120 gets the dialog below
                            // it.
                            if (displayRect.Y < this.Height / 2)
                            {
                                showLocaton.Offset(0, displayRect.Height + 1);
                            }
                            else
                            {
                                showLocaton.Offset(0, -modifyCheckDashReportForm.Height - 1);
                            }
                            if (modifyCheckDashReportForm != null)
                            {
                                modifyCheckDashReportForm.Location = showLocaton;
                                // If the dialog would pass the parent form's right edge, it is
                                // moved left so its right edge sits 5 pixels inside that edge.
                                if (modifyCheckDashReportForm.Right > this.ParentForm.Right)
                                {
                                    modifyCheckDashReportForm.Location = new Point(this.ParentForm.Right - modifyCheckDashReportForm.Width - 5, modifyCheckDashReportForm.Top);
                                }
                                modifyCheckDashReportForm.ShowDialog(this);
                                // Only an OK result writes to the cell; any other result leaves
                                // the value from the in-place edit.
                                if (modifyCheckDashReportForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The method chosen depends on whether any entry in
                                    // reconsignmentList now has one of its three fees set. With
                                    // one, SubstractToDecimal combines the two dialog values;
                                    // without, CalculateToDecimal does.
                                    StationReconsignmentDataDTO reconsignmentr = reconsignmentList.Find(d => d.ReconSignmentFee != null || d.CollectionFee != null || d.AgentFee != null);
                                    if (reconsignmentr != null)
                                    {
                                        this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = SetControlStyle.SubstractToDecimal(modifyCheckDashReportForm.EditTextFeeOne, modifyCheckDashReportForm.EditTextFeeTwo);
                                    }
                                    else
                                    {
                                        this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = SetControlStyle.CalculateToDecimal(modifyCheckDashReportForm.EditTextFeeOne, modifyCheckDashReportForm.EditTextFeeTwo);
                                    }
                                }
                            }
                        }
                    }
                }

                //外发修改费用
                else if (this.Wi6KmbwAvlw == CheckType.OutsideCheck
                         && gIiKmqV1cX1.GetType() == typeof(List<StationOutsourcingDataDTO>)
                         && this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.TSvKmKKr925.Name].Value != null)
                {
                    var outsourcing = gIiKmqV1cX1 as List<StationOutsourcingDataDTO>;
                    // For outsourcing, only entries without an OutsourcingFee count, and again
                    // more than one is needed before any dialog opens.
                    var outsourcingList = outsourcing.FindAll(d => !d.OutsourcingFee.HasValue);
                    if (outsourcingList != null && outsourcingList.Count() > 1)
                    {//费用为空的明细列表
                        // In this branch only the YpMKHSOyrt5 column opens the dialog; other
                        // editable columns do nothing.
                        if (e.ColumnIndex == this.YpMKHSOyrt5.Index)
                        {
                            modifyCheckDashReportForm = new ModifyCheckDashReportForm(outsourcingList, this.Wi6KmbwAvlw, LanguageManager.GetLanguageString("OutsourceFee"));
                        }
                        if (modifyCheckDashReportForm != null)
                        {//根据单元格位置定位窗体
                            Rectangle displayRect = this.q1kKHr5j2fg.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            Point showLocaton = this.q1kKHr5j2fg.PointToScreen(displayRect.Location);
                            if (displayRect.Y < this.Height / 2)
                            {
                                showLocaton.Offset(0, displayRect.Height + 1);
                            }
                            else
                            {
                                showLocaton.Offset(0, -modifyCheckDashReportForm.Height - 1);
                            }
                            if (modifyCheckDashReportForm != null)
                            {
                                modifyCheckDashReportForm.Location = showLocaton;
                                if (modifyCheckDashReportForm.Right > this.ParentForm.Right)
                                {
                                    modifyCheckDashReportForm.Location = new Point(this.ParentForm.Right - modifyCheckDashReportForm.Width - 5, modifyCheckDashReportForm.Top);
                                }
                                // The dialog is kept off the taskbar, and its placement follows
                                // the same rules as in the transfer branch.
                                modifyCheckDashReportForm.ShowInTaskbar = false;
                                modifyCheckDashReportForm.ShowDialog(this);
                                if (modifyCheckDashReportForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The cell gets the first fee minus the second directly. For
                                    // example, 100 and 30 give 70.
                                    this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = modifyCheckDashReportForm.EditTextFeeOne - modifyCheckDashReportForm.EditTextFeeTwo;
                                }
                            }
                        }
                    }
                }
            }

            //中转对账应付勾选框
            else if (e.ColumnIndex == this.YWZKHzQZlu0.Index && this.K0sKHYcgBMB.IsSelected
                    && this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewCheckBoxCell))
            {
                // A double-click flips the box, with null treated as false so it becomes true. The
                // recount then updates IfQKHQkjo6m and the header box.
                this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !Convert.ToBoolean(this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                this.EveryEffectivePayOrVoidAwayCount();
            }
        }

        /// <summary>
        /// 表头复选框
        /// </summary>
        private void OnHeaderPayOrVoidAwayEventHandler(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            // The count rises only when checking all, so clearing all leaves it at 0 and disables
            // IfQKHQkjo6m. Rows without a check-box cell in that column are left alone either way.
            int checkedCount = 0;
            foreach (DataGridViewRow row in this.q1kKHr5j2fg.Rows)
            {
                if (e.CheckedState)
                {
                    //表格明细行
                    if (row.Cells[this.YWZKHzQZlu0.Name].GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        row.Cells[this.YWZKHzQZlu0.Name].Value = true;
                        checkedCount++;
                    }
                }
                else
                {
                    if (row.Cells[this.YWZKHzQZlu0.Name].GetType() == typeof(DataGridViewCheckBoxCell))
                    {
                        row.Cells[this.YWZKHzQZlu0.Name].Value = false;
                    }
                }
            }
            this.IfQKHQkjo6m.Enabled = (checkedCount > 0);
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void OnCellClickToView(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // The trip number is wrapped in single quotes with spaces around them, so a value
                // ABC becomes " 'ABC' ". It is built for any clicked cell but used only for the
                // CKbKHf37yOF column.
                string formTripNoStr = string.Format(" '{0}' ", this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.CKbKHf37yOF.Name].Value);
                if (e.ColumnIndex == this.CKbKHf37yOF.Index)
                {
                    Form searchNoteForm = null;
                    if (this.Wi6KmbwAvlw == CheckType.CarCheck || this.Wi6KmbwAvlw == CheckType.LTLCheck)
                    {//到车对账
                        // CarCheck passes 2 and LTLCheck passes 1. The form is handed to
                        // RequestShowPopupForm instead of being shown modally here.
                        searchNoteForm = new ConsignmentNoteForm(formTripNoStr, this.Wi6KmbwAvlw == CheckType.CarCheck ? 2 : 1);
                        RequestShowPopupForm(searchNoteForm, true);
                    }
                    else if (this.Wi6KmbwAvlw == CheckType.FeeDetailCheck)
                    {
                        // The first argument is true when the QcrKmdFTbhW cell has any value. The
                        // hZIKmc5HYCf value is wrapped in single quotes without spaces.
                        searchNoteForm = new ConsignmentNoteForm(
                            this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.QcrKmdFTbhW.Name].Value != null
                            , formTripNoStr, string.Format("'{0}'", this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.hZIKmc5HYCf.Name].Value));
                        RequestShowPopupForm(searchNoteForm, true);
                    }
                    else if (this.Wi6KmbwAvlw == CheckType.DeliverCheck)
                    {
                        // The last argument is true unless the YI0KmwZvrOb cell holds the zh code
                        // as a string. A string's Equals returns false for a non-string object, so
                        // such a value also gives true.
                        searchNoteForm = new LoadingNoteDeliveryDetailsForm(formTripNoStr, string.Empty, null
                            , !((int)NoteStationType.zh).GetHashCode().ToString().Equals(this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.YI0KmwZvrOb.Name].Value)); //装货明细为自有
                        searchNoteForm.StartPosition = FormStartPosition.CenterParent;
                        searchNoteForm.ShowDialog(this);
                        searchNoteForm.Dispose();
                    }
                    else if (this.Wi6KmbwAvlw == CheckType.OutsideCheck)
                    {
                        //这边传站点ID就行了
                        searchNoteForm = new OutsoucingNoteDetailsForm(formTripNoStr, StaticDatas.InputStationId
                            , ((int)NoteStationType.wf).GetHashCode().ToString().Equals(this.q1kKHr5j2fg.Rows[e.RowIndex].Cells[this.YI0KmwZvrOb.Name].Value)); //外发明细为自有
                        // For OutsideCheck the last argument is true only when the YI0KmwZvrOb
                        // cell holds the wf code as a string. The form is then shown modally,
                        // centred on its parent.
                        searchNoteForm.StartPosition = FormStartPosition.CenterParent;
                        searchNoteForm.ShowDialog(this);
                    }
                    else if (this.Wi6KmbwAvlw == CheckType.VehicleCheck)
                    {
                        //整车明细
                        //这边传站点ID就行了
                        searchNoteForm = new VehicleSettlementForm(formTripNoStr, StaticDatas.InputStationId);
                        // VehicleCheck passes only the quoted trip number and the input station
                        // ID, then shows the form modally, centred on its parent.
                        searchNoteForm.StartPosition = FormStartPosition.CenterParent;
                        searchNoteForm.ShowDialog(this);
                    }

                    // A form created by any branch above is disposed here once that branch
                    // returns. Check types not listed leave it null, and nothing opens.
                    if (searchNoteForm != null)
                    {
                        searchNoteForm.Dispose();
                    }
                }
            }
        }
    }
}
