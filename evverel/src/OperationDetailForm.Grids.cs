/*
 * Fills derived display cells in the loading-notes grid after binding, opens the consignment note
 * dialog when a note-number cell is clicked, sorts both grids on header clicks, and exports the
 * visible grid to an .xls sheet. The derived cells are computed per row from raw cells, so header
 * clicks on them sort by the raw column they came from. For the receipt-confirm and fee-total
 * columns, the click instead re-sorts the bound SortableBindingList in memory. It leaves the
 * result in SortedBindingList for EndLoad to rebind on the next Application.Idle. Export picks
 * mdgvPickUpNotes when it is visible, otherwise mdgvLoadingNotes, and writes title, two summary
 * rows, headers, data and a sum row in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class OperationDetailForm : UIForm
    {
        /// <summary>
        /// Walks every row of mdgvLoadingNotes, whatever the sender, and writes display cells from
        /// that row's raw cells. Each block checks its raw Value for null first, since calling
        /// ToString on a null Value would throw NullReferenceException.
        /// </summary>
        private void OperationDetailForm_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in mdgvLoadingNotes.Rows)
            {
                // BeHyLLNBg0 shows the split number when the row has one, otherwise the
                // consignment note number.
                if (row.Cells[colSplitNumber.Name].Value != null)
                {
                    row.Cells[BeHyLLNBg0.Name].Value = row.Cells[colSplitNumber.Name].Value;
                }
                else
                {
                    row.Cells[BeHyLLNBg0.Name].Value = row.Cells[colConsignmentNoteNumber.Name].Value;
                }


                if (row.Cells[colBusinessType.Name].Value != null)
                {
                    // GetHashCode on an int-backed enum returns its underlying value, so the
                    // cell's ToString must give that number as text. Any other non-null value gets
                    // the third text, and a null value leaves the cell as it was.
                    if (row.Cells[colBusinessType.Name].Value.ToString() == StateEnum.BusinessType.IncompleteCharge.GetHashCode().ToString())
                    {
                        row.Cells[colBusinessTypeText.Name].Value = "不完整计费";
                    }
                    else if (row.Cells[colBusinessType.Name].Value.ToString() == StateEnum.BusinessType.SplitOrder.GetHashCode().ToString())
                    {
                        row.Cells[colBusinessTypeText.Name].Value = "拆单";
                    }
                    else
                    {
                        row.Cells[colBusinessTypeText.Name].Value = "正常";
                    }
                }

                // For pending-fee details a non-null statistics time wins over the consignment
                // state. Otherwise the state maps to one of four texts. A state outside the listed
                // groups leaves the cell holding whatever it had.
                if (NoteType == EnumNoteType.PendingFeeDetails && row.Cells[colStatisticsTime.Name].Value != null)
                {
                    row.Cells[GvuyhSlUsM.Name].Value = "已计";
                }
                else if (row.Cells[colConsignmentState.Name].Value != null)
                {
                    string consignmentStateValue = row.Cells[colConsignmentState.Name].Value.ToString();
                    //已签收、待收货、自提货
                    if (consignmentStateValue == StateEnum.ConsignmentState.Signed.GetHashCode().ToString() ||
                        consignmentStateValue == StateEnum.ConsignmentState.Receipt.GetHashCode().ToString() ||
                        consignmentStateValue == StateEnum.ConsignmentState.Extraction.GetHashCode().ToString())
                    {
                        row.Cells[GvuyhSlUsM.Name].Value = "已配送";
                    }
                    //待装货、已装货
                    else if (consignmentStateValue == StateEnum.ConsignmentState.PendingLoading.GetHashCode().ToString() ||
                        consignmentStateValue == StateEnum.ConsignmentState.Loaded.GetHashCode().ToString())
                    {
                        // Within the two loading states, sender-fee notes that already have a
                        // statistics time get the same text as the pending-fee case instead of the
                        // pre-charge text.
                        if (NoteType == EnumNoteType.SenderFee && row.Cells[colStatisticsTime.Name].Value != null)
                        {
                            row.Cells[GvuyhSlUsM.Name].Value = "已计";
                        }
                        else
                        {
                            row.Cells[GvuyhSlUsM.Name].Value = "计费前";
                        }
                    }
                    //待配送、配送中、已到达
                    else if (consignmentStateValue == StateEnum.ConsignmentState.PendingDistribution.GetHashCode().ToString() ||
                        consignmentStateValue == StateEnum.ConsignmentState.Delivering.GetHashCode().ToString() ||
                        consignmentStateValue == StateEnum.ConsignmentState.ArrivedAtTheTerminal.GetHashCode().ToString())
                    {
                        row.Cells[GvuyhSlUsM.Name].Value = "已到站";
                    }
                    //已开单、已接受
                    else if (consignmentStateValue == StateEnum.ConsignmentState.OpenSingle.GetHashCode().ToString() ||
                        consignmentStateValue == StateEnum.ConsignmentState.Accept.GetHashCode().ToString())
                    {
                        row.Cells[GvuyhSlUsM.Name].Value = "已开单";
                    }
                }

                if (row.Cells[colGoodsDeliveryWay.Name].Value != null)
                {
                    // Only the Logistics value gives the first text; every other non-null value
                    // gets the second.
                    if (row.Cells[colGoodsDeliveryWay.Name].Value.ToString() == StateEnum.GoodsDeliveryWay.Logistics.GetHashCode().ToString())
                    {
                        row.Cells[colDeliveryWayText.Name].Value = "物流";
                    }
                    else
                    {
                        row.Cells[colDeliveryWayText.Name].Value = "陆运";
                    }
                }

                // With a confirm type, PaperConfirm and SmsConfirm each have a text and any other
                // type leaves the cell unchanged. Without one, the text comes from the receipt and
                // delivery times.
                if (row.Cells[colReceiptConfirmType.Name].Value != null)
                {
                    if (row.Cells[colReceiptConfirmType.Name].Value.ToString() == StateEnum.ReceiptConfirmType.PaperConfirm.GetHashCode().ToString())
                    {
                        row.Cells[colReceiptConfirmText.Name].Value = "纸单确认";
                    }
                    else if (row.Cells[colReceiptConfirmType.Name].Value.ToString() == StateEnum.ReceiptConfirmType.SmsConfirm.GetHashCode().ToString())
                    {
                        row.Cells[colReceiptConfirmText.Name].Value = "短信确认";
                    }
                }
                else
                {
                    if (row.Cells[colReceiptTime.Name].Value == null)
                    {
                        row.Cells[colReceiptConfirmText.Name].Value = "否";
                    }
                    else
                    {
                        // Reached only with a non-null receipt time. Equal times give the "否" text
                        // and a later receipt gives "是". An earlier receipt or a null delivery
                        // time leaves the cell unchanged. The casts need both cells to hold
                        // DateTime values, or they throw InvalidCastException.
                        if (row.Cells[colReceiptTime.Name].Value != null && row.Cells[colDeliveryTime.Name].Value != null)
                        {
                            if (row.Cells[colReceiptTime.Name].Value.Equals(row.Cells[colDeliveryTime.Name].Value))
                            {
                                row.Cells[colReceiptConfirmText.Name].Value = "否";
                            }
                            else if ((DateTime)row.Cells[colReceiptTime.Name].Value > (DateTime)row.Cells[colDeliveryTime.Name].Value)
                            {
                                row.Cells[colReceiptConfirmText.Name].Value = "是";
                            }
                        }
                    }
                }

                // The label string is read as five flags, one character each, where "1" means on;
                // for example "10100" passes true, false, true, false, false. It needs at least
                // five characters or Substring throws ArgumentOutOfRangeException, and characters
                // past the fifth are ignored.
                if (row.Cells[colLogisticsLabel.Name].Value != null)
                {
                    string[] arrayString = new string[5];
                    for (int i = 0; i < 5; i++)
                    {
                        arrayString[i] = row.Cells[colLogisticsLabel.Name].Value.ToString().Substring(i, 1);
                    }
                    row.Cells[MfpXLHyYkb.Name].Value = DrawManager.GetLabelSet(
                        arrayString[0] == "1", 
                        arrayString[1] == "1", 
                        arrayString[2] == "1", 
                        arrayString[3] == "1", 
                        arrayString[4] == "1", 
                        0);
                }
                
                // The total folds three fee cells through SetControlStyle.CalculateToDecimal
                // starting from null, while the sort comparer below starts from 0. Unboxing with
                // (decimal?) accepts null or a boxed decimal and throws InvalidCastException for
                // any other type.
                decimal? totalServiceFee = null;
                totalServiceFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[opeX58BIUO.Name].Value, totalServiceFee);
                totalServiceFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[colOtherExpenses.Name].Value, totalServiceFee);
                totalServiceFee = SetControlStyle.CalculateToDecimal((decimal?)row.Cells[colOtherCharges1.Name].Value, totalServiceFee);
                row.Cells[jYoXDVZD5h.Name].Value = totalServiceFee;
            }
        }

        /// <summary>
        /// Shows the consignment note form filtered to the clicked pick-up note's code, modally,
        /// and disposes it afterwards. Header clicks (row -1) and row-header clicks (column -1) are
        /// ignored.
        /// </summary>
        private void dgv1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //把该单号对应的详细面单显示给用户看
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.ColumnIndex == colHeadNoteNumberLink.Index)
            {
                // Single quotes are doubled so a code containing ' stays inside the quoted literal
                // of the condition. A null cell becomes an empty code through Convert.ToString.
                string condition = string.Format("ConsignmentCode='{0}'", Convert.ToString(mdgvPickUpNotes.Rows[e.RowIndex].Cells[colHeadNoteNumberLink.Name].Value).Replace("'", "''"));
                ConsignmentNoteForm frm = new ConsignmentNoteForm(true, condition);
                //设置弹出窗口的位置
                if (StaticDatas.CurrentMainForm != null)
                {
                    frm.StartPosition = FormStartPosition.Manual;
                    // Centres the dialog on the main form: a main form at Left 100 and Width 1200
                    // with an 800-wide dialog gives X = 100 + (1200 - 800) / 2 = 300. Without a
                    // main form the dialog keeps its own start position.
                    frm.Location = new System.Drawing.Point(
                        StaticDatas.CurrentMainForm.Left + (StaticDatas.CurrentMainForm.Width - frm.Width) / 2,
                        StaticDatas.CurrentMainForm.Top + (StaticDatas.CurrentMainForm.Height - frm.Height) / 2);
                }
                // ShowDialog blocks until the dialog closes, so Dispose runs only after the user
                // has finished with it.
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        /// <summary>
        /// Works like the pick-up handler, but for the loading grid. The click must land on
        /// BeHyLLNBg0, yet the filter uses that row's consignment note number rather than the shown
        /// value, which may be the split number.
        /// </summary>
        private void mdgvPendingStatistics_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1 && e.ColumnIndex == BeHyLLNBg0.Index)
            {
                string condition = string.Format("ConsignmentCode='{0}'", Convert.ToString(mdgvLoadingNotes.Rows[e.RowIndex].Cells[colConsignmentNoteNumber.Name].Value).Replace("'", "''"));
                ConsignmentNoteForm frm = new ConsignmentNoteForm(true, condition);
                //设置弹出窗口的位置
                if (StaticDatas.CurrentMainForm != null)
                {
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Location = new System.Drawing.Point(StaticDatas.CurrentMainForm.Left + (StaticDatas.CurrentMainForm.Width - frm.Width) / 2,
                        StaticDatas.CurrentMainForm.Top + (StaticDatas.CurrentMainForm.Height - frm.Height) / 2);
                }
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        private void dgv1_ColumnHeaderMouseClick2(object sender, DataGridViewCellEventArgs e)
        {
            // Only header clicks on colHeadInputTime react, and the sort uses
            // colHeadInputTimeValue so rows order by that value rather than the shown text. The
            // direction flips from the current SortOrder: None or Descending sorts ascending, and
            // Ascending sorts descending. IsDescendingSorted records the new direction before the
            // sort.
            if (e.ColumnIndex != -1 && e.RowIndex == -1 && e.ColumnIndex == colHeadInputTime.Index)
            {
                mdgvPickUpNotes.SortedColumnIndex = e.ColumnIndex;
                mdgvPickUpNotes.IsDescendingSorted = mdgvPickUpNotes.SortOrder == SortOrder.Ascending;
                if (mdgvPickUpNotes.SortOrder == SortOrder.Ascending)
                {
                    mdgvPickUpNotes.Sort(mdgvPickUpNotes.Columns[colHeadInputTimeValue.Index], ListSortDirection.Descending);
                }
                else
                {
                    mdgvPickUpNotes.Sort(mdgvPickUpNotes.Columns[colHeadInputTimeValue.Index], ListSortDirection.Ascending);
                }
            }
        }

        private void mdgvPendingStatistics_ColumnHeaderMouseClick2(object sender, DataGridViewCellEventArgs e)
        {
            // Every header click first clears SortedColumnIndex, and only the listed derived
            // columns go on to sort. Each maps to the raw column it was built from, with
            // BeHyLLNBg0 and the fallback cases using the consignment note number.
            // IsDescendingSorted toggles from its current value on each click.
            if (e.ColumnIndex != -1 && e.RowIndex == -1)
            {
                mdgvLoadingNotes.SortedColumnIndex = -1;
                if (e.ColumnIndex == BeHyLLNBg0.Index ||
                    e.ColumnIndex == GvuyhSlUsM.Index ||
                    e.ColumnIndex == MfpXLHyYkb.Index ||
                    e.ColumnIndex == colBusinessTypeText.Index ||
                    e.ColumnIndex == colDeliveryWayText.Index ||
                    e.ColumnIndex == colReceiptConfirmText.Index ||
                    e.ColumnIndex == jYoXDVZD5h.Index)
                {
                    mdgvLoadingNotes.SortedColumnIndex = e.ColumnIndex;
                    mdgvLoadingNotes.IsDescendingSorted = !mdgvLoadingNotes.IsDescendingSorted;
                    int columnIndex = colConsignmentNoteNumber.Index;
                    if (e.ColumnIndex == GvuyhSlUsM.Index)
                    {
                        columnIndex = colConsignmentState.Index;
                    }
                    else if (e.ColumnIndex == MfpXLHyYkb.Index)
                    {
                        columnIndex = colLogisticsLabel.Index;
                    }
                    else if (e.ColumnIndex == colBusinessTypeText.Index)
                    {
                        columnIndex = colBusinessType.Index;
                    }
                    else if (e.ColumnIndex == colDeliveryWayText.Index)
                    {
                        columnIndex = colGoodsDeliveryWay.Index;
                    }
                    else if (e.ColumnIndex == colReceiptConfirmText.Index)
                    {
                        //Sort该列会按照所看到的排序: 1,1,11,11,11,11,2,23,27...
                        //下面是根据内存List<T>中对象对应的属性排序
                        SortableBindingList<StatisticsConsignmentDTO> bindingList = mdgvLoadingNotes.DataSource as SortableBindingList<StatisticsConsignmentDTO>;
                        // Only when the DataSource is a SortableBindingList of
                        // StatisticsConsignmentDTO. Otherwise control falls through to the grid
                        // sort below on the consignment note number, since columnIndex was not
                        // changed for this column.
                        if (bindingList != null)
                        {
                            //排序整个List<T>
                            List<StatisticsConsignmentDTO> sortedList = new List<StatisticsConsignmentDTO>();
                            // The sort runs on a new list, not on the binding list the grid is
                            // showing.
                            sortedList.AddRange(bindingList);
                            sortedList.Sort((left, right) =>
                                {
                                    // Each side's key is milliseconds since the epoch built here;
                                    // ticks step 10,000 per millisecond, so a time one second
                                    // after it is 10,000,000 ticks later and gives 1000. The open
                                    // time is used by default, replaced by the distribution time
                                    // for PaperConfirm and the receipt time for SmsConfirm. A null
                                    // time gives 0.
                                    long leftLong = left.OpenTime == null ? 0 : (left.OpenTime.Value.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000;
                                    if (left.ReceiptConfirmCodeType == StateEnum.ReceiptConfirmType.PaperConfirm)
                                    {
                                        leftLong = left.DistributionTime == null ? 0 : (left.DistributionTime.Value.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000;
                                    }
                                    else if (left.ReceiptConfirmCodeType == StateEnum.ReceiptConfirmType.SmsConfirm)
                                    {
                                        leftLong = left.ReceiptTime == null ? 0 : (left.ReceiptTime.Value.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000;
                                    }

                                    long rightLong = right.OpenTime == null ? 0 : (right.OpenTime.Value.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000;
                                    if (right.ReceiptConfirmCodeType == StateEnum.ReceiptConfirmType.PaperConfirm)
                                    {
                                        rightLong = right.DistributionTime == null ? 0 : (right.DistributionTime.Value.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000;
                                    }
                                    else if (right.ReceiptConfirmCodeType == StateEnum.ReceiptConfirmType.SmsConfirm)
                                    {
                                        rightLong = right.ReceiptTime == null ? 0 : (right.ReceiptTime.Value.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000;
                                    }

                                    // long.CompareTo orders keys ascending. List.Sort is not
                                    // stable, so items with equal keys may change places.
                                    return leftLong.CompareTo(rightLong);
                                });
                            //构造新BindList
                            SortedBindingList = new SortableBindingList<StatisticsConsignmentDTO>(sortedList);
                            //延迟到空闲时赋值，否则排序后还是之前的值
                            Application.Idle += new EventHandler(EndLoad);
                            // Returns before the grid sort below; the new order reaches the grid
                            // only when EndLoad rebinds SortedBindingList on the next idle.
                            return;
                        }
                    }
                    else if (e.ColumnIndex == jYoXDVZD5h.Index)
                    {
                        //Sort该列会按照所看到的排序: 1,1,11,11,11,11,2,23,27...
                        //强制转换为decimal的排序
                        SortableBindingList<StatisticsConsignmentDTO> bindingList = mdgvLoadingNotes.DataSource as SortableBindingList<StatisticsConsignmentDTO>;
                        // Same fall-through to the grid sort as the receipt column when the
                        // DataSource is not the expected binding list.
                        if (bindingList != null)
                        {
                            //排序整个List<T>
                            List<StatisticsConsignmentDTO> sortedList = new List<StatisticsConsignmentDTO>();
                            sortedList.AddRange(bindingList);
                            sortedList.Sort((left, right) =>
                            {
                                // Each item's total folds CollectionServiceFee, OtherExpenses and
                                // OtherCharges1 through CalculateToDecimal from a seed of 0. The
                                // totals are then compared as decimals, not as the shown text.
                                decimal? leftDecimal = SetControlStyle.CalculateToDecimal(left.CollectionServiceFee, 0);
                                leftDecimal = SetControlStyle.CalculateToDecimal(left.OtherExpenses, leftDecimal);
                                leftDecimal = SetControlStyle.CalculateToDecimal(left.OtherCharges1, leftDecimal);

                                decimal? rightDecimal = SetControlStyle.CalculateToDecimal(right.CollectionServiceFee, 0);
                                rightDecimal = SetControlStyle.CalculateToDecimal(right.OtherExpenses, rightDecimal);
                                rightDecimal = SetControlStyle.CalculateToDecimal(right.OtherCharges1, rightDecimal);

                                // If either total is null the pair counts as equal; otherwise the
                                // decimals compare ascending.
                                return leftDecimal == null ? 0 : (rightDecimal == null ? 0 : leftDecimal.Value.CompareTo(rightDecimal.Value));
                            });
                            //构造新BindList
                            SortedBindingList = new SortableBindingList<StatisticsConsignmentDTO>(sortedList);
                            //延迟到空闲时赋值，否则排序后还是之前的值
                            Application.Idle += new EventHandler(EndLoad);
                            return;
                        }
                    }
                    
                    //均要填充数据
                    if (mdgvLoadingNotes.IsDescendingSorted)
                    {
                        // Grid sort on the mapped raw column, in the direction just toggled into
                        // IsDescendingSorted.
                        mdgvLoadingNotes.Sort(mdgvLoadingNotes.Columns[columnIndex], ListSortDirection.Descending);
                    }
                    else
                    {
                        mdgvLoadingNotes.Sort(mdgvLoadingNotes.Columns[columnIndex], ListSortDirection.Ascending);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the first idle after a custom sort and unhooks itself first, so later idle
        /// events do not rebind again. Removing with a new delegate works because delegates to the
        /// same method on the same instance compare equal.
        /// </summary>
        void EndLoad(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(EndLoad);
            if (SortedBindingList != null)
            {
                // Binding an empty list first clears the old rows, so the second assignment
                // rebuilds every row from SortedBindingList in its new order.
                this.mdgvLoadingNotes.DataSource = new List<object>();
                this.mdgvLoadingNotes.DataSource = SortedBindingList;
            }
        }

        private void label7_MouseClick(object sender, MouseEventArgs e)
        {
            // A mouse click on label7 starts the Excel export.
            ExportExcel();
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        private void ExportExcel()
        {
            string fileName = string.Empty;
            // The grid to export is chosen by whether mdgvPickUpNotes is visible. The file name
            // and summary texts use the IsBigCustomer property instead, a separate value.
            bool isBigCustomer = mdgvPickUpNotes.Visible;

            string grandSummationColumn = null;
            string summationColumn = null;
            // Summary texts are built from label texts for three note types; for any other
            // NoteType, fileName stays empty and both summaries stay null. For pending-fee and
            // sender-fee notes, only the non-big-customer summary adds a field from MCj871d3yI.
            if (NoteType == EnumNoteType.PendingFeeDetails)
            {
                fileName = string.Format("费用明细表(挂账欠款){0}", (IsBigCustomer ? "(大客户)" : "(普通客户)"));
                if (IsBigCustomer)
                {
                    grandSummationColumn = string.Format("合计:{0} 只, 0票, {1}卡车, {2}张, 付款金额合计:{3} 元", INH8pmV5kp.Text, VnV8N11jFW.Text, cve8rXr0LV.Text, LaW8A9Fqs0.Text);
                    summationColumn = string.Format("合计:{0} 只, {1}票, {2}卡车, 实收运费合计:{3} 元，其中不完整计费:{4} 单", M5L8VWOXX2.Text, Rmi8gEZ036.Text, e9b817Kjxe.Text, qYB8nsLLyM.Text, VwW8jBssLk.Text);
                }
                else
                {
                    grandSummationColumn = string.Format("合计:{0} 只, 0票, {1}卡车, {2}张, 付款金额合计:{3} 元", INH8pmV5kp.Text, VnV8N11jFW.Text, cve8rXr0LV.Text, LaW8A9Fqs0.Text);
                    summationColumn = string.Format("合计:{0} 只, {1}票, {2}卡车, 实收运费合计:{3} 元，其中不完整计费:{4} 单，代收货款:{5} 元", M5L8VWOXX2.Text, Rmi8gEZ036.Text, e9b817Kjxe.Text, qYB8nsLLyM.Text, VwW8jBssLk.Text, MCj871d3yI.Text);
                }
            }
            else if (NoteType == EnumNoteType.SenderFee)
            {
                fileName = string.Format("费用明细表(月结欠款){0}", (IsBigCustomer ? "(大客户)" : "(普通客户)"));
                if (IsBigCustomer)
                {
                    grandSummationColumn = string.Format("合计:{0} 只, 0票, {1}卡车, {2}张, 付款金额合计:{3} 元", INH8pmV5kp.Text, VnV8N11jFW.Text, cve8rXr0LV.Text, LaW8A9Fqs0.Text);
                    summationColumn = string.Format("合计:{0} 只, {1}票, {2}卡车, 实收运费合计:{3} 元，其中不完整计费:{4} 单", M5L8VWOXX2.Text, Rmi8gEZ036.Text, e9b817Kjxe.Text, qYB8nsLLyM.Text, VwW8jBssLk.Text);
                }
                else
                {
                    grandSummationColumn = string.Format("合计:{0} 只, 0票, {1}卡车, {2}张, 付款金额合计:{3} 元", INH8pmV5kp.Text, VnV8N11jFW.Text, cve8rXr0LV.Text, LaW8A9Fqs0.Text);
                    summationColumn = string.Format("合计:{0} 只, {1}票, {2}卡车, 实收运费合计:{3} 元，其中不完整计费:{4} 单，代收货款:{5} 元", M5L8VWOXX2.Text, Rmi8gEZ036.Text, e9b817Kjxe.Text, qYB8nsLLyM.Text, VwW8jBssLk.Text, MCj871d3yI.Text);
                }
            }
            else if (NoteType == EnumNoteType.RegistrationForm)
            {
                fileName = "运单记录表";

                grandSummationColumn = string.Format("合计:{0} 只, {1}票, {2}卡车", INH8pmV5kp.Text, VnV8N11jFW.Text, cve8rXr0LV.Text);
                summationColumn = string.Format("合计:{0} 只, {1}票, {2}卡车, 实收运费合计:{3} 元", M5L8VWOXX2.Text, Rmi8gEZ036.Text, e9b817Kjxe.Text, qYB8nsLLyM.Text);
            }

            // The dialog is prefilled with the built name, so with an unlisted NoteType the user
            // must type a name.
            SaveFileDialog fileDlg = new SaveFileDialog();
            //设置文件类型
            fileDlg.Filter = "Excel文件|*.xls";
            //设置默认文件类型显示顺序
            fileDlg.FilterIndex = 0;
            //保存对话框是否记忆上次打开的目录
            fileDlg.RestoreDirectory = true;
            //文件不存在时提示创建
            fileDlg.CreatePrompt = true;
            //弹出的保存窗口的标题
            fileDlg.Title = "Excel文件保存";
            //默认的文件名
            fileDlg.FileName = fileName;

            DialogResult result = fileDlg.ShowDialog();

            // Export runs only when the user pressed OK and the chosen path is not blank after
            // trimming.
            if (!string.IsNullOrEmpty(fileDlg.FileName.Trim()) && result == DialogResult.OK)
            {
                // Same choice as isBigCustomer above: the pick-up grid when visible, otherwise the
                // loading grid.
                MergerDataGridView mdgvExport = isBigCustomer ? mdgvPickUpNotes : mdgvLoadingNotes;
                ExcelWriter excelWriter = new ExcelWriter();
                //创建工作表
                excelWriter.CreateSheet(fileName);
                // A row is created before cells are written into it; this first row takes the
                // merged title.
                excelWriter.CreateRow(27);
                
                List<DataGridViewColumn> listColumn = new List<DataGridViewColumn>();
                // Columns are walked in display order, so the sheet matches what the user sees.
                // Mono 的 GetFirstColumn、GetNextColumn 总是返回 null，所以按显示顺序取显示的列
                foreach (DataGridViewColumn dgvColumn in mdgvExport.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
                {
                    // Every visible pick-up column is exported. For the loading grid, a visible
                    // column is exported only if IsColumnDefaultVisible also holds for it.
                    if (dgvColumn.Visible)
                    {
                        if(isBigCustomer)
                        {
                            listColumn.Add(dgvColumn);
                        }
                        else
                        {
                            //MergerDataGridView多个hide方法，用户可主动隐藏
                            if (mdgvExport == mdgvLoadingNotes && mdgvExport.IsColumnDefaultVisible(dgvColumn.Index))
                            {
                                listColumn.Add(dgvColumn);
                            }
                        }
                    }
                }

                //表格标题
                excelWriter.CreateMergeHeaderCellString(fileName, listColumn.Count);

                //全部数据概述
                excelWriter.CreateRow(23);
                // Both summary rows span all exported columns, the first from grandSummationColumn
                // and the second from summationColumn.
                excelWriter.CreateMergeCellString(grandSummationColumn, listColumn.Count, 1, ExcelWriter.EnumStyle.Summary);

                //当前数据概述
                excelWriter.CreateRow(23);
                excelWriter.CreateMergeCellString(summationColumn, listColumn.Count, 1, ExcelWriter.EnumStyle.Summary);

                //表格列名
                this.CreateExcelHeader(excelWriter, listColumn, isBigCustomer);

                // Data rows and then the sum row follow the header rows; the sum row is told
                // whether the loading grid is the source.
                this.CreateExportDataRows(excelWriter, listColumn, mdgvExport);
                this.CreateExportSumRow(excelWriter, listColumn, (mdgvExport == mdgvLoadingNotes));

                //保存工作簿
                excelWriter.Save(fileDlg.FileName);
            }
        }

        /// <summary>
        /// 表格列名
        /// </summary>
        /// <param name="excelWriter"></param>
        /// <param name="listColumn"></param>
        /// <param name="isBigCustomer"></param>
        private void CreateExcelHeader(ExcelWriter excelWriter, List<DataGridViewColumn> listColumn, bool isBigCustomer)
        {
            //单行表头，单列对应
            if (isBigCustomer)
            {
                // Pick-up grid: one header row with one cell per exported column, in export order.
                excelWriter.CreateRow();
                foreach (DataGridViewColumn dg in listColumn)
                {
                    excelWriter.CreateCellString(dg.HeaderText, -1, ExcelWriter.EnumStyle.Header, "");
                }
            }
            else
            {
                excelWriter.CreateRow();
                // ColNameDictionary maps each group caption to the names of its columns, giving
                // the loading grid a two-row header. Grouped columns share a merged caption in the
                // first row and show their own caption in the second. Ungrouped columns get one
                // cell spanning both rows.
                IDictionary<string, List<string>> tmp = mdgvLoadingNotes.ColNameDictionary;

                List<string> summaryList = new List<string>();
                List<string> layNameList = new List<string>();
                List<string> existExportedHeader = new List<string>();
                //获取总共有多少行的表头合并
                foreach (List<string> item in tmp.Values)
                {
                    // summaryList gathers every grouped column name; layNameList holds the names
                    // actually exported.
                    summaryList.AddRange(item);
                }

                //实际导出的列名
                foreach (DataGridViewColumn dg in listColumn)
                {
                    layNameList.Add(dg.Name);
                }

                //遍历实际导出的列名
                foreach (DataGridViewColumn dgExport in listColumn)
                {
                    //包含在excel表头的第一行列的集合中
                    if (summaryList.Contains(dgExport.Name))
                    {
                        // A group's caption is written once and spans only its exported members; a
                        // group of c1, c2, c3 with only c1 and c3 exported gives a two-wide merge.
                        // Later members of a group already written hit the break and add nothing.
                        foreach (KeyValuePair<string, List<string>> item in tmp)
                        {
                            if (item.Value.Contains(dgExport.Name))
                            {
                                if (existExportedHeader.Contains(item.Key))
                                {
                                    break;
                                }

                                int countCol = 0;
                                foreach (string dgName in item.Value)
                                {
                                    if (layNameList.Contains(dgName))
                                    {
                                        countCol++;
                                    }
                                }
                                existExportedHeader.Add(item.Key);

                                excelWriter.CreateMergeCellString(item.Key, countCol, 1, ExcelWriter.EnumStyle.Header);
                            }
                        }
                        // Grouped columns never reach the two-row single cell below.
                        continue;
                    }

                    excelWriter.CreateMergeCellString(dgExport.HeaderText, 1, 2, ExcelWriter.EnumStyle.Header);
                }

                excelWriter.CreateRow();
                foreach (DataGridViewColumn dg in listColumn)
                {
                    if (summaryList.Contains(dg.Name))
                    {
                        // In the second row only grouped columns get a cell, placed at the
                        // column's 1-based position in the export list. The ungrouped positions
                        // stay covered by the first row's two-row cells.
                        excelWriter.CreateCellString(dg.HeaderText, listColumn.IndexOf(dg) + 1, ExcelWriter.EnumStyle.Header, "");
                    }
                }
            }
        }
    }
}
