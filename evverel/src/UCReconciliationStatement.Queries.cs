/*
 * Builds the reconciliation grid from fetched notes, starts the export queries for each
 * reconciliation type, and releases event handlers and child controls on disposal. Each query
 * method creates a new OperateExportStatistics, subscribes one result handler, locks btnQuery and
 * pnlTitle, clears dgvStatement with its loading indicator on, and then requests data from the
 * start of the dtpBegin day to the end of the dtpEnd day. The two Show methods store the notes and
 * check data in fields. For each note they emit a statistics row, a detail row, or both, depending
 * on chkStatistics and chkNoteDetail. Detail rows take paid amounts from the check entry whose
 * NoteNumber matches the note. Blank rows are appended before binding, and SetControlValue runs at
 * the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galdalor.Client.Model;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL.Util;
using System.Drawing.Imaging;
using Gma.QrCodeNet.Encoding;

namespace evverel
{
    public partial class UCReconciliationStatement : UCContentControl
    {
        /// <summary>
        /// 委托对账
        /// </summary>
        /// <param name="list"></param>
        /// <param name="checkDataDTOList"> </param>
        private void ShowExportDataListOfOutsourcingNote(List<OutsourcingNoteDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            // Both fields are assigned before the null test, so they always reflect the latest
            // call, including a null list.
            outsourcingNoteList = list;
            this.checkDataDTOList = checkDataDTOList;
            if (list != null)
            {
                var exportOutsourcingNoteModelList = new List<ExportOutsourcingNoteModel>();
                foreach (var outsourcingNoteDto in list)
                {
                    // 统计数据
                    if (chkStatistics.Checked)
                    {
                        // Statistics row: a full copy of the note, with pay totals built from the
                        // note's own arrival, departure and termination amounts.
                        var exportModelC = ConvertExportModelForOutsourcing(outsourcingNoteDto);
                        exportModelC.NoteDataType = MsgText.ExportDataType_OutsourcingNote_1; 
                        #region 计算总运费

                        // The freight pay total combines the arrival and departure pay freight
                        // fees, then takes out the termination freight fee in the next step.
                        exportModelC.PayFreightFee = SetControlStyle.CalculateToDecimal(outsourcingNoteDto.ArrivalPayFreightFee, outsourcingNoteDto.DeparturePayFreightFee);
                        exportModelC.PayFreightFee = SetControlStyle.SubstractToDecimal(exportModelC.PayFreightFee, outsourcingNoteDto.TerminationFreightFee);
                        #endregion

                        #region 计算总提送费

                        exportModelC.PayHandlingFee = SetControlStyle.CalculateToDecimal(outsourcingNoteDto.ArrivalPayHandlingFee, outsourcingNoteDto.DeparturePayHandlingFee);
                        #endregion
                        // Keeps the checked other-fee column empty on statistics rows; only detail
                        // rows get it, and only from check data.
                        exportModelC.OtherFeePaidCheck = null;
                        exportOutsourcingNoteModelList.Add(exportModelC);
                    }
                    if (chkNoteDetail.Checked)
                    {
                        // With both boxes checked, the detail row carries only the note number, so
                        // the note's figures are not repeated under its statistics row. With only
                        // details checked, it is a full copy.
                        ExportOutsourcingNoteModel exportModelD = null;
                        if (chkStatistics.Checked)
                        {
                            exportModelD = new ExportOutsourcingNoteModel();
                            exportModelD.OutsourcingNoteNumber = outsourcingNoteDto.OutsourcingNoteNumber;
                        }
                        else
                        {
                            exportModelD = ConvertExportModelForOutsourcing(outsourcingNoteDto);
                        }
                        exportModelD.NoteDataType = MsgText.ExportDataType_OutsourcingNote_2;
                        // 如果有对账数据, 覆盖运费, 提送费
                        if (checkDataDTOList != null)
                        {
                            // Find returns the first entry whose NoteNumber equals the note
                            // number, so with duplicate entries only the first counts. Without a
                            // match, the detail row keeps the converted values, or stays nearly
                            // empty when both boxes are checked.
                            var dto = checkDataDTOList.Find(p => p.NoteNumber == outsourcingNoteDto.OutsourcingNoteNumber);
                            if (dto != null)
                            {
                                // On detail rows, the pay columns come only from check data; the
                                // computed totals appear only on statistics rows.
                                exportModelD.PayFreightFee = dto.OutsourcingFeePaidCheck;
                                exportModelD.PayHandlingFee = dto.HandlingFeePaidCheck;
                                exportModelD.OtherFeePaidCheck = dto.OtherFeePaidCheck;
                            }
                        }
                        exportOutsourcingNoteModelList.Add(exportModelD);
                    }
                }

                // 添加一行空数据
                exportOutsourcingNoteModelList.Add(new ExportOutsourcingNoteModel());
                // One blank row is always added and a second when both modes are on. Example:
                // three notes with both boxes checked give six rows alternating statistics and
                // detail, then two blank rows, eight in all. An empty list still shows one or two
                // blank rows.
                if (chkNoteDetail.Checked && chkStatistics.Checked)
                {
                    exportOutsourcingNoteModelList.Add(new ExportOutsourcingNoteModel());
                }
               
                dgvStatement.DataSource = exportOutsourcingNoteModelList;
            }
            else
            {
                // A null list binds an empty grid with no blank rows.
                dgvStatement.DataSource = new List<object>();
            }
            // Runs on both paths, after the grid source has been replaced.
            SetControlValue();
        }

        /// <summary>
        /// Copies the note's identity, quantities and fee totals into a new export row. Handling
        /// fee is the only derived value, combined from the arrival and departure handling fees.
        /// NoteDataType and the pay columns are left for the caller to set.
        /// </summary>
        private ExportOutsourcingNoteModel ConvertExportModelForOutsourcing(OutsourcingNoteDTO outsourcingNoteDto)
        {
            var rs = new ExportOutsourcingNoteModel();
            rs.OutsourcingNoteNumber = outsourcingNoteDto.OutsourcingNoteNumber; // 运单号
            rs.DepartureTime = outsourcingNoteDto.DepartureTime; // 发货日期
            rs.StationName = outsourcingNoteDto.StationName; // 中转站
            rs.CarrierPartnerName = outsourcingNoteDto.CarrierPartnerName; // 网点
            rs.CarrierNumber = outsourcingNoteDto.CarrierNumber; // 运力班次
            rs.TotalVotes = outsourcingNoteDto.TotalVotes; // 票数
            rs.TotalQuantity = outsourcingNoteDto.TotalQuantity; // 件数
            rs.TotalWeight = outsourcingNoteDto.TotalWeight; // 重量
            rs.TotalVolume = outsourcingNoteDto.TotalVolume; // 体积
            rs.TotalBasicFreightFee = outsourcingNoteDto.TotalBasicFreightFee; // 总运费
            rs.TotalPickUpFee = outsourcingNoteDto.TotalPickUpFee; // 总提货费
            rs.TotalDeliveryFee = outsourcingNoteDto.TotalDeliveryFee; // 总送货费
            rs.TotalOtherFee = outsourcingNoteDto.TotalOtherFee; // 总其他费用
            rs.TotalConsignmentPayment = outsourcingNoteDto.TotalConsignmentPayment; // 运单代收货款
            rs.TotalPickUpPay = outsourcingNoteDto.TotalPickUpPay;          //提货款
            rs.TotalCollectionGoodsPayment = outsourcingNoteDto.TotalCollectionGoodsPayment;          //收货款
            #region 应额外支付对方站的金额
            rs.OutsourcingFreightFee = outsourcingNoteDto.OutsourcingFreightFee; // 托运运费
            #endregion
            #region 计算总提送费
            rs.HandlingFee = SetControlStyle.CalculateToDecimal(outsourcingNoteDto.ArrivalHandlingFee, outsourcingNoteDto.DepartureHandlingFee);
            #endregion
            return rs;
        }
        
        /// <summary>
        /// 提货对账
        /// </summary>
        /// <param name="list"></param>
        /// <param name="checkDataDTOList"> </param>
        private void ShowExportDataListOfPickUpSettlement(List<PickUpSettlementNoteDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            // Same row layout as the outsourcing version, but keyed by PickUpSettlementNoteNumber
            // and filling the three settlement check columns.
            pickUpSettlementList = list;
            this.checkDataDTOList = checkDataDTOList;
            if (list != null)
            {
                var exportOutsourcingNoteModelList = new List<ExportPickUpNoteModel>();
                foreach (var pickUpSettlementNoteDto in list)
                {
                    // 统计数据
                    if (chkStatistics.Checked)
                    {
                        var exportModelC = ConvertExportModelForPickUpSettlementNote(pickUpSettlementNoteDto);
                        exportModelC.NoteDataType = MsgText.ExportDataType_PickUpNote_1;
                        // Statistics rows fill the check columns from the note's own settlement
                        // fees rather than from check data.
                        exportModelC.SettlementVehicleFeeCheck = pickUpSettlementNoteDto.SettlementVehicleFee;
                        exportModelC.SettlementHandlingFeeCheck = pickUpSettlementNoteDto.SettlementHandlingFee;
                        exportModelC.SettlementOtherFeeCheck = pickUpSettlementNoteDto.SettlementOtherFee;

                        exportOutsourcingNoteModelList.Add(exportModelC);
                    }
                    // 明细数据
                    if (chkNoteDetail.Checked)
                    {
                        ExportPickUpNoteModel exportModelD = null;
                        if (chkStatistics.Checked)
                        {
                            exportModelD = new ExportPickUpNoteModel();
                            exportModelD.PickUpSettlementNoteNumber = pickUpSettlementNoteDto.PickUpSettlementNoteNumber;
                        }
                        else
                        {
                            exportModelD = ConvertExportModelForPickUpSettlementNote(pickUpSettlementNoteDto);
                        }
                        
                        exportModelD.NoteDataType = MsgText.ExportDataType_PickUpNote_2;
                        // 如果有对账数据, 覆盖运费, 提送费
                        if (checkDataDTOList != null)
                        {
                            // A match replaces the vehicle, handling and other check columns. With
                            // no match and both boxes checked, the detail row holds only the note
                            // number and type.
                            var dto = checkDataDTOList.Find(p => p.NoteNumber == pickUpSettlementNoteDto.PickUpSettlementNoteNumber);
                            if (dto != null)
                            {
                                exportModelD.SettlementVehicleFeeCheck = dto.VehicleFeePaidCheck;
                                exportModelD.SettlementHandlingFeeCheck = dto.HandlingFeePaidCheck;
                                exportModelD.SettlementOtherFeeCheck = dto.OtherFeePaidCheck;
                            }
                        }
                        exportOutsourcingNoteModelList.Add(exportModelD);
                    }
                }
                // 添加一行空数据
                exportOutsourcingNoteModelList.Add(new ExportPickUpNoteModel());
                if (chkNoteDetail.Checked && chkStatistics.Checked)
                {
                    exportOutsourcingNoteModelList.Add(new ExportPickUpNoteModel());
                }
                
                dgvStatement.DataSource = exportOutsourcingNoteModelList;
            }
            else
            {
                dgvStatement.DataSource = new List<object>();
            }
            SetControlValue();
        }
        
        /// <summary>
        /// Plain copy of the pickup settlement note, including its internal id. The check columns
        /// and NoteDataType are set by the caller.
        /// </summary>
        private ExportPickUpNoteModel ConvertExportModelForPickUpSettlementNote(PickUpSettlementNoteDTO pickUpSettlementNoteDto)
        {
            var rs = new ExportPickUpNoteModel();
            rs.PickUpSettlementNoteNumber = pickUpSettlementNoteDto.PickUpSettlementNoteNumber; // 提货结算单号
            rs.PickUpSettlementNoteId = pickUpSettlementNoteDto.PickUpSettlementNoteId; // 内码
            rs.SettlementTime = pickUpSettlementNoteDto.SettlementTime; // 结算日期
            rs.SettlementObjectName = pickUpSettlementNoteDto.SettlementObjectName; // 结算对象
            rs.PayeeName = pickUpSettlementNoteDto.PayeeName; // 收款人
            rs.TotalVotes = pickUpSettlementNoteDto.TotalVotes; // 票数
            rs.TotalWeight = pickUpSettlementNoteDto.TotalWeight; // 重量
            rs.TotalVolume = pickUpSettlementNoteDto.TotalVolume; // 体积
            rs.VehicleFee = pickUpSettlementNoteDto.VehicleFee; // 提货车费
            rs.HandlingFee = pickUpSettlementNoteDto.HandlingFee; // 装卸费
            rs.OtherFee = pickUpSettlementNoteDto.OtherFee; // 其他费
            return rs;
        }
        
        /// <summary>
        /// 重置grid, 禁用buttom
        /// </summary>
        public void RefreshData()
        {
            // Hides the loading progress and binds an empty list, then lets SetControlValue update
            // the controls for the empty grid.
            this.scbLoadingProgress.Visible = false;
            dgvStatement.DataSource = new List<object>();
            SetControlValue();
        }
        #region 委托运单 对账

        /// <summary>
        /// 委托运单对账
        /// </summary>
        private void OutsourceTransportData(bool isCheck)
        {
            // A new instance is created per query, and the handler is attached to that instance
            // only.
            var operateExportStatistics = new OperateExportStatistics();
            operateExportStatistics.OnGetExportDataListForConsignment += GetConsignmentNoteInfoCallback;
            // Locks the query button and title panel while the request runs; none of these query
            // methods re-enables them.
            btnQuery.Enabled = pnlTitle.Enabled = false;
            dgvStatement.IsShowLoading = true;
            dgvStatement.DataSource = new List<object>();
            // isCheck picks which of two adjacent arguments receives
            // GetNetworkTailGoodQuery(true); the other gets null. The date range runs from the
            // first moment of the begin day to the last moment of the end day, so the same date in
            // both pickers covers that whole day. The enum name WaitRecieve is sent only when
            // rdbCarrier is checked, otherwise null.
            operateExportStatistics.GetExportDataListForConsignment(DateTimeOperate.GetFirstTimeOfDate(dtpBegin.SelectDate), DateTimeOperate.GetLastTimeOfDate(dtpEnd.SelectDate), null, null, ExportDataType.Original, ReconciliationNoteType.Form_Of_Calculating_CarrierNote_Charge, string.Empty, isCheck ? GetNetworkTailGoodQuery(true) : null,
                isCheck ? null : GetNetworkTailGoodQuery(true), GetNetworkTailGoodQuery(false), rdbCarrier.Checked ? LoadingTypeEnum.WaitRecieve.ToString() : null, null);
        }

        #endregion

        #region 出库/短驳对账 查询

        /// <summary>
        /// 出库/短驳对账
        /// </summary>
        private void GetExportDataListForLoadingForm()
        {
            var operateExportStatistics = new OperateExportStatistics();
            operateExportStatistics.OnGetExportDataListForLoading += GetLoadingNoteInfoCallback;
            btnQuery.Enabled = pnlTitle.Enabled = false;
            dgvStatement.IsShowLoading = true;
            dgvStatement.DataSource = new List<object>();
            // Loading reconciliation is scoped to the self station and sends both network queries,
            // built with true and with false.
            operateExportStatistics.GetExportDataListForLoading(DateTimeOperate.GetFirstTimeOfDate(dtpBegin.SelectDate), DateTimeOperate.GetLastTimeOfDate(dtpEnd.SelectDate), null,
                null, ReconciliationNoteType.Form_Of_DestinationStationLoading_Record_Charge, NoteStationType.SelfStation, string.Empty,
                GetNetworkTailGoodQuery(true),
                GetNetworkTailGoodQuery(false), rdbCarrier.Checked ? LoadingTypeEnum.WaitRecieve.ToString() : null, null);
        }
        #endregion

        #region 委托发货对账

        /// <summary>
        /// 委托发货对账
        /// </summary>
        private void GetExportDataListForOutsourcingDepartureForm()
        {
            var operateExportStatistics = new OperateExportStatistics();
            operateExportStatistics.OnGetExportDataListForOutsourcing += GetOutsourcingInfoCallback;
            btnQuery.Enabled = pnlTitle.Enabled = false;
            dgvStatement.IsShowLoading = true;
            dgvStatement.DataSource = new List<object>();
            // Outsourcing departure reconciliation is scoped to the destination station and sends
            // only the query built with true.
            operateExportStatistics.GetExportDataListForOutsourcing(DateTimeOperate.GetFirstTimeOfDate(dtpBegin.SelectDate), DateTimeOperate.GetLastTimeOfDate(dtpEnd.SelectDate), null,
                null, ReconciliationNoteType.Forms_Of_outsourcingformscostSettlement, NoteStationType.DestinationStation, string.Empty,
                GetNetworkTailGoodQuery(true), rdbCarrier.Checked ? LoadingTypeEnum.WaitRecieve.ToString() : null, null);
        }

        #endregion

        #region 转单对账

        /// <summary>
        /// 转单对账
        /// </summary>
        private void GetExportDataListForReconsignmentForm()
        {
            var operateExportStatistics = new OperateExportStatistics();
            operateExportStatistics.OnGetExportDataListForReconsignment += GetReconsignmentInfoCallback;
            btnQuery.Enabled = pnlTitle.Enabled = false;
            dgvStatement.IsShowLoading = true;
            dgvStatement.DataSource = new List<object>();
            // Reconsignment reconciliation uses the same date range and carrier filter, with only
            // the query built with true.
            operateExportStatistics.GetExportDataListForReconsignment(DateTimeOperate.GetFirstTimeOfDate(dtpBegin.SelectDate), DateTimeOperate.GetLastTimeOfDate(dtpEnd.SelectDate), null, null, ReconciliationNoteType.Forms_Of_ReconsingneFormsOfSettlement, GetNetworkTailGoodQuery(true), rdbCarrier.Checked ? LoadingTypeEnum.WaitRecieve.ToString() : null, null);
        }

        #endregion

        #region 提货对账

        /// <summary>
        /// 提货对账
        /// </summary>
        private void GetExportDataListForPickUpSettlementForm()
        {
            var operateExportStatistics = new OperateExportStatistics();
            operateExportStatistics.OnGetExportDataListForPickUpSettlement += GetPickUpSettlementInfoCallback;
            btnQuery.Enabled = pnlTitle.Enabled = false;
            dgvStatement.IsShowLoading = true;
            dgvStatement.DataSource = new List<object>();
            // Pickup reconciliation uses the same date range and carrier filter, with only the
            // query built with true.
            operateExportStatistics.GetExportDataListForPickUpSettlement(DateTimeOperate.GetFirstTimeOfDate(dtpBegin.SelectDate), DateTimeOperate.GetLastTimeOfDate(dtpEnd.SelectDate), null, null, ReconciliationNoteType.Forms_Of_PickupFormSettlement, GetNetworkTailGoodQuery(true), rdbCarrier.Checked ? LoadingTypeEnum.WaitRecieve.ToString() : null, null);
        }

        #endregion

        #region 匹配结果修改

        /// <summary>
        /// 匹配结果修改
        /// </summary>
        private void ModifyMatchList(ReconciliationObject reconciliation, ReconciliationNoteType reconciliationNoteType)
        {
            var operateExportStatistics = new OperateExportStatistics();
            // The lambda captures this call's reconciliation, so the match list is shown with the
            // object that was queried. Unlike the other queries, this one does not lock controls
            // or clear dgvStatement.
            operateExportStatistics.OnGetExportDataMatchList += list => ShowExportDataMatchList(list, reconciliation);
            operateExportStatistics.GetExportDataMatchList(DateTimeOperate.GetFirstTimeOfDate(dtpBegin.SelectDate), DateTimeOperate.GetLastTimeOfDate(dtpEnd.SelectDate), reconciliation, string.Empty, ExportDataType.Original, reconciliationNoteType, string.Empty, -1);
        }

        #endregion

        #region
        /// <summary>
        /// 站点提成
        /// </summary>
        private void ConsignmentCommission(string noteNumber, string stationId, List<string> statisticTypeList, StationConcludeType stationConcludeType, ReconciliationObject? reconciliationObject, string isConcludeData, int columnIndex)
        {
            // Stores the note number, conclude flag and column index in fields before the request
            // starts. statisticType is taken from the exportRecordType field, not from
            // statisticTypeList.
            this.isConcludeData = isConcludeData;
            this.columnIndex = columnIndex;
            this.noteNumber = noteNumber;
            statisticType = exportRecordType.ToString();
            var operateExportStatistics = new OperateExportStatistics();
            // The lambda passes this call's own arguments, so the result is shown with them even
            // if a later call overwrites the fields first.
            operateExportStatistics.OnGetStationCashDetailListByStatisticType += list => ShowStationCashDetailList(list, noteNumber, isConcludeData, columnIndex);
            dgvSummary.DataSource = new List<object>();
            // The summary grid is cleared and put in its loading state before the request, so
            // stale rows are not shown while it runs.
            dgvSummary.IsShowLoading = true;
            operateExportStatistics.GetStationCashDetailListByStatisticType(noteNumber, stationId, statisticTypeList, stationConcludeType, reconciliationObject, isConcludeData);
        }
        #endregion

        /// <summary>
        /// Removes every event subscription before disposing child panels. The static
        /// OnFormActivate event would otherwise keep this control reachable and keep invoking its
        /// handler after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    try
                    {
                        pnlFooter.Paint -= PnlFooter_Paint;
                        this.Paint -= UCReconciliationStatement_Paint;
                        pnlQuery.Paint -= PnlQuery_Paint;
                        this.Load -= UCReconciliationStatement_Load;
                        dtpBegin.OnDateTimeSelected -= DateTime_Selected;
                        dtpEnd.OnDateTimeSelected -= DateTime_Selected;
                        dgvStatement.DataBindingComplete -= DgvStatement_DataBindingComplete;
                        dgvStatement.Scroll -= DgvStatement_Scroll;
                        dgvStatement.CellContentClick -= DgvStatement_CellContentClick;
                        dgvStatement.Resize -= DgvStatement_Resize;
                        dgvSummary.DataBindingComplete -= DgvSummary_DataBindingComplete;
                        StaticEventManager.OnFormActivate -= StaticEventManager_FormActivate;
                        // pnlQuery's children are cleared only if the panel is not already
                        // disposing or disposed, and the panel itself is not disposed here.
                        if (pnlQuery != null && !pnlQuery.Disposing && !pnlQuery.IsDisposed)
                        {
                            DisposeManager.ClearChildControls(pnlQuery);
                        }
                        // pnlFooter and the settings control are disposed and set to null, so a
                        // repeated Dispose call skips them.
                        if (pnlFooter != null)
                        {
                            DisposeManager.ClearChildControls(pnlFooter);
                            pnlFooter.Dispose();
                            pnlFooter = null;
                        }
                        if (ucReconciliationStatementSettings != null)
                        {
                            ucReconciliationStatementSettings.Dispose();
                            ucReconciliationStatementSettings = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions during managed cleanup are logged and swallowed, so the
                        // components and base disposal below still run.
                        StaticDatas.EvveRelLog.ErrorFormat("{0}", ex);
                    }
                }
                // components is disposed only on an explicit Dispose, never from the finalizer
                // path.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
                // Suppresses finalization once disposal has run, so the finalizer below does not
                // run again.
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                // Any exception from disposal, including from base.Dispose, is logged rather than
                // rethrown.
                StaticDatas.EvveRelLog.ErrorFormat("{0}", ex);
            }
        }

        ~UCReconciliationStatement()
        {
            // The finalizer passes false, so only base disposal and SuppressFinalize run; handlers
            // and child controls are not touched.
            Dispose(false);
        }
    }
}
