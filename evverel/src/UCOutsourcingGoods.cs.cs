/*
 * Handles the search box, the two grids and the station pop-up events of the outsourcing goods
 * control. Typed text filters the in-memory lists into new lists bound to the grid of the selected
 * tab, and the search logo rebinds the full lists. Double-clicks on action cells in dgvChatDetail
 * open a note form or a chase-order confirmation and, on success, remove the note and update
 * station counters, the tab label and the left tree. Double-clicks in dgvChatSummary route by the
 * row's state text to dialogs whose results mostly end in ReSetReconsignmentNote. The
 * DataBindingComplete handlers rewrite row numbers and action captions after every rebind, and the
 * double-click handlers act on those cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using galdalor.Client.Model;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext.Enumeration;
using ReconsignmentNoteState = EvveRel.Application.MainBoundedContext.DTO.StateEnum.ReconsignmentNoteState;

namespace evverel
{
    public partial class UCOutsourcingGoods : UCContentControl, IMessageControl
    {
        #region 事件处理

        /// <summary>
        /// 模糊查询文本框内容改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchParams_TextChanged(object sender, EventArgs e)
        {
            // The send icon is shown on every text change and is hidden again below when the
            // trimmed text turns out to be empty.
            if (!picChatSend.Visible)
            {
                picChatSend.Visible = true;
            }
            // Trimming means whitespace-only input is treated the same as an empty box.
            string strSearchParam = txtChatInput.Text.Trim();
            // 当文本框内容为空时初始化控件数据显示
            if (string.IsNullOrEmpty(strSearchParam))
            {
                // Empty input only hides the icon; the grid keeps whatever list it was last bound
                // to until pbSearchLogo_Click rebinds the full list.
                picChatSend.Visible = false;
                return;
            }


            // Only the grid of the selected tab is filtered, and nothing happens when that tab's
            // source list is null.
            if (lblTab3.IsSelected && reconsignmentNoteModels != null)
            {
                // A fresh list is built on every change, so reconsignmentNoteModels itself is
                // never altered and can be rebound in full later.
                List<ReconsignmentNoteModel> searchList = new List<ReconsignmentNoteModel>();
                // string.Format("{0}", x) turns a null field into an empty string, so null fields
                // never throw and never match a non-empty search. Contains is ordinal and
                // case-sensitive, so "12" matches a TotalQuantity of 120 or any number containing
                // 12.
                foreach (ReconsignmentNoteModel model in reconsignmentNoteModels)
                {
                    // 模糊匹配条件(编号/货物名称/总件数/装卸地点)
                    if (string.Format("{0}", 
                        model.ConsignmentNoteNumber).Contains(strSearchParam)
                        || string.Format("{0}", model.GoodsName).Contains(strSearchParam)
                        || string.Format("{0}", model.TotalQuantity).Contains(strSearchParam)
                        || string.Format("{0}", model.ArrivalLocation).Contains(strSearchParam)
                        || string.Format("{0}", model.PackageName).Contains(strSearchParam))
                    {
                        searchList.Add(model);
                    }
                }
                // The filtered list holds the same model objects as the master list, and
                // DataBindingComplete renumbers the rows 1..n for the filtered view.
                dgvChatSummary.DataSource = searchList;
            }

            else if (lblTab1.IsSelected && outsourcingNoteList != null)
            {
                // Only OutsourcingNoteNumber is matched here, with the same null and case rules as
                // the other tab.
                List<OutsourcingNoteDTO> searchList = new List<OutsourcingNoteDTO>();
                foreach (OutsourcingNoteDTO tempDto in outsourcingNoteList)
                {
                    // 模糊匹配条件(委外单编号)
                    if (string.Format("{0}", tempDto.OutsourcingNoteNumber).Contains(strSearchParam))
                    {
                        searchList.Add(tempDto);
                    }
                }
                // Because the filtered list holds the original DTO references, the reference
                // lookup in dgvLingDanList_CellDoubleClick still finds rows clicked in a filtered
                // view.
                dgvChatDetail.DataSource = searchList;
            }
        }

        /// <summary>
        /// 模糊搜索框LOGO点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbSearchLogo_Click(object sender, EventArgs e)
        {
            // The box is cleared first so the search text and the full list shown below stay in
            // step.
            txtChatInput.Text = string.Empty;
            picChatSend.Visible = false;
            if (lblTab3.IsSelected)
            {
                // The full master list is rebound by reference, which undoes any filter applied in
                // txtSearchParams_TextChanged.
                dgvChatSummary.DataSource = reconsignmentNoteModels;
            }
            else if (lblTab1.IsSelected)
            {
                dgvChatDetail.DataSource = outsourcingNoteList;
            }
        }

        /// <summary>
        ///未取货单据查看事件
        ///增加委外的查询----【快托运和零担货物的查询】
        /// </summary>
        private void dgvLingDanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //零担货物的委外查询
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // 当前行委外单获取
                OutsourcingNoteDTO dto = outsourcingNoteList.Find(
                    delegate(OutsourcingNoteDTO outsourcingNoteDTO)
                    {
                        // The match is by reference against the row's DataBoundItem, so it works
                        // for both the full and a filtered binding; if the item is not in
                        // outsourcingNoteList, dto is null.
                        return outsourcingNoteDTO == dgvChatDetail.Rows[e.RowIndex].DataBoundItem;
                    }
                );
                // Stays null unless one of the note columns was clicked, which the null check
                // below relies on.
                ConsignmentNoteForm consignmentNoteForm = null;


             
                // 显示未取货零担货物查询单据信息
                if (e.ColumnIndex == colChat03.Index || e.ColumnIndex == colChat10.Index || e.ColumnIndex == colChat11.Index)
                {
                    // Columns colChat03, colChat10 and colChat11 all open the same note form for
                    // the clicked DTO.
                    consignmentNoteForm = new ConsignmentNoteForm(dto);
                

                    // The form's DialogResult is read as soon as this call returns, so an OK or
                    // Yes result is what triggers the removal below.
                    RequestShowPopupForm(consignmentNoteForm, true);


                 
                    // 委托查询
                    if (consignmentNoteForm != null && (consignmentNoteForm.DialogResult == DialogResult.OK 
                    || consignmentNoteForm.DialogResult == DialogResult.Yes))
                    {
                        // Removal is by reference, matching the object found above.
                        outsourcingNoteList.Remove(dto);

                        // When the last note is gone, the grid is cleared and the matching batch
                        // is dropped from the left tree instead of adjusting station counters.
                        if (outsourcingNoteList.Count <= 0)
                        {
                            // Binding a plain object leaves the grid with no rows.
                            dgvChatDetail.DataSource = new object();
                            // 列表没数据时，删除左边委托面板内容
                            batchOutsourcingList.Remove(batchOutsourcingList.Find((delegate(BatchOutsourcingDTO o)
                            {
                                // Find returns null when no batch has this BatchNumber, and
                                // List.Remove(null) then just returns false, so nothing is
                                // removed.
                                return o.BatchNumber == dto.BatchNumber;
                            })));

                            // 重新绘制分类树
                            InitLeftData();
                        }
                        else
                        {
                            //获取配货点员工（特殊派送和委外员工不获取）
                            foreach (UCStationNameControl uc in flpChatList.Controls)
                            {
                                // The foreach cast requires every control in flpChatList to be a
                                // UCStationNameControl. Every station whose carrier name equals
                                // the note's carrier loses one ticket, and CarrierPersonName must
                                // not be null.
                                if (uc.CarrierPersonName.Equals(dto.CarrierPartnerName))
                                {
                                    uc.CountTicket -= 1;
                                }
                            }

                            // Binding a dummy object first forces the grid to rebuild from the
                            // list, since reassigning the same list reference would not refresh
                            // the rows.
                            dgvChatDetail.DataSource = new object();
                            // 重绑数据源
                            dgvChatDetail.DataSource = outsourcingNoteList;
                        }
                        // outsourcingNoteCount is its own counter, lowered once per removed note
                        // regardless of any filter, so a count of 5 makes the label show 4.
                        outsourcingNoteCount--;
                        lblTab1.Text = string.Format(StringHelper.Get(AppResource.UCOutsourcingGoods_Over_039), outsourcingNoteCount);
                    }
                }
                // 追单委托
                else if (e.ColumnIndex == colChat12.Index)
                {
                    // The confirmation text includes the colChat03 cell of the clicked row;
                    // Value.ToString() requires that cell to be non-null.
                    OperateTipForm operateTipForm = new OperateTipForm(
                        StringHelper.Get(AppResource.UCOutsourcingGoods_Chasing_ForOutsource_Order),
                        string.Format(StringHelper.Get(AppResource.UCOutsourcingGoods_Chasing_ForOutsource_Order_Title) + Environment.NewLine + AppResource.Common_Confirm,
                        dgvChatDetail.Rows[e.RowIndex].Cells[colChat03.Name].Value.ToString()),
                        StringHelper.Get(AppResource.OperateTip_Prompt),
                        true, true);
                    // A fixed 450 by 250 size is set before the modal ShowDialog call.
                    operateTipForm.Size = new Size(450, 250);
                    operateTipForm.ShowDialog(this);
                    
                    // Only OK or Yes proceeds; any other result leaves the list, counters and tree
                    // unchanged.
                    if (operateTipForm.DialogResult == DialogResult.OK || operateTipForm.DialogResult == DialogResult.Yes)
                    {
                        // The instruction is sent before the local list changes, using the value
                        // from the row's colChat13 cell.
                        UploadInstructsMessage(dgvChatDetail.Rows[e.RowIndex].Cells[colChat13.Name].Value.ToString());
                        // 一条数据都没有后，关闭页面
                        outsourcingNoteList.Remove(dto);
                        // Same bookkeeping as the note-form branch, run after the instruction has
                        // been uploaded.
                        if (outsourcingNoteList.Count <= 0)
                        {
                            dgvChatDetail.DataSource = new object();
                            // 去掉左边树列表数据，然后重新绑定
                            if (batchOutsourcingList != null && dto.CarrierPartnerName != null)
                            {
                                // Unlike the note-form branch, the batch is removed and the tree
                                // redrawn only when batchOutsourcingList and the note's carrier
                                // name are both non-null.
                                batchOutsourcingList.Remove(batchOutsourcingList.Find((delegate(BatchOutsourcingDTO o)
                                {
                                    return o.BatchNumber == dto.BatchNumber;
                                })));

                                // 重新绘制分类树
                                InitLeftData();
                            }
                        }
                        else
                        {
                            //循环获取配货点员工（特殊派送和委外员工不获取）
                            foreach (UCStationNameControl uc in flpChatList.Controls)
                            {
                                // Same per-station ticket decrement as above, with the same cast
                                // and null requirements.
                                if (uc.CarrierPersonName.Equals(dto.CarrierPartnerName))
                                {
                                    uc.CountTicket -= 1;
                                }
                            }

                            dgvChatDetail.DataSource = new object();
                            // 重绑数据源
                            dgvChatDetail.DataSource = outsourcingNoteList;
                        }

                        // Decremented once per confirmed chase order, keeping the tab label in
                        // step with the removals above.
                        outsourcingNoteCount--;
                        lblTab1.Text = string.Format(StringHelper.Get(AppResource.UCOutsourcingGoods_Over_039), outsourcingNoteCount);
                    }
                }
            }
        }

        /// <summary>
        /// 快运追单信息查询事件
        /// </summary>
        private void dgvKuaiYuanList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column and are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // 货运单编号
                string consignmentNoteNumber = string.Format("{0}",
                    this.dgvChatSummary.Rows[e.RowIndex].Cells[colSummary02.Name].Value);

                // 追单状态
                string reconsignmentNoteState = string.Format("{0}",
                    this.dgvChatSummary.Rows[e.RowIndex].Cells[colSummary05.Name].Value);

                // 如果点击的是追单编号和状态的文本框，查询追单信息
                if (e.ColumnIndex == colSummary02.Index
                    || e.ColumnIndex == colSummary08.Index)
                {
                    // 是未处理和已处理状态
                    if (
                        reconsignmentNoteState.Equals(((int)ReconsignmentNoteState.AttachOrderState).GetHashCode().ToString())
                        || reconsignmentNoteState.Equals(((int)ReconsignmentNoteState.InDelivery).GetHashCode().ToString())
                        || ((int)DeliveryCategory.SpecialSend).GetHashCode().ToString().Equals(this.dgvChatSummary.Rows[e.RowIndex].Cells[colSummary04.Name].Value)
                    )
                    {
                        // Reached for the number or colSummary08 columns when the state is
                        // AttachOrderState or InDelivery, or when colSummary04 holds the
                        // SpecialSend value as a string. A boxed integer in that cell would not
                        // equal the string.
                        ConsignmentNoteForm consignmentNoteForm = new ConsignmentNoteForm(true, consignmentNoteNumber);
                        consignmentNoteForm.ShowDialog(this);
                        // An OK or Yes result clicks the tab label again, running the tab's own
                        // click handling for the summary panel.
                        if (consignmentNoteForm.DialogResult == DialogResult.OK || consignmentNoteForm.DialogResult == DialogResult.Yes)
                        {
                            // consignmentNoteForm点击退单发送指令或存销售仓库
                            lblTab3.PerformClick();
                        }
                        // The form is disposed only after its result has been read.
                        consignmentNoteForm.Dispose();
                    }
                    else
                    {
                        // Any other state in the number or colSummary08 columns is passed to the
                        // state-based handling in ReconsignmentCargoDispose.
                        ReconsignmentCargoDispose(dgvChatSummary, e);
                    }
                }
                else if (e.ColumnIndex == colSummary09.Index)
                {
                    // colSummary09 holds the caption written by dgvLingDanList_DataBindingComplete
                    // for the row's state.
                    ReconsignmentCargoDispose(dgvChatSummary, e);
                }
                else if (e.ColumnIndex == colSummary10.Index)
                {
                    // colSummary10 holds the second state caption and goes to the sales handling.
                    SalesCargoDispose(dgvChatSummary, e);
                }
            }
        }

        /// <summary>
        /// 销售仓库处理-快运货物
        /// </summary>
        /// <param name="cellDBClickArgs"></param>
        private void SalesCargoDispose(XDataGridViewBase dataGirdView, DataGridViewCellEventArgs cellDBClickArgs)
        {
            // Both handlers do nothing while isModifyPending is set.
            if (!isModifyPending)
            {
                // Set to ClickReturn before any branch runs, so the field holds this value even
                // when no state below matches.
                pendingClickState = ClickState.ClickReturn;
                // 追单状态
                string reconsignmentState = string.Format("{0}",
                    dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary05.Name].Value);
                // 车牌号
                string carrierTaxiNumber = string.Format("{0}",
                    dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary03.Name].Value);
                // 追单单主键
                string reconsignmentNoteId = string.Format("{0}",
                    dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary11.Name].Value);
                // 单据状态
                string consignmentState = string.Format("{0}",
                    dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary06.Name].Value);

                // int.GetHashCode returns the value itself, so each test compares the cell with
                // the enum's decimal text. For example, a state value of 4 matches only the cell
                // text "4".
                if (reconsignmentState.Equals(((int)ReconsignmentNoteState.AttachOrderState).GetHashCode().ToString())
                    || reconsignmentState.Equals(((int)ReconsignmentNoteState.InDelivery).GetHashCode().ToString()))
                {
                    // The two open states hand the note id, consignment state and plate number to
                    // SaleStorageHandling.
                    SaleStorageHandling(reconsignmentNoteId, consignmentState, carrierTaxiNumber);
                }
                else if (reconsignmentState.Equals(((int)ReconsignmentNoteState.SaleStroage).GetHashCode().ToString()))
                {
                    // The SaleStroage state goes to SaleCargoCallBack with the same three values.
                    SaleCargoCallBack(reconsignmentNoteId, consignmentState, carrierTaxiNumber);
                }
                else if (reconsignmentState.Equals(((int)ReconsignmentNoteState.AbnormalSign).GetHashCode().ToString())
                    && reconsignmentNoteList != null)
                {
                    // Ids are compared as text, matching how the id was read from colSummary11.
                    ReconsignmentNoteDTO dto = reconsignmentNoteList.Find(
                        delegate(ReconsignmentNoteDTO noteDTO)
                        {
                            return string.Format("{0}", noteDTO.ReconsignmentNoteId) == reconsignmentNoteId;
                        }
                    );

                    if (dto != null)
                    {
                        // The termination form is opened for the matched DTO, with false as the
                        // second argument.
                        TerminationOfTransportOrder ter = new TerminationOfTransportOrder(dto,false);
                        ter.ShowDialog(this);

                        //退单处理
                        if (ter.DialogResult == DialogResult.OK)
                        {
                            // Re-setting ClickReturn before the call keeps the field and the
                            // argument the same.
                            pendingClickState = ClickState.ClickReturn;
                            ReSetReconsignmentNote(carrierTaxiNumber, pendingClickState); 
                            
                        }
                        // Disposed whether or not the result was OK.
                        ter.Dispose();
                    }
                }              
            }
        }

        /// <summary>
        /// 追单货物处理-快运货物
        /// </summary>
        /// <param name="dataGirdView"></param>
        /// <param name="cellDBClickArgs"></param>
        private void ReconsignmentCargoDispose(XDataGridViewBase dataGirdView, DataGridViewCellEventArgs cellDBClickArgs)
        {
            // Same pending guard as SalesCargoDispose: no dialog opens while a modification is
            // pending.
            if (!isModifyPending)
            {
                // The bare catch swallows every exception, including a null Find result or a null
                // cell below, so a failure leaves the grid as it was.
                try
                {
                    // Filled from whichever dialog runs and compared with the row's carrier to
                    // decide whether the row stays in this panel.
                    string carrierName = string.Empty;
                    // 货运单编号
                    string consignmentNumber = string.Format("{0}",
                        dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary02.Name].Value);
                    // 追单状态
                    string reconsignmentState = string.Format("{0}",
                        dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary05.Name].Value);
                    // 车牌号
                    string carrierTaxiNumber = string.Format("{0}",
                        dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary03.Name].Value);
                    // 追单单主键
                    string reconsignmentNoteId = string.Format("{0}",
                        dataGirdView.Rows[cellDBClickArgs.RowIndex].Cells[colSummary11.Name].Value);

                    // 未处理和暂不处理：离开销售仓库
                    if (reconsignmentState.Equals(((int)ReconsignmentNoteState.AttachOrderState).GetHashCode().ToString())
                        || reconsignmentState.Equals(((int)ReconsignmentNoteState.InDelivery).GetHashCode().ToString()))
                    {
                        // Without reconsignmentNoteList, the open states do nothing.
                        if (reconsignmentNoteList != null)
                        {
                            ReconsignmentNoteDTO dto = reconsignmentNoteList.Find(
                                delegate(ReconsignmentNoteDTO noteDTO)
                                {
                                    return string.Format("{0}", noteDTO.ReconsignmentNoteId) == reconsignmentNoteId;
                                }
                            );

                            if (dto != null)
                            {
                                // The leave form takes a list, so the single DTO is wrapped in a
                                // one-item list.
                                List<ReconsignmentNoteDTO> leaveList = new List<ReconsignmentNoteDTO>();
                                leaveList.Add(dto);
                                ReconsignmentLeaveForm leaveForm = new ReconsignmentLeaveForm(leaveList);
                                leaveForm.ShowDialog(this);
                                // HasReturn is accepted as well as OK, so the branch runs even
                                // when the dialog closed with another result.
                                if (leaveForm.DialogResult == DialogResult.OK || leaveForm.HasReturn)
                                {
                                    // If the same carrier is chosen, the row stays and is marked
                                    // as left the sales warehouse. If another carrier is chosen,
                                    // the row leaves this panel.
                                    carrierName = leaveForm.CarrierPersonName;
                                    if (carrierName.Equals(dto.CarrierPartnerName))
                                    {
                                        pendingClickState = ClickState.ClickLeaveStorange;
                                        ReSetReconsignmentNote(carrierTaxiNumber, pendingClickState);
                                    }
                                    else
                                    {
                                        // Removes the first model with this consignment number, or
                                        // nothing if Find returns null.
                                        reconsignmentNoteModels.Remove(reconsignmentNoteModels.Find(
                                            delegate(ReconsignmentNoteModel tempModel) { return tempModel.ConsignmentNoteNumber == consignmentNumber; }));
                                        lblTab3.PerformClick();
                                        // Dummy-then-list rebinding forces the grid to redraw from
                                        // the shortened list.
                                        this.dgvChatSummary.DataSource = new object();
                                        this.dgvChatSummary.DataSource = reconsignmentNoteModels;
                                    }
                                }
                                leaveForm.Dispose();
                            }
                        }
                    }
                    // 销售仓库退货
                    else if (reconsignmentState.Equals(((int)ReconsignmentNoteState.SaleStroage).GetHashCode().ToString()))
                    {
                        // Opens the note in ShowOutStock mode for the row's consignment number and
                        // plate.
                        ConsignmentNoteForm form = new ConsignmentNoteForm(consignmentNumber, carrierTaxiNumber, ReconsignmentEnum.ShowOutStock);
                        form.ShowDialog(this);
                        form.Dispose();
                        // Only OK or Yes proceeds to the carrier comparison.
                        if (form.DialogResult == DialogResult.OK || form.DialogResult == DialogResult.Yes)
                        {
                            // A null Find result in the comparison below throws and is absorbed by
                            // the catch.
                            carrierName = form.CarrierPersonName;
                            // 承运人匹配
                            if (carrierName.Equals(reconsignmentNoteModels.Find(
                                delegate(ReconsignmentNoteModel tempModel) { return tempModel.ConsignmentNoteNumber == consignmentNumber; }).CarrirePersonName))
                            {
                                // The same carrier leads to ClickNoDeal, which sets the model's
                                // state to AbnormalSign.
                                pendingClickState = ClickState.ClickNoDeal;
                                ReSetReconsignmentNote(carrierTaxiNumber, pendingClickState);
                            }
                            else
                            {
                                // A different carrier removes the row from this panel.
                                reconsignmentNoteModels.Remove(reconsignmentNoteModels.Find(
                                    delegate(ReconsignmentNoteModel tempModel) { return tempModel.ConsignmentNoteNumber == consignmentNumber; }));

                                this.dgvChatSummary.DataSource = new object();
                                this.dgvChatSummary.DataSource = reconsignmentNoteModels;
                                // Here the grid is rebound before the tab click, the reverse of
                                // the order in the leave branch.
                                lblTab3.PerformClick();
                            }
                        }
                    }
                    // 异常单据：查看追单动态
                    else if (reconsignmentState.Equals(((int)ReconsignmentNoteState.AbnormalSign).GetHashCode().ToString()))
                    {
                        // Abnormal rows open the note in ShowReconsignmentDynamic mode.
                        ConsignmentNoteForm form = new ConsignmentNoteForm(consignmentNumber, carrierTaxiNumber, ReconsignmentEnum.ShowReconsignmentDynamic);
                        form.ShowDialog(this);
                        form.Dispose();
                        if (form.DialogResult == DialogResult.OK || form.DialogResult == DialogResult.Yes)
                        {
                            // OK or Yes maps to ClickHasDeal and Abort to ClickReturn; any other
                            // result such as Cancel changes nothing.
                            pendingClickState = ClickState.ClickHasDeal;
                            ReSetReconsignmentNote(carrierTaxiNumber, pendingClickState);
                        }
                        else if (form.DialogResult == DialogResult.Abort)
                        {
                            pendingClickState = ClickState.ClickReturn;
                            ReSetReconsignmentNote(carrierTaxiNumber, pendingClickState);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 改变追单条数，重新绑定
        /// </summary>
        /// <param name="taxiNumber"></param>
        private void ReSetReconsignmentNote(string taxiNumber, ClickState clickState)
        {
            // Does nothing unless the summary tab is selected and the model list exists.
            if (this.lblTab3.IsSelected && reconsignmentNoteModels != null)
            {
                // The model is located by plate number, not by note, so when several rows share a
                // plate only the first one is updated.
                var reconsignmentNote = reconsignmentNoteModels.Find(
                delegate(ReconsignmentNoteModel tempModel) { return tempModel.CarrierTaxiNumber == taxiNumber; });

                switch (clickState)
                {
                    case ClickState.ClickNoDeal://暂不处理
                        // Switching the state to AbnormalSign makes the next binding pass write
                        // the abnormal captions for this row.
                        reconsignmentNote.ReconsignmentNoteState = ((int)ReconsignmentNoteState.AbnormalSign).GetHashCode().ToString();
                        lblTab3.PerformClick();
                        break;
                    case ClickState.ClickHasDeal://已处理
                        // With a single model left, the list is set to null, so the rebind below
                        // binds null and empties the grid.
                        if (reconsignmentNoteModels.Count == 1)//只有一条数据时，刷新追单面板
                        {
                            reconsignmentNoteModels = null;
                        }
                        lblTab3.PerformClick();
                        break;
                    case ClickState.ClickLeaveStorange://离开销售仓库
                        // No tab click here; only the rebind below refreshes the row and its
                        // captions for the new state.
                        reconsignmentNote.ReconsignmentNoteState = ((int)ReconsignmentNoteState.SaleStroage).GetHashCode().ToString();
                        break;
                    case ClickState.ClickReturn://退单完成
                        // This test counts grid rows rather than list entries, so it can differ
                        // from the ClickHasDeal case when a filter is active.
                        if (dgvChatSummary.Rows.Count == 1)//只有一条数据时，刷新追单面板
                        {
                            reconsignmentNoteModels = null;
                        }
                        lblTab3.PerformClick();
                        break;
                }

                // 重新绑定追单数据
                this.dgvChatSummary.DataSource = new object();
                // Dummy-then-list rebinding forces a refresh even though the list reference is
                // unchanged.
                this.dgvChatSummary.DataSource = reconsignmentNoteModels;
            }
        }

        /// <summary>
        /// 快运数据绑定完成后，将主键编号为一、单据状态进行重绑
        /// </summary>
        private void dgvLingDanList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind of dgvChatSummary, so numbers and captions are rewritten
            // each time the source changes.
            if (this.dgvChatSummary.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in this.dgvChatSummary.Rows)
                {
                    //序号
                    row.Cells[colSummary01.Name].Value = row.Index + 1;
                    // colSummary01 gets a 1-based row number, so the third row shows 3, and every
                    // row gets the same colSummary08 caption.
                    row.Cells[colSummary08.Name].Value = "退单";
                    // 非送货状态，强换追单主键文本颜色
                    if (!"送货".Equals(row.Cells[colSummary04.Name].Value))
                    {
                        // 追单状态
                        string reconsignmentNoteState = string.Format("{0}", row.Cells[colSummary05.Name].Value);
                        // 未处理和暂不处理
                        if (reconsignmentNoteState.Equals(((int)ReconsignmentNoteState.AttachOrderState).GetHashCode().ToString()) 
                            || reconsignmentNoteState.Equals(((int)ReconsignmentNoteState.InDelivery).GetHashCode().ToString()))
                        {
                            // These captions are the cells that dgvKuaiYuanList_CellDoubleClick
                            // sends to ReconsignmentCargoDispose and SalesCargoDispose, which
                            // branch on the same state values.
                            row.Cells[colSummary09.Name].Value = "退货";
                            row.Cells[colSummary10.Name].Value = "离开销售仓库";
                        }
                        // 离开销售仓库
                        else if (reconsignmentNoteState.Equals(((int)ReconsignmentNoteState.SaleStroage).GetHashCode().ToString()))
                        {
                            // The SaleStroage state gets its own pair of captions for the same two
                            // columns.
                            row.Cells[colSummary09.Name].Value = "销售退单";
                            row.Cells[colSummary10.Name].Value = "点击发送指令";
                        }
                        // 异常单据
                        else if (reconsignmentNoteState.Equals(((int)ReconsignmentNoteState.AbnormalSign).GetHashCode().ToString()))
                        {
                            // Rows in any other state, or whose colSummary04 matches the skipped
                            // text, keep their existing colSummary09 and colSummary10 values.
                            row.Cells[colSummary09.Name].Value = "异常处理";
                            row.Cells[colSummary10.Name].Value = "退单完成";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 零担货物的委外单数据绑定完成后，将主键编号为一
        /// </summary>
        private void dgvLingDanList2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //零担货物的委外单
            if (this.dgvChatDetail.Rows.Count > 0)
            {
                // Runs after every rebind of dgvChatDetail, including filtered bindings, so
                // numbering always starts at 1.
                foreach (DataGridViewRow row in this.dgvChatDetail.Rows)
                {
                    row.Cells[colChat01.Name].Value = row.Index + 1;
                    // colChat10, colChat11 and colChat12 get the resource captions that
                    // dgvLingDanList_CellDoubleClick treats as clickable actions.
                    row.Cells[colChat10.Name].Value = AppResource.UCOutsourcingGoods_Over_041;
                    row.Cells[colChat11.Name].Value = AppResource.UCOutsourcingGoods_Over_042;
                    row.Cells[colChat12.Name].Value = AppResource.UCOutsourcingGoods_Commit_Entrust;
                }
            }
        }

        /// <summary>
        /// 显示配货点悬浮框选中效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UCOutsourcingGoods_ReverseSelectEvent(object sender, EventArgs e)
        {
            // 绘制样式
            selectedCarrierCount += 1;
            // selectedCarrierCount counts how many station pop-ups are selected. Select adds one, unselect
            // removes one, and the tree is redrawn each time, so the two events must stay paired.
            InitLeftData();
        }

        /// <summary>
        /// 显示配货点悬浮框取消选中效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UCOutsourcingGoods_UnselectedEvent(object sender, EventArgs e)
        {
            // 绘制样式
            selectedCarrierCount -= 1;
            // Mirrors the increment in UCOutsourcingGoods_ReverseSelectEvent, so an unpaired call
            // leaves the count off by one for every later redraw.
            InitLeftData();
        }

        #endregion
    }

}
