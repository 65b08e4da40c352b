/*
 * Builds a summary row for the statistics grid and turns fetched DTOs into flat export models for
 * this user control. CalculateHeader reads the visible columns of dgvData, totals the numeric ones
 * over every row, and lays one label per column in flowLayoutPanel, pinned to the bottom of the
 * grid and shifted by the horizontal scroll. ToExportConsignmentNoteModelList pairs the input,
 * return and delivery records that share a consignment note number, adds the matching
 * reconsignment and check data, and hands each set to ToExportConsignmentNoteModel to fill one
 * model. ToExportLoadingNoteModel maps loading notes, choosing arrival-side or departure-side fees
 * by the current station, and when functionUIType is PHYSICS_RETURNPAYKJJ it adds one row per
 * station occurrence. CalculateHeader reads column widths, the scroll offset and row values, so it
 * gives current totals only after the grid has been filled and laid out.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

using EvveRel.Application.MainBoundedContext.DTO;

using galdalor.Client.Model;
using galdalor.Client.BLL;
using galdalor.Client.BLL.Util;

namespace evverel
{
    public partial class UCStaticsExports : UCContentControl
    {
        /// <summary>
        /// Grid whose visible columns, widths, display order and row values drive the summary
        /// labels built in CalculateHeader.
        /// </summary>
        private ee56ControlLib.XDataGridViewBase dgvData;
        /// <summary>
        /// These twelve columns are always summed through the decimal branch of CalculateHeader,
        /// whatever their ValueType is, so int and long cells in them are added as numbers.
        /// </summary>
        private DataGridViewTextBoxColumn dGV_TextBox_IndexJZ;
        private DataGridViewTextBoxColumn dGV_TextBox_Votes;
        private DataGridViewTextBoxColumn dGV_TextBox_TotalQuantity;
        private DataGridViewTextBoxColumn dGV_TextBox_TotalWeight;
        private DataGridViewTextBoxColumn dGV_TextBox_TotalVolume;
        private DataGridViewTextBoxColumn dGV_TextBox_TotalVehicleFee;
        private DataGridViewTextBoxColumn dGV_TextBox_TotalPickUpPay;
        private DataGridViewTextBoxColumn dGV_TextBox_TotalCollectionGoodsPayment;
        private DataGridViewTextBoxColumn dGV_TextBox_PayVehicleFee;
        private DataGridViewTextBoxColumn dGV_TextBox_HandlingFee;
        private DataGridViewTextBoxColumn dGV_TextBox_PayHandlingFee;
        private DataGridViewTextBoxColumn dGV_TextBox_OccurrencePayVehicleFee;
        /// <summary>
        /// Read only by ToExportLoadingNoteModel, where PHYSICS_RETURNPAYKJJ switches on one extra
        /// row per loading-note station.
        /// </summary>
        private EnumFunctionUIType functionUIType;

        /// <summary>
        /// One panel is reused for the life of the control; each CalculateHeader call repositions
        /// it and rebuilds its labels instead of creating a new panel.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel = new FlowLayoutPanel();
        /// <summary>
        /// Lays the totals strip over the bottom of the grid: the panel is sized and placed first,
        /// then one label per visible column is added in display order, holding a column total, the
        /// station name, or nothing.
        /// </summary>
        private void CalculateHeader()
        {
            //设置flowLayoutPanel大小
            // Mono 的 GetColumnsWidth(Visible) 总是 0（同 GetFirstColumn），所以自己加显示的列宽
            int width = dgvData.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width);
            // The panel is never narrower than the grid, so the strip spans the whole visible area
            // even when the columns together are narrower than the control.
            if (width < dgvData.Width)
            {
                width = dgvData.Width;
            }
            flowLayoutPanel.Size = new Size(width, 25);
            // The x offset follows the grid's horizontal scroll: with HorizontalScrollingOffset
            // 120 the panel starts at x = -120, so each label stays under its column. The y value
            // puts the 25-pixel strip at the bottom of the display rectangle.
            flowLayoutPanel.Location = new Point(-dgvData.HorizontalScrollingOffset, dgvData.DisplayRectangle.Height - flowLayoutPanel.Height);
            // The panel is made a child of the grid so it is drawn on top of the grid cells rather
            // than beside the control.
            dgvData.Controls.Add(flowLayoutPanel);
            // Called before any label is added in this call, so the loop below starts filling the
            // panel from what ClearChildControls leaves behind.
            DisposeManager.ClearChildControls(flowLayoutPanel);
            // Only visible columns are walked, and each label takes its column's width, so the
            // labels in the flow panel line up one to one with the on-screen columns.
            // Mono 的 GetFirstColumn、GetNextColumn 总是返回 null，所以按显示顺序取显示的列
            foreach (DataGridViewColumn column in dgvData.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                if (column.Visible)
                {
                    // AutoSize is off and Width copies the column width, so each label keeps
                    // exactly its column's width and long totals are cut with an ellipsis instead
                    // of widening the strip.
                    Label label = new Label() { TextAlign = ContentAlignment.TopCenter, Margin = new Padding(0, 5, 0, 0), AutoSize = false, AutoEllipsis = true, Width = column.Width };
                    // Decimal columns and the named summary columns are checked first, so a named
                    // column whose ValueType is int? or long? still goes through this branch and
                    // never reaches the typed branches below.
                    if (column.ValueType == typeof(decimal?) ||
                        column == dGV_TextBox_TotalVehicleFee || column == dGV_TextBox_TotalPickUpPay ||
                        column == dGV_TextBox_TotalCollectionGoodsPayment || column == dGV_TextBox_PayVehicleFee ||
                        column == dGV_TextBox_HandlingFee || column == dGV_TextBox_PayHandlingFee ||
                        column == dGV_TextBox_TotalWeight || column == dGV_TextBox_TotalQuantity ||
                        column == dGV_TextBox_Votes || column == dGV_TextBox_TotalVolume ||
                        column == dGV_TextBox_IndexJZ || column == dGV_TextBox_OccurrencePayVehicleFee)
                    {
                        // Starts as null; with no rows the loop never runs and the label text is
                        // the empty string, because a null Nullable prints as empty.
                        Decimal? decimalNullable = null;
                        foreach (DataGridViewRow row in dgvData.Rows)
                        {
                            // 票数、件数的列存的是 int?、long?，按数值加（直接拆箱成 decimal? 会抛异常）
                            object cellValue = row.Cells[column.Name].Value;
                            // Null cells are passed on as null instead of being converted, and
                            // Convert.ToDecimal accepts any boxed numeric type. For example, a
                            // long cell holding 3 becomes 3m before CalculateToDecimal combines it
                            // with the running total.
                            decimalNullable = SetControlStyle.CalculateToDecimal(cellValue == null ? (Decimal?)null : Convert.ToDecimal(cellValue), decimalNullable);
                        }
                        label.Text = decimalNullable.ToString();
                    }
                    else if (column.ValueType == typeof(Int32?))
                    {
                        Int32? int32Nullable = null;
                        foreach (DataGridViewRow row in dgvData.Rows)
                        {
                            // A direct cast to Int32? works only when the cell holds an int or
                            // null; a boxed value of another type makes this cast throw
                            // InvalidCastException.
                            int32Nullable = SetControlStyle.CalculateToInt((Int32?)row.Cells[column.Name].Value, int32Nullable);
                        }
                        label.Text = int32Nullable.ToString();
                    }
                    else if (column.ValueType == typeof(short?))
                    {
                        Int32? int32Nullable = null;
                        foreach (DataGridViewRow row in dgvData.Rows)
                        {
                            // The short value is widened to int, so these columns are totalled
                            // with the int accumulator through CalculateToInt.
                            short? shortVal = (short?)row.Cells[column.Name].Value;
                            int32Nullable = SetControlStyle.CalculateToInt(shortVal == null ? (int?)null : Convert.ToInt32(shortVal), int32Nullable);
                        }
                        label.Text = int32Nullable.ToString();
                    }
                    else if (column.ValueType == typeof(long?))
                    {
                        long? int64Nullable = null;
                        foreach (DataGridViewRow row in dgvData.Rows)
                        {
                            // Long columns keep a long accumulator, so the total is never narrowed
                            // to int.
                            int64Nullable = SetControlStyle.CalculateToLong((long?)row.Cells[column.Name].Value, int64Nullable);
                        }
                        label.Text = int64Nullable.ToString();
                    }
                    // Only the first label can take the station name, and only when its column
                    // produced no total. For example, a leading text column, or a numeric column
                    // whose total stays null, shows ConstStation.Instance.StationName.
                    if (flowLayoutPanel.Controls.Count == 0 && string.IsNullOrEmpty(label.Text))
                    {
                        label.Text = ConstStation.Instance.StationName;
                    }
                    flowLayoutPanel.Controls.Add(label);
                }
            }
            // The guard prevents indexing row -1 when the grid has no rows.
            if (dgvData.RowCount > 0)
            {
                //隐藏最后一行选中的颜色
                dgvData.Rows[dgvData.RowCount - 1].DefaultCellStyle.SelectionBackColor = Color.White;
            }
        }

        /// <summary>
        /// 转化为 ExportConsignmentNoteModel 列表
        /// </summary>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private List<ExportConsignmentNoteModel> ToExportConsignmentNoteModelList(List<ConsignmentNoteDTO> consignmentNoteDTOList,
            List<ReconsignmentNoteDTO> reconsignmentNoteDTOList, List<CheckDataDTO> checkDataDTOList)
        {
            // Holds the note numbers already exported, so a number that appears in several records
            // yields exactly one model.
            List<string> consignmentNoteNumberList = new List<string>();
            List<ExportConsignmentNoteModel> exportModelList = new List<ExportConsignmentNoteModel>();
            if (consignmentNoteDTOList != null)
            {
                foreach (ConsignmentNoteDTO dto in consignmentNoteDTOList)
                {
                    //联运的有两条一样数据,在不同站点
                    if (!consignmentNoteNumberList.Contains(dto.ConsignmentNoteNumber))
                    {
                        ConsignmentNoteDTO inputDTO = null;
                        ConsignmentNoteDTO deliveryDTO = null;
                        ReconsignmentNoteDTO reconsignmentDTO = null;
                        CheckDataDTO checkDataDTO = null;
                        // For an input record, the matching delivery record is looked up by
                        // number. When none exists, the input record itself is used as dto2, so
                        // its "Change" fields repeat the original values instead of staying empty.
                        if (ConstConsignmentNote.NoteState.InputState.Equals(dto.NoteState))
                        {
                            inputDTO = dto;
                            deliveryDTO = consignmentNoteDTOList.Find(t => t.ConsignmentNoteNumber.Equals(dto.ConsignmentNoteNumber) && ConstConsignmentNote.NoteState.DeliveryState.Equals(t.NoteState)) ?? dto;
                        }
                        else if (ConstConsignmentNote.NoteState.ReturnState.Equals(dto.NoteState))
                        {
                            // Return records get no fallback, so deliveryDTO can stay null and the
                            // model then keeps default delivery and "Change" values.
                            inputDTO = dto;
                            deliveryDTO = consignmentNoteDTOList.Find(t => t.ConsignmentNoteNumber.Equals(dto.ConsignmentNoteNumber) && ConstConsignmentNote.NoteState.DeliveryState.Equals(t.NoteState));
                        }
                        else if (ConstConsignmentNote.NoteState.DeliveryState.Equals(dto.NoteState))
                        {
                            // A delivery record seen first still finds its input record by number;
                            // if none exists, inputDTO is null and ToExportConsignmentNoteModel
                            // fills the identity fields from the delivery record.
                            deliveryDTO = dto;
                            inputDTO = consignmentNoteDTOList.Find(t => t.ConsignmentNoteNumber.Equals(dto.ConsignmentNoteNumber) && ConstConsignmentNote.NoteState.InputState.Equals(t.NoteState));
                        }
                        else
                        {
                            // Records in any other state are skipped before their number is
                            // recorded, so a later record with the same number in a known state is
                            // still exported.
                            continue;
                        }
                        //获取联运单对象
                        if (reconsignmentNoteDTOList != null)
                        {
                            // Only the first reconsignment with the same number is used; the
                            // result is null when none matches.
                            reconsignmentDTO = reconsignmentNoteDTOList.Find(t => t.ConsignmentNoteNumber.Equals(dto.ConsignmentNoteNumber));
                        }
                        //获取验货数据
                        if (checkDataDTOList != null)
                        {
                            checkDataDTO = checkDataDTOList.Find(t => t.ConsignmentNoteNumber.Equals(dto.ConsignmentNoteNumber));
                        }

                        // The number is recorded only once a model is being built, which is what
                        // makes the Contains check above drop later duplicates.
                        consignmentNoteNumberList.Add(dto.ConsignmentNoteNumber);
                        ExportConsignmentNoteModel exportModel = ToExportConsignmentNoteModel(inputDTO, deliveryDTO, reconsignmentDTO, checkDataDTO);
                        exportModelList.Add(exportModel);
                    }
                }
            }

            // An empty list is returned when consignmentNoteDTOList is null.
            return exportModelList;
        }

        /// <summary>
        /// 转化为 ExportConsignmentNoteModel
        /// </summary>
        /// <returns>ExportConsignmentNoteModel 对象</returns>
        private ExportConsignmentNoteModel ToExportConsignmentNoteModel(ConsignmentNoteDTO dto1, ConsignmentNoteDTO dto2, ReconsignmentNoteDTO reconsignmentDTO, CheckDataDTO checkData)
        {
            // dto1 supplies the original fields; dto2 then overwrites the delivery fields and
            // fills the "Change" fields, so the order of the two blocks below matters.
            ExportConsignmentNoteModel model = new ExportConsignmentNoteModel();
            if (dto1 != null)
            {
                model.StationName = dto1.StationName;
                model.InputTime = dto1.InputTime;
                model.ConsignmentNoteNumber = dto1.ConsignmentNoteNumber;
                model.StartLocation = dto1.StartLocation;
                model.ArrivalLocation = dto1.ArrivalLocation;
                model.GoodsName = dto1.GoodsName;
                model.PackageName = dto1.PackageName;
                model.TotalQuantity = dto1.TotalQuantity;
                model.TotalWeight = dto1.TotalWeight;
                model.TotalVolume = dto1.TotalVolume;
                model.BasicFreightFee = dto1.BasicFreightFee;
                model.PickUpFee = dto1.PickUpFee;
                model.DeliveryFee = dto1.DeliveryFee;
                model.OtherFee = dto1.OtherFee;
                model.TotalValueInsuredTransport = dto1.TotalValueInsuredTransport;
                model.TotalFreightInsurance = dto1.TotalFreightInsurance;
                model.TotalPayment = dto1.TotalPayment;
                model.SpotPay = dto1.SpotPay;
                model.GetReceiptPay = dto1.GetReceiptPay;
                model.MonthlyStatement = dto1.MonthlyStatement;
                model.PickUpPay = dto1.PickUpPay;
                model.DebtPay = dto1.DebtPay;
                model.CollectionGoodsPayment = dto1.CollectionGoodsPayment;
                model.AdvanceCollectionGoodsPayment = dto1.AdvanceCollectionGoodsPayment;
                model.IntermediaryFee = dto1.IntermediaryFee;
                model.IntermediaryFeePaid = dto1.IntermediaryFeePaid;
                model.InvoiceAmount = dto1.InvoiceAmount;
                model.InvoiceApplicant = dto1.InvoiceApplicant;
                model.ReceiptQuantity = dto1.ReceiptQuantity;
                model.ReceiptNumber = dto1.ReceiptNumber;
                model.ConsignorName = dto1.ConsignorName;
                model.AttnName = dto1.AttnName;
                model.ConsigneeName = dto1.ConsigneeName;
                model.ContactName = dto1.ContactName;
                model.ConsignmentRemark = dto1.ConsignmentRemark;
                model.SalesmanName = dto1.SalesmanName;
                model.MerchandiserName = dto1.MerchandiserName;
                model.StaffName = dto1.StaffName;
                model.DeliveryTime = dto1.DeliveryTime;
                model.DeliveryStationName = dto1.DeliveryStationName;
                model.ArrivalPickUpPay = dto1.ArrivalPickUpPay;
                model.ArrivalCollectionGoodsPayment = dto1.ArrivalCollectionGoodsPayment;
                model.ServiceCharge = dto1.ServiceCharge;
                model.PayServiceCharge = dto1.PayServiceCharge;
                model.DeliveryPersonName = dto1.DeliveryPersonName;
                model.DeliveryPersonPhone = dto1.DeliveryPersonPhone;
                model.DeliveryRemark = dto1.DeliveryRemark;
            }
            if (dto2 != null)
            {
                // This block runs only for a delivery record with no input partner. The other
                // original fields, such as StartLocation and the fees, then keep their defaults
                // while their "Change" counterparts are filled.
                if (dto1 == null)
                {
                    model.StationName = dto2.StationName;
                    model.InputTime = dto2.InputTime;
                    model.ConsignmentNoteNumber = dto2.ConsignmentNoteNumber;
                    model.TotalFreightInsurance = dto2.TotalFreightInsurance;
                    model.SpotPay = dto2.SpotPay;
                    model.AdvanceCollectionGoodsPayment = dto2.AdvanceCollectionGoodsPayment;
                    model.IntermediaryFeePaid = dto2.IntermediaryFeePaid;
                    model.AttnName = dto2.AttnName;
                    model.StaffName = dto2.StaffName;
                    model.ConsignorName = dto2.ConsignorName;
                }
                // Delivery fields from dto2 replace any values copied from dto1; in the input
                // fallback case dto2 is dto1, so the values do not change.
                model.DeliveryTime = dto2.DeliveryTime;
                model.DeliveryStationName = dto2.DeliveryStationName;
                model.ArrivalPickUpPay = dto2.ArrivalPickUpPay;
                model.ArrivalCollectionGoodsPayment = dto2.ArrivalCollectionGoodsPayment;
                model.ServiceCharge = dto2.ServiceCharge;
                model.PayServiceCharge = dto2.PayServiceCharge;
                model.DeliveryPersonName = dto2.DeliveryPersonName;
                model.DeliveryPersonPhone = dto2.DeliveryPersonPhone;
                model.DeliveryRemark = dto2.DeliveryRemark;

                //变更时的单据变化
                model.StartLocationChange = dto2.StartLocation;
                model.ArrivalLocationChange = dto2.ArrivalLocation;
                model.GoodsNameChange = dto2.GoodsName;
                model.PackageNameChange = dto2.PackageName;
                model.TotalQuantityChange = dto2.TotalQuantity;
                model.TotalWeightChange = dto2.TotalWeight;
                model.TotalVolumeChange = dto2.TotalVolume;
                model.BasicFreightFeeChange = dto2.BasicFreightFee;
                model.PickUpFeeChange = dto2.PickUpFee;
                model.DeliveryFeeChange = dto2.DeliveryFee;
                model.OtherFeeChange = dto2.OtherFee;
                model.TotalValueInsuredTransportChange = dto2.TotalValueInsuredTransport;
                model.TotalPaymentChange = dto2.TotalPayment;
                model.GetReceiptPayChange = dto2.GetReceiptPay;
                model.MonthlyStatementChange = dto2.MonthlyStatement;
                model.PickUpPayChange = dto2.PickUpPay;
                model.DebtPayChange = dto2.DebtPay;
                model.CollectionGoodsPaymentChange = dto2.CollectionGoodsPayment;
                model.IntermediaryFeeChange = dto2.IntermediaryFee;
                model.InvoiceAmountChange = dto2.InvoiceAmount;
                model.InvoiceApplicantChange = dto2.InvoiceApplicant;
                model.ReceiptQuantityChange = dto2.ReceiptQuantity;
                model.ReceiptNumberChange = dto2.ReceiptNumber;
                model.ConsigneeNameChange = dto2.ConsigneeName;
                model.ContactNameChange = dto2.ContactName;
                model.ConsignmentRemarkChange = dto2.ConsignmentRemark;
                model.SalesmanNameChange = dto2.SalesmanName;
                model.MerchandiserNameChange = dto2.MerchandiserName;
            }
            if (reconsignmentDTO != null)
            {
                model.DepartureTime = reconsignmentDTO.DepartureTime;
                model.CarrierPartnerName = reconsignmentDTO.CarrierPartnerName;
                // Only the first detail's carrier number is taken; a null or empty detail list
                // leaves CarrierNumber unset.
                if (reconsignmentDTO.ReconsignmentNoteDetailList != null && reconsignmentDTO.ReconsignmentNoteDetailList.Count > 0)
                    model.CarrierNumber = reconsignmentDTO.ReconsignmentNoteDetailList[0].CarrierNumber;
                model.TotalReconsignmentFee = reconsignmentDTO.TotalReconsignmentFee;
                model.PayReconsignmentFee = reconsignmentDTO.PayReconsignmentFee;
                // The reconsignment's Outset amounts are stored as the received pick-up pay and
                // the received collection payment.
                model.PickUpPayReceived = reconsignmentDTO.OutsetPickUpPay;
                model.CollectionGoodsPaymentReceived = reconsignmentDTO.OutsetCollectionGoodsPayment;
            }
            if (checkData != null)
            {
                // Check values are copied as they are; with no check record these fields keep
                // their defaults.
                model.SpotPayCheck = checkData.SpotPayCheck;
                model.PickUpPayReceivedCheck = checkData.PickUpPayReceivedCheck;
                model.ConsignmentSupplementCheck = checkData.ConsignmentSupplementCheck;
                model.IntermediaryFeePaidCheck = checkData.IntermediaryFeePaidCheck;
                model.CollectionGoodsPaymentCheck = checkData.CollectionGoodsPaymentCheck;
                model.ReturnCollectionGoodsCheck = checkData.ReturnCollectionGoodsCheck;
                model.ServiceChargePaidCheck = checkData.ServiceChargePaidCheck;
            }
            return model;
        }

        /// <summary>
        /// 转化为 ExportLoadingNoteModel
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private List<ExportLoadingNoteModel> ToExportLoadingNoteModel(List<LoadingNoteDTO> list)
        {
            // Each loading note yields one row, or in return-pay mode one row per station
            // occurrence, so the result can be longer than the input.
            List<ExportLoadingNoteModel> exportList = new List<ExportLoadingNoteModel>();
            if (list != null)
            {
                foreach (LoadingNoteDTO dto in list)
                {
                    ExportLoadingNoteModel model = new ExportLoadingNoteModel();
                    model.LoadingNoteNumber = dto.LoadingNoteNumber;
                    model.DepartureTime = dto.DepartureTime;
                    model.StationName = dto.StationName;
                    model.VehicleNumber = dto.VehicleNumber;
                    model.DriverName = dto.DriverName;
                    model.TotalVotes = dto.TotalVotes;
                    model.TotalQuantity = dto.TotalQuantity;
                    model.TotalWeight = dto.TotalWeight;
                    model.TotalVolume = dto.TotalVolume;
                    model.TotalPickUpPay = dto.TotalPickUpPay;
                    model.TotalCollectionGoodsPayment = dto.TotalCollectionGoodsPayment;
                    model.ArrivalStationName = dto.ArrivalStationName;
                    model.ArrivalDate = dto.ArrivalDate;
                    model.TotalVehicleFee = dto.TotalVehicleFee;
                    // The arrival-side fees are tested first, so when the current station is both
                    // the departure and the arrival station, arrival values win. When it is
                    // neither, the three fee fields keep their defaults.
                    if (StaticDatas.InputStationId.Equals(dto.ArrivalStationId))
                    {
                        model.PayVehicleFee = dto.ArrivalPayVehicleFee;
                        model.HandlingFee = dto.ArrivalHandlingFee;
                        model.PayHandlingFee = dto.ArrivalPayHandlingFee;
                    }
                    else if (StaticDatas.InputStationId.Equals(dto.StationId))
                    {
                        model.PayVehicleFee = dto.DeparturePayVehicleFee;
                        model.HandlingFee = dto.DepartureHandlingFee;
                        model.PayHandlingFee = dto.DeparturePayHandlingFee;
                    }

                    // Expansion needs this mode and at least one station entry; otherwise the note
                    // falls through to a single row below.
                    if (functionUIType == EnumFunctionUIType.PHYSICS_RETURNPAYKJJ && dto.LoadingNoteStationList != null && dto.LoadingNoteStationList.Count > 0)
                    {
                        // Sorting happens in place on the DTO's own list, ordering occurrences by
                        // time; Nullable.Compare puts entries with a null DataTime first.
                        dto.LoadingNoteStationList.Sort((x, y) => Nullable.Compare(x.DataTime, y.DataTime));
                        for (int i = 0; i < dto.LoadingNoteStationList.Count; i++)
                        {
                            LoadingNoteStationDTO stationDTO = dto.LoadingNoteStationList[i];
                            // The earliest occurrence is written into the full note row, and each
                            // later one gets a row with only the occurrence fields. For example,
                            // three stations give three rows, and only the first carries the note
                            // number and totals.
                            if (i == 0)
                            {
                                model.OccurrencePayVehicleFee = stationDTO.PayVehicleFee;
                                model.OccurrenceStationName = stationDTO.StationName;
                                model.OccurrenceDataTime = stationDTO.DataTime;
                                exportList.Add(model);
                            }
                            else
                            {
                                ExportLoadingNoteModel exportModel = new ExportLoadingNoteModel();
                                exportModel.OccurrencePayVehicleFee = stationDTO.PayVehicleFee;
                                exportModel.OccurrenceStationName = stationDTO.StationName;
                                exportModel.OccurrenceDataTime = stationDTO.DataTime;
                                exportList.Add(exportModel);
                            }
                        }
                    }
                    else
                    {
                        // Outside the expansion case every note produces exactly one row, with the
                        // occurrence fields left at their defaults.
                        exportList.Add(model);
                    }
                }
            }
            // A null input list gives an empty result rather than null.
            return exportList;
        }
    }
}
