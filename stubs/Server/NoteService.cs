// Stands in for the company's server: 单据服务
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 单据服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class NoteService : INoteService
    {
        private readonly DataStore m_data;

        public NoteService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        #region 运单

        /// <summary>
        /// 保存运单：已有的运单ID则改，否则新增（编运单ID，未给运单号时编号）；同公司运单号重复409
        /// </summary>
        public int AddConsignmentNote02(ConsignmentNoteDTO consignmentNote, string companyUserCode, int operationType, string stationCode, string diviedStationCode, int htmlCode, out string errorMessage, out ConsignmentNoteDTO refeshConsignmentNote)
        {
            errorMessage = string.Empty;
            refeshConsignmentNote = null;
            lock (m_data)
            {
                int index = m_data.ConsignmentNotes.FindIndex(n => n.ConsignmentNoteId == consignmentNote.ConsignmentNoteId);
                if (m_data.ConsignmentNotes.Any(n => n.ConsignmentNoteId != consignmentNote.ConsignmentNoteId && n.CompanyUserId == consignmentNote.CompanyUserId && n.ConsignmentNoteNumber == consignmentNote.ConsignmentNoteNumber))
                {
                    return 409;
                }
                if (index >= 0)
                {
                    m_data.ConsignmentNotes[index] = consignmentNote;
                }
                else
                {
                    consignmentNote.ConsignmentNoteId = Guid.NewGuid().ToString("N");
                    if (string.IsNullOrEmpty(consignmentNote.ConsignmentNoteNumber))
                    {
                        consignmentNote.ConsignmentNoteNumber = m_data.NextId().ToString();
                    }
                    consignmentNote.InputTime = consignmentNote.InputTime ?? DateTime.Now;
                    m_data.ConsignmentNotes.Add(consignmentNote);
                }
                refeshConsignmentNote = consignmentNote;
                return 200;
            }
        }

        public int ModifyConsignmentNoteNoCopy(ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                int index = m_data.ConsignmentNotes.FindIndex(n => n.ConsignmentNoteId == consignmentNoteDTO.ConsignmentNoteId);
                if (index < 0)
                {
                    return 404;
                }
                m_data.ConsignmentNotes[index] = consignmentNoteDTO;
                return 200;
            }
        }

        #endregion 运单

        #region 记事

        public int AddStaffLog(StaffLogDTO newObj)
        {
            lock (m_data)
            {
                newObj.StaffLogId = m_data.NextId();
                m_data.StaffLogs.Add(newObj);
                return 200;
            }
        }

        #endregion 记事

        #region 未实现

        public int AddConsignmentNoteForPlan(ConsignmentNoteDTO consignmentNoteDTO, StaffDTO staffDTO, int arg2, out string errorMessage, out ConsignmentNoteDTO consignmentNoteDTO2)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteNoCopyForPlan(ConsignmentNoteDTO consignmentNoteDTO, int arg1)
        {
            throw new NotImplementedException();
        }

        public int SubmitConsignmentNoteByPlan(List<string> arg0)
        {
            throw new NotImplementedException();
        }

        public int DeleteCompanyCustomer(string arg0, long arg1)
        {
            throw new NotImplementedException();
        }

        public int GetAreaNameList(string arg0, string arg1, string arg2, Dictionary<string, string> arg3, int? arg4, out List<TransportAreaDTO> transportAreaDTOList)
        {
            throw new NotImplementedException();
        }

        public int DeleteTransportArea(string arg0, string arg1, long arg2)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteNoCopyForFormal(ConsignmentNoteDTO consignmentNoteDTO, int arg1)
        {
            throw new NotImplementedException();
        }

        public int GetConsignorOrConsigneeListForConsignmentNote(int arg0, string arg1, string arg2, string arg3, int arg4, int arg5, int? arg6, out List<string> nameList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteByConsignmentNoteNumberAndStationId(int arg0, string arg1, string arg2, string arg3, out ConsignmentNoteDTO consignmentNoteDTO)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByConsignorOrConsignee(int arg0, string arg1, string arg2, string arg3, int arg4, int arg5, out List<ConsignmentNoteTrackingDTO> trackingList)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNote2(ConsignmentNoteDTO consignmentNoteDTO, GoodsRemarkDTO goodsRemarkDTO, out string remarkMessageId)
        {
            throw new NotImplementedException();
        }

        public int ModifyPickUpAppointmentNote(PickUpAppointmentNoteDTO newObj)
        {
            throw new NotImplementedException();
        }

        public int GetUnlockedPickUpAppointmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            throw new NotImplementedException();
        }

        public int SubmitConsignmentNote(List<string> consignmentNoteIdList, string submitBy, string inputBy)
        {
            throw new NotImplementedException();
        }

        public int InvalidConsignmentNote(string noteId, string invalidBy, string arg2, string arg3)
        {
            throw new NotImplementedException();
        }

        public int AddGoodsRemark(GoodsRemarkDTO newObj, out string remarkId)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsTrackingList(int arg0, string arg1, out List<GoodsTrackingDTO> goodsTrackingList)
        {
            throw new NotImplementedException();
        }

        public int AddImage2(GoodsRemarkDTO goodsRemarkDTO, byte[] arg1, int arg2, string arg3, out string remarkId, out string systemRemarkId)
        {
            throw new NotImplementedException();
        }

        public int DeleteImage(string arg0, string arg1)
        {
            throw new NotImplementedException();
        }

        public int ReturnConsignmentNote(string noteNumber, StaffDTO staffDTO)
        {
            throw new NotImplementedException();
        }

        public int StorageConsignmentNote(List<string> noteIdList, StaffDTO staffDTO)
        {
            throw new NotImplementedException();
        }

        public int TerminatedConsignmentNote(string arg0, string arg1, decimal? arg2, decimal? arg3, StaffDTO staffDTO)
        {
            throw new NotImplementedException();
        }

        public int SchedulingPickUpAppointmentNote(PickUpAppointmentNoteDTO pickUpAppointmentNoteDTO, List<SmsRecordDTO> smsRecordDTOList, int arg2)
        {
            throw new NotImplementedException();
        }

        public int ModifyPickUpAppointmentNoteForDelete(string arg0, int arg1)
        {
            throw new NotImplementedException();
        }

        public int TerminatedPickUpAppointmentNote(string arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, StaffDTO staffDTO, int arg6)
        {
            throw new NotImplementedException();
        }

        public int AddPickUpSettlement(PickUpSettlementNoteDTO pickUpSettlementNoteDTO)
        {
            throw new NotImplementedException();
        }

        public int ModifyPickUpAppointmentNoteListForRestore(string arg)
        {
            throw new NotImplementedException();
        }

        public int RemovePickUpAppointmentNoteByDelete(string arg)
        {
            throw new NotImplementedException();
        }

        public int ModifyPickUpAppointmentNoteForRescheduling(string arg)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteForPlanDelivery(ConsignmentNoteDTO consignmentNoteDTO, int arg1, string arg2)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteForPlanCommissioned(ConsignmentNoteDTO consignmentNoteDTO, ReconsignmentNoteDTO reconsignmentNoteDTO, string arg2)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteForPlanStorage(ConsignmentNoteDTO consignmentNoteDTO, string arg1)
        {
            throw new NotImplementedException();
        }

        public int GetNoteNumberForList(List<string> noteIdList, out string noteNumberForList)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteL2R(string arg0, List<ConsignmentNoteSplitRecordDTO> splitRecordList, string arg2, string arg3, int arg4, int arg5, out LoadingNoteDetailDTO loadingNoteDetailDTO)
        {
            throw new NotImplementedException();
        }

        public int OutsourcingNoteL2R(string arg0, List<ConsignmentNoteSplitRecordDTO> splitRecordList, string arg2, string arg3, int arg4, out OutsourcingNoteDetailDTO outsourcingNoteDetailDTO)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteR2L(string arg0, string arg1, int arg2, out ConsignmentNoteDTO refreshConsignmentNote)
        {
            throw new NotImplementedException();
        }

        public int OutsourcingNoteR2L(string arg0, string arg1, int arg2, out ConsignmentNoteDTO refreshConsignmentNote)
        {
            throw new NotImplementedException();
        }

        public int ReconsignmentNoteR2L(string arg0, string arg1, out ConsignmentNoteDTO refreshConsignmentNote)
        {
            throw new NotImplementedException();
        }

        public int ModifyReconsignmentNoteDetail(string arg0, Dictionary<string, object> arg1)
        {
            throw new NotImplementedException();
        }

        public int AddLoadingNote(LoadingNoteDTO loadingNoteDTO, int arg1, out string newJsonString, out string loadingNumber)
        {
            throw new NotImplementedException();
        }

        public int AddOutsourcingNote(OutsourcingNoteDTO outsourcingNoteDTO, int arg1, out string newJsonString, out string outsourcingNumber)
        {
            throw new NotImplementedException();
        }

        public int BatchModifyLoadingNoteList(List<string> arg0, Dictionary<string, object> arg1)
        {
            throw new NotImplementedException();
        }

        public int BatchModifyOutsourcingNoteList(List<string> arg0, Dictionary<string, object> arg1)
        {
            throw new NotImplementedException();
        }

        public int BatchModifyReconsignmentNoteList(List<string> arg0, Dictionary<string, object> arg1)
        {
            throw new NotImplementedException();
        }

        public int DeleteLoadingNote(string loadingNoteId)
        {
            throw new NotImplementedException();
        }

        public int DeleteOutsourcingNote(string outsourcingNoteId)
        {
            throw new NotImplementedException();
        }

        public int ModifyLoadingNoteList(List<LoadingNoteDTO> loadingNoteDTOList, int arg1)
        {
            throw new NotImplementedException();
        }

        public int BatchModifyLoadingNoteListForTotalVehicleFee(int arg0, string arg1, string arg2, string arg3, Dictionary<string, object> arg4)
        {
            throw new NotImplementedException();
        }

        public int ModifyOutsourcingNoteList(List<OutsourcingNoteDTO> outsourcingNoteDTOList, int arg1)
        {
            throw new NotImplementedException();
        }

        public int ModifyReconsignmentNoteList(List<ReconsignmentNoteDTO> reconsignmentNoteDTOList, int arg1)
        {
            throw new NotImplementedException();
        }

        public int ModifyLoadingNoteListForDeparture(List<string> arg0, string arg1, string arg2, int arg3, out List<string> mergerArrivalFailList)
        {
            throw new NotImplementedException();
        }

        public int CheckLoadingNoteListMergerArrivalForDeparture(List<string> arg0, int arg1, out List<string> mergerArrivalFailList)
        {
            throw new NotImplementedException();
        }

        public int GetNoteSubNumberForList(List<string> arg0, string arg1, out Dictionary<string, string> noteSubNumberDictionary)
        {
            throw new NotImplementedException();
        }

        public int SaveLoadingNoteListForChange(List<string> arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            throw new NotImplementedException();
        }

        public int SaveOutsourcingNoteListForChange(List<string> arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteListChange(string arg0, string arg1, string arg2, string arg3)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, Dictionary<string, int> arg1, string arg2, string arg3, short arg4, string arg5, string arg6, string arg7, string arg8, int arg9, out List<LoadingNoteDTO> loadingNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteBatchR2L(Dictionary<string, List<LoadingNoteDetailDTO>> arg0, string arg1, short arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8, string arg9, out List<ConsignmentNoteDTO> refreshConsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int OutsourcingNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, string arg1, string arg2, short arg3, string arg4, string arg5, string arg6, string arg7, int arg8, out List<OutsourcingNoteDTO> outsourcingNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int OutsourcingNoteBatchR2L(Dictionary<string, List<OutsourcingNoteDetailDTO>> arg0, string arg1, short arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8, string arg9, out List<ConsignmentNoteDTO> refreshConsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int ReconsignmentNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, Dictionary<string, int> arg1, CompanyCarrierDTO companyCarrierDTO, string arg3, string arg4, short arg5, string arg6, string arg7, string arg8, string arg9, int arg10, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int ReconsignmentNoteBatchR2L(Dictionary<string, List<string>> arg0, string arg1, string arg2, string arg3, string arg4, out List<ConsignmentNoteDTO> refreshConsignmentNoteList)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, Dictionary<string, int> arg1, string arg2, string arg3, short arg4, string arg5, string arg6, string arg7, string arg8, int arg9, out List<LoadingNoteDetailDTO> loadingNoteDetailList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int OutsourcingNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, string arg1, string arg2, short arg3, string arg4, string arg5, string arg6, string arg7, int arg8, out List<OutsourcingNoteDetailDTO> outsourcingNoteDetailList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int ReconsignmentNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, Dictionary<string, int> arg1, CompanyCarrierDTO companyCarrierDTO, string arg3, string arg4, short arg5, string arg6, string arg7, string arg8, string arg9, int arg10, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            throw new NotImplementedException();
        }

        public int ReconsignmentNoteL2R2(string arg0, string arg1, List<ConsignmentNoteSplitRecordDTO> consignmentNoteSplitRecordDTOList, int arg3, string arg4, string arg5, string arg6, string arg7, CompanyCarrierDTO companyCarrierDTO, int arg9, out ReconsignmentNoteDTO reconsignmentNoteResult)
        {
            throw new NotImplementedException();
        }

        public int SaveReconsignmentNoteList(List<string> arg0, CompanyCarrierDTO companyCarrierDTO)
        {
            throw new NotImplementedException();
        }

        public int SaveOutsourcingNoteList(List<string> arg0, int arg1, CompanyCarrierDTO companyCarrierDTO)
        {
            throw new NotImplementedException();
        }

        public int ModifyOutsourcingNoteListForDeparture(List<string> arg0, string arg1, string arg2)
        {
            throw new NotImplementedException();
        }

        public int ModifyReconsignmentNoteListForDeparture(List<string> arg0, string arg1, string arg2, List<Dictionary<string, object>> arg3)
        {
            throw new NotImplementedException();
        }

        public int GetUnlockedConsignmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out ConsignmentNoteDTO displaceNoteDTO)
        {
            throw new NotImplementedException();
        }

        public int GetUnlockedConsignmentNoteSplitRecord(string arg0, int arg1, string arg2, string arg3, string inputStationId, string inputStationName, short arg4, out string userId, out string inputUserName, out ConsignmentNoteDTO splitRecord)
        {
            throw new NotImplementedException();
        }

        public int GetUnlockedLoadingNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out LoadingNoteDTO loadingNoteLocking)
        {
            throw new NotImplementedException();
        }

        public int UnlockNote(string noteId, string staffId, out bool unlocked)
        {
            throw new NotImplementedException();
        }

        public int BatchLockNote(int arg0, string arg1, List<string> arg2, short arg3, string arg4, string arg5, string inputStationId, string inputStationName, out Dictionary<string, ResourcesOccupiedDTO> lockSelectionNote, out string userId, out string inputUserName)
        {
            throw new NotImplementedException();
        }

        public int AddGoodsTrackingForCustomerService(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt(ConsignmentNoteDeliveryDTO consignmentNoteDeliveryDTO, int arg1, int arg2, string arg3, string arg4)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteAndDetailForReturnStorage(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            throw new NotImplementedException();
        }

        public int GenerateLoadingNoteListChangeBackup(List<string> list, out List<LoadingNoteDTO> loadingNoteList)
        {
            throw new NotImplementedException();
        }

        public int GenerateOutsourcingNoteListChangeBackup(List<string> list, out List<OutsourcingNoteDTO> outsourcingNoteList)
        {
            throw new NotImplementedException();
        }

        public int ModifyConsignmentNoteForDeliveryOrSignedReceipt(ConsignmentNoteDeliveryDTO consignmentNoteDeliveryDTO, int arg1, int arg2)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteConfirmArrival(List<string> arg0, string arg1, string arg2)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteArrivalStorage(List<string> arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, decimal? arg5, string arg6, string arg7, string arg8, string arg9)
        {
            throw new NotImplementedException();
        }

        public int OutsourcingNoteDetailArrivalStorage(List<string> arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, decimal? arg5, string arg6, string arg7, string arg8, string arg9)
        {
            throw new NotImplementedException();
        }

        public int AddImageForArriveException(string arg0, byte[] arg1, int arg2, string arg3, string arg4, string arg5, out string arrivalExceptionImageId)
        {
            throw new NotImplementedException();
        }

        public int DeleteImageForArriveException(string arg0, string arg1)
        {
            throw new NotImplementedException();
        }

        public int LoadingNoteArrivalStorageAll(List<string> arg0, string arg1, decimal? arg2, decimal? arg3, decimal? arg4, string arg5, string arg6, string arg7, string arg8)
        {
            throw new NotImplementedException();
        }

        public int AddStationConcludeConsignment(StationConcludeConsignmentDTO concludeConsignment)
        {
            throw new NotImplementedException();
        }

        public int AddStationConcludeReconsignment(StationConcludeReconsignmentDTO stationConcludeReconsignmentDTO)
        {
            throw new NotImplementedException();
        }

        public int AddStationConcludeOutsourcing(StationConcludeOutsourcingDTO concludeOutsourcing)
        {
            throw new NotImplementedException();
        }

        public int AddStationConcludeLoading(StationConcludeLoadingDTO concludeLoading)
        {
            throw new NotImplementedException();
        }

        public int AddStationConcludePickUp(StationConcludePickUpDTO concludePickUp)
        {
            throw new NotImplementedException();
        }

        public int CheckNoteNumberForAudit(int arg0, string arg1, DateTime? arg2, string arg3, string arg4, string arg5, out List<StationAdjustmentDataDTO> adjustmentDataList)
        {
            throw new NotImplementedException();
        }

        public int ChangeStationAdjustmentData(StationAdjustmentDataDTO stationAdjustmentDataDTO, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            throw new NotImplementedException();
        }

        public int ChangeStationAdjustmentDataList(List<StationAdjustmentDataDTO> list, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            throw new NotImplementedException();
        }

        public int DeleteStationAdjustmentData(string adjustmentDataId, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            throw new NotImplementedException();
        }

        public int ModifyStationFunds(string arg0, string arg1, decimal? arg2, string arg3, string arg4, string arg5)
        {
            throw new NotImplementedException();
        }

        public int ConfirmStationAudit(string arg0, string arg1, string arg2)
        {
            throw new NotImplementedException();
        }

        public int SubmitStationCashReportList(List<string> arg0, StaffDTO staffDTO)
        {
            throw new NotImplementedException();
        }

        public int ConfirmOrSignReceipt(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6)
        {
            throw new NotImplementedException();
        }

        public int GetResourcesOccupiedByPermissions(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, short arg6, out ResourcesOccupiedDTO resourcesOccupation)
        {
            throw new NotImplementedException();
        }

        public int ModifyCityWeather(CityWeatherDTO cityWeatherDTO)
        {
            throw new NotImplementedException();
        }

        public int AddCityWeather(CityWeatherDTO cityWeatherDTO)
        {
            throw new NotImplementedException();
        }

        public int DeleteCityWeather(long arg0)
        {
            throw new NotImplementedException();
        }

        public int AddNoticeConfirmRecord(long arg0, string arg1, string arg2)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsClassifyByGoodsName(string arg0, string arg1, int arg2, out List<GoodsClassifyDTO> goodsClassifyList)
        {
            throw new NotImplementedException();
        }

        public int ModifyInsuranceState(int arg0, string arg1, string arg2, string arg3)
        {
            throw new NotImplementedException();
        }

        public int AddReconsignmentInfo(ReconsignmentInfoDTO reconsignmentInfoDTO, out ReconsignmentInfoDTO reconsignmentInfoResutDTO)
        {
            throw new NotImplementedException();
        }

        public int ModifyReconsignmentInfo(ReconsignmentInfoDTO reconsignmentInfoDTO)
        {
            throw new NotImplementedException();
        }

        public int GetTempConsignmentList(string arg0, string arg1, out List<TempConsignmentDTO> tempConsignmentList)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
