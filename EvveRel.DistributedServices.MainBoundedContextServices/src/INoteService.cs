/*
 * Declares a WCF request-reply contract over the note DTOs. Every operation returns an int, and
 * further results travel back as out parameters in the same reply, so a call that faults delivers
 * none of them. Dispose comes from IDisposable and, lacking OperationContract, stays a local
 * member rather than a remote operation. Parameter names become message element names, so renaming
 * even a positional argN changes the wire format for existing callers. Lock-related operations
 * exchange ResourcesOccupiedDTO, the type ILockable exposes as Locker.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    /// <summary>
    /// 定义“单据”服务的操作
    /// </summary>
    [ServiceContract]
    public interface INoteService : IDisposable
    {
        /// <summary>
        /// The returned note comes back as its own out value, separate from the one sent, and
        /// errorMessage carries text next to the int.
        /// </summary>
        [OperationContract]
        int AddConsignmentNoteForPlan(ConsignmentNoteDTO consignmentNoteDTO, StaffDTO staffDTO, int arg2, out string errorMessage, out ConsignmentNoteDTO consignmentNoteDTO2);

        /// <summary>
        /// Takes a note and an int; no refreshed note comes back, only the int.
        /// </summary>
        [OperationContract]
        int ModifyConsignmentNoteNoCopyForPlan(ConsignmentNoteDTO consignmentNoteDTO, int arg1);

        /// <summary>
        /// 计算托运单所用托盘的使用费：已记在单上的托盘沿用其费用和付费状态
        /// </summary>
        [OperationContract]
        int CalculationTrayUseFee(string consignmentNoteId, string consignmentNoteNumber, string lineId, List<string> trayNumberList, out decimal? totalFee, out List<ConsignmentTrayDetailDTO> consignmentTrayDetailList);

        /// <summary>
        /// A list of string ids gets a single int result, so per-item outcomes are not reported
        /// separately.
        /// </summary>
        [OperationContract]
        int SubmitConsignmentNoteByPlan(List<string> arg0);

        /// <summary>
        /// The second argument is a long, so int values widen to it implicitly.
        /// </summary>
        [OperationContract]
        int DeleteCompanyCustomer(string arg0, long arg1);

        /// <summary>
        /// Three string codes, an operation type and an int code go with the note; errorMessage and
        /// refeshConsignmentNote return as outs.
        /// </summary>
        [OperationContract]
        int AddConsignmentNote02(ConsignmentNoteDTO consignmentNote, string companyUserCode, int operationType, string stationCode, string diviedStationCode, int htmlCode, out string errorMessage, out ConsignmentNoteDTO refeshConsignmentNote);

        /// <summary>
        /// arg3 passes string pairs, and int? arg4 may be sent as null, distinct from 0.
        /// </summary>
        [OperationContract]
        int GetAreaNameList(string arg0, string arg1, string arg2, Dictionary<string, string> arg3, int? arg4, out List<TransportAreaDTO> transportAreaDTOList);

        /// <summary>
        /// Like DeleteCompanyCustomer, the last argument is a long.
        /// </summary>
        [OperationContract]
        int DeleteTransportArea(string arg0, string arg1, long arg2);

        [OperationContract]
        int ModifyConsignmentNoteNoCopyForFormal(ConsignmentNoteDTO consignmentNoteDTO, int arg1);

        /// <summary>
        /// Only names return, as plain strings, so no identifier accompanies each one.
        /// </summary>
        [OperationContract]
        int GetConsignorOrConsigneeListForConsignmentNote(int arg0, string arg1, string arg2, string arg3, int arg4, int arg5, int? arg6, out List<string> nameList);

        /// <summary>
        /// The out parameter is a single DTO, so at most one note comes back.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteByConsignmentNoteNumberAndStationId(int arg0, string arg1, string arg2, string arg3, out ConsignmentNoteDTO consignmentNoteDTO);

        /// <summary>
        /// Results are ConsignmentNoteTrackingDTO items rather than full note DTOs.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByConsignorOrConsignee(int arg0, string arg1, string arg2, string arg3, int arg4, int arg5, out List<ConsignmentNoteTrackingDTO> trackingList);

        /// <summary>
        /// The remark travels with the note, and its new id returns in remarkMessageId.
        /// </summary>
        [OperationContract]
        int ModifyConsignmentNote2(ConsignmentNoteDTO consignmentNoteDTO, GoodsRemarkDTO goodsRemarkDTO, out string remarkMessageId);

        [OperationContract]
        int ModifyPickUpAppointmentNote(PickUpAppointmentNoteDTO newObj);

        /// <summary>
        /// The GetUnlocked* operations share a shape: identifying strings, the input station id and
        /// name, a short, and outs for a user id, a user name and the note.
        /// </summary>
        [OperationContract]
        int GetUnlockedPickUpAppointmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out PickUpAppointmentNoteDTO pickUpAppointmentNote);

        /// <summary>
        /// 取配转单（按ID）并锁给本人（交接处理）
        /// </summary>
        [OperationContract]
        int GetUnlockedReconsignmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out ReconsignmentNoteDTO reconsignmentNote);

        /// <summary>
        /// 配送网点确认转站一方拒绝接单
        /// </summary>
        [OperationContract]
        int ModifyReconsignmentNoteForTransportOnlineRefuse(string reconsignmentNoteId, string stationId, string stationName);

        /// <summary>
        /// 拒绝（作废）合作公司交来的网上配转单
        /// </summary>
        [OperationContract]
        int RefuseOnlineNoteForTransport(int companyUserId, string consignmentNoteId, string consignmentNoteNumber, string reconsignmentNoteId, string reason, string staffId, string staffName);

        /// <summary>
        /// One int covers the whole id list; the two strings travel once for all ids.
        /// </summary>
        [OperationContract]
        int SubmitConsignmentNote(List<string> consignmentNoteIdList, string submitBy, string inputBy);

        [OperationContract]
        int InvalidConsignmentNote(string noteId, string invalidBy, string arg2, string arg3);

        [OperationContract]
        int AddStaffLog(StaffLogDTO newObj);

        /// <summary>
        /// The new remark's id returns through remarkId.
        /// </summary>
        [OperationContract]
        int AddGoodsRemark(GoodsRemarkDTO newObj, out string remarkId);

        [OperationContract]
        int GetGoodsTrackingList(int arg0, string arg1, out List<GoodsTrackingDTO> goodsTrackingList);

        /// <summary>
        /// The byte[] travels inline in the message, so image size counts against the binding's
        /// limit; two remark ids return as outs.
        /// </summary>
        [OperationContract]
        int AddImage2(GoodsRemarkDTO goodsRemarkDTO, byte[] arg1, int arg2, string arg3, out string remarkId, out string systemRemarkId);

        [OperationContract]
        int DeleteImage(string arg0, string arg1);

        /// <summary>
        /// Identifies the note by a number string, not an id, and adds a StaffDTO.
        /// </summary>
        [OperationContract]
        int ReturnConsignmentNote(string noteNumber, StaffDTO staffDTO);

        /// <summary>
        /// An id list and one StaffDTO get a single int for the whole batch.
        /// </summary>
        [OperationContract]
        int StorageConsignmentNote(List<string> noteIdList, StaffDTO staffDTO);

        /// <summary>
        /// The two nullable decimals let a caller send null as an amount distinct from zero.
        /// </summary>
        [OperationContract]
        int TerminatedConsignmentNote(string arg0, string arg1, decimal? arg2, decimal? arg3, StaffDTO staffDTO);

        /// <summary>
        /// The appointment and its SMS record list go in one message.
        /// </summary>
        [OperationContract]
        int SchedulingPickUpAppointmentNote(PickUpAppointmentNoteDTO pickUpAppointmentNoteDTO, List<SmsRecordDTO> smsRecordDTOList, int arg2);

        [OperationContract]
        int ModifyPickUpAppointmentNoteForDelete(string arg0, int arg1);

        /// <summary>
        /// Has the same nullable decimal pair as TerminatedConsignmentNote, followed by a StaffDTO
        /// and an int.
        /// </summary>
        [OperationContract]
        int TerminatedPickUpAppointmentNote(string arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, StaffDTO staffDTO, int arg6);

        [OperationContract]
        int AddPickUpSettlement(PickUpSettlementNoteDTO pickUpSettlementNoteDTO);

        /// <summary>
        /// This and the next two operations each take one string named arg and return only the int.
        /// </summary>
        [OperationContract]
        int ModifyPickUpAppointmentNoteListForRestore(string arg);

        [OperationContract]
        int RemovePickUpAppointmentNoteByDelete(string arg);

        [OperationContract]
        int ModifyPickUpAppointmentNoteForRescheduling(string arg);

        /// <summary>
        /// The three ForPlan modifications each take a note DTO and a trailing string; the
        /// commissioned one also carries a ReconsignmentNoteDTO.
        /// </summary>
        [OperationContract]
        int ModifyConsignmentNoteForPlanDelivery(ConsignmentNoteDTO consignmentNoteDTO, int arg1, string arg2);

        [OperationContract]
        int ModifyConsignmentNoteForPlanCommissioned(ConsignmentNoteDTO consignmentNoteDTO, ReconsignmentNoteDTO reconsignmentNoteDTO, string arg2);

        [OperationContract]
        int ModifyConsignmentNoteForPlanStorage(ConsignmentNoteDTO consignmentNoteDTO, string arg1);

        /// <summary>
        /// Several ids go in and one string comes out, so all numbers share a single text value.
        /// </summary>
        [OperationContract]
        int GetNoteNumberForList(List<string> noteIdList, out string noteNumberForList);

        /// <summary>
        /// L2R and R2L come in pairs per note kind: L2R takes split records and returns a detail
        /// DTO, and R2L takes strings and returns a consignment note.
        /// </summary>
        [OperationContract]
        int LoadingNoteL2R(string arg0, List<ConsignmentNoteSplitRecordDTO> splitRecordList, string arg2, string arg3, int arg4, int arg5, out LoadingNoteDetailDTO loadingNoteDetailDTO);

        /// <summary>
        /// Has one int fewer than LoadingNoteL2R.
        /// </summary>
        [OperationContract]
        int OutsourcingNoteL2R(string arg0, List<ConsignmentNoteSplitRecordDTO> splitRecordList, string arg2, string arg3, int arg4, out OutsourcingNoteDetailDTO outsourcingNoteDetailDTO);

        [OperationContract]
        int LoadingNoteR2L(string arg0, string arg1, int arg2, out ConsignmentNoteDTO refreshConsignmentNote);

        [OperationContract]
        int OutsourcingNoteR2L(string arg0, string arg1, int arg2, out ConsignmentNoteDTO refreshConsignmentNote);

        /// <summary>
        /// Unlike the loading and outsourcing R2L calls, this one takes no int.
        /// </summary>
        [OperationContract]
        int ReconsignmentNoteR2L(string arg0, string arg1, out ConsignmentNoteDTO refreshConsignmentNote);

        /// <summary>
        /// Values typed object go through WCF's data contract serializer, so any non-primitive
        /// value must be a known type on both sides.
        /// </summary>
        [OperationContract]
        int ModifyReconsignmentNoteDetail(string arg0, Dictionary<string, object> arg1);

        /// <summary>
        /// Both note adds return newJsonString and the new number as separate out strings.
        /// </summary>
        [OperationContract]
        int AddLoadingNote(LoadingNoteDTO loadingNoteDTO, int arg1, out string newJsonString, out string loadingNumber);

        [OperationContract]
        int AddOutsourcingNote(OutsourcingNoteDTO outsourcingNoteDTO, int arg1, out string newJsonString, out string outsourcingNumber);

        /// <summary>
        /// The stored record returns as a separate DTO in reconsignmentInfoResutDTO.
        /// </summary>
        [OperationContract]
        int AddReconsignmentInfo(ReconsignmentInfoDTO reconsignmentInfoDTO, out ReconsignmentInfoDTO reconsignmentInfoResutDTO);

        /// <summary>
        /// Sends the same DTO type as AddReconsignmentInfo but gets no record back.
        /// </summary>
        [OperationContract]
        int ModifyReconsignmentInfo(ReconsignmentInfoDTO reconsignmentInfoDTO);

        /// <summary>
        /// The three BatchModify calls pair an id list with one Dictionary&lt;string, object&gt;;
        /// the known-type rule applies to its values.
        /// </summary>
        [OperationContract]
        int BatchModifyLoadingNoteList(List<string> arg0, Dictionary<string, object> arg1);

        [OperationContract]
        int BatchModifyOutsourcingNoteList(List<string> arg0, Dictionary<string, object> arg1);

        [OperationContract]
        int BatchModifyReconsignmentNoteList(List<string> arg0, Dictionary<string, object> arg1);

        /// <summary>
        /// Delete by a single id string; the outsourcing delete below has the same shape.
        /// </summary>
        [OperationContract]
        int DeleteLoadingNote(string loadingNoteId);

        [OperationContract]
        int DeleteOutsourcingNote(string outsourcingNoteId);

        /// <summary>
        /// A list of full DTOs plus an int gets one int result for the whole list; the outsourcing
        /// and reconsignment variants match.
        /// </summary>
        [OperationContract]
        int ModifyLoadingNoteList(List<LoadingNoteDTO> loadingNoteDTOList, int arg1);

        /// <summary>
        /// The Dictionary&lt;string, object&gt; in arg4 follows the same known-type rule.
        /// </summary>
        [OperationContract]
        int BatchModifyLoadingNoteListForTotalVehicleFee(int arg0, string arg1, string arg2, string arg3, Dictionary<string, object> arg4);

        [OperationContract]
        int ModifyOutsourcingNoteList(List<OutsourcingNoteDTO> outsourcingNoteDTOList, int arg1);

        [OperationContract]
        int ModifyReconsignmentNoteList(List<ReconsignmentNoteDTO> reconsignmentNoteDTOList, int arg1);

        /// <summary>
        /// mergerArrivalFailList returns strings alongside the int, so individual entries can be
        /// named whatever the int is.
        /// </summary>
        [OperationContract]
        int ModifyLoadingNoteListForDeparture(List<string> arg0, string arg1, string arg2, int arg3, out List<string> mergerArrivalFailList);

        /// <summary>
        /// Takes the id list and an int without the strings, and returns the same kind of string
        /// list.
        /// </summary>
        [OperationContract]
        int CheckLoadingNoteListMergerArrivalForDeparture(List<string> arg0, int arg1, out List<string> mergerArrivalFailList);

        /// <summary>
        /// Returns a string-to-string dictionary.
        /// </summary>
        [OperationContract]
        int GetNoteSubNumberForList(List<string> arg0, string arg1, out Dictionary<string, string> noteSubNumberDictionary);

        [OperationContract]
        int SaveLoadingNoteListForChange(List<string> arg0, string arg1, string arg2, string arg3, string arg4, string arg5);

        [OperationContract]
        int SaveOutsourcingNoteListForChange(List<string> arg0, string arg1, string arg2, string arg3, string arg4, string arg5);

        [OperationContract]
        int LoadingNoteListChange(string arg0, string arg1, string arg2, string arg3);

        /// <summary>
        /// Batch L2R keys split-record lists by string and returns both the created notes and a
        /// dictionary of ResourcesOccupiedDTO.
        /// </summary>
        [OperationContract]
        int LoadingNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, Dictionary<string, int> arg1, string arg2, string arg3, short arg4, string arg5, string arg6, string arg7, string arg8, int arg9, out List<LoadingNoteDTO> loadingNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        /// <summary>
        /// Batch R2L keys detail lists by string and returns refreshed notes plus the
        /// occupied-resources dictionary.
        /// </summary>
        [OperationContract]
        int LoadingNoteBatchR2L(Dictionary<string, List<LoadingNoteDetailDTO>> arg0, string arg1, short arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8, string arg9, out List<ConsignmentNoteDTO> refreshConsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        [OperationContract]
        int OutsourcingNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, string arg1, string arg2, short arg3, string arg4, string arg5, string arg6, string arg7, int arg8, out List<OutsourcingNoteDTO> outsourcingNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        [OperationContract]
        int OutsourcingNoteBatchR2L(Dictionary<string, List<OutsourcingNoteDetailDTO>> arg0, string arg1, short arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8, string arg9, out List<ConsignmentNoteDTO> refreshConsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        /// <summary>
        /// The reconsignment batch variants also carry a CompanyCarrierDTO.
        /// </summary>
        [OperationContract]
        int ReconsignmentNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, Dictionary<string, int> arg1, CompanyCarrierDTO companyCarrierDTO, string arg3, string arg4, short arg5, string arg6, string arg7, string arg8, string arg9, int arg10, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        /// <summary>
        /// Unlike the other batch R2L calls, this one takes string lists and returns no
        /// occupied-resources dictionary.
        /// </summary>
        [OperationContract]
        int ReconsignmentNoteBatchR2L(Dictionary<string, List<string>> arg0, string arg1, string arg2, string arg3, string arg4, out List<ConsignmentNoteDTO> refreshConsignmentNoteList);

        /// <summary>
        /// The ConsignmentNoteNumber variants take a string-to-string dictionary in arg0 instead of
        /// split-record lists.
        /// </summary>
        [OperationContract]
        int LoadingNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, Dictionary<string, int> arg1, string arg2, string arg3, short arg4, string arg5, string arg6, string arg7, string arg8, int arg9, out List<LoadingNoteDetailDTO> loadingNoteDetailList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        [OperationContract]
        int OutsourcingNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, string arg1, string arg2, short arg3, string arg4, string arg5, string arg6, string arg7, int arg8, out List<OutsourcingNoteDetailDTO> outsourcingNoteDetailList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        [OperationContract]
        int ReconsignmentNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, Dictionary<string, int> arg1, CompanyCarrierDTO companyCarrierDTO, string arg3, string arg4, short arg5, string arg6, string arg7, string arg8, string arg9, int arg10, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary);

        /// <summary>
        /// Carries a CompanyCarrierDTO and returns a single reconsignment note.
        /// </summary>
        [OperationContract]
        int ReconsignmentNoteL2R2(string arg0, string arg1, List<ConsignmentNoteSplitRecordDTO> consignmentNoteSplitRecordDTOList, int arg3, string arg4, string arg5, string arg6, string arg7, CompanyCarrierDTO companyCarrierDTO, int arg9, out ReconsignmentNoteDTO reconsignmentNoteResult);

        [OperationContract]
        int SaveReconsignmentNoteList(List<string> arg0, CompanyCarrierDTO companyCarrierDTO);

        /// <summary>
        /// Pairs the id list with an int and a CompanyCarrierDTO.
        /// </summary>
        [OperationContract]
        int SaveOutsourcingNoteList(List<string> arg0, int arg1, CompanyCarrierDTO companyCarrierDTO);

        [OperationContract]
        int ModifyOutsourcingNoteListForDeparture(List<string> arg0, string arg1, string arg2);

        /// <summary>
        /// Sends one Dictionary&lt;string, object&gt; per list entry, and the known-type rule
        /// applies to every value.
        /// </summary>
        [OperationContract]
        int ModifyReconsignmentNoteListForDeparture(List<string> arg0, string arg1, string arg2, List<Dictionary<string, object>> arg3);

        [OperationContract]
        int GetUnlockedConsignmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out ConsignmentNoteDTO displaceNoteDTO);

        /// <summary>
        /// Adds an int after arg0, compared with the other GetUnlocked calls.
        /// </summary>
        [OperationContract]
        int GetUnlockedConsignmentNoteSplitRecord(string arg0, int arg1, string arg2, string arg3, string inputStationId, string inputStationName, short arg4, out string userId, out string inputUserName, out ConsignmentNoteDTO splitRecord);

        [OperationContract]
        int GetUnlockedLoadingNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out LoadingNoteDTO loadingNoteLocking);

        /// <summary>
        /// unlocked is a bool separate from the int result, so callers read both.
        /// </summary>
        [OperationContract]
        int UnlockNote(string noteId, string staffId, out bool unlocked);

        /// <summary>
        /// Locks several ids in one call; the out dictionary maps keys to ResourcesOccupiedDTO,
        /// with the user id and name as further outs.
        /// </summary>
        [OperationContract]
        int BatchLockNote(int arg0, string arg1, List<string> arg2, short arg3, string arg4, string arg5, string inputStationId, string inputStationName, out Dictionary<string, ResourcesOccupiedDTO> lockSelectionNote, out string userId, out string inputUserName);

        [OperationContract]
        int AddGoodsTrackingForCustomerService(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5);

        [OperationContract]
        int ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt(ConsignmentNoteDeliveryDTO consignmentNoteDeliveryDTO, int arg1, int arg2, string arg3, string arg4);

        [OperationContract]
        int ModifyConsignmentNoteAndDetailForReturnStorage(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5);

        /// <summary>
        /// Both backup calls return the listed notes as DTO lists.
        /// </summary>
        [OperationContract]
        int GenerateLoadingNoteListChangeBackup(List<string> list, out List<LoadingNoteDTO> loadingNoteList);

        [OperationContract]
        int GenerateOutsourcingNoteListChangeBackup(List<string> list, out List<OutsourcingNoteDTO> outsourcingNoteList);

        [OperationContract]
        int ModifyConsignmentNoteForDeliveryOrSignedReceipt(ConsignmentNoteDeliveryDTO consignmentNoteDeliveryDTO, int arg1, int arg2);

        [OperationContract]
        int LoadingNoteConfirmArrival(List<string> arg0, string arg1, string arg2);

        /// <summary>
        /// The three nullable decimals may each be null, distinct from 0.
        /// </summary>
        [OperationContract]
        int LoadingNoteArrivalStorage(List<string> arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, decimal? arg5, string arg6, string arg7, string arg8, string arg9);

        [OperationContract]
        int OutsourcingNoteDetailArrivalStorage(List<string> arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, decimal? arg5, string arg6, string arg7, string arg8, string arg9);

        /// <summary>
        /// The byte[] is sent inline, and the new image id returns as an out string.
        /// </summary>
        [OperationContract]
        int AddImageForArriveException(string arg0, byte[] arg1, int arg2, string arg3, string arg4, string arg5, out string arrivalExceptionImageId);

        [OperationContract]
        int DeleteImageForArriveException(string arg0, string arg1);

        /// <summary>
        /// Matches LoadingNoteArrivalStorage with one string fewer before the decimals.
        /// </summary>
        [OperationContract]
        int LoadingNoteArrivalStorageAll(List<string> arg0, string arg1, decimal? arg2, decimal? arg3, decimal? arg4, string arg5, string arg6, string arg7, string arg8);

        /// <summary>
        /// The AddStationConclude operations each take one DTO and return only the int.
        /// </summary>
        [OperationContract]
        int AddStationConcludeConsignment(StationConcludeConsignmentDTO concludeConsignment);

        [OperationContract]
        int AddStationConcludeReconsignment(StationConcludeReconsignmentDTO stationConcludeReconsignmentDTO);

        [OperationContract]
        int AddStationConcludeOutsourcing(StationConcludeOutsourcingDTO concludeOutsourcing);

        [OperationContract]
        int AddStationConcludeLoading(StationConcludeLoadingDTO concludeLoading);

        [OperationContract]
        int AddStationConcludePickUp(StationConcludePickUpDTO concludePickUp);

        /// <summary>
        /// DateTime? arg2 may be null; matches return as StationAdjustmentDataDTO items.
        /// </summary>
        [OperationContract]
        int CheckNoteNumberForAudit(int arg0, string arg1, DateTime? arg2, string arg3, string arg4, string arg5, out List<StationAdjustmentDataDTO> adjustmentDataList);

        /// <summary>
        /// The change, list-change and delete calls return the same four nullable outs, two counts
        /// and two amounts, where null stays distinct from zero.
        /// </summary>
        [OperationContract]
        int ChangeStationAdjustmentData(StationAdjustmentDataDTO stationAdjustmentDataDTO, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney);

        [OperationContract]
        int ChangeStationAdjustmentDataList(List<StationAdjustmentDataDTO> list, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney);

        [OperationContract]
        int DeleteStationAdjustmentData(string adjustmentDataId, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney);

        [OperationContract]
        int ModifyStationFunds(string arg0, string arg1, decimal? arg2, string arg3, string arg4, string arg5);

        [OperationContract]
        int ConfirmStationAudit(string arg0, string arg1, string arg2);

        [OperationContract]
        int SubmitStationCashReportList(List<string> arg0, StaffDTO staffDTO);

        /// <summary>
        /// Both date bounds are nullable, and info returns text next to the int.
        /// </summary>
        [OperationContract]
        int DeleteStationCashCustomProject(string arg0, DateTime? arg1, DateTime? arg2, string arg3, string arg4, out string info);

        /// <summary>
        /// The Check*DataList calls take a staff id and a list; the consignment and reconsignment
        /// variants add int? noteStationType.
        /// </summary>
        [OperationContract]
        int CheckStationConsignmentDataList(string checkStaffId, int? noteStationType, List<StationConsignmentDataDTO> stationConsignmentDataList);

        [OperationContract]
        int CheckStationReconsignmentDataList(string checkStaffId, int? noteStationType, List<StationReconsignmentDataDTO> stationReconsignmentDataList);

        [OperationContract]
        int CheckStationOutsourcingDataList(string checkStaffId, List<StationOutsourcingDataDTO> stationOutsourcingDataList);

        [OperationContract]
        int CheckStationLoadingDataList(string checkStaffId, List<StationLoadingDataDTO> stationLoadingDataList);

        [OperationContract]
        int CheckStationPickUpSettlementDataList(string checkStaffId, List<PickUpSettlementNoteDTO> pickUpSettlementNoteList);

        /// <summary>
        /// Returns a StationCashChangeDTO as an out value.
        /// </summary>
        [OperationContract]
        int AddStationCashMakeup(StationCashMakeupDTO stationCashMakeupDTO, out StationCashChangeDTO stationCashChangeDTO);

        [OperationContract]
        int ConfirmOrSignReceipt(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6);

        /// <summary>
        /// The out value is one ResourcesOccupiedDTO, the type ILockable uses for Locker.
        /// </summary>
        [OperationContract]
        int GetResourcesOccupiedByPermissions(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, short arg6, out ResourcesOccupiedDTO resourcesOccupation);

        [OperationContract]
        int DeleteResourcesOccupied(string resourcesOccupiedId);

        /// <summary>
        /// Weather rows are modified and added by DTO but deleted by a long key.
        /// </summary>
        [OperationContract]
        int ModifyCityWeather(CityWeatherDTO cityWeatherDTO);

        [OperationContract]
        int AddCityWeather(CityWeatherDTO cityWeatherDTO);

        [OperationContract]
        int DeleteCityWeather(long arg0);

        /// <summary>
        /// Returns TempConsignmentDTO items through the out list.
        /// </summary>
        [OperationContract]
        int GetTempConsignmentList(string arg0, string arg1, out List<TempConsignmentDTO> tempConsignmentList);

        [OperationContract]
        int AddNoticeConfirmRecord(long arg0, string arg1, string arg2);

        [OperationContract]
        int ModifyConsignmentNoteNoCopy(ConsignmentNoteDTO consignmentNoteDTO);

        [OperationContract]
        int GetGoodsClassifyByGoodsName(string arg0, string arg1, int arg2, out List<GoodsClassifyDTO> goodsClassifyList);

        [OperationContract]
        int ModifyInsuranceState(int arg0, string arg1, string arg2, string arg3);

        [OperationContract]
        int DeletePickUpNoteDetailForPickUpNote(string pickUpNoteDetailId);
    }
}
