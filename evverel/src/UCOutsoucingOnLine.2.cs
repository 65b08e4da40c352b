/*
 * Handles the outsourcing-transfer screen's button and grid events and converts a reconsignment
 * record into a consignment record. Confirmation dialogs decide whether the current pick-up or
 * distribute reconsignment is sent out, with or without dispatching a car. Data-binding handlers
 * turn logistics-label text into images and place receipt-number labels beside matching exchange
 * rows. The click handlers read shared state (pickUp, isPickUp, the reconsignment DTOs and the two
 * exchange consignment DTOs), which must already be filled in before the user acts.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.BLL.Communication.Implementation.MainBoundedContext;
using EvveRel.BLL.Implementation.MainBoundedContext.DTO;
using EvveRel.Data.DBObject;
using EvveRel.Data.DataOperator.MainBoundedContext.Outsourcing;
using EvveRel.Data.ServiceObject;
using evverel.Properties;
using ee56ControlLib;
using log4net;

#endregion

namespace evverel
{
    public partial class UCOutsoucingOnLine : UserControl
    {
        /// <summary>
        ///     显示提示信息
        /// </summary>
        private void ShowTip_Click(object sender, EventArgs e)
        {
            // Nothing happens until a pick-up record has been loaded; isPickUp then chooses
            // between the transport and the distribute reconsignment, each of which must also be
            // non-null.
            if (pickUp != null)
            {
                if (isPickUp)
                {
                    if (pickUpReconsignmentNoteDTO != null)
                    {
                        OperateTipNewForm operateTipNewForm = null;

                        // The car checkbox decides both the dialog's wording and which send method
                        // runs after confirmation.
                        if (chkOutCar.IsSelected)
                        {
                            operateTipNewForm = new OperateTipNewForm("外转并出车", "确定外转并出车吗？", "",
                                                                      true);
                        }
                        else
                        {
                            operateTipNewForm = new OperateTipNewForm("外转", "确定外转吗？", "",
                                                                      "料单打印完成，确定外转吗？", "外转时是否标记为已上传", true);
                        }
                        operateTipNewForm.StartPosition = FormStartPosition.CenterParent;
                        // ShowDialog blocks until the dialog closes, so its DialogResult can be
                        // read right afterwards; any result other than Yes cancels the whole
                        // operation.
                        operateTipNewForm.ShowDialog(this);

                        if (operateTipNewForm.DialogResult == DialogResult.Yes)
                        {
                            if (chkOutCar.IsSelected)
                            {
                                // The transport reconsignment id is used on this branch, and the
                                // dialog's IsCheck value is passed on to the send-with-car call.
                                OutSouceSendCar(pickUp.TransportReconsignmentNoteId, txtCarNum.Text.Trim(),
                                                pickUpReconsignmentNoteDTO.StationName,
                                                pickUpReconsignmentNoteDTO.StationId,
                                                operateTipNewForm.IsCheck);
                            }
                            else
                            {
                                // Without the car option, the transport reconsignment is sent with
                                // the trimmed car number and the station from its DTO.
                                OutSouceSend(pickUp.TransportReconsignmentNoteId, txtCarNum.Text.Trim(),
                                             pickUpReconsignmentNoteDTO.StationName,
                                             pickUpReconsignmentNoteDTO.StationId);
                            }
                        }
                    }
                }
                else
                {
                    if (distributeReconsignmentNoteDTO != null)
                    {
                        OperateTipNewForm operateTipNewForm = null;
                        if (chkOutCar.IsSelected)
                        {
                            operateTipNewForm = new OperateTipNewForm("外转并出车", "确定外转并出车吗？", "", "", "",
                                                                                   true);
                        }
                        else
                        {
                            operateTipNewForm = new OperateTipNewForm("外转", "确定外转吗？", "料单打印完成，确定外转吗？", "", "",
                                                                      true);
                        }
                        operateTipNewForm.StartPosition = FormStartPosition.CenterParent;
                        operateTipNewForm.ShowDialog(this);
                        if (operateTipNewForm.DialogResult == DialogResult.Yes)
                        {
                            if (chkOutCar.IsSelected)
                            {
                                // On the distribute branch the distribute reconsignment id is
                                // used, and the four-argument send-with-car call receives no
                                // IsCheck value.
                                OutSouceSendCar(pickUp.DistributeReconsignmentNoteId, txtCarNum.Text.Trim(),
                                                distributeReconsignmentNoteDTO.StationName,
                                                distributeReconsignmentNoteDTO.StationId);
                            }
                            else
                            {
                                // Without the car option, a distribute reconsignment goes through
                                // OutsouceReconsign rather than OutSouceSend.
                                OutsouceReconsign(pickUp.DistributeReconsignmentNoteId, txtCarNum.Text.Trim(),
                                                 distributeReconsignmentNoteDTO.StationName,
                                                 distributeReconsignmentNoteDTO.StationId);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     关闭
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            // ParentForm is null when the control is not hosted on a form, so in that case the
            // click does nothing.
            if (ParentForm != null)
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        ///     加载
        /// </summary>
        private void UCOutsoucingOnLine_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     行绘制完成
        ///     提提箱子图片
        /// </summary>
        private void dgvPickUpReconsignmentList_DataBindingComplete(object sender,
                                                                    DataGridViewBindingCompleteEventArgs e)
        {
            // This runs after every rebind, replacing each row's image cell with a label drawn
            // from the text in the pick-up column; String.Format("{0}", null) yields an empty
            // string, so empty cells do not throw.
            foreach (DataGridViewRow dr in dgvPickUpReconsignmentList.Rows)
            {
                dr.Cells[colPickup.Name].Value = DrawManager.GetLogisticsLabel(String.Format("{0}", dr.Cells[PickupColumn.Name].Value), 2, true);
            }
        }

        /// <summary>
        ///     行绘制完成
        ///     提提箱子图片
        /// </summary>
        private void dgvDistributeReconsignmentList_DataBindingComplete(object sender,
                                                                        DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dgvDistributeReconsignmentList.Rows)
            {
                // Applies the same text-to-image conversion to the distribute grid, reading the
                // DistributeBox column.
                dr.Cells[colDistributeBoxImage.Name].Value = DrawManager.GetLogisticsLabel(String.Format("{0}", dr.Cells[DistributeBox.Name].Value), 2, true);
            }
        }

        /// <summary>
        ///     打开调车提篮客户联
        /// </summary>
        private void dgvExchangeReconlist_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, so only clicks on data cells in the current-operation
            // column are handled.
            if (e.RowIndex != -1 && e.ColumnIndex == colOperCurrentExchange.Index)
            {
                ConsignmentNoteDTO consignmentSelect = null;

                // string.Equals(object) returns false for a null or non-string cell value, so a
                // row with any other transport type leaves consignmentSelect null and opens
                // nothing.
                if ("提货委外调车".Equals(dgvExchangeRec.Rows[e.RowIndex].Cells[colTransportType.Name].Value))
                {
                    consignmentSelect = consignmentNoteDTOPickUp;
                }
                else if ("配载委外调车".Equals(dgvExchangeRec.Rows[e.RowIndex].Cells[colTransportType.Name].Value))
                {
                    consignmentSelect = consignmentNoteDTOExtractPrice;
                }
                if (null != consignmentSelect)
                {
                    var frm = new CombineConsignmentForm(consignmentSelect);
                    if (consignmentSelect.ConsignmentNoteDetailList != null)
                    {
                        foreach (var cd in consignmentSelect.ConsignmentNoteDetailList)
                        {
                            // Before the form is shown, the freight insurance fee of every detail
                            // line on the selected DTO is set to zero.
                            cd.FreightInsuranceFee = 0;
                        }
                    }
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        ///     打开调车提篮取价联
        /// </summary>
        private void dgvExchangeRec_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow dr in dgvExchangeRec.Rows)
            {
                // Rows with no transport type get a plain text cell holding the same value, so
                // they show that value as text instead of in the column's own cell type.
                if (dr.Cells[colTransportType.Name].Value == null)
                {
                    //当前操作
                    var cell = new DataGridViewTextBoxCell();
                    cell.Value = dr.Cells[colOperCurrentExchange.Name].Value;
                    dr.Cells[colOperCurrentExchange.Name] = cell;
                }

                if (dr.Cells[colIsPickupExchangeOrPriceExchange.Name].Value != null)
                {
                    // With cutOverflow false the full row rectangle is returned, relative to the
                    // grid; adding the grid's Top gives the label's position in the control, e.g.
                    // row top 40 plus grid top 100 puts the label at 100 + 40 = 140.
                    Rectangle rect = dgvExchangeRec.GetRowDisplayRectangle(dr.Index, false);
                    //提货委外调车
                    if ("提货委外调车".Equals(dr.Cells[colIsPickupExchangeOrPriceExchange.Name].Value))
                    {
                        // These handlers only ever make labels visible; each matching row moves
                        // its label and sets the label text to that row's receipt number, and
                        // BringToFront keeps the label drawn above the grid.
                        lblPickUpExchange.Visible = true;
                        lblPickUpExchange.Text = string.Format("{0}", dr.Cells[colReceiptNumber.Name].Value);
                        lblPickUpExchange.Top = rect.Top + dgvExchangeRec.Top;
                        lblPickUpExchange.BringToFront();
                    }
                        //配载委外调车（取价联）
                    else if ("配载委外调车".Equals(dr.Cells[colIsPickupExchangeOrPriceExchange.Name].Value))
                    {
                        lblPriceExchange.Visible = true;
                        lblPriceExchange.Text = string.Format("{0}", dr.Cells[colReceiptNumber.Name].Value);
                        lblPriceExchange.Top = rect.Top + dgvExchangeRec.Top;
                        lblPriceExchange.BringToFront();
                    }
                    else if ("反调车".Equals(dr.Cells[colIsPickupExchangeOrPriceExchange.Name].Value))
                    {
                        lblRetreatExchange.Visible = true;
                        lblRetreatExchange.Text = string.Format("{0}", dr.Cells[colReceiptNumber.Name].Value);
                        lblRetreatExchange.Top = rect.Top + dgvExchangeRec.Top;
                        lblRetreatExchange.BringToFront();
                    }
                }
            }
        }

        #region 特例,将外转对象转换成配载对象【分拣点与目的地区域分公司==空】

        /// <summary>
        /// Always returns a list holding exactly one consignment, built only from the first detail
        /// line, so the reconsignment must have at least one detail.
        /// </summary>
        private List<ConsignmentNoteDTO> ConvertToConsignmentNoteDTO(ReconsignmentNoteDTO reconsignmentNoteDTO,
                                                                     ConsignmentNoteDTO consignmentNoteDTO)
        {
            var dtos = new List<ConsignmentNoteDTO>();
            // The number is the company id followed by the reconsignment number, e.g. "A" and
            // "R001" give "AR001"; ReceiptNumber uses the consignment's receipt number, or "" when
            // the consignment is null, and appends the return-box count only when ReceiptQuantity
            // has a value, e.g. "X" and 3 give "X，返货箱子数：3".
            dtos.Add(new ConsignmentNoteDTO()
            {
                ConsignmentNoteNumber = String.Format("{0}{1}", StaticDatas.CompanyEeid, reconsignmentNoteDTO.ReconsignmentNoteNumber),
                GoodsName = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].GoodsName,
                PackageName = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].PackageName,
                TotalQuantity = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].ReconsignmentQuantity,
                TotalWeight = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].ReconsignmentWeight,
                TotalVolume = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].ReconsignmentVolume,
                LogisticsLabel = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].LogisticsLabel,
                PickUpPay = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].PickUpPay,
                CollectionGoodsPayment = reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].CollectionGoodsPayment,
                ReceiptNumber = (consignmentNoteDTO != null ? consignmentNoteDTO.ReceiptNumber : "") + (reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].ReceiptQuantity.HasValue ?
                                String.Format("，返货箱子数：{0}", reconsignmentNoteDTO.ReconsignmentNoteDetailList[0].ReceiptQuantity) : "")
            });
            return dtos;
        }

        #endregion
    }
}
