/*
 * Computes and shows footer totals for the consignment note grids, orders notes for display,
 * tracks which rows are checked, picks the edit link text and highlights the chosen summary panel.
 * CountQtyData filters notes by creation type and state, sums their quantities and fees, and
 * writes them either to the "Today" labels of grid LAZwHsOLn52 or to the history labels of grid
 * kSAw74BTjsi. The choice follows m_LayoutType, which SetLabelTotalLocation also reads to pick its
 * grid. Each label is aligned to its column through SetLabelTotalLocation. SelectedRowCount and
 * CheckBoxHeaderCell_CheckBoxClicked both enable XRawHbBnt2e only when at least one eligible row
 * is checked, and _NoteType drives column visibility and which totals are shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext.Resource;
using EvveRel.Application.MainBoundedContext;
using ee56ControlLib;

namespace evverel
{
    public partial class UCConsignmentNotes : UCContentControl
    {
        #region //运输单录入，计划运输单录入，主要数据列表页面。
        /// <summary>
        /// 统计合计数据
        /// </summary>
        /// <param name="list">要解析的数据</param>
        private void CountQtyData(List<ConsignmentNoteDTO> list)
        {
            // Running totals start at zero, so an empty or null list still shows a row count of 0
            // and zero totals rather than leaving the labels unchanged.
            int rows = 0;//行数
            int qty = 0;//总件数
            decimal weight = 0;//总质量
            decimal volume = 0;//总体积
            decimal FreightFee = 0;//总运费
            decimal takeDelivery = 0;//总付
            decimal totalPayment = 0; //总垫付

            if (list != null && list.Count > 0)
            {
                foreach (ConsignmentNoteDTO item in list)
                {
                    // Because && binds tighter than ||, a note counts if it was created from an
                    // order and its plan state is one of five dispatched states, or if it is
                    // self-created or subcontracted and its consignment state is one of the eleven
                    // listed. States are compared as the decimal string of the enum's int value.
                    if ((item.CreateType == ((int)StateEnum.CreateType.WaybillFromOrder).ToString()
                         && (item.PlanConsignmentState == ((int)StateEnum.PlanConsignmentState.Dispatched).ToString()
                             || item.PlanConsignmentState == ((int)StateEnum.PlanConsignmentState.PartDispatched).ToString()
                             || item.PlanConsignmentState == ((int)StateEnum.PlanConsignmentState.CarLoadDispatched).ToString()
                             || item.PlanConsignmentState == ((int)StateEnum.PlanConsignmentState.CarLoadPartDispatched).ToString()
                             || item.PlanConsignmentState == ((int)StateEnum.PlanConsignmentState.DriverReceived).ToString()))
                        || (item.CreateType == ((int)StateEnum.CreateType.SelfCreated).ToString() || item.CreateType == ((int)StateEnum.CreateType.Subcontracting).ToString())
                        && (item.ConsignmentState == ((int)StateEnum.ConsignmentState.Send).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.LoadConfirmed).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.StorageCheckBill).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.StorageCheck).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.PayFreightBill).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.PayFreight).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.HasChecked).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.CheckComplete).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.MustBeReceived).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.Received).ToString()
                            || item.ConsignmentState == ((int)StateEnum.ConsignmentState.Settled).ToString()))
                    {
                        rows++;
                        // Each field is converted through SetControlStyle with the field name,
                        // this control's name and 0 as arguments before being added.
                        qty += SetControlStyle.ConvertToInt("TotalQuantity", this.Name, item.TotalQuantity, 0);
                        weight += SetControlStyle.ConvertToDecimal("TotalWeight", this.Name, item.TotalWeight, 0);
                        volume += SetControlStyle.ConvertToDecimal("TotalVolume", this.Name, item.TotalVolume, 0);
                        FreightFee += SetControlStyle.ConvertToDecimal("TotalFreightFee", this.Name, item.TotalFreightFee, 0);
                        takeDelivery += SetControlStyle.ConvertToDecimal("SpotPay", this.Name, item.SpotPay, 0);
                        // Both advance fields are folded into totalPayment through
                        // SetControlStyle.CalculateToDecimal; if that call yields null, the
                        // running advance total is reset to 0.
                        totalPayment = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("IntermediaryFeePaid", this.Name, item.IntermediaryFeePaid, 0), totalPayment) ?? 0;
                        totalPayment = SetControlStyle.CalculateToDecimal(SetControlStyle.ConvertToDecimal("AdvanceCollectionGoodsPayment", this.Name, item.AdvanceCollectionGoodsPayment, 0), totalPayment) ?? 0;
                    }
                   
                }
            }
            // The five basic total labels are always made visible; only the spot-pay and advance
            // labels depend on the note type.
            lblTodayRowCount.Visible = lblTodayTotalQuantity.Visible = lblTodayTotalVolume.Visible = lblTodayTotalWeight.Visible = lblTodayTotalFreightFee.Visible = true;
            // Plan consignment notes hide the spot-pay and advance totals, matching
            // GetEditHyperlinkText, which hides those same columns for that note type.
            if (_NoteType != NoteType.PlanConsignmentNote)
            {
                lblTodayTotalSpotPay.Visible = lblTodayTotalAdvance.Visible = true;
            }
            else
            {
                lblTodayTotalSpotPay.Visible = lblTodayTotalAdvance.Visible = false;
            }

            // The List layout writes to the Today labels; every other layout value writes to the
            // History labels.
            if (m_LayoutType == EnumFunctionUIType.List)
            {
                lblTodayRowCount.Text = string.Format(ResCommonInfo.UCConsignmentNotes_CountQtyData_De, rows);
                // Each label is positioned before its text is set, so the total sits under its
                // column's current on-screen rectangle.
                SetLabelTotalLocation(lblTodayTotalQuantity, colTodayQuantity);
                lblTodayTotalQuantity.Text = qty.ToString();

                SetLabelTotalLocation(lblTodayTotalWeight, colTodayWeight);
                lblTodayTotalWeight.Text = weight.ToString();

                SetLabelTotalLocation(lblTodayTotalVolume, colTodayVolume);
                lblTodayTotalVolume.Text = volume.ToString();

                SetLabelTotalLocation(lblTodayTotalFreightFee, colTodayFreightFee);
                lblTodayTotalFreightFee.Text = FreightFee.ToString();

                SetLabelTotalLocation(lblTodayTotalSpotPay, colTodaySpotPay);
                lblTodayTotalSpotPay.Text = takeDelivery.ToString();

                SetLabelTotalLocation(lblTodayTotalAdvance, colTodayTotalAdvance);
                lblTodayTotalAdvance.Text = totalPayment.ToString();
            }
            else
            {//Carload的也用的是这个样式。
                // The row count text uses the same resource format string as the Today branch, so
                // both layouts show the count the same way.
                D6dw70QVbb0.Text = string.Format(ResCommonInfo.UCConsignmentNotes_CountQtyData_De, rows);
                SetLabelTotalLocation(E6Yw7zqnUT2, colHistoryQuantity);
                E6Yw7zqnUT2.Text = qty.ToString();

                SetLabelTotalLocation(lblHistoryTotalWeight, colHistoryWeight);
                lblHistoryTotalWeight.Text = weight.ToString();

                SetLabelTotalLocation(lblHistoryTotalVolume, colHistoryVolume);
                lblHistoryTotalVolume.Text = volume.ToString();

                SetLabelTotalLocation(lblHistoryTotalFreightFee, colHistoryFreightFee);
                lblHistoryTotalFreightFee.Text = FreightFee.ToString();

                SetLabelTotalLocation(lblHistoryTotalSpotPay, colHistorySpotPay);
                lblHistoryTotalSpotPay.Text = takeDelivery.ToString();

                SetLabelTotalLocation(lblHistoryTotalAdvance, colHistoryTotalAdvance);
                lblHistoryTotalAdvance.Text = totalPayment.ToString();
            }

            return;
            
        }
        /// <summary>
        /// 设置总数label
        /// </summary>
        private void SetLabelTotalLocation(Label lab, DataGridViewTextBoxColumn dgvColumn)
        {
            // The grid is chosen by m_LayoutType, so the column passed in must belong to the grid
            // for the current layout, because only its Index is used.
            if (m_LayoutType == EnumFunctionUIType.List)
            {
                // GetColumnDisplayRectangle returns an empty rectangle when the column is not on
                // screen, in which case the label gets width 0 and Left 13 here.
                Rectangle rect = LAZwHsOLn52.GetColumnDisplayRectangle(dgvColumn.Index, false);
                // Example: a column drawn at X = 200 and 80 wide gives Left = 213 and Width = 80;
                // the history grid branch below adds no offset.
                lab.Left = rect.Location.X + 13;
                lab.Width = rect.Width;
            }
            else
            {
                Rectangle rect = kSAw74BTjsi.GetColumnDisplayRectangle(dgvColumn.Index, false);
                lab.Left = rect.Location.X;
                lab.Width = rect.Width;
            }
        }

        /// <summary>
        /// 设置dg合计输入框的位置
        /// </summary>
        private void SetTotalLabelPosition()
        {
            // Every history total label is placed 23 pixels above the bottom edge of this control,
            // using this control's Height rather than the grid's.
            const int height = 23;
            // Example: with Height = 400 each label's Y is 377, and X is the column's left edge.
            // This matches the non-List branch of SetLabelTotalLocation, which also adds no
            // offset.
            Rectangle rect = kSAw74BTjsi.GetColumnDisplayRectangle(colHistoryQuantity.Index, false);
            E6Yw7zqnUT2.Location = new Point(rect.Left, Height - height);
            E6Yw7zqnUT2.Width = rect.Width;

            rect = kSAw74BTjsi.GetColumnDisplayRectangle(colHistoryWeight.Index, false);
            lblHistoryTotalWeight.Location = new Point(rect.Left, Height - height);
            lblHistoryTotalWeight.Width = rect.Width;

            rect = kSAw74BTjsi.GetColumnDisplayRectangle(colHistoryVolume.Index, false);
            lblHistoryTotalVolume.Location = new Point(rect.Left, Height - height);
            lblHistoryTotalVolume.Width = rect.Width;

            rect = kSAw74BTjsi.GetColumnDisplayRectangle(colHistoryFreightFee.Index, false);
            lblHistoryTotalFreightFee.Location = new Point(rect.Left, Height - height);
            lblHistoryTotalFreightFee.Width = rect.Width;

            rect = kSAw74BTjsi.GetColumnDisplayRectangle(colHistorySpotPay.Index, false);
            lblHistoryTotalSpotPay.Location = new Point(rect.Left, Height - height);
            lblHistoryTotalSpotPay.Width = rect.Width;

            rect = kSAw74BTjsi.GetColumnDisplayRectangle(colHistoryTotalAdvance.Index, false);
            lblHistoryTotalAdvance.Location = new Point(rect.Left, Height - height);
            lblHistoryTotalAdvance.Width = rect.Width;
        }

        /// <summary>
        /// 排序
        /// </summary>
        private List<ConsignmentNoteDTO> SortList(bool isPlanDisplayName, List<ConsignmentNoteDTO> list)
        {            
            List<ConsignmentNoteDTO> returnlist = new List<ConsignmentNoteDTO>();

            // A null or empty list is returned as the same reference, so callers may get null
            // back.
            if (list == null || list.Count <= 0)
            {
                return list;
            }
            //先都按时间排序
            IEnumerable<ConsignmentNoteDTO> firstOrderlist = from u in list orderby u.CreateDatetime select u;
            // LINQ orderby is stable, so notes with equal CreateDatetime keep their original
            // relative order.
            foreach (ConsignmentNoteDTO item in firstOrderlist)
            {
                returnlist.Add(item);
            }
            // The caller's list is changed in place: it is cleared and refilled in creation-time
            // order, while the state-grouped result is a separate list.
            list.Clear();
            //再按状态排序
            for (int i = 0; i < returnlist.Count; i++)
            {
                list.Add(returnlist[i]);
            }
            // returnlist is emptied here and reused as the output buffer.
            returnlist.Clear();
            if (!isPlanDisplayName)
            {
                // Output is grouped by the fixed state sequence in the switch, each group keeping
                // creation-time order. Example: C(Send, 8:00), A(Send, 9:00), B(NoShipping, 10:00)
                // come out as B, C, A. Notes whose state matches none of the 14 values are not in
                // the result.
                for (int j = 0; j < 14; j++)
                {
                    String consignmentState = String.Empty;
                    switch (j)
                    {
                        case 0:
                            consignmentState = ((int)StateEnum.ConsignmentState.NoShipping).ToString();
                            break;
                        case 1:
                            consignmentState = ((int)StateEnum.ConsignmentState.BeenNotShippined).ToString();
                            break;
                        case 2:
                            consignmentState = ((int)StateEnum.ConsignmentState.PartNotShipping).ToString();
                            break;
                        case 3:
                            consignmentState = ((int)StateEnum.ConsignmentState.WaitLoad).ToString();
                            break;
                        case 4:
                            consignmentState = ((int)StateEnum.ConsignmentState.LoadFinished).ToString();
                            break;
                        case 5:
                            consignmentState = ((int)StateEnum.ConsignmentState.Send).ToString();
                            break;
                        case 6:
                            consignmentState = ((int)StateEnum.ConsignmentState.LoadConfirmed).ToString();
                            break;
                        case 7:
                            consignmentState = ((int)StateEnum.ConsignmentState.StorageCheckBill).ToString();
                            break;
                        case 8:
                            consignmentState = ((int)StateEnum.ConsignmentState.HasChecked).ToString();
                            break;
                        case 9:
                            consignmentState = ((int)StateEnum.ConsignmentState.CheckComplete).ToString();
                            break;
                        case 10:
                            consignmentState = ((int)StateEnum.ConsignmentState.StorageCheck).ToString();
                            break;
                        case 11:
                            consignmentState = ((int)StateEnum.ConsignmentState.PayFreightBill).ToString();
                            break;
                        case 12:
                            consignmentState = ((int)StateEnum.ConsignmentState.PayFreight).ToString();
                            break;
                        case 13:
                            consignmentState = ((int)StateEnum.ConsignmentState.MustBeReceived).ToString();
                            break;
                        default:
                            break;
                    }
                    // The full list is scanned once per state, so the cost grows as 14 times the
                    // list length.
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each state appears once in the switch, so a note is added at most once.
                        if (list[i].ConsignmentState == consignmentState)
                        {
                            returnlist.Add(list[i]);
                        }
                    }
                }
            }
            else
            {
                // Plan notes are grouped by PlanConsignmentState in the seven-state order below; a
                // note whose plan state is outside these seven is not included in the result.
                for (int j = 0; j < 7; j++)
                {
                    String sendState = String.Empty;
                    switch (j)
                    {
                        case 0:
                            sendState = ((int)StateEnum.PlanConsignmentState.NotDispatchedAll).ToString();
                            break;
                        case 1:
                            sendState = ((int)StateEnum.PlanConsignmentState.NotDispatched).ToString();
                            break;
                        case 2:
                            sendState = ((int)StateEnum.PlanConsignmentState.PartDispatched).ToString();
                            break;
                        case 3:
                            sendState = ((int)StateEnum.PlanConsignmentState.Dispatched).ToString();
                            break;
                        case 4:
                            sendState = ((int)StateEnum.PlanConsignmentState.CarLoadDispatched).ToString();
                            break;
                        case 5:
                            sendState = ((int)StateEnum.PlanConsignmentState.CarLoadPartDispatched).ToString();
                            break;
                        case 6:
                            sendState = ((int)StateEnum.PlanConsignmentState.CarLoadNotDispatched).ToString();
                            break;
                        default:
                            break;
                    }

                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].PlanConsignmentState == sendState)
                        {
                            returnlist.Add(list[i]);
                        }
                    }

                }
            }
            return returnlist;
        }

        /// <summary>
        /// 选择了几行数据
        /// </summary>
        /// <returns>行数</returns>
        private int SelectedRowCount()
        {
            int rowCount = 0;
            int seCount = 0;
            // Only rows whose select cell is exactly DataGridViewDisableCheckBoxCell are eligible;
            // the GetType comparison excludes other cell types and subclasses, and such rows count
            // neither toward the page total nor toward the selection.
            foreach (DataGridViewRow dr in LAZwHsOLn52.Rows)
            {
                if (dr.Cells[colTodaySelect.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                {
                    seCount++;//当页总行数
                    // Convert.ToBoolean treats a null cell value as false, so a never-touched
                    // checkbox counts as unchecked.
                    if (Convert.ToBoolean(dr.Cells[colTodaySelect.Name].Value))
                    {
                        rowCount++;
                    }
                }
            }

            // The action control XRawHbBnt2e is enabled only while at least one eligible row is
            // checked.
            XRawHbBnt2e.Enabled = rowCount > 0;
            // The header box shows checked only when every eligible row is checked and there is at
            // least one; a page with no eligible rows leaves it unchecked.
            if (LAZwHsOLn52.Columns[colTodaySelect.Name].HeaderCell is DataGridViewCheckboxHeaderCell)
            {
                (LAZwHsOLn52.Columns[colTodaySelect.Name].HeaderCell as ee56ControlLib.DataGridViewCheckboxHeaderCell).Checked
                    = rowCount == seCount && rowCount > 0;
            }

            return rowCount;
        }

        /// <summary>
        /// 获取默认各单据编辑链接
        /// </summary>
        /// <returns>返回链接</returns>
        private string GetEditHyperlinkText()
        {
            string strHyperlink = String.Empty;

            // Besides returning the link text, this toggles column visibility for plan, transport
            // and outsourcing notes. UnClick and any other note type leave the columns as they
            // are.
            switch (_NoteType)
            {
                case NoteType.PlanConsignmentNote:
                    // Plan notes show consignor, consignee and the combine icon, and hide the
                    // view, arrival station, spot-pay and advance columns.
                    colTodayConsignorName.Visible = colTodayConsigneeName.Visible = colTodayCombineIcon.Visible = true;
                    colTodayView.Visible = colTodayArrivalStation.Visible = colTodaySpotPay.Visible = colTodayTotalAdvance.Visible = false;
                    strHyperlink = ResCoreText.DispatchAndTransferRecord;
                    break;
                case NoteType.TransportNote:
                    // Transport and outsourcing notes share identical column settings and link
                    // text.
                    colTodayConsignorName.Visible = colTodayConsigneeName.Visible = false;
                    colTodayView.Visible = colTodayArrivalStation.Visible = colTodaySpotPay.Visible = colTodayTotalAdvance.Visible = colTodayCombineIcon.Visible = true;
                    strHyperlink = ResCoreText.Scheduling;
                    break;
                case NoteType.OutsoucingNote:
                    colTodayConsignorName.Visible = colTodayConsigneeName.Visible = false;
                    colTodayView.Visible = colTodayArrivalStation.Visible = colTodaySpotPay.Visible = colTodayTotalAdvance.Visible = colTodayCombineIcon.Visible = true;
                    strHyperlink = ResCoreText.Scheduling;
                    break;
                case NoteType.UnClick:
                    strHyperlink = ResCoreText.ByNotBillableItem;
                    break;
                default:
                    strHyperlink = ResCoreText.View;
                    break;
            }

            return strHyperlink;
        }
        /// <summary>
        /// 设置选中的面板
        /// </summary>
        /// <param name="panelSelectValue"></param>
        private void SetPanelSelect(ee56ControlLib.XColorPanel panelSelectValue)
        {
            //选中状态        
            this.pnlCenter.PointY = panelSelectValue.Top + panelSelectValue.Height / 2;

            // Only direct children of this.panel are visited, and only those whose exact type is
            // XColorPanel are restyled; ChatPanel children are skipped explicitly.
            foreach (System.Windows.Forms.Control item in this.panel.Controls)
            {
                if (item.GetType() == typeof(ChatPanel))
                {
                    continue;
                }
                else if (item.GetType() == typeof(ee56ControlLib.XColorPanel))
                {
                    // The match is by Name, and the highlight styling is applied to
                    // panelSelectValue itself.
                    if (((item as ee56ControlLib.XColorPanel).Name.Equals(panelSelectValue.Name)))
                    {
                        panelSelectValue.BorderColor = ColorManager.UcBillingForm_MainColor;
                        // The selected panel gets the main border color and a light background,
                        // and the same main color is passed down to its nested XColorPanel borders
                        // and child text.
                        panelSelectValue.BackColor = System.Drawing.Color.FromArgb(255, 239, 224);
                        foreach (System.Windows.Forms.Control control in panelSelectValue.Controls)
                        {
                            if (control.GetType() == typeof(ee56ControlLib.XColorPanel))
                            {
                                (control as ee56ControlLib.XColorPanel).BorderColor = ColorManager.UcBillingForm_MainColor;
                            }
                            // "Number".Equals(Tag) is true only when Tag is the string "Number",
                            // so controls with a null or other tag are recolored and those tagged
                            // "Number" keep their own color.
                            if (!"Number".Equals(control.Tag))
                            {
                                control.ForeColor = ColorManager.UcBillingForm_MainColor;
                            }
                        }
                    }
                    else
                    {
                        // Every non-selected panel is reset to a silver border, white background
                        // and black text. This ensures that only one panel looks selected after
                        // each call.
                        ee56ControlLib.XColorPanel panelDefault = item as ee56ControlLib.XColorPanel;
                        panelDefault.BorderColor = System.Drawing.Color.Silver;
                        panelDefault.BackColor = System.Drawing.Color.White;
                        foreach (System.Windows.Forms.Control control in panelDefault.Controls)
                        {
                            if (control.GetType() == typeof(ee56ControlLib.XColorPanel))
                            {
                                (control as ee56ControlLib.XColorPanel).BorderColor = System.Drawing.Color.Silver;
                            }
                            if (!"Number".Equals(control.Tag))
                            {
                                control.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                }
            }

        }

        #region 表头全选事件
        /// <summary>
        /// 表头全选事件
        /// </summary>
        private void CheckBoxHeaderCell_CheckBoxClicked(object sender, DataGridViewCheckboxHeaderEventArgs e)
        {
            int rowCount = 0;
            foreach (DataGridViewRow dr in LAZwHsOLn52.Rows)
            {
                // Checking the header marks every eligible row and counts them. Unchecking clears
                // them and leaves rowCount at 0.
                if (e.CheckedState)
                {
                    if (dr.Cells[colTodaySelect.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        // The eligibility test reads the column named by colTodaySelect, but the
                        // value is written to the cell named "ckbSelected".
                        dr.Cells["ckbSelected"].Value = true;
                        rowCount++;
                    }
                }
                else
                {
                    if (dr.Cells[colTodaySelect.Name].GetType() == typeof(DataGridViewDisableCheckBoxCell))
                    {
                        dr.Cells["ckbSelected"].Value = false;
                    }
                }
            }
            // Same rule as SelectedRowCount: after unchecking, or when no row is eligible,
            // XRawHbBnt2e is disabled.
            XRawHbBnt2e.Enabled = rowCount > 0;
        }
        #endregion

        #endregion
    }
}
