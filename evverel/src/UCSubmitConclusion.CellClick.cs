/*
 * Handles clicks on cell content in dataGridView1 and picks an action from the clicked column and
 * the selected radioButton tab. A click on the note-number column opens a detail dialog for that
 * row. A click on the conclusion column looks the row up in a DTO list held by the class and opens
 * the matching conclusion dialog. A click on the cash-supplement column opens
 * CashSupplementOfNoteForm and writes its fees into the row's cells and the running supplement
 * totals. Other columns open DetailFeeForm with enum codes passed as strings. Shared class state
 * includes the DTO lists, noPayCountDic, finishConclusionList, tabNoPay_CheckNow and
 * supplementTotal1 to supplementTotal6, and every dialog is modal, so each follow-up step runs
 * only after the user closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 完成结算情况
    /// </summary>
    public partial class UCSubmitConclusion : UCContentControl, IMessageControl
    {
        /// <summary>
        /// Tests the column first and the selected radioButton second, so the same column can do
        /// different things per tab. Only one branch runs per click. A radio selection that no
        /// branch handles does nothing.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1, and Rows[-1] or Cells[-1] would throw, so header
            // clicks are dropped before any row is read.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }

            // string.Format("{0}", x) turns a null cell value into an empty string instead of
            // throwing. The conclusion branch compares this string with DTO note numbers, and the
            // supplement branch passes it to CashSupplementOfNoteForm.
            string strNoteNumber = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value);

            if (e.ColumnIndex == colNoteNumber.Index)//货单号
            {
                Form frm = null;
                // Only the radioButton19, radioButton22 and radioButton23 paths assign frm, and it
                // is shown after the if-chain. The other tabs build, show and dispose their own
                // dialogs inline and leave frm null.
                if (radioButton19.IsSelected || radioButton22.IsSelected)
                {
                    frm = new ConsignmentNoteForm(StaticDatas.CompanyUserId, string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value));
                }
                else if (radioButton23.IsSelected)
                {
                    // The first argument is true whenever colReconsignmentStatus holds any
                    // non-null value, whatever that value is. The row's own note number and its
                    // reconsignment note number are both passed.
                    frm = new ConsignmentNoteForm(dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentStatus.Index].Value != null, string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value), string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentNoteNumber.Index].Value));
                }
                else if (radioButton18.IsSelected)
                {
                    // radioButton1.Checked goes in as the third argument. The conclusion branch
                    // passes the same flag to ConclusionOfOutsourcingForm, so both dialogs see the
                    // same setting.
                    OutsoucingNoteDetailsForm frminsp = new OutsoucingNoteDetailsForm(string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value), StaticDatas.InputStationId, radioButton1.Checked);
                    frminsp.StartPosition = FormStartPosition.CenterParent;
                    frminsp.ShowDialog(this);
                    frminsp.Dispose();
                }
                else if (radioButton20.IsSelected)
                {
                    // The (decimal?) cast is an unboxing cast. It only succeeds when colVehicleFee
                    // holds a boxed decimal or null.
                    LoadingNoteDeliveryDetailsForm lfrm = new LoadingNoteDeliveryDetailsForm(string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value), StaticDatas.InputStationId, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colVehicleFee.Index].Value, true);
                    lfrm.StartPosition = FormStartPosition.CenterParent;
                    lfrm.ShowDialog(this);
                    lfrm.Dispose();
                }
                else if (radioButton21.IsSelected)
                {
                    VehicleSettlementForm resfrm = new VehicleSettlementForm(strNoteNumber, StaticDatas.InputStationId);
                    resfrm.StartPosition = FormStartPosition.CenterParent;
                    resfrm.ShowDialog(this);
                }
                else if (radioButton17.IsSelected)
                {
                    // Handling rows are split by the literal text in colNoteType through
                    // object.Equals. A row whose text matches neither literal opens no dialog.
                    if (dataGridView1.Rows[e.RowIndex].Cells[colNoteType.Index].Value.Equals("出航婿")) //到达外转
                    {
                        // The last argument is true when colStationType's text differs from the
                        // numeric code of NoteStationType.外转 written as a string. If that code
                        // were n, a cell holding the string form of n gives false. The comparison
                        // is string.Equals(object), so a boxed int n in the cell would not match
                        // and gives true.
                        LoadingNoteDeliveryDetailsForm gfrm = new LoadingNoteDeliveryDetailsForm(string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value), StaticDatas.InputStationId, !((int)StateEnum.NoteStationType.外转).ToString().Equals(dataGridView1.Rows[e.RowIndex].Cells[colStationType.Index].Value));
                        gfrm.StartPosition = FormStartPosition.CenterParent;
                        gfrm.ShowDialog(this);
                        gfrm.Dispose();

                    }
                    else if (dataGridView1.Rows[e.RowIndex].Cells[colNoteType.Index].Value.Equals("出航㢟")) //到达外发
                    {
                        // This has the opposite sense from the branch above. The flag is true only
                        // when colStationType holds exactly the string form of the
                        // NoteStationType.外发 code.
                        OutsoucingNoteDetailsForm ofrm = new OutsoucingNoteDetailsForm(string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteNumber.Index].Value), StaticDatas.InputStationId, ((int)StateEnum.NoteStationType.外发).ToString().Equals(dataGridView1.Rows[e.RowIndex].Cells[colStationType.Index].Value));
                        ofrm.StartPosition = FormStartPosition.CenterParent;
                        ofrm.ShowDialog(this);
                        ofrm.Dispose();
                    }
                }
                // Shows whichever ConsignmentNoteForm was built above. If no matching radioButton
                // was selected, frm stays null and nothing is shown.
                if (frm != null)
                {
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (frm.GetType() != typeof(ConsignmentNoteForm))
                    {
                        // Manual placement happens only when StaticDatas.CurrentMainForm is set.
                        // Otherwise the CenterParent start position set just above stays in
                        // effect.
                        if (StaticDatas.CurrentMainForm != null)
                        {
                            Point ptd = this.PointToScreen(new Point(0, 0));
                            frm.StartPosition = FormStartPosition.Manual;
                            // Centers the dialog over this control in screen coordinates. For
                            // example, a control at screen (100, 200) sized 800x600 and a 400x300
                            // form give a location of (100 + 200, 200 + 150) = (300, 350).
                            frm.Location = new Point(ptd.X + (this.Width - frm.Width) / 2, ptd.Y + (this.Height - frm.Height) / 2);
                        }
                    }
                    frm.ShowDialog(this);
                    // A form shown with ShowDialog is hidden, not disposed, when it closes, so it
                    // is disposed here after the modal call returns.
                    frm.Dispose();
                }
            }
            else if (e.ColumnIndex == colConclusion.Index)//完成结算
            {
                // When tabNoPay_CheckNow is set elsewhere in the class, clicks on the conclusion
                // column are ignored entirely.
                if (tabNoPay_CheckNow)
                {
                    return;
                }
                // Only image cells act as buttons. After a successful conclusion the cell is
                // replaced with a text cell, so any later click on that row fails this test and
                // does nothing.
                if (dataGridView1.Rows[e.RowIndex].Cells[colConclusion.Index].GetType() == typeof(DataGridViewImageCell))//完成结算
                {
                    Form conclusionfrm = null;
                    if (radioButton19.IsSelected)
                    {
                        if (stationConcludeConsignmentNoteResultList != null)
                        {
                            // Linear search by note number. The first DTO with a matching
                            // ConsignmentNoteNumber wins, so later duplicates are never reached.
                            // Without a match conclusionfrm stays null.
                            foreach (StationConcludeConsignmentDTO dto in stationConcludeConsignmentNoteResultList)
                            {
                                if (dto.ConsignmentNoteNumber.Equals(strNoteNumber))
                                {
                                    conclusionfrm = new ConclusionOfConsignmentForm(dto);
                                    break;
                                }
                            }
                        }
                    }
                    else if (radioButton23.IsSelected)
                    {
                        if (reconsignmentNoteList != null)
                        {
                            // Reconsignment rows are matched on the colReconsignmentNoteNumber
                            // cell, not on strNoteNumber, because the DTO is keyed by
                            // ReconsignmentNoteNumber.
                            string strReconNumber = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentNoteNumber.Index].Value);
                            foreach (StationConcludeReconsignmentDTO dto in reconsignmentNoteList)
                            {
                                if (dto.ReconsignmentNoteNumber.Equals(strReconNumber))
                                {
                                    conclusionfrm = new ConclusionOfReconsignmentForm(dto);
                                    break;
                                }
                            }
                        }
                    }
                    else if (radioButton18.IsSelected)
                    {
                        if (ourceNoteList != null)
                        {
                            foreach (StationConcludeOutsourcingDTO dto in ourceNoteList)
                            {
                                if (dto.OutsourcingNoteNumber.Equals(strNoteNumber))
                                {
                                    // Receives the same radioButton1.Checked flag that the
                                    // outsourcing detail dialog gets in the note-number branch.
                                    conclusionfrm = new ConclusionOfOutsourcingForm(radioButton1.Checked, dto);
                                    break;
                                }
                            }
                        }
                    }
                    else if (radioButton20.IsSelected)
                    {
                        if (loadingNoteList != null)
                        {
                            foreach (StationConcludeLoadingDTO dto in loadingNoteList)
                            {
                                if (dto.LoadingNoteNumber.Equals(strNoteNumber))
                                {
                                    conclusionfrm = new ConclusionOfLoadingForm(radioButton1.Checked, dto);
                                    break;
                                }
                            }
                        }
                    }
                    else if (radioButton21.IsSelected)
                    {
                        if (pickUpNoteList != null)
                        {
                            foreach (StationConcludePickUpDTO dto in pickUpNoteList)
                            {
                                if (dto.PickUpSettlementNoteNumber.Equals(strNoteNumber))
                                {
                                    conclusionfrm = new ConclusionOfPickUpForm(dto);
                                    break;
                                }
                            }
                        }
                    }
                    else if (radioButton17.IsSelected)
                    {
                        // Handling DTOs are matched on NoteNumber. This is the one search here
                        // that is not guarded by a null check on its list.
                        foreach (StationConcludeHandlingDTO dto in stationConcludeHandlingNoteResultList)
                        {
                            if (dto.NoteNumber.Equals(strNoteNumber))
                            {
                                conclusionfrm = new ConclusionOfHandlingFeeForm(dto);
                                break;
                            }
                        }
                    }
                    else if (radioButton22.IsSelected)
                    {
                        // radioButton22 searches the same consignment list as radioButton19 but
                        // opens ConclusionOfDeliveryFeeForm instead of
                        // ConclusionOfConsignmentForm.
                        if (stationConcludeConsignmentNoteResultList != null)
                        {
                            foreach (StationConcludeConsignmentDTO dto in stationConcludeConsignmentNoteResultList)
                            {
                                if (dto.ConsignmentNoteNumber.Equals(strNoteNumber))
                                {
                                    conclusionfrm = new ConclusionOfDeliveryFeeForm(dto);
                                    break;
                                }
                            }
                        }
                    }
                    if (conclusionfrm != null)
                    {
                        conclusionfrm.ShowDialog(this);
                        // Only DialogResult.Yes counts as a completed conclusion. Any other result
                        // leaves the row, the counter and the finished list unchanged.
                        if (conclusionfrm.DialogResult == DialogResult.Yes)
                        {
                            // Keeps a per-page count of conclusions finished on the current
                            // tabNoPay page. The first one adds the key with 1, and each later one
                            // increments it, so two conclusions on one page give 2.
                            if (noPayCountDic.ContainsKey(tabNoPay.CurrentPage))
                            {
                                noPayCountDic[tabNoPay.CurrentPage]++;
                            }
                            else
                            {
                                noPayCountDic.Add(tabNoPay.CurrentPage, 1);
                            }
                            // Records strNoteNumber even for reconsignment rows, whose DTO was
                            // found by the reconsignment number.
                            finishConclusionList.Add(strNoteNumber);
                            dataGridView1.Rows[e.RowIndex].Cells[colCashSupplement.Index].Value = "";
                            DataGridViewCell textCell = new DataGridViewTextBoxCell();
                            textCell.Value = "☳ф閺";
                            // Swapping in a text cell changes what the row shows and also switches
                            // off further conclusion clicks through the image-cell check.
                            dataGridView1.Rows[e.RowIndex].Cells[colConclusion.Index] = textCell;
                        }
                    }
                }
            }

            else if (e.ColumnIndex == colCashSupplement.Index) //补录
            {
                // The same tabNoPay_CheckNow guard blocks supplement entry as well as conclusions.
                if (tabNoPay_CheckNow)
                {
                    return;
                }

                // Sets the business date. Times before 06:00 count toward the previous day, and
                // the time of day is then dropped. For example, 03:30 on the 10th gives midnight
                // on the 9th, while 06:00 on the 10th gives midnight on the 10th.
                System.DateTime dt = StaticDatas.EnvironmentDateTime;
                if (dt.Hour < 6)
                {
                    dt = dt.AddDays(-1);
                }
                dt = dt.Date;

                Form cashsupplementfrm;
                // scale is passed as 1 by most tabs and set to 5 only for radioButton22.
                // radioButton18 passes true and radioButton17 passes the note amount, which
                // selects other CashSupplementOfNoteForm constructor overloads.
                int scale = 1;
                // This default is overwritten in every branch, so only the assignment inside the
                // chosen branch reaches the form.
                DailyCashReportItemType itemtype = DailyCashReportItemType.运输费;
                if (radioButton19.IsSelected)
                {
                    itemtype = DailyCashReportItemType.运输费;
                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, scale);
                    cashsupplementfrm.ShowDialog(this);
                    // Fees are read only after a Yes result. The form is disposed after the if, on
                    // every path, whatever the result.
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        decimal? freight = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee1;
                        decimal? pickUp = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee2;
                        decimal? collectionAmount = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee3;
                        decimal? collectionPayment = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee4;

                        // A lifted comparison on decimal? is false for null, so a null, zero or
                        // negative fee skips both the cell update and the total.
                        if (freight > 0)
                        {
                            // The new fee and the cell's current decimal? value go to
                            // SetControlStyle.CalculateToDecimal, and its result replaces the
                            // cell. The same fee is then passed with its paired total to
                            // AddCashSxpplement. Fee1 to Fee4 map to supplementTotal1 to
                            // supplementTotal4 in order.
                            dataGridView1.Rows[e.RowIndex].Cells[colSupplementFee.Index].Value = SetControlStyle.CalculateToDecimal(freight, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colSupplementFee.Index].Value);
                            AddCashSxpplement(supplementTotal1, freight);
                        }
                        if (pickUp > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colAgencyFeePaid.Index].Value = SetControlStyle.CalculateToDecimal(pickUp, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colAgencyFeePaid.Index].Value);
                            AddCashSxpplement(supplementTotal2, pickUp);
                        }
                        if (collectionAmount > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colCollectionReceived.Index].Value = SetControlStyle.CalculateToDecimal(collectionAmount, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colCollectionReceived.Index].Value);
                            AddCashSxpplement(supplementTotal3, collectionAmount);
                        }
                        if (collectionPayment > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colCollectionPayment.Index].Value = SetControlStyle.CalculateToDecimal(collectionPayment, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colCollectionPayment.Index].Value);
                            AddCashSxpplement(supplementTotal4, collectionPayment);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
                else if (radioButton23.IsSelected) //转货补录
                {
                    itemtype = DailyCashReportItemType.回单费;
                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, scale);
                    cashsupplementfrm.ShowDialog(this);
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // On this tab the mapping differs. Fee1 goes to the carrier-fee cell and
                        // supplementTotal4, Fee2 to the pick-up-fee cell and supplementTotal5, and
                        // Fee3 to the collection cell and supplementTotal1. The local variable
                        // names do not follow the columns.
                        decimal? freight = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee1;
                        decimal? collectionPayment = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee2;
                        decimal? collectionCarrierFee = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee3;
                        if (freight > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentCarrierFee.Index].Value = SetControlStyle.CalculateToDecimal(freight, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentCarrierFee.Index].Value);
                            AddCashSxpplement(supplementTotal4, freight);
                        }
                        if (collectionPayment > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentPickUpFee.Index].Value = SetControlStyle.CalculateToDecimal(collectionPayment, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentPickUpFee.Index].Value);
                            AddCashSxpplement(supplementTotal5, collectionPayment);
                        }
                        if (collectionCarrierFee > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentCollection.Index].Value = SetControlStyle.CalculateToDecimal(collectionCarrierFee, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentCollection.Index].Value);
                            AddCashSxpplement(supplementTotal1, collectionCarrierFee);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
                else if (radioButton18.IsSelected)
                {
                    itemtype = DailyCashReportItemType.外发费用;
                    // Passes true instead of scale, which selects a different constructor
                    // overload. Only CashSupplementFee1 is read from the result.
                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, true);
                    cashsupplementfrm.ShowDialog(this);
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        decimal? freight = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee1;
                        if (freight > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colVehicleFee.Index].Value = SetControlStyle.CalculateToDecimal(freight, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colVehicleFee.Index].Value);
                            // Outsourcing fees go to supplementTotal3. The loading tab writes the
                            // same colVehicleFee column but uses supplementTotal6.
                            AddCashSxpplement(supplementTotal3, freight);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
                else if (radioButton20.IsSelected)
                {
                    itemtype = DailyCashReportItemType.装货费用;
                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, scale);
                    cashsupplementfrm.ShowDialog(this);
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        decimal? freight = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee1;
                        if (freight > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colVehicleFee.Index].Value = SetControlStyle.CalculateToDecimal(freight, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colVehicleFee.Index].Value);
                            AddCashSxpplement(supplementTotal6, freight);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
                else if (radioButton21.IsSelected)
                {
                    itemtype = DailyCashReportItemType.提货费用;
                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, scale);
                    cashsupplementfrm.ShowDialog(this);
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        decimal? freight = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee1;
                        // Pick-up mapping: Fee1 goes to colPickUpFreight and supplementTotal5,
                        // Fee2 to colNetCollection and supplementTotal1, and Fee3 to
                        // colCollectionFund and supplementTotal3.
                        decimal? netCollection = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee2;
                        decimal? collectionFund = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee3;
                        if (freight > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colPickUpFreight.Index].Value = SetControlStyle.CalculateToDecimal(freight, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colPickUpFreight.Index].Value);
                            AddCashSxpplement(supplementTotal5, freight);
                        }
                        if (netCollection > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colNetCollection.Index].Value = SetControlStyle.CalculateToDecimal(netCollection, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colNetCollection.Index].Value);
                            AddCashSxpplement(supplementTotal1, netCollection);
                        }
                        if (collectionFund > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colCollectionFund.Index].Value = SetControlStyle.CalculateToDecimal(collectionFund, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colCollectionFund.Index].Value);
                            AddCashSxpplement(supplementTotal3, collectionFund);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
                else if (radioButton17.IsSelected)
                {
                    string handlingType = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteType.Index].Value);
                    // The item type comes from the colNoteType text. Only an exact match on this
                    // literal selects 外发费用, and any other text, empty included, selects 装货费用.
                    if (handlingType.Equals("出经"))
                    {
                        itemtype = DailyCashReportItemType.外发费用;
                    }
                    else
                    {
                        itemtype = DailyCashReportItemType.装货费用;
                    }

                    // The note amount is unboxed from colNoteAmount and passed to the form. The
                    // cell must hold a decimal or null for the cast to succeed.
                    decimal? noteAmt = (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colNoteAmount.Index].Value;

                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, noteAmt);
                    cashsupplementfrm.ShowDialog(this);
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Only CashSupplementFee2 is read on the handling tab. A positive value
                        // updates the handling-fee cell, goes to UpdateHandlingType with the note
                        // number, and is then added through supplementTotal5.
                        decimal? dispatchFee = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee2;
                        if (dispatchFee > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colHandlingFee.Index].Value = SetControlStyle.CalculateToDecimal(dispatchFee, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colHandlingFee.Index].Value);
                            UpdateHandlingType(strNoteNumber, dispatchFee);
                            AddCashSxpplement(supplementTotal5, dispatchFee);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
                else if (radioButton22.IsSelected)
                {
                    itemtype = DailyCashReportItemType.运输费;
                    // scale becomes 5 only here. The result is read from CashSupplementFee5, the
                    // only place that property is used in this handler.
                    scale = 5;

                    cashsupplementfrm = new CashSupplementOfNoteForm(itemtype, strNoteNumber, dt, scale);
                    cashsupplementfrm.ShowDialog(this);
                    if (cashsupplementfrm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        decimal? DeliveryAndTransfer = ((CashSupplementOfNoteForm)cashsupplementfrm).CashSupplementFee5;
                        if (DeliveryAndTransfer > 0)
                        {
                            dataGridView1.Rows[e.RowIndex].Cells[colDeliveryServiceFee.Index].Value = SetControlStyle.CalculateToDecimal(DeliveryAndTransfer, (decimal?)dataGridView1.Rows[e.RowIndex].Cells[colDeliveryServiceFee.Index].Value);
                            AddCashSxpplement(supplementTotal5, DeliveryAndTransfer);
                        }
                    }
                    cashsupplementfrm.Dispose();
                }
            }
            else
            {
                // The remaining columns open fee breakdowns. Each enum code is passed as the
                // decimal string of its int value, and the three codes plus the note numbers tell
                // DetailFeeForm what to list.
                Form frm = null;

                string conclusionType = string.Empty, noteType = string.Empty, statisticType = string.Empty;
                // noteNumber stays null except for the three reconsignment columns, which fill it
                // from colReconsignmentNoteNumber.
                string noteNumber = null;
                // Columns are tested in this order and the first match wins. A column that matches
                // none of them, or a tab condition that fails, leaves frm null.
                if (e.ColumnIndex == colPickUpFee.Index) //提货费
                {
                    conclusionType = ((int)StateEnum.StationConcludeType.托运单).ToString();
                    noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                    statisticType = ((int)StateEnum.StatisticType.识码_提货费).ToString();
                    frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.PickUpFee, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                }
                else if (e.ColumnIndex == colSupplementFee.Index)//补录金额
                {
                    // This column opens details only while radioButton19 is selected. On other
                    // tabs the click does nothing.
                    if (radioButton19.IsSelected)
                    {
                        conclusionType = ((int)StateEnum.StationConcludeType.托运单).ToString();
                        noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                        statisticType = ((int)StateEnum.StatisticType.异常_异常处理补录运费).ToString();
                        frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.SupplementFee, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                    }
                }
                else if (e.ColumnIndex == colCollectionReceived.Index)//收款金额
                {
                    conclusionType = ((int)StateEnum.StationConcludeType.托运单).ToString();
                    noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                    statisticType = ((int)StateEnum.StatisticType.其他_收款金额).ToString();
                    frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.CollectionPaymentReceived, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                }
                else if (e.ColumnIndex == colCollectionPayment.Index)//代收款
                {
                    // Like the supplement column, this one only opens details on the radioButton19
                    // tab.
                    if (radioButton19.IsSelected)
                    {
                        conclusionType = ((int)StateEnum.StationConcludeType.托运单).ToString();
                        noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                        statisticType = ((int)StateEnum.StatisticType.其他_代付比).ToString();
                        frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.CollectionPayment, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                    }
                }
                else if (e.ColumnIndex == colAgencyFeePaid.Index)//代付款
                {
                    conclusionType = ((int)StateEnum.StationConcludeType.托运单).ToString();
                    noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                    statisticType = ((int)StateEnum.StatisticType.其他_代收比).ToString();
                    frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.AgenceFeePaid, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                }
                else if (e.ColumnIndex == colReconsignmentPickUpFee.Index) //中转提货金额
                {
                    conclusionType = ((int)StateEnum.StationConcludeType.上二为中转货).ToString();
                    noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                    statisticType = ((int)StateEnum.StatisticType.识码_提货费).ToString();
                    noteNumber = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentNoteNumber.Index].Value);
                    // The reconsignment columns swap the argument order: the reconsignment note
                    // number comes first and the row's own note number second.
                    frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.ReconsignmentPickUpFee, noteNumber, strNoteNumber, conclusionType, noteType, statisticType);
                }
                else if (e.ColumnIndex == colReconsignmentCollection.Index)//中转收款金额
                {
                    conclusionType = ((int)StateEnum.StationConcludeType.上二为中转货).ToString();
                    noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                    statisticType = ((int)StateEnum.StatisticType.其他_收款金额).ToString();
                    noteNumber = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentNoteNumber.Index].Value);
                    frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.ReconsignmentCollectionPayment, noteNumber, strNoteNumber, conclusionType, noteType, statisticType);
                }
                else if (e.ColumnIndex == colReconsignmentCarrierFee.Index)//中转承运费
                {
                    conclusionType = ((int)StateEnum.StationConcludeType.上二为中转货).ToString();
                    noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                    statisticType = ((int)StateEnum.StatisticType.收支_代收货款).ToString();
                    noteNumber = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colReconsignmentNoteNumber.Index].Value);
                    frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.ReconsignmentCarrierFee, noteNumber, strNoteNumber, conclusionType, noteType, statisticType);
                }
                else if (e.ColumnIndex == colVehicleFee.Index) //外发、装货结算费用
                {
                    if (radioButton18.IsSelected) //外发
                    {
                        // radioButton2 picks both codes together. Unchecked gives 上二为外发到货 with
                        // 外发收入_应付明细, and checked gives 上二为外发 with 分包外转_外发.
                        if (!radioButton2.Checked)
                        {
                            conclusionType = ((int)StateEnum.StationConcludeType.上二为外发到货).ToString();
                        }
                        else
                        {
                            conclusionType = ((int)StateEnum.StationConcludeType.上二为外发).ToString();
                        }
                        noteType = ((int)StateEnum.NoteNumberType.外发).ToString();
                        statisticType = !radioButton2.Checked ? ((int)StateEnum.StatisticType.外发收入_应付明细).ToString() : ((int)StateEnum.StatisticType.分包外转_外发).ToString();
                        frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.OutsourcingFee, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                    }
                    else if (radioButton20.IsSelected) //装货
                    {
                        conclusionType = ((int)StateEnum.StationConcludeType.上二为中转装).ToString();
                        noteType = ((int)StateEnum.NoteNumberType.零担装货).ToString();
                        statisticType = ((int)StateEnum.StatisticType.其他_直派运费).ToString();
                        frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.VehicleFee, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                    }
                }
                else if (e.ColumnIndex == colHandlingFee.Index) //手续费
                {
                    if (radioButton17.IsSelected)
                    {
                        string strZF = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colNoteType.Index].Value);
                        // string.Format keeps strZF non-null, so this literal comparison cannot
                        // throw. Rows with any other text fall into the 手续费 codes.
                        if (strZF.Equals("出待"))
                        {
                            string cashResult = string.Format("{0}", dataGridView1.Rows[e.RowIndex].Cells[colStationType.Index].Value);
                            // If colStationType equals the string form of the 外转派送 code, the
                            // 外转任务单用车结算 and 分包外转_外发 codes are used. Otherwise the 任务单用车结算 and
                            // 外发收入_应付明细 codes apply.
                            conclusionType = !cashResult.Equals( ((int)StateEnum.NoteStationType.外转派送).ToString()) ? ((int)StateEnum.StationConcludeType.任务单用车结算).ToString() : ((int)StateEnum.StationConcludeType.外转任务单用车结算).ToString();
                            noteType = ((int)StateEnum.NoteNumberType.外发).ToString();
                            statisticType = !cashResult.Equals( ((int)StateEnum.NoteStationType.外转派送).ToString()) ? ((int)StateEnum.StatisticType.外发收入_应付明细).ToString() : ((int)StateEnum.StatisticType.分包外转_外发).ToString();
                        }
                        else
                        {
                            conclusionType = ((int)StateEnum.StationConcludeType.手续费).ToString();
                            noteType = ((int)StateEnum.NoteNumberType.零担装货).ToString();
                            statisticType = ((int)StateEnum.StatisticType.其他_直派运费).ToString();
                        }
                        frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.HandlingFee, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                    }
                }
                else if (e.ColumnIndex == colDeliveryServiceFee.Index)//送货服务费
                {
                    // The delivery service fee breakdown is only available while radioButton22 is
                    // selected.
                    if (radioButton22.IsSelected)
                    {
                        conclusionType = ((int)StateEnum.StationConcludeType.送货手续费).ToString();
                        noteType = ((int)StateEnum.NoteNumberType.提货).ToString();
                        statisticType = ((int)StateEnum.StatisticType.送服_代理落地费).ToString();
                        frm = new DetailFeeForm(DetailFeeForm.EnumFeeDetailType.ServiceChargePaid, strNoteNumber, noteNumber, conclusionType, noteType, statisticType);
                    }
                }
                // The fee breakdown is shown modally over this control. It changes no grid cell or
                // total in this handler.
                if (frm != null)
                {
                    frm.ShowDialog(this);
                }
            }
        }
    }
}
