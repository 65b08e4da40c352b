/*
 * Recomputes the daily cash report grid's display state each time data binding finishes. One
 * handler walks every row once and branches on the current work type (myworktype). In each row it
 * marks the row or leaves it unmarked, numbers marked rows, sets the section label, switches cell
 * styles, and may swap cells for editable text box cells. While it walks, it builds up to four
 * running totals from the unmarked rows. After the loop it shows the marked-row count and hands
 * each total to SetTotalInofto with its label and source column. The grouping modes keep the
 * previous row's key in strPreg, so row order matters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using EvveRel.Application.MainBoundedContext.DTO;
using log4net;
using System.Windows.Forms;
using ee56ControlLib;
using Microsoft.Reporting.WinForms;

namespace evverel
{
    public partial class UCDailyCashReportControl : UCContentControl
    {
        /// <summary>
        /// Runs after the grid finishes binding, so every rebind resets the header checkbox and
        /// restyles every row from the freshly bound values. Any styling set elsewhere before
        /// binding completes is overwritten for the rows this handler touches.
        /// </summary>
        private void WorkListGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sequence number for the next marked row. It starts at 1 and goes up by one after
            // each marked row, so it ends one past the count. For example, three marked rows leave
            // it at 4, and the count label shows 3.
            int orderNum = 1;
            // Key of the previous row, used by the AdjustBusi and OtherChargeAdjust modes to spot
            // consecutive rows that share a key. It starts empty, so a first row whose key formats
            // to an empty string counts as a repeat.
            string strPreg = string.Empty;
            // The exact-type check skips header cells of any other type, including subclasses.
            // Only the custom checkbox header gets unchecked on rebind.
            if (WorkListGridView.Columns[colCheckType.Name].HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell))
            {
                (WorkListGridView.Columns[colCheckType.Name].HeaderCell as DataGridViewCheckboxHeaderCell).Checked = false;
            }
            // Light gray background that every mode gives its marked rows.
            Color baseRowColor = Color.FromArgb(230, 230, 230);

            // Running totals are nullable so they can take the nullable results of
            // SetControlStyle.CalculateToDecimal directly. They are only built up from unmarked
            // rows while allcheck is selected. Otherwise they reach SetTotalInofto still at zero.
            decimal? totalReceivable = 0;
            decimal? totalReceived = 0;
            decimal? totalReachPower = 0;
            decimal? totalTgPower = 0;

            // One pass over all rows. The two grouping modes compare each row with the one before
            // it, so sorting or filtering the rows changes which rows count as repeats.
            foreach (DataGridViewRow row in WorkListGridView.Rows)
            {
                // Work types not listed here leave every row untouched. The count label then shows
                // 0.
                switch (myworktype)
                {
                    case StateEnum.CheckType.CheckMeter:
                        // The balance is compared as formatted text, not as a number. Only a value
                        // that formats to exactly "0.0000" counts as zero. A null formats to an
                        // empty string and therefore takes the marked branch.
                        if (string.Format("{0}", row.Cells[colPreBalance.Name].Value) != "0.0000")
                        {
                            // Marked rows get the tick, the next sequence number, the section
                            // label, the gray background and the normal appearance style.
                            row.Cells[colOrder.Name].Value = "√";
                            row.Cells[CheckSeq.Name].Value = orderNum;
                            row.Cells[colMeterSection.Name].Value = "计量装置";
                            row.DefaultCellStyle.BackColor = baseRowColor;
                            ControlAppearanceStyle(row);
                            orderNum++;
                        }
                        else
                        {
                            row.Cells[colOrder.Name].Value = "";
                            ControlAppearanceReadOnlyStyle(row);
                            // Unmarked rows only become editable and only feed the totals when
                            // allcheck is selected. The chargeheadCheckBox state is passed through
                            // as the flag for each new cell.
                            if (allcheck.IsSelected)
                            {
                                // SetEditableTextBoxCell builds a replacement cell from the old
                                // value. Assigning it replaces the cell object in that column, so
                                // later reads of row.Cells for that column see the new cell.
                                row.Cells[RTMChargeName.Name] = SetEditableTextBoxCell(row.Cells[RTMChargeName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, chargeheadCheckBox.IsSelected);

                                // The three totals are read from the replacement cells just
                                // created. Each is folded into its running total with
                                // CalculateToDecimal. The string argument names the source column
                                // for ConvertToDecimal, together with this control's name.
                                totalReceivable = SetControlStyle.CalculateToDecimal(totalReceivable, SetControlStyle.ConvertToDecimal("RTMChargeName.Name", this.Name, row.Cells[RTMChargeName.Name].Value, 0));
                                totalReceived = SetControlStyle.CalculateToDecimal(totalReceived, SetControlStyle.ConvertToDecimal("MeterReadName.Name", this.Name, row.Cells[MeterReadName.Name].Value, 0));
                                totalReachPower = SetControlStyle.CalculateToDecimal(totalReachPower, SetControlStyle.ConvertToDecimal("colRequestPayAmt.Name", this.Name, row.Cells[colRequestPayAmt.Name].Value, 0));
                                // Hidden as soon as any unmarked row is processed under allcheck.
                                // This mode never assigns the total that would go to this label.
                                labTotalSum.Visible = false;
                            }
                        }
                        break;
                    case StateEnum.CheckType.NoteStation:
                        // Same text test as CheckMeter. Here marked rows also get a derived value
                        // written into RTMChargeName.
                        if (string.Format("{0}", row.Cells[colPreBalance.Name].Value) != "0.0000")
                        {
                            row.Cells[colOrder.Name].Value = "√";
                            row.Cells[colMeterSection.Name].Value = "现抄";
                            row.Cells[CheckSeq.Name].Value = orderNum;
                            row.DefaultCellStyle.BackColor = baseRowColor;
                            ControlAppearanceStyle(row);
                            // Reads the meter reading, computed power and multiplier as decimals
                            // through ConvertToDecimal before combining them.
                            decimal? meterReading = SetControlStyle.ConvertToDecimal("colMeterReadingName.Name", this.Name, row.Cells[colMeterReadingName.Name].Value, 0);
                            decimal? calculatePower = SetControlStyle.ConvertToDecimal("colCalculatePowerName.Name", this.Name, row.Cells[colCalculatePowerName.Name].Value, 0);
                            decimal? noteStationScale = SetControlStyle.ConvertToDecimal("colMultip.Name", this.Name, row.Cells[colMultip.Name].Value, 0);
                            // The inner CalculateToDecimal combines computed power with the
                            // multiplier first. The outer call then combines that result with the
                            // meter reading, and the value is written back into the row.
                            row.Cells[RTMChargeName.Name].Value = SetControlStyle.CalculateToDecimal(meterReading, SetControlStyle.CalculateToDecimal(calculatePower, noteStationScale));
                            orderNum++;
                        }
                        else
                        {
                            ControlAppearanceReadOnlyStyle(row);
                            row.Cells[colOrder.Name].Value = "";
                            if (allcheck.IsSelected)
                            {
                                row.Cells[colReachReadingName.Name] = SetEditableTextBoxCell(row.Cells[colReachReadingName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, chargeheadCheckBox.IsSelected);

                                // In this mode the first total comes from colReachReadingName
                                // rather than RTMChargeName. The final switch pairs it with that
                                // column for the same reason.
                                totalReceivable = SetControlStyle.CalculateToDecimal(totalReceivable, SetControlStyle.ConvertToDecimal("colReachReadingName.Name", this.Name, row.Cells[colReachReadingName.Name].Value, 0));
                                totalReceived = SetControlStyle.CalculateToDecimal(totalReceived, SetControlStyle.ConvertToDecimal("MeterReadName.Name", this.Name, row.Cells[MeterReadName.Name].Value, 0));
                                totalReachPower = SetControlStyle.CalculateToDecimal(totalReachPower, SetControlStyle.ConvertToDecimal("colRequestPayAmt.Name", this.Name, row.Cells[colRequestPayAmt.Name].Value, 0));
                                labTotalSum.Visible = false;
                            }
                        }
                        break;
                    case StateEnum.CheckType.Recharge:
                        // Marked rows here get no section label inside this branch. The label
                        // comes from the status check that follows, for marked and unmarked rows
                        // alike.
                        if (string.Format("{0}", row.Cells[colPreBalance.Name].Value) != "0.0000")
                        {
                            row.Cells[colOrder.Name].Value = "√";
                            row.Cells[CheckSeq.Name].Value = orderNum;
                            orderNum++;
                            row.DefaultCellStyle.BackColor = baseRowColor;
                            ControlAppearanceStyle(row);
                        }
                        else
                        {
                            row.Cells[colOrder.Name].Value = "";
                            ControlAppearanceReadOnlyStyle(row);
                            // Only two columns become editable in this mode, so only two totals
                            // are built.
                            if (allcheck.IsSelected)
                            {
                                row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, chargeheadCheckBox.IsSelected);

                                totalReceivable = SetControlStyle.CalculateToDecimal(totalReceivable, SetControlStyle.ConvertToDecimal("MeterReadName.Name", this.Name, row.Cells[MeterReadName.Name].Value, 0));
                                totalReceived = SetControlStyle.CalculateToDecimal(totalReceived, SetControlStyle.ConvertToDecimal("colRequestPayAmt.Name", this.Name, row.Cells[colRequestPayAmt.Name].Value, 0));
                                // Both the third-total label and labTotalSum are hidden, matching
                                // the final switch, which sends no third total for this mode.
                                labSupportHeavyOccurrence.Visible = labTotalSum.Visible = false;
                            }
                        }
                        // The status cell is compared as text against the integer value of the
                        // enum member, so the cell must hold the plain number. A status that
                        // matches neither member leaves the section label unchanged.
                        if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.noAdvance).ToString())
                        {
                            row.Cells[colMeterSection.Name].Value = "充值";
                        }
                        else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.power).ToString())
                        {
                            row.Cells[colMeterSection.Name].Value = "销户";
                            // For this status the displayed amounts are copied from colMultip and
                            // colRetailSpare. This happens after the totals step above, so a row
                            // already summed contributes its values from before the copy.
                            row.Cells[MeterReadName.Name].Value = row.Cells[colMultip.Name].Value;
                            row.Cells[colRequestPayAmt.Name].Value = row.Cells[colRetailSpare.Name].Value;
                        }
                        break;
                    // Rows with a non-zero balance are grouped by colMeterType. Only the first row
                    // of each run of equal types is marked and numbered. The following rows of the
                    // run are shown read-only as continuation rows.
                    case StateEnum.CheckType.AdjustBusi:
                        if (string.Format("{0}", row.Cells[colPreBalance.Name].Value) != "0.0000")
                        {
                            // For example, types A, A, B give a marked row, a continuation row and
                            // a marked row. The second A is not counted in the valid-row total.
                            if (string.Format("{0}", row.Cells[colMeterType.Name].Value) != strPreg)
                            {
                                row.Cells[colOrder.Name].Value = "√";
                                row.Cells[CheckSeq.Name].Value = orderNum;
                                orderNum++;
                                ControlAppearanceStyle(row);
                                // A null status skips all labelling, so the row keeps whatever
                                // section label it was bound with.
                                if (row.Cells[CheckStatueType.Name].Value != null)
                                {
                                    if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.guaranteeFee).ToString())
                                    {
                                        row.Cells[colMeterSection.Name].Value = "担保";
                                    }
                                    else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.incredit).ToString())
                                    {
                                        row.Cells[colMeterSection.Name].Value = "临时测费";
                                        row.Cells[MeterReadName.Name].Value = row.Cells[colMultip.Name].Value;
                                        row.Cells[colRequestPayAmt.Name].Value = row.Cells[colRetailSpare.Name].Value;
                                    }
                                    else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.creditApply).ToString())
                                    {
                                        row.Cells[colMeterSection.Name].Value = "信用报装";
                                        // Credit-application rows are drawn in red and show
                                        // colMeterReadingName in MeterReadName.
                                        row.DefaultCellStyle.ForeColor = Color.Red;
                                        row.Cells[MeterReadName.Name].Value = row.Cells[colMeterReadingName.Name].Value;
                                    }
                                }
                            }
                            else
                            {
                                // Continuation rows clear the charge, order, number and hardware
                                // cells. They always take the credit-application label and red
                                // text, whatever their own status.
                                ControlAppearanceReadOnlyStyle(row);
                                row.Cells[RTMChargeName.Name].Value = null;
                                row.Cells[colOrder.Name].Value = row.Cells[colNumber.Name].Value = row.Cells[colHardwareInfo.Name].Value = null;
                                row.Cells[MeterReadName.Name].Value = row.Cells[colMeterReadingName.Name].Value;
                                row.Cells[colMeterSection.Name].Value = "信用报装";
                                row.DefaultCellStyle.ForeColor = Color.Red;
                            }
                            // Both marked and continuation rows get the gray background.
                            // Zero-balance rows do not.
                            row.DefaultCellStyle.BackColor = baseRowColor;
                        }
                        else
                        {
                            row.Cells[colOrder.Name].Value = "";
                            ControlAppearanceReadOnlyStyle(row);
                            if (allcheck.IsSelected)
                            {
                                row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, chargeheadCheckBox.IsSelected);
                                // Credit-application rows keep their amount cell as bound. Only
                                // the MeterReadName cell is replaced, so the received total reads
                                // an unreplaced cell for them.
                                if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) != ((int)StateEnum.NoteStationType.creditApply).ToString())
                                {
                                    row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, chargeheadCheckBox.IsSelected);
                                }
                                // A status that formats to an empty string, null included, zeroes
                                // the operator cell and locks MeterReadName. The editable cell
                                // created just above is therefore read-only for such rows.
                                if (string.IsNullOrEmpty(string.Format("{0}", row.Cells[CheckStatueType.Name].Value)))
                                {
                                    row.Cells[skiOperatorName.Name].Value = "0";
                                    // The exact-type check means only the custom editable cell
                                    // gets its read-only look. Any other cell type is just marked
                                    // ReadOnly on the next line.
                                    if (row.Cells[MeterReadName.Name].GetType() == typeof(DataGridViewTextBoxCellEditableExtent))
                                    {
                                        (row.Cells[MeterReadName.Name] as DataGridViewTextBoxCellEditableExtent).ReadonlyStyle = true;
                                    }
                                    // Set after the replacement cell is created, so it applies to
                                    // the new cell and not the one that was bound.
                                    row.Cells[MeterReadName.Name].ReadOnly = true;
                                }
                                totalReceivable = SetControlStyle.CalculateToDecimal(totalReceivable, SetControlStyle.ConvertToDecimal("MeterReadName.Name", this.Name, row.Cells[MeterReadName.Name].Value, 0));
                                totalReceived = SetControlStyle.CalculateToDecimal(totalReceived, SetControlStyle.ConvertToDecimal("colRequestPayAmt.Name", this.Name, row.Cells[colRequestPayAmt.Name].Value, 0));
                                labSupportHeavyOccurrence.Visible = labTotalSum.Visible = false;
                            }
                        }
                        // Updated for every row in this mode, zero-balance rows included. A
                        // zero-balance row between two rows of the same type still lets the second
                        // one count as a continuation.
                        strPreg = string.Format("{0}", row.Cells[colMeterType.Name].Value);
                        break;
                    case StateEnum.CheckType.OtherCharge:
                        // This mode tests only for null. Any non-null balance, zero included,
                        // marks the row.
                        if (row.Cells[colPreBalance.Name].Value != null)
                        {
                            row.Cells[colOrder.Name].Value = "√";
                            row.Cells[CheckSeq.Name].Value = orderNum;
                            orderNum++;
                            row.Cells[colMeterSection.Name].Value = "划拨费";
                            row.DefaultCellStyle.BackColor = baseRowColor;
                            ControlAppearanceStyle(row);
                        }
                        else
                        {
                            row.Cells[colOrder.Name].Value = "";
                            ControlAppearanceReadOnlyStyle(row);
                            if (allcheck.IsSelected)
                            {
                                row.Cells[RTMChargeName.Name] = SetEditableTextBoxCell(row.Cells[RTMChargeName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, chargeheadCheckBox.IsSelected);
                                row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, chargeheadCheckBox.IsSelected);

                                totalReceivable = SetControlStyle.CalculateToDecimal(totalReceivable, SetControlStyle.ConvertToDecimal("RTMChargeName.Name", this.Name, row.Cells[RTMChargeName.Name].Value, 0));
                                totalReceived = SetControlStyle.CalculateToDecimal(totalReceived, SetControlStyle.ConvertToDecimal("MeterReadName.Name", this.Name, row.Cells[MeterReadName.Name].Value, 0));
                                totalReachPower = SetControlStyle.CalculateToDecimal(totalReachPower, SetControlStyle.ConvertToDecimal("colRequestPayAmt.Name", this.Name, row.Cells[colRequestPayAmt.Name].Value, 0));
                                labTotalSum.Visible = false;
                            }
                        }
                        break;
                    case StateEnum.CheckType.OtherChargeAdjust:
                        // Here the row's role is chosen by colMeterType being non-null. The
                        // grouping key is colPreBalance, compared with the previous row's value
                        // held in strPreg.
                        if ((row.Cells[colMeterType.Name].Value) != null)
                        {
                            // The first row of each run of equal balances is marked and numbered.
                            // Later rows in the run get both appearance styles, in that order, and
                            // have their charge, order, number and hardware cells cleared.
                            if (string.Format("{0}", row.Cells[colPreBalance.Name].Value) != strPreg)
                            {
                                row.Cells[colOrder.Name].Value = "√";
                                row.Cells[CheckSeq.Name].Value = orderNum;
                                ControlAppearanceStyle(row);
                                orderNum++;
                            }
                            else
                            {
                                ControlAppearanceStyle(row);
                                ControlAppearanceReadOnlyStyle(row);
                                row.Cells[RTMChargeName.Name].Value = null;
                                row.Cells[colOrder.Name].Value = row.Cells[colNumber.Name].Value = row.Cells[colHardwareInfo.Name].Value = null;
                            }
                            // Depending on status, the displayed cells are filled from other bound
                            // columns before the section label is chosen. Statuses matching none
                            // of the three members keep their bound values and label.
                            if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.outCreditRefund).ToString())
                            {
                                row.Cells[colReachReadingName.Name].Value = row.Cells[colMeterReadingName.Name].Value;
                                row.Cells[MeterReadName.Name].Value = row.Cells[colCalculatePowerName.Name].Value;
                                row.Cells[colRequestPayAmt.Name].Value = row.Cells[colReachName.Name].Value;
                                row.Cells[colTgName.Name].Value = row.Cells[colTgName.Name].Value;
                            }
                            else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) == ((int)StateEnum.NoteStationType.cancleCheck).ToString())
                            {
                                row.Cells[colReachReadingName.Name].Value = row.Cells[colConfigPower.Name].Value;
                                row.Cells[MeterReadName.Name].Value = row.Cells[colMultip.Name].Value;
                                row.Cells[colRequestPayAmt.Name].Value = row.Cells[colRetailSpare.Name].Value;
                            }
                            if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value).Equals(((int)StateEnum.NoteStationType.spotCheck).ToString()))
                            {
                                row.Cells[colMeterSection.Name].Value = "补收电费";
                            }
                            else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value).Equals(((int)StateEnum.NoteStationType.cancleCheck).ToString()))
                            {
                                // Only this status turns the row text red in this mode.
                                row.Cells[colMeterSection.Name].Value = "退补电费";
                                row.DefaultCellStyle.ForeColor = Color.Red;
                            }
                            else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value).Equals(((int)StateEnum.NoteStationType.outCreditRefund).ToString()))
                            {
                                row.Cells[colMeterSection.Name].Value = "批量调账";
                            }
                            row.DefaultCellStyle.BackColor = Color.FromArgb(230, 230, 230);
                        }
                        else
                        {
                            ControlAppearanceReadOnlyStyle(row);
                            // Rows with no meter type get a slash instead of a tick and are never
                            // numbered.
                            row.Cells[colOrder.Name].Value = "/";
                            // Read from colMeterReadName, a column separate from
                            // colMeterReadingName, MeterReadName and colMeterReadingName. An empty
                            // value makes the three cells editable for the two statuses that pass
                            // this flag.
                            string meterRead = string.Format("{0}", row.Cells[colMeterReadName.Name].Value);
                            if (allcheck.IsSelected)
                            {
                                // Spot-check rows always get cells created with a false flag. For
                                // outCreditRefund and cancleCheck the flag depends on meterRead
                                // being empty.
                                if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value).Equals(((int)StateEnum.NoteStationType.spotCheck).ToString()))
                                {
                                    row.Cells[colReachReadingName.Name] = SetEditableTextBoxCell(row.Cells[colReachReadingName.Name].Value, false);
                                    row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, false);
                                    row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, false);
                                }
                                else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value).Equals(((int)StateEnum.NoteStationType.outCreditRefund).ToString()))
                                {
                                    row.Cells[colReachReadingName.Name] = SetEditableTextBoxCell(row.Cells[colReachReadingName.Name].Value, string.IsNullOrEmpty(meterRead));
                                    row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, string.IsNullOrEmpty(meterRead));
                                    row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, string.IsNullOrEmpty(meterRead));
                                    // Only this status also gets an editable colTgName cell, which
                                    // feeds the fourth total.
                                    row.Cells[colTgName.Name] = SetEditableTextBoxCell(row.Cells[colTgName.Name].Value, chargeheadCheckBox.IsSelected);
                                }
                                else if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value).Equals(((int)StateEnum.NoteStationType.cancleCheck).ToString()))
                                {
                                    row.Cells[colReachReadingName.Name] = SetEditableTextBoxCell(row.Cells[colReachReadingName.Name].Value, string.IsNullOrEmpty(meterRead));
                                    row.Cells[MeterReadName.Name] = SetEditableTextBoxCell(row.Cells[MeterReadName.Name].Value, string.IsNullOrEmpty(meterRead));
                                    row.Cells[colRequestPayAmt.Name] = SetEditableTextBoxCell(row.Cells[colRequestPayAmt.Name].Value, string.IsNullOrEmpty(meterRead));
                                }
                                // When the balance repeats the previous row's, the new cells are
                                // locked and the operator cell gets the accumulation label. This
                                // does not happen for spot checks or when meterRead is exactly
                                // "0". An empty meterRead is not "0", so it still locks.
                                if (string.Format("{0}", row.Cells[colPreBalance.Name].Value) == strPreg)
                                {
                                    if (string.Format("{0}", row.Cells[CheckStatueType.Name].Value) != ((int)StateEnum.NoteStationType.spotCheck).ToString() && meterRead != "0")
                                    {
                                        row.Cells[colReachReadingName.Name].ReadOnly = true;
                                        row.Cells[MeterReadName.Name].ReadOnly = true;
                                        row.Cells[colRequestPayAmt.Name].ReadOnly = true;
                                        row.Cells[skiOperatorName.Name].Value = "阶梯累加";
                                    }
                                }
                                // Unlike the other modes, the fourth total is built here and
                                // labTotalSum is left visible.
                                totalReceivable = SetControlStyle.CalculateToDecimal(totalReceivable, SetControlStyle.ConvertToDecimal("colReachReadingName.Name", this.Name, row.Cells[colReachReadingName.Name].Value, 0));
                                totalReceived = SetControlStyle.CalculateToDecimal(totalReceived, SetControlStyle.ConvertToDecimal("MeterReadName.Name", this.Name, row.Cells[MeterReadName.Name].Value, 0));
                                totalReachPower = SetControlStyle.CalculateToDecimal(totalReachPower, SetControlStyle.ConvertToDecimal("colRequestPayAmt.Name", this.Name, row.Cells[colRequestPayAmt.Name].Value, 0));
                                totalTgPower = SetControlStyle.CalculateToDecimal(totalTgPower, SetControlStyle.ConvertToDecimal("colTgName.Name", this.Name, row.Cells[colTgName.Name].Value, 0));
                            }
                        }
                        // Stored for every row, including rows with a meter type, so the next row
                        // always compares with its immediate predecessor.
                        strPreg = string.Format("{0}", row.Cells[colPreBalance.Name].Value);
                        break;
                }
            }
            // Subtracting one turns the next sequence number back into the count of marked rows.
            labReadCount.Text = string.Format("有效户数：{0}；", orderNum - 1);
            // Each mode sends its totals to the labels paired with the column they were read from,
            // so the formatting can follow that column. Modes not listed update no total labels.
            switch (myworktype)
            {
                case StateEnum.CheckType.CheckMeter:
                case StateEnum.CheckType.OtherCharge:
                    SetTotalInofto(labTotalReceivable1, totalReceivable, RTMChargeName);
                    SetTotalInofto(labTotalReceived1, totalReceived, MeterReadName);
                    // The third total goes to labSupportHeavyOccurrence here, so this pair of
                    // modes never hides that label in the loop.
                    SetTotalInofto(labSupportHeavyOccurrence, totalReachPower, colRequestPayAmt);
                    break;
                case StateEnum.CheckType.NoteStation:
                    SetTotalInofto(labTotalReceivable1, totalReceivable, colReachReadingName);
                    SetTotalInofto(labTotalReceived1, totalReceived, MeterReadName);
                    SetTotalInofto(labSupportHeavyOccurrence, totalReachPower, colRequestPayAmt);
                    break;
                // These two modes build only two totals. Nothing is sent to
                // labSupportHeavyOccurrence, which the loop may have hidden.
                case StateEnum.CheckType.Recharge:
                case StateEnum.CheckType.AdjustBusi:
                    SetTotalInofto(labTotalReceivable1, totalReceivable, MeterReadName);
                    SetTotalInofto(labTotalReceived1, totalReceived, colRequestPayAmt);
                    break;
                // The only mode that uses all four totals, including the colTgName total shown in
                // labTotalSum.
                case StateEnum.CheckType.OtherChargeAdjust:
                    SetTotalInofto(labTotalReceivable1, totalReceivable, colReachReadingName);
                    SetTotalInofto(labTotalReceived1, totalReceived, MeterReadName);
                    SetTotalInofto(labSupportHeavyOccurrence, totalReachPower, colRequestPayAmt);
                    SetTotalInofto(labTotalSum, totalTgPower, colTgName);
                    break;
            }
        }
    }
}
