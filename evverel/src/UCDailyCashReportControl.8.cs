/*
 * Handles the results of five asynchronous station-record queries for the financial collection
 * view. Each callback clears the grid's loading state and re-enables the search and clear buttons.
 * On success it binds dataTablePermission to a list in which source records are followed by a
 * built summary row that carries the note number and selected amounts. The isCheck string picks
 * the amounts: "0" takes the recorded fields, and any other value takes the matching *Check
 * fields. The reconsignment and outsourcing callbacks first sort by DataTime and collapse records
 * that share a note number. The bound list is also stored in the shared gotoSummary field, so it
 * reflects whichever callback ran last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 财务收款类
    /// </summary>
    public partial class UCDailyCashReportControl : UCContentControl
    {
        /// <summary>
        /// 货款回单异步回调
        /// </summary>
        private void QueryStationConsignmentDataCallback(bool isSuccessful, CMessage msg, List<StationConsignmentDataDTO> stationConsignmentDataDTOList, int listCount, string isCheck)
        {
            // Runs before the success check so the loading indicator and buttons are restored on
            // failure and on an empty result alike.
            dataTablePermission.IsShowLoading = false;
            ((Control)btnSearch).Enabled = ((Control)btnClear).Enabled = true;
            if (isSuccessful)
            {
                // A null or empty result binds a bare object instead of a list, and gotoSummary
                // keeps whatever the previous query left in it.
                if (stationConsignmentDataDTOList != null && stationConsignmentDataDTOList.Count > 0)
                {
                    // Source and summary rows alternate: record 0, its summary, record 1, its
                    // summary, so 3 returned records become 6 grid rows.
                    List<StationConsignmentDataDTO> list = new List<StationConsignmentDataDTO>();
                    // The checkType field, not a parameter, decides which three amounts go into
                    // each summary row; if it is neither DaiCheck nor ShangCheck no branch runs,
                    // and the grid and gotoSummary get an empty list.
                    if (checkType == StateEnum.CheckType.DaiCheck)
                    {
                        foreach (StationConsignmentDataDTO stationConsignment in stationConsignmentDataDTOList)
                        {
                            list.Add(stationConsignment);
                            StationConsignmentDataDTO stationConsignmentDataDTO = new StationConsignmentDataDTO();
                            stationConsignmentDataDTO.ConsignmentNoteNumber = stationConsignment.ConsignmentNoteNumber;
                            // With isCheck "0" the summary shows SpotPay; with any other string,
                            // for example "1", it shows SpotPayCheck; the next two lines follow
                            // the same rule.
                            stationConsignmentDataDTO.SpotPay = isCheck == "0" ? stationConsignment.SpotPay : stationConsignment.SpotPayCheck;
                            stationConsignmentDataDTO.IntermediaryFeePaid = isCheck == "0" ? stationConsignment.IntermediaryFeePaid : stationConsignment.IntermediaryFeePaidCheck;
                            stationConsignmentDataDTO.AdvanceCollectionGoodsPayment = isCheck == "0" ? stationConsignment.AdvanceCollectionGoodsPayment : stationConsignment.AdvanceCollectionGoodsCheck;
                            list.Add(stationConsignmentDataDTO);
                        }
                    }
                    else if (checkType == StateEnum.CheckType.ShangCheck)
                    {
                        foreach (StationConsignmentDataDTO stationConsignment in stationConsignmentDataDTOList)
                        {
                            list.Add(stationConsignment);
                            StationConsignmentDataDTO stationConsignmentDataDTO = new StationConsignmentDataDTO();
                            stationConsignmentDataDTO.ConsignmentNoteNumber = stationConsignment.ConsignmentNoteNumber;
                            // The ShangCheck branch fills a different set of columns (pick-up pay,
                            // collected goods payment, service charge) on the summary row than the
                            // DaiCheck branch.
                            stationConsignmentDataDTO.PickUpPayReceived = isCheck == "0" ? stationConsignment.PickUpPayReceived : stationConsignment.PickUpPayReceivedCheck;
                            stationConsignmentDataDTO.CollectionGoodsPaymentReceived = isCheck == "0" ? stationConsignment.CollectionGoodsPaymentReceived : stationConsignment.CollectionGoodsPaymentCheck;
                            stationConsignmentDataDTO.ServiceChargePaid = isCheck == "0" ? stationConsignment.ServiceChargePaid : stationConsignment.ServiceChargePaidCheck;
                            list.Add(stationConsignmentDataDTO);
                        }
                    }
                    ((DataGridView)dataTablePermission).DataSource = list;
                    // gotoSummary receives the interleaved list, summary rows included, not the
                    // raw query result.
                    gotoSummary = list;
                }
                else
                {
                    ((DataGridView)dataTablePermission).DataSource = new object();
                }
            }
            else
            {
                // On failure the grid's data and gotoSummary are left as they were; only the
                // message's tip fields are passed on for display.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 据回单异步回调
        /// </summary>
        private void QueryStationReconsignmentDataCallback(bool isSuccessful, CMessage msg, List<StationReconsignmentDataDTO> stationReconsignmentDataDTOList, int listCount, string isCheck)
        {
            dataTablePermission.IsShowLoading = false;
            ((Control)btnSearch).Enabled = ((Control)btnClear).Enabled = true;
            if (isSuccessful)
            {
                if (stationReconsignmentDataDTOList != null && stationReconsignmentDataDTOList.Count > 0)
                {
                    // Sorting ascending by DataTime makes the first record met for each note
                    // number the earliest one, which is the record the de-duplication below keeps.
                    stationReconsignmentDataDTOList = stationReconsignmentDataDTOList.OrderBy(item => item.DataTime).ToList();
                    List<StationReconsignmentDataDTO> list = new List<StationReconsignmentDataDTO>();
                    // Note numbers already handled; later records with a number in this list are
                    // skipped, apart from the bill-details record that the lookup below adds.
                    List<string> listNumber = new List<string>();
                    foreach (StationReconsignmentDataDTO stationReconsignmentData in stationReconsignmentDataDTOList)
                    {
                        if (!listNumber.Contains(stationReconsignmentData.ReconsignmentNoteNumber))
                        {
                            list.Add(stationReconsignmentData);
                            listNumber.Add(stationReconsignmentData.ReconsignmentNoteNumber);
                            StationReconsignmentDataDTO stationReconsignmentDataDTO = new StationReconsignmentDataDTO();
                            // Searches the whole sorted list, not only later records, for the
                            // first record with the same number whose DetailedType equals the
                            // BillDetails enum value as a string. Example: A at time 1 of another
                            // type and A at time 2 of BillDetails give grid rows A(time 1), A(time
                            // 2), then the summary.
                            var item = stationReconsignmentDataDTOList.FirstOrDefault(l => l.ReconsignmentNoteNumber == stationReconsignmentData.ReconsignmentNoteNumber && l.DetailedType == ((int)StateEnum.DetailedType.BillDetails).ToString());
                            if (item != null)
                            {
                                list.Add(item);
                                stationReconsignmentDataDTO.ReconsignmentNoteNumber = stationReconsignmentData.ReconsignmentNoteNumber;
                                // The station type comes from the bill-details record. A transit
                                // station combines each amount of the first record with the
                                // bill-details record through CalculateToDecimal, and a terminal
                                // uses SubstractToDecimal. Any other type adds no summary row for
                                // this number.
                                if (item.NoteStationType == ((int)StateEnum.NoteStationType.TransitStation).ToString())
                                {
                                    stationReconsignmentDataDTO.NoteStationType = ((int)StateEnum.NoteStationType.TransitStation).ToString();
                                    stationReconsignmentDataDTO.ReconsignmentFeePaid = isCheck == "0" ? SetControlStyle.CalculateToDecimal(stationReconsignmentData.ReconsignmentFeePaid, item.DeliveryReconsignmentFeePaid) : SetControlStyle.CalculateToDecimal(stationReconsignmentData.ReconsignmentFeePaidCheck, item.ReconsignmentFeePaidCheck);
                                    stationReconsignmentDataDTO.OutsetPickUpPay = isCheck == "0" ? SetControlStyle.CalculateToDecimal(stationReconsignmentData.OutsetPickUpPay, item.PickUpPayReceived) : SetControlStyle.CalculateToDecimal(stationReconsignmentData.PickUpPayReceivedCheck, item.PickUpPayReceivedCheck);
                                    stationReconsignmentDataDTO.OutsetCollectionGoodsPayment = isCheck == "0" ? SetControlStyle.CalculateToDecimal(stationReconsignmentData.OutsetCollectionGoodsPayment, item.CollectionGoodsPaymentReceived) : SetControlStyle.CalculateToDecimal(stationReconsignmentData.CollectionGoodsPaymentCheck, item.CollectionGoodsPaymentCheck);
                                    // The service charge is taken from the bill-details record
                                    // alone, and only in the transit case; the terminal case
                                    // leaves it unset.
                                    stationReconsignmentDataDTO.ServiceChargeReceived = isCheck == "0" ? item.ServiceChargeReceived : item.ServiceChargePaidCheck;
                                    list.Add(stationReconsignmentDataDTO);
                                }
                                else if (item.NoteStationType == ((int)StateEnum.NoteStationType.Terminal).ToString())
                                {
                                    stationReconsignmentDataDTO.NoteStationType = ((int)StateEnum.NoteStationType.Terminal).ToString();
                                    stationReconsignmentDataDTO.ReconsignmentFeePaid = isCheck == "0" ? SetControlStyle.SubstractToDecimal(stationReconsignmentData.ReconsignmentFeePaid, item.TerminationFreightFee) : SetControlStyle.SubstractToDecimal(stationReconsignmentData.ReconsignmentFeePaidCheck, item.ReconsignmentFeePaidCheck);
                                    stationReconsignmentDataDTO.OutsetPickUpPay = isCheck == "0" ? SetControlStyle.SubstractToDecimal(stationReconsignmentData.OutsetPickUpPay, item.TerminationPickUpFee) : SetControlStyle.SubstractToDecimal(stationReconsignmentData.PickUpPayReceivedCheck, item.PickUpPayReceivedCheck);
                                    stationReconsignmentDataDTO.OutsetCollectionGoodsPayment = isCheck == "0" ? SetControlStyle.SubstractToDecimal(stationReconsignmentData.OutsetCollectionGoodsPayment, item.TerminationGoodsPayment) : SetControlStyle.SubstractToDecimal(stationReconsignmentData.CollectionGoodsPaymentCheck, item.CollectionGoodsPaymentCheck);
                                    list.Add(stationReconsignmentDataDTO);
                                }
                            }
                            else
                            {
                                // Without a bill-details record the summary is built from the
                                // earliest record alone, copying its station type.
                                stationReconsignmentDataDTO.ReconsignmentNoteNumber = stationReconsignmentData.ReconsignmentNoteNumber;
                                stationReconsignmentDataDTO.NoteStationType = stationReconsignmentData.NoteStationType;
                                if (stationReconsignmentData.NoteStationType == ((int)StateEnum.NoteStationType.Terminal).ToString())
                                {
                                    stationReconsignmentDataDTO.ReconsignmentFeePaid = isCheck == "0" ? stationReconsignmentData.TerminationFreightFee : stationReconsignmentData.ReconsignmentFeePaidCheck;
                                    stationReconsignmentDataDTO.OutsetPickUpPay = isCheck == "0" ? stationReconsignmentData.TerminationPickUpFee : stationReconsignmentData.PickUpPayReceivedCheck;
                                    stationReconsignmentDataDTO.OutsetCollectionGoodsPayment = isCheck == "0" ? stationReconsignmentData.TerminationGoodsPayment : stationReconsignmentData.CollectionGoodsPaymentCheck;
                                    // IsNotInReport is set to "1" only for a terminal record
                                    // without bill details and to "0" for the other types here;
                                    // summaries built from a bill-details record leave it unset.
                                    stationReconsignmentDataDTO.IsNotInReport = "1";
                                }
                                else
                                {
                                    stationReconsignmentDataDTO.ReconsignmentFeePaid = isCheck == "0" ? stationReconsignmentData.ReconsignmentFeePaid : stationReconsignmentData.ReconsignmentFeePaidCheck;
                                    stationReconsignmentDataDTO.OutsetPickUpPay = isCheck == "0" ? stationReconsignmentData.OutsetPickUpPay : stationReconsignmentData.PickUpPayReceivedCheck;
                                    stationReconsignmentDataDTO.OutsetCollectionGoodsPayment = isCheck == "0" ? stationReconsignmentData.OutsetCollectionGoodsPayment : stationReconsignmentData.CollectionGoodsPaymentCheck;
                                    stationReconsignmentDataDTO.IsNotInReport = "0";
                                    // For a transit station the three amounts just assigned are
                                    // overwritten with the delivery and received fields, and the
                                    // service charge is added. The defaults above must come first
                                    // so that the other station types keep them.
                                    if (stationReconsignmentData.NoteStationType == ((int)StateEnum.NoteStationType.TransitStation).ToString())
                                    {
                                        stationReconsignmentDataDTO.ReconsignmentFeePaid = isCheck == "0" ? stationReconsignmentData.DeliveryReconsignmentFeePaid : stationReconsignmentData.ReconsignmentFeePaidCheck;
                                        stationReconsignmentDataDTO.OutsetPickUpPay = isCheck == "0" ? stationReconsignmentData.PickUpPayReceived : stationReconsignmentData.PickUpPayReceivedCheck;
                                        stationReconsignmentDataDTO.OutsetCollectionGoodsPayment = isCheck == "0" ? stationReconsignmentData.CollectionGoodsPaymentReceived : stationReconsignmentData.CollectionGoodsPaymentCheck;
                                        stationReconsignmentDataDTO.ServiceChargeReceived = isCheck == "0" ? stationReconsignmentData.ServiceChargeReceived : stationReconsignmentData.ServiceChargePaidCheck;
                                    }
                                }
                                // In this branch a summary row is always added, whatever the
                                // station type.
                                list.Add(stationReconsignmentDataDTO);
                            }
                        }

                    }
                    ((DataGridView)dataTablePermission).DataSource = list;
                    gotoSummary = list;
                }
                else
                {
                    ((DataGridView)dataTablePermission).DataSource = new object();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 装车回单异步回调
        /// </summary>
        private void QueryStationLoadingDataCallback(bool isSuccessful, CMessage msg, List<StationLoadingDataDTO> stationLoadingDataDTOList, int listCount, string isCheck)
        {
            dataTablePermission.IsShowLoading = false;
            ((Control)btnSearch).Enabled = ((Control)btnClear).Enabled = true;
            if (isSuccessful)
            {
                if (stationLoadingDataDTOList != null && stationLoadingDataDTOList.Count > 0)
                {
                    // Every loading record gets exactly one summary row, with no sorting or
                    // de-duplication.
                    List<StationLoadingDataDTO> list = new List<StationLoadingDataDTO>();
                    foreach (StationLoadingDataDTO stationLoading in stationLoadingDataDTOList)
                    {
                        list.Add(stationLoading);
                        StationLoadingDataDTO stationloadingDataDTO = new StationLoadingDataDTO();
                        stationloadingDataDTO.LoadingNoteNumber = stationLoading.LoadingNoteNumber;
                        // Departure records use the departure fields. Arrival records put their
                        // arrival amounts into the same Departure* properties so both share one
                        // pair of grid columns. Any other type yields a summary with only the note
                        // number.
                        if (stationLoading.NoteStationType == ((int)StateEnum.NoteStationType.LoadingDeparture).ToString())
                        {
                            stationloadingDataDTO.DeparturePayVehicleFee = isCheck == "0" ? stationLoading.DeparturePayVehicleFee : stationLoading.DepartureVehiclePaidCheck;
                            stationloadingDataDTO.DepartureVehicleHandlingPaid = isCheck == "0" ? stationLoading.DepartureVehicleHandlingPaid : stationLoading.DepartureHandlingPaidCheck;
                        }
                        else if (stationLoading.NoteStationType == ((int)StateEnum.NoteStationType.LoadingArrival).ToString())
                        {
                            stationloadingDataDTO.DeparturePayVehicleFee = isCheck == "0" ? stationLoading.ArrivalPayVehicleFee : stationLoading.ArrivalVehiclePaidCheck;
                            stationloadingDataDTO.DepartureVehicleHandlingPaid = isCheck == "0" ? stationLoading.ArrivalVehicleHandlingPaid : stationLoading.ArrivalHandlingPaidCheck;
                        }
                        list.Add(stationloadingDataDTO);
                    }
                    ((DataGridView)dataTablePermission).DataSource = list;
                    gotoSummary = list;
                }
                else
                {
                    ((DataGridView)dataTablePermission).DataSource = new object();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 外发回单异步回调
        /// </summary>
        private void QueryStationOutsourcingDataDTOListCallback(bool isSuccessful, CMessage msg, List<StationOutsourcingDataDTO> stationOutsourcingDataDTOList, int listCount, string isCheck)
        {
            dataTablePermission.IsShowLoading = false;
            ((Control)btnSearch).Enabled = ((Control)btnClear).Enabled = true;
            if (isSuccessful)
            {
                if (stationOutsourcingDataDTOList != null && stationOutsourcingDataDTOList.Count > 0)
                {
                    // Same ordering and per-number de-duplication as the reconsignment callback:
                    // the earliest record for each outsourcing number is kept, and any
                    // bill-details record for it is added next.
                    stationOutsourcingDataDTOList = stationOutsourcingDataDTOList.OrderBy(item => item.DataTime).ToList();
                    List<StationOutsourcingDataDTO> list = new List<StationOutsourcingDataDTO>();
                    List<string> listNumber = new List<string>();
                    foreach (StationOutsourcingDataDTO stationOutsourcingData in stationOutsourcingDataDTOList)
                    {
                        if (!listNumber.Contains(stationOutsourcingData.OutsourcingNoteNumber))
                        {
                            list.Add(stationOutsourcingData);
                            listNumber.Add(stationOutsourcingData.OutsourcingNoteNumber);
                            StationOutsourcingDataDTO stationOutsourcingDataDTO = new StationOutsourcingDataDTO();
                            var item = stationOutsourcingDataDTOList.FirstOrDefault(l => l.OutsourcingNoteNumber == stationOutsourcingData.OutsourcingNoteNumber && l.DetailedType == ((int)StateEnum.DetailedType.BillDetails).ToString());
                            // The number is set before branching, so the summary row added at the
                            // end always carries it even when no amount gets filled.
                            stationOutsourcingDataDTO.OutsourcingNoteNumber = stationOutsourcingData.OutsourcingNoteNumber;
                            if (item != null)
                            {
                                list.Add(item);
                                // Only an outsourcing-terminal bill-details record fills amounts;
                                // for other types the summary holds just the number, and this
                                // branch never copies NoteStationType.
                                if (item.NoteStationType == ((int)StateEnum.NoteStationType.OutsourcingTerminal).ToString())
                                {
                                    // Both operands switch on isCheck. With "0" the earliest
                                    // record's DeparturePayOutsourcingFee is combined with the
                                    // bill-details record's TerminationFreightFee; otherwise the
                                    // two records' DepartureOutsourcingPaidCheck values are
                                    // combined, always through SubstractToDecimal.
                                    stationOutsourcingDataDTO.DeparturePayOutsourcingFee = SetControlStyle.SubstractToDecimal(isCheck == "0" ? stationOutsourcingData.DeparturePayOutsourcingFee : stationOutsourcingData.DepartureOutsourcingPaidCheck, isCheck == "0" ? item.TerminationFreightFee : item.DepartureOutsourcingPaidCheck);
                                    // The handling amount comes from the earliest record only, not
                                    // from the bill-details record.
                                    stationOutsourcingDataDTO.DepartureFreightHandlingPaid = isCheck == "0" ? stationOutsourcingData.DepartureFreightHandlingPaid : stationOutsourcingData.DepartureHandlingPaidCheck;
                                }
                            }
                            else
                            {
                                // Without a bill-details record the station type is copied, and it
                                // decides which source fields fill the two Departure* properties.
                                stationOutsourcingDataDTO.NoteStationType = stationOutsourcingData.NoteStationType;
                                if (stationOutsourcingData.NoteStationType == ((int)StateEnum.NoteStationType.DeliveryDepartment).ToString())
                                {
                                    stationOutsourcingDataDTO.DeparturePayOutsourcingFee = isCheck == "0" ? stationOutsourcingData.DeparturePayOutsourcingFee : stationOutsourcingData.DepartureOutsourcingPaidCheck;
                                    stationOutsourcingDataDTO.DepartureFreightHandlingPaid = isCheck == "0" ? stationOutsourcingData.DepartureFreightHandlingPaid : stationOutsourcingData.DepartureHandlingPaidCheck;
                                }
                                else if (stationOutsourcingData.NoteStationType == ((int)StateEnum.NoteStationType.ArrivalDepartment).ToString())
                                {
                                    // Arrival-department amounts are stored in the Departure*
                                    // properties so they appear in the same grid columns as
                                    // delivery-department amounts.
                                    stationOutsourcingDataDTO.DeparturePayOutsourcingFee = isCheck == "0" ? stationOutsourcingData.ArrivalPayOutsourcingFee : stationOutsourcingData.ArrivalOutsourcingPaidCheck;
                                    stationOutsourcingDataDTO.DepartureFreightHandlingPaid = isCheck == "0" ? stationOutsourcingData.ArrivalFreightHandlingPaid : stationOutsourcingData.ArrivalHandlingPaidCheck;
                                }
                                else if (stationOutsourcingData.NoteStationType == ((int)StateEnum.NoteStationType.OutsourcingTerminal).ToString())
                                {
                                    // An outsourcing terminal without bill details sets only the
                                    // fee, leaving the handling amount unset.
                                    stationOutsourcingDataDTO.DeparturePayOutsourcingFee = isCheck == "0" ? stationOutsourcingData.TerminationFreightFee : stationOutsourcingData.DepartureOutsourcingPaidCheck;
                                }
                            }
                            list.Add(stationOutsourcingDataDTO);
                        }
                    }
                    ((DataGridView)dataTablePermission).DataSource = list;
                    gotoSummary = list;
                }
                else
                {
                    ((DataGridView)dataTablePermission).DataSource = new object();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// 上缴清单异步回调
        /// </summary>
        private void QueryPickUpSettlementNoteCallback(bool isSuccessful, CMessage msg, List<PickUpSettlementNoteDTO> pickUpSettlementNoteDTOList, int listCount, string isCheck)
        {
            dataTablePermission.IsShowLoading = false;
            ((Control)btnSearch).Enabled = ((Control)btnClear).Enabled = true;
            if (isSuccessful)
            {
                if (pickUpSettlementNoteDTOList != null && pickUpSettlementNoteDTOList.Count > 0)
                {
                    // Every settlement note gets one summary row holding its vehicle, handling and
                    // other fees, chosen by isCheck as in the other callbacks.
                    List<PickUpSettlementNoteDTO> list = new List<PickUpSettlementNoteDTO>();
                    foreach (PickUpSettlementNoteDTO pickUpSettlementNote in pickUpSettlementNoteDTOList)
                    {
                        list.Add(pickUpSettlementNote);
                        PickUpSettlementNoteDTO pickUpSettlementNoteDTO = new PickUpSettlementNoteDTO();
                        pickUpSettlementNoteDTO.PickUpSettlementNoteNumber = pickUpSettlementNote.PickUpSettlementNoteNumber;
                        pickUpSettlementNoteDTO.SettlementVehicleFee = isCheck == "0" ? pickUpSettlementNote.SettlementVehicleFee : pickUpSettlementNote.SettlementVehicleFeeCheck;
                        pickUpSettlementNoteDTO.SettlementHandlingFee = isCheck == "0" ? pickUpSettlementNote.SettlementHandlingFee : pickUpSettlementNote.SettlementHandlingFeeCheck;
                        pickUpSettlementNoteDTO.SettlementOtherFee = isCheck == "0" ? pickUpSettlementNote.SettlementOtherFee : pickUpSettlementNote.SettlementOtherFeeCheck;
                        list.Add(pickUpSettlementNoteDTO);
                    }
                    ((DataGridView)dataTablePermission).DataSource = list;
                    gotoSummary = list;
                }
                else
                {
                    ((DataGridView)dataTablePermission).DataSource = new object();
                }
            }
            else
            {
                // As in the other callbacks, a failed query leaves the grid and gotoSummary
                // untouched and only shows the error tips.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }
    }
}
