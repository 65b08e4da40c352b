// Stands in for the company's server: 查询服务
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 查询服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class QueryService : IQueryService
    {
        private readonly DataStore m_data;

        public QueryService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        #region 公司、网点、员工

        public int GetCompanyUser(int companyUserId, out CompanyUserDTO companyUserDTO)
        {
            lock (m_data)
            {
                companyUserDTO = m_data.FindCompanyUser(companyUserId);
                return companyUserDTO == null ? 404 : 200;
            }
        }

        public int GetStationList(int companyUserId, out List<StationDTO> stationList)
        {
            lock (m_data)
            {
                stationList = m_data.Stations.Where(s => s.CompanyUserId == companyUserId).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司的员工（密码为加密后的，客户端解密）
        /// </summary>
        public int InitializeRegistrationCenter(int lastLoginCompanyId, out List<StaffDTO> staffList)
        {
            lock (m_data)
            {
                staffList = m_data.Staffs.Where(s => s.CompanyUserId == lastLoginCompanyId).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司（按公司EEID）的员工和其所在网点
        /// </summary>
        public int InitializeStationRegistrationCenter(int companyEeid, out List<StationStaffDTO> stationStaffList)
        {
            lock (m_data)
            {
                stationStaffList = new List<StationStaffDTO>();
                CompanyUserDTO companyUser = m_data.CompanyUsers.FirstOrDefault(c => c.CompanyEeid == companyEeid);
                if (companyUser == null)
                {
                    return 404;
                }
                foreach (StaffDTO staff in m_data.Staffs.Where(s => s.CompanyUserId == companyUser.CompanyUserId))
                {
                    StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == staff.StationId) ?? new StationDTO();
                    stationStaffList.Add(new StationStaffDTO
                    {
                        StaffId = staff.StaffId,
                        CompanyUserId = staff.CompanyUserId,
                        StaffEeid = staff.StaffEeid,
                        StaffName = staff.StaffName,
                        StaffPostName = staff.StaffPostName,
                        Password = staff.Password,
                        PositionType = staff.PositionType,
                        ModulePermission = staff.ModulePermission,
                        RegisteredTime = staff.RegisteredTime ?? DateTime.MinValue,
                        IsModifyPassword = staff.IsModifyPassword,
                        IsEnabled = staff.IsEnabled,
                        AdditionalPermission = staff.AdditionalPermission,
                        StationId = staff.StationId,
                        StationName = station.StationName ?? staff.StationName,
                        StationCity = station.StationCity,
                        StationAddress = station.StationAddress,
                        StationPhone = station.StationPhone,
                        StationProperty = station.StationProperty,
                        ExperienceIdentification = station.ExperienceIdentification,
                        IsOnline = m_data.Sessions.ContainsValue(staff.StaffEeid),
                    });
                }
                return 200;
            }
        }

        #endregion 公司、网点、员工

        #region 运单

        public int IsExistConsignmentNoteNumber(string consignmentNoteNumber, int companyUserId, out bool exists)
        {
            lock (m_data)
            {
                exists = m_data.ConsignmentNotes.Any(n => n.CompanyUserId == companyUserId && n.ConsignmentNoteNumber == consignmentNoteNumber);
                return 200;
            }
        }

        public int GetConsignmentNoteById(string consignmentNoteId, out ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                consignmentNoteDTO = m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteId == consignmentNoteId);
                return consignmentNoteDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 按运单号（arg0）和公司用户ID（arg1）找运单
        /// </summary>
        public int GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId(string arg0, int arg1, out ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                consignmentNoteDTO = m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteNumber == arg0 && n.CompanyUserId == arg1);
                return consignmentNoteDTO == null ? 404 : 200;
            }
        }

        #endregion 运单

        #region 车辆

        public int GetVehicleList(int companyUserId, out List<VehicleDTO> vehicleDTOList)
        {
            lock (m_data)
            {
                vehicleDTOList = m_data.Vehicles.Where(v => v.CompanyUserId == companyUserId).ToList();
                return 200;
            }
        }

        public int GetVehicle(string vehicleId, out VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                vehicleDTO = m_data.Vehicles.FirstOrDefault(v => v.VehicleId.ToString() == vehicleId);
                return vehicleDTO == null ? 404 : 200;
            }
        }

        public int GetVehicleByVehicleNumber(string vehicleNumber, int companyUserId, out VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                vehicleDTO = m_data.Vehicles.FirstOrDefault(v => v.VehicleNumber == vehicleNumber && v.CompanyUserId == companyUserId);
                return vehicleDTO == null ? 404 : 200;
            }
        }

        #endregion 车辆

        #region 记事、公告

        /// <summary>
        /// 员工的记事（客户端传当前工号）
        /// </summary>
        public int GetStaffLogList(string staffId, out List<StaffLogDTO> staffLogList)
        {
            lock (m_data)
            {
                staffLogList = m_data.StaffLogs.Where(l => l.StaffId == staffId).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点收到的（或发出的）公告，noticeType 为空时不分类型
        /// </summary>
        public int GetNoticeListByStationId(string stationId, string noticeType, out List<NoticeDTO> noticeList)
        {
            lock (m_data)
            {
                noticeList = m_data.Notices.Where(n => (n.ReceiveStationId == stationId || n.StationId == stationId) && (string.IsNullOrEmpty(noticeType) || n.NoticeType == noticeType)).ToList();
                return 200;
            }
        }

        public int GetNotice(long noticeId, out NoticeDTO notice)
        {
            lock (m_data)
            {
                notice = m_data.Notices.FirstOrDefault(n => n.NoticeId == noticeId);
                return notice == null ? 404 : 200;
            }
        }

        #endregion 记事、公告

        #region 短信签名

        public int GetCompanyUserSmsSignature(int companyUserId, out string smsSignature)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.FindCompanyUser(companyUserId);
                smsSignature = companyUser == null ? null : companyUser.SmsSignature;
                return companyUser == null ? 404 : 200;
            }
        }

        #endregion 短信签名

        #region 未实现

        public int GetGoodsByCustomer(string arg0, string arg1, out GoodsDTO goodsDTO)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByTodayReceipt(string arg0, string arg1, string arg2, int arg3, out List<ConsignmentNoteDTO> receiptList, out List<ConsignmentNoteDTO> waitList, out List<ConsignmentNoteDTO> entrustedList, out int totalCount, out int waitCount, out int entrustedCount)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByHistoryReceipt(string arg0, string arg1, DateTime arg2, string arg3, int arg4, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetArrivalStationList(int companyUserId, string inputStationId, out List<StationDTO> stations, out List<string> transportIdList)
        {
            throw new NotImplementedException();
        }

        public int GetCompanyCustomersByNameOrMobile(string name, string mobile, string userNumber, string address, out List<CompanyCustomerDTO> customers)
        {
            throw new NotImplementedException();
        }

        public int GetCompanyCustomersByCustomer(string name, string address, string pageType, out List<CompanyCustomerDTO> customers)
        {
            throw new NotImplementedException();
        }

        public int GetSignCertificateName(string nameLike, string totalVehicleTransportTheme, out List<string> signCertificatList)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsNames(string nameLike, string totalVehicleTransportTheme, out List<string> goodsNameList)
        {
            throw new NotImplementedException();
        }

        public int GetPackageName(string nameLike, string totalVehicleTransportTheme, out List<string> packageNameList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteNumber(int companyUserId, string transportId, out string tips)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteArticle(string arg, out string artilce)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByConsignmentNoteNumber(int arg0, string arg1, string arg2, string arg3, int? arg4, out List<ConsignmentNoteTrackingDTO> trackingList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteAndChange(int arg0, string arg1, string arg2, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpAppointmentNote(string pickUpAppointmentNoteId, out PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            throw new NotImplementedException();
        }

        public int GetVehicleNumberList(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<VehicleNumberMatchDTO> vehicleNumberList)
        {
            throw new NotImplementedException();
        }

        public int GetCarrierNameList(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<CarrierNameMatchDTO> carrierNameList)
        {
            throw new NotImplementedException();
        }

        public int GetInvalidConsignmentNoteList(string arg0, DateTime arg1, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetNoticeList(int arg0, string arg1, out List<NoticeDTO> noticeList)
        {
            throw new NotImplementedException();
        }

        public int GetLinePriceList(int arg0, string arg1, out List<LinePriceDTO> linePriceList)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsRemarkList(int arg0, string arg1, out List<GoodsRemarkDTO> customerList, out List<GoodsRemarkDTO> systemList)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsRemarkLast(int arg0, string arg1, int arg2, out List<GoodsRemarkDTO> customerList, out string systemRemark, out int customerCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationImageRemark(int arg0, string arg1, string arg2, out GoodsRemarkDTO galleryRemarkDTO)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentReceiptConfirmListByNumber(int arg0, string arg1, Dictionary<string, string> arg2, out List<ConsignmentReceiptConfirmDTO> receiptConfirmList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListBySubmitTime(string arg0, string arg1, string[] range, DateTime? sharedReceiptTime, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, string arg5, Dictionary<string, string> arg6, out List<BatchLoadingDTO> batchLoadingDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetVehicleNumberListByMonth(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, int arg7, out List<string> vehicleNumberList)
        {
            throw new NotImplementedException();
        }

        public int GetOriginalLoadingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<LoadingNoteDTO> loadingNoteDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetOriginalOutsourcingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<OutsourcingNoteDTO> outsourcingNoteDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetOutsourcingNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, int arg8, out List<OutsourcingNoteDTO> outsourcingNoteDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, Dictionary<string, string> arg5, int arg6, out List<ReconsignmentNoteDTO> reconsignmentNoteDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetCarrierNameListByMonth(int arg0, string arg1, string arg2, string arg3, string arg4, int? arg5, int? arg6, Dictionary<string, string> arg7, int arg8, out List<string> carrierNameList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteDeliveryListByMonth(int arg0, string arg1, int arg2, int? arg3, int? arg4, string arg5, Dictionary<string, string> arg6, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpAppointmentNoteListByScheduling(string arg0, int arg1, string arg2, Dictionary<string, string> arg3, out int complete, out int wait, out List<PickUpAppointmentNoteDTO> appointmentNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpAppointmentNoteListByVehicleNumber(int arg0, string arg1, string arg2, int arg3, out int? waitBookCount, out long? waitBookWeight, out decimal? waitBookVolume, out decimal? waitBookCollectionMoney, out PlanPickUpVehicleDTO planVehicle, out List<PickUpAppointmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetPlanPickUpVehicleListByStationId(string arg0, Dictionary<string, string> arg1, out List<PlanPickUpVehicleDTO> planVehicleList)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpSettlementNoteNumber(int arg0, string arg1, string arg2, out string settlementNumber)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpAppointmentNoteListByDelete(string arg0, Dictionary<string, string> arg1, out List<PickUpAppointmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetVehicleInfoByVehicleNumber(int arg0, string arg1, string arg2, int arg3, out VehicleDTO vehicleDTO, out PlanPickUpVehicleDTO planPickUpVehicleDTO)
        {
            throw new NotImplementedException();
        }

        public int GetPlanVehicleList(int arg0, string arg1, Dictionary<string, string> arg2, out List<VehicleDTO> vehicleDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetArrivalStationListByStartStationId(string arg0, string arg1, out List<StationDTO> stationList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption, out List<ConsignmentNoteDTO> consignmentNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByPageByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption, int? arg4, int? arg5, int? arg6, int? arg7, out List<ConsignmentNoteDTO> consignmentNoteList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListCountByArrivalStationId(string arg0, string arg1, string arg2, out ConsignmentNoteDTO consignmentDTO)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNoteNumberInTransitByVehicleNumber(int arg0, string arg1, string arg2, out string newJsonString, out decimal? transportFee, out string endStationCode, out string endStationName)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteByNumberSelect(string arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<ConsignmentNoteDTO> displaceNoteList, out string newConsignmentNoteNumber, out string displaceConsignmentNoteNumber, out string duplicatedConsignmentNoteNumber)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNoteListByBatchLoading(string arg0, string arg1, string arg2, string arg3, string[] arrivalRange, Dictionary<string, string> searchOptions, int arg6, out List<BatchLoadingDTO> batchVehicleList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteSplitRecordBySplitNumber(string arg0, string arg1, out List<ConsignmentNoteSplitRecordDTO> splitRecordList)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<LoadingNoteDTO> loadingNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetOutsourcingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<OutsourcingNoteDTO> outsourcingNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentNoteListByNumber(int arg0, string arg1, List<string> arg2, string arg3, string arg4, string arg5, string[] arg6, Dictionary<string, string> arg7, int arg8, out List<ReconsignmentNoteDTO> reconsignmentNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteSplitRecordList(int arg0, string arg1, out List<ConsignmentNoteSplitRecordDTO> splitRecordList)
        {
            throw new NotImplementedException();
        }

        public int GetNewConsignmentNoteSplitNumber(int arg0, string arg1, out string splitNumber)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByNumberFuzzy(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByNumberList(int arg0, string arg1, List<string> arg2, int arg3, int arg4, out Dictionary<string, ConsignmentNoteDTO> consignmentNoteDictionary)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteNumberListByPageByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> arg3, int? arg4, int? arg5, int? arg6, int? arg7, out Dictionary<string, string> consignmentNoteNumberDictionary, out List<string> consignmentNoteNumberList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentNoteListByState(int arg0, string arg1, string arg2, string[] arg3, int arg4, Dictionary<string, string> arg5, out List<ReconsignmentNoteDTO> reconsignmentNoteDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetOutsourcingNoteListByState(int arg0, string arg1, string arg2, string arg3, string[] arg4, int arg5, Dictionary<string, string> arg6, out List<OutsourcingNoteDTO> outsourcingNoteDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentNoteListForWaitCommissione(int arg0, string arg1, string arg2, int arg3, int arg4, out List<BatchReconsignmentDTO> batchReconsignmentList, out int totalNoteCount, out int vehicleCount)
        {
            throw new NotImplementedException();
        }

        public int GetOutsourcingNoteListForWaitOutsourcing(int arg0, string arg1, string arg2, int arg3, int arg4, out List<BatchOutsourcingDTO> batchOutsourcingList, out int totalNoteCount, out int vehicleCount)
        {
            throw new NotImplementedException();
        }

        public int GetCompanyCarrierList(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, int arg8, out List<CompanyCarrierDTO> companyCarrierList)
        {
            throw new NotImplementedException();
        }

        public int GetPendingDepartureNumber(int arg0, string arg1, out int? waitDepartureCount)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNoteList(string arg0, string[] arg1, string arg2, out List<LoadingNoteDTO> loadingNoteListResult)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNote(string loadingNoteId, out LoadingNoteDTO loadingNoteResultDTO)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingVehicleListByPendingDeparture(int arg0, string arg1, Dictionary<string, string> arg2, out List<BatchLoadingDTO> batchVehicleResultList)
        {
            throw new NotImplementedException();
        }

        public int GetVehicleListByPlanPickUp(int arg0, string arg1, string arg2, Dictionary<string, string> arg3, out List<VehicleDTO> planVehicleList)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpSettlementNoteListByVehicleNumber(string arg0, string arg1, int arg2, int arg3, int arg4, Dictionary<string, string> arg5, out List<PickUpSettlementNoteDTO> pickUpSettlementNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetPickUpSettlementNote(string arg0, string arg1, string arg2, string arg3, int arg4, int arg5, out PickUpSettlementNoteDTO pickUpSettlementNote)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByNoteIdList(List<string> list, out Dictionary<string, Dictionary<string, ConsignmentNoteDTO>> consignmentNoteDictionary)
        {
            throw new NotImplementedException();
        }

        public int GetOutsourcingNote(string outsourcingNoteId, out OutsourcingNoteDTO outsourcingNoteDTO)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentNote(string reconsignmentNoteId, out ReconsignmentNoteDTO reconsignmentNoteDTO)
        {
            throw new NotImplementedException();
        }

        public int GetNoteListByInTransit(string arg0, string arg1, string arg2, int arg3, out List<BatchLoadingDTO> batchVehicleList, out List<BatchOutsourcingDTO> batchOutsourcingList, out List<BatchReconsignmentDTO> batchReconsignmentList, out int waitArrivalCount, out int waitWarehouseCount, out int waitOutsourcingCount)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsRemarkListByType(int arg0, string arg1, string arg2, string arg3, short[] arg4, out List<GoodsRemarkDTO> goodsRemarkList)
        {
            throw new NotImplementedException();
        }

        public int GetStationListByPickUp(int arg0, string arg1, string[] arg2, out Dictionary<string, string> arrivalStationSearchList)
        {
            throw new NotImplementedException();
        }

        public int GetConsignmentNoteListByPickUp(int arg0, string arg1, string arg2, string[] arg3, string arg4, out List<ConsignmentNoteDTO> noteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnreadInTransitArrivalNumber(string stationId, out int? waitArrivalCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationOperatingDataListByMonth(string arg0, int arg1, int arg2, string arg3, Dictionary<string, string> arg4, out List<StationOperatingDataDTO> stationOperatingDataList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConsignmentDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationConsignmentDataDTO> stationConsignmentDataList)
        {
            throw new NotImplementedException();
        }

        public int GetStationLoadingDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationLoadingDataDTO> stationLoadingDataList)
        {
            throw new NotImplementedException();
        }

        public int GetStationOutsourcingDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationOutsourcingDataDTO> stationOutsourcingDataList)
        {
            throw new NotImplementedException();
        }

        public int GetStationReconsignmentDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationReconsignmentDataDTO> stationReconsignmentDataList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeConsignmentList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludeConsignmentDTO> concludeList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeConsignmentListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg11, int? arg12, out List<StationConcludeConsignmentDTO> concludeList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeReconsignmentListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeReconsignmentDTO> concludeList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeOutsourcingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeOutsourcingDTO> concludeList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeLoadingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg102, int? arg11, out List<StationConcludeLoadingDTO> concludeList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludePickUpListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg102, int? arg11, out List<StationConcludePickUpDTO> concludeList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeHandlingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeHandlingDTO> concludeList, out int totalPageCount)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeConsignmentListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludeConsignmentDTO concludeConsignment)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeReconsignmentListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeReconsignmentDTO concludeReconsignment)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeOutsourcingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeOutsourcingDTO concludeOutsourcing)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeLoadingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludeLoadingDTO concludeLoading)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludePickUpListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludePickUpDTO concludePickUp)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeHandlingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeHandlingDTO concludeHandling)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeConsignmentMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetStationAdjustmentDataListForConclude(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, out List<StationAdjustmentDataDTO> adjustmentDataList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeReconsignmentList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeReconsignmentDTO> concludeList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeReconsignmentMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeOutsourcingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeOutsourcingDTO> concludeList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeOutsourcingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeLoadingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludeLoadingDTO> concludeList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeLoadingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludePickUpList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludePickUpDTO> concludeList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludePickUpMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeHandlingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeHandlingDTO> concludeList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeHandlingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetStationAdjustmentDataListByStatisticType(string arg0, DateTime statisticsTime, string arg2, Dictionary<string, string> arg3, out List<StationAdjustmentDataDTO> adjustmentDataList)
        {
            throw new NotImplementedException();
        }

        public int StationCashReportInitialization(string arg0, int arg1, int arg2, int arg3, out DateTime? lastDeliveryDate, out DateTime? lastStationCashDate, out DateTime? lastReceiveDate, out StationCashReportDTO stationCashReportDTO)
        {
            throw new NotImplementedException();
        }

        public int GetStationCashReportByDate(string arg0, DateTime? arg1, out StationCashReportDTO stationCashReportDTO)
        {
            throw new NotImplementedException();
        }

        public int GetCashDetailList(string arg0, string arg1, Dictionary<string, string> arg2, out List<StationAdjustmentDataDTO> cashDetailList)
        {
            throw new NotImplementedException();
        }

        public int GetCashDetailListByType(string arg0, string arg1, Dictionary<string, string> arg2, out List<CashDetailDTO> cashDetailList)
        {
            throw new NotImplementedException();
        }

        public int GetExportStatisticDataList(int arg0, string arg1, DateTime? arg2, DateTime? arg3, int arg4, string arg5, Dictionary<string, string> arg6, Dictionary<string, string> arg7, Dictionary<string, string> arg8, Dictionary<string, string> arg9, Dictionary<string, string> arg10, out List<ConsignmentNoteDTO> consignmentNoteList, out List<LoadingNoteDTO> loadingNoteList, out List<OutsourcingNoteDTO> outsourcingNoteList, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out List<PickUpSettlementNoteDTO> pickUpSettlementNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetExportStatisticMatchList(int arg0, string arg1, DateTime? arg2, DateTime? arg3, int arg4, string arg5, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetReceiptList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, Dictionary<string, string> arg8, string arg9, out List<ConsignmentNoteDTO> receiptList)
        {
            throw new NotImplementedException();
        }

        public int GetReceiptMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, string arg8, out List<string> matchList)
        {
            throw new NotImplementedException();
        }

        public int GetLinePriceListByStationId(string arg0, string arg1, out List<LinePriceDTO> linePriceDTOList)
        {
            throw new NotImplementedException();
        }

        public int GetVehicleTaskRecordList(string vehicleVanId, out List<VehicleTaskRecordDTO> taskList)
        {
            throw new NotImplementedException();
        }

        public int GetStationOperationCountData(int companyUserId, out List<StationOperationCountDataDTO> stationOperationCountDataList)
        {
            throw new NotImplementedException();
        }

        public int GetDeliveryDynamicList(string arg0, DateTime? arg1, out DeliveryDynamicCountDataDTO deliveryDynamicData)
        {
            throw new NotImplementedException();
        }

        public int GetGoodsDeliveryDynamicList(string arg0, DateTime? arg1, out GoodsDeliveryDynamicCountDataDTO goodsDeliveryDynamicData)
        {
            throw new NotImplementedException();
        }

        public int GetStatisticsStateByCompanyUserId(int companyUserId, out int statisticsState)
        {
            throw new NotImplementedException();
        }

        public int GetLastStatisticsListForFinancial(int arg0, string arg1, out List<StationOperatingDataDTO> stationOperatingDataList)
        {
            throw new NotImplementedException();
        }

        public int GetLastCashReportListForFinancial(int arg0, string arg1, out List<StationCashReportDTO> stationCashReportList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeConsignmentList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeOutsourcingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeReconsignmentList(int arg0, int? arg1, string arg2, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeLoadingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeHandlingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludePickUpList(int arg0, int? arg1, string arg2, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeConsignmentMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeLoadingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeOutsourcingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeReconsignmentMatchList(int arg0, int? arg1, string arg2, out List<string> unConcludeMatchList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludeHandlingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            throw new NotImplementedException();
        }

        public int GetUnConcludePickUpMatchList(int arg0, int? arg1, string arg2, out List<string> unConcludeMatchList)
        {
            throw new NotImplementedException();
        }

        public int GetConcludeLoadingListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeLoadingDTO> concludeLoadingList)
        {
            throw new NotImplementedException();
        }

        public int GetConcludeReconsignmentListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeReconsignmentDTO> concludeReconsignmentList)
        {
            throw new NotImplementedException();
        }

        public int GetFeeConcludeRecordListByDate(string arg0, int arg1, int? arg2, int? arg3, string arg4, out List<FeeConcludeRecordDTO> feeConcludeRecordList)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeConsignmentById(int arg0, string arg1, string arg2, string arg3, out StationConcludeConsignmentDTO concludeConsignment)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeLoadingById(int arg0, string arg1, string arg2, string arg3, out StationConcludeLoadingDTO concludeLoading)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeOutsourcingById(int arg0, string arg1, string arg2, string arg3, out StationConcludeOutsourcingDTO concludeOutsourcing)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludeReconsignmentById(int arg0, string arg1, string arg2, string arg3, out StationConcludeReconsignmentDTO concludeReconsignment)
        {
            throw new NotImplementedException();
        }

        public int GetStationConcludePickUpById(int arg0, string arg1, string arg2, string arg3, out StationConcludePickUpDTO concludePickUp)
        {
            throw new NotImplementedException();
        }

        public int GetCityWeatherList(string arg, out List<CityWeatherDTO> cityWeatherList)
        {
            throw new NotImplementedException();
        }

        public int GetUnreadNoitceIdList(int[] arg0, string arg1, out Dictionary<long, string> unreadNoitceIdList)
        {
            throw new NotImplementedException();
        }

        public int GetLinePriceListByNoticeId(long noticeId, out List<LinePriceDTO> linePriceList)
        {
            throw new NotImplementedException();
        }

        public int GetSmsRecordCountList(int arg0, string arg1, int arg2, int? arg3, Dictionary<string, string> searchOptions, out List<SmsRecordCountDTO> smsRecordCountList)
        {
            throw new NotImplementedException();
        }

        public int GetSmsPayRecordList(int arg0, int arg1, int? arg2, Dictionary<string, string> searchOptions, out List<PayOrderDTO> payOrderList)
        {
            throw new NotImplementedException();
        }

        public int GetSmsRecordList(int arg0, string arg1, DateTime? arg2, string[] arg3, Dictionary<string, string> arg4, out List<SmsRecordDTO> smsRecordList)
        {
            throw new NotImplementedException();
        }

        public int GetSmsRecord(string arg0, string arg1, string arg2, out List<SmsRecordDTO> smsRecordList)
        {
            throw new NotImplementedException();
        }

        public int GetPolicyByPolicyNumber(string policyNumber, out byte[] barCodeImage)
        {
            throw new NotImplementedException();
        }

        public int GetFreightInsuranceForException(int arg0, string arg1, string arg2, string arg3, string arg4, out FreightInsurancePolicyDTO freightInsurancePolicy, out PayOrderDTO payOrder)
        {
            throw new NotImplementedException();
        }

        public int GetLoadingNoteForLiabilityInsurance(List<string> loadingNoteIdList, out List<LiabilityInsuranceDetailDTO> liabilityInsuranceDetailList)
        {
            throw new NotImplementedException();
        }

        public int GetLiabilityInsuranceForException(int arg0, string arg1, string arg2, string arg3, string arg4, out LiabilityInsurancePolicyDTO liabilityInsurancePolicy, out PayOrderDTO payOrder)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentInfoList(int arg0, string arg1, string arg2, string arg3, string arg4, out List<ReconsignmentInfoDTO> reconsignmentInfoResultList)
        {
            throw new NotImplementedException();
        }

        public int GetReconsignmentInfo(int arg0, string arg1, List<string> arg2, List<string> arg3, string arg4, out List<ReconsignmentInfoDTO> reconsignmentInfoList)
        {
            throw new NotImplementedException();
        }

        public int GetInTransitVehicleList(int arg, out List<InTransitVehicleDTO> inTransitVehicleList)
        {
            throw new NotImplementedException();
        }

        public int GetReceiveDynamicList(string arg0, DateTime? arg1, out ReceiveDynamicCountDataDTO receiveDynamicData)
        {
            throw new NotImplementedException();
        }

        public int GetArrivalDynamicList(string arg0, DateTime? arg1, out ArrivalDynamicCountDataDTO arrivalDynamicData)
        {
            throw new NotImplementedException();
        }

        public int GetConcludeOutsourcingListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeOutsourcingDTO> concludeOutsourcingList)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
