/*
 * Declares the WCF query contract for the main bounded context, whose operations only read and
 * report data: each method marked OperationContract becomes a remote request, and its results
 * travel back in the reply through out parameters. Every operation also returns an int alongside
 * those out values, so the contract keeps one uniform calling shape. Inputs are scalars, nullable
 * bounds, string arrays and string-to-string dictionaries, and outputs are DTOs from the
 * application layer's DTO namespace, often several lists and counters in one reply. Many areas
 * come as families that share their leading arguments: a full list, a paged list with a page
 * total, a summary DTO and a string match list. Dispose, inherited from IDisposable, carries no
 * OperationContract, so it is not exposed as a service operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    /// <summary>
    /// 定义“查询”服务的操作
    /// </summary>
    [ServiceContract]
    public interface IQueryService : IDisposable
    {
        /// <summary>
        /// Yields a single GoodsDTO rather than a list; the DTO and the int result arrive together
        /// in one reply, so a caller reads the DTO only after the call returns.
        /// </summary>
        [OperationContract]
        int GetGoodsByCustomer(string arg0, string arg1, out GoodsDTO goodsDTO);

        /// <summary>
        /// Three note lists and three integer counters all come back in one reply, so a screen can
        /// fill several groups and their totals from a single round trip; arg3 is the only integer
        /// input.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByTodayReceipt(string arg0, string arg1, string arg2, int arg3, out List<ConsignmentNoteDTO> receiptList, out List<ConsignmentNoteDTO> waitList, out List<ConsignmentNoteDTO> entrustedList, out int totalCount, out int waitCount, out int entrustedCount);

        /// <summary>
        /// arg2 is a non-nullable DateTime, so every caller must send a concrete date, unlike
        /// GetConsignmentNoteListBySubmitTime, whose time filter is nullable.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByHistoryReceipt(string arg0, string arg1, DateTime arg2, string arg3, int arg4, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// Yields station DTOs and a separate list of transport id strings in the same reply.
        /// </summary>
        [OperationContract]
        int GetArrivalStationList(int companyUserId, string inputStationId, out List<StationDTO> stations, out List<string> transportIdList);

        /// <summary>
        /// Shares its output type with GetCompanyCustomersByCustomer; this one filters by mobile
        /// and userNumber, while that one takes a pageType string instead.
        /// </summary>
        [OperationContract]
        int GetCompanyCustomersByNameOrMobile(string name, string mobile, string userNumber, string address, out List<CompanyCustomerDTO> customers);

        [OperationContract]
        int GetCompanyCustomersByCustomer(string name, string address, string pageType, out List<CompanyCustomerDTO> customers);

        /// <summary>
        /// First of three lookups with the same shape: a partial name plus
        /// totalVehicleTransportTheme in, plain strings out; GetGoodsNames and GetPackageName
        /// differ only in which names they yield.
        /// </summary>
        [OperationContract]
        int GetSignCertificateName(string nameLike, string totalVehicleTransportTheme, out List<string> signCertificatList);

        /// <summary>
        /// Same input shape as GetSignCertificateName; the output list holds goods names as bare
        /// strings, not DTOs.
        /// </summary>
        [OperationContract]
        int GetGoodsNames(string nameLike, string totalVehicleTransportTheme, out List<string> goodsNameList);

        /// <summary>
        /// Same input shape as the two name lookups above, yielding package names as strings.
        /// </summary>
        [OperationContract]
        int GetPackageName(string nameLike, string totalVehicleTransportTheme, out List<string> packageNameList);

        /// <summary>
        /// The yes/no answer travels in the bool out parameter, not in the int return value, which
        /// keeps the same int-returning shape as every other operation here.
        /// </summary>
        [OperationContract]
        int IsExistConsignmentNoteNumber(string consignmentNoteNumber, int companyUserId, out bool exists);

        /// <summary>
        /// Takes both companyUserId and transportId; its only output is the string named tips.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteNumber(int companyUserId, string transportId, out string tips);

        /// <summary>
        /// One string in, one string out.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteArticle(string arg, out string artilce);

        /// <summary>
        /// Lookup by note id alone, whereas
        /// GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId needs a number and a company
        /// user id.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteById(string consignmentNoteId, out ConsignmentNoteDTO consignmentNoteDTO);

        /// <summary>
        /// arg4 is int?, so null can be sent for it; the result holds tracking DTOs rather than
        /// ConsignmentNoteDTO.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByConsignmentNoteNumber(int arg0, string arg1, string arg2, string arg3, int? arg4, out List<ConsignmentNoteTrackingDTO> trackingList);

        /// <summary>
        /// Both the note number and the company user id are required inputs; the reply holds a
        /// single DTO, not a list.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId(string arg0, int arg1, out ConsignmentNoteDTO consignmentNoteDTO);

        /// <summary>
        /// Yields a list of ConsignmentNoteDTO, so several notes can come back from one request.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteAndChange(int arg0, string arg1, string arg2, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// The vehicle number is looked up within one companyUserId; GetVehicle looks up by id
        /// alone, and GetVehicleInfoByVehicleNumber also yields a plan pick-up vehicle.
        /// </summary>
        [OperationContract]
        int GetVehicleByVehicleNumber(string vehicleNumber, int companyUserId, out VehicleDTO vehicleDTO);

        /// <summary>
        /// Single appointment note by its id string.
        /// </summary>
        [OperationContract]
        int GetPickUpAppointmentNote(string pickUpAppointmentNoteId, out PickUpAppointmentNoteDTO pickUpAppointmentNote);

        /// <summary>
        /// 派送站的提货预约单：selectType 为 StateEnum.DistributionSelectType 的值，condition 为单号或货名中的文字（可空）
        /// </summary>
        [OperationContract]
        int GetPickUpReconsignmentListByDistribution(int companyUserId, List<string> stationIds, string selectType, string condition, out List<PickUpReconsignmentDTO> pickUpReconsignmentList);

        /// <summary>
        /// 本公司收到的网上配转运单：运单号、换单号、单号类型、客户单号为空不限，收到时间在 [begin, end) 内
        /// </summary>
        [OperationContract]
        int GetOnlineReconsignmentListForReceive(int companyUserId, string consignmentNoteNumber, string changeConsignmentNoteNumber, int? noteNumberType, string noteNumber, DateTime begin, DateTime end, out List<ConsignmentRelationDTO> consignmentRelationList);

        /// <summary>
        /// 交给本公司待补录的网上订单：relationIds 为空时全部
        /// </summary>
        [OperationContract]
        int GetOnlineNoteInfo(int companyUserId, List<string> relationIds, out List<OnlineConsignmentNoteDTO> onlineNoteList);

        /// <summary>
        /// Takes an int, four strings and a dictionary of options; GetCarrierNameList has the
        /// identical input list and differs only in its output DTO type.
        /// </summary>
        [OperationContract]
        int GetVehicleNumberList(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<VehicleNumberMatchDTO> vehicleNumberList);

        /// <summary>
        /// Mirrors GetVehicleNumberList's inputs but yields CarrierNameMatchDTO entries.
        /// </summary>
        [OperationContract]
        int GetCarrierNameList(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<CarrierNameMatchDTO> carrierNameList);

        /// <summary>
        /// arg1 is a non-nullable DateTime, so a date must always be supplied.
        /// </summary>
        [OperationContract]
        int GetInvalidConsignmentNoteList(string arg0, DateTime arg1, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// Takes an int and a string; GetNoticeListByStationId instead takes a station id and a
        /// notice type.
        /// </summary>
        [OperationContract]
        int GetNoticeList(int arg0, string arg1, out List<NoticeDTO> noticeList);

        /// <summary>
        /// Same input shape as GetNoticeList; GetLinePriceListByStationId takes two strings instead
        /// of an int and a string.
        /// </summary>
        [OperationContract]
        int GetLinePriceList(int arg0, string arg1, out List<LinePriceDTO> linePriceList);

        /// <summary>
        /// Keyed only by staffId, with no company or station argument.
        /// </summary>
        [OperationContract]
        int GetStaffLogList(string staffId, out List<StaffLogDTO> staffLogList);

        /// <summary>
        /// Both out lists hold GoodsRemarkDTO; they come back as two separate lists, customerList
        /// and systemList, rather than one merged list.
        /// </summary>
        [OperationContract]
        int GetGoodsRemarkList(int arg0, string arg1, out List<GoodsRemarkDTO> customerList, out List<GoodsRemarkDTO> systemList);

        /// <summary>
        /// Customer remarks come back as a list, the system remark as a single string, and
        /// customerCount as a separate integer, so the count need not equal the list length.
        /// </summary>
        [OperationContract]
        int GetGoodsRemarkLast(int arg0, string arg1, int arg2, out List<GoodsRemarkDTO> customerList, out string systemRemark, out int customerCount);

        /// <summary>
        /// Yields one GoodsRemarkDTO named galleryRemarkDTO.
        /// </summary>
        [OperationContract]
        int GetStationImageRemark(int arg0, string arg1, string arg2, out GoodsRemarkDTO galleryRemarkDTO);

        /// <summary>
        /// Extra filters travel in the arg2 dictionary, which WCF serializes as key/value pairs;
        /// one key can carry only one value.
        /// </summary>
        [OperationContract]
        int GetConsignmentReceiptConfirmListByNumber(int arg0, string arg1, Dictionary<string, string> arg2, out List<ConsignmentReceiptConfirmDTO> receiptConfirmList);

        /// <summary>
        /// range is a string array and sharedReceiptTime is nullable, so null can be sent to leave
        /// that time unset.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListBySubmitTime(string arg0, string arg1, string[] range, DateTime? sharedReceiptTime, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// arg1 and arg2 are non-nullable ints, as in GetOutsourcingNoteListByMonth and
        /// GetReconsignmentNoteListByMonth; further options travel in the dictionary.
        /// </summary>
        [OperationContract]
        int GetLoadingNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, string arg5, Dictionary<string, string> arg6, out List<BatchLoadingDTO> batchLoadingDTOList);

        /// <summary>
        /// Unlike the loading-note month query, arg2 and arg3 here are int?, so either may be null;
        /// results are bare vehicle number strings.
        /// </summary>
        [OperationContract]
        int GetVehicleNumberListByMonth(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, int arg7, out List<string> vehicleNumberList);

        /// <summary>
        /// Has exactly the same parameter list as GetLoadingNoteListByNumber, including the string
        /// list, string array, dictionary and trailing int.
        /// </summary>
        [OperationContract]
        int GetOriginalLoadingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<LoadingNoteDTO> loadingNoteDTOList);

        /// <summary>
        /// Has exactly the same parameter list as GetOutsourcingNoteListByNumber.
        /// </summary>
        [OperationContract]
        int GetOriginalOutsourcingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<OutsourcingNoteDTO> outsourcingNoteDTOList);

        /// <summary>
        /// Two non-nullable ints follow arg0, as in the other ByMonth note queries, with four more
        /// strings before the option dictionary.
        /// </summary>
        [OperationContract]
        int GetOutsourcingNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, int arg8, out List<OutsourcingNoteDTO> outsourcingNoteDTOList);

        /// <summary>
        /// Shorter than the outsourcing month query: two strings instead of four before the
        /// dictionary.
        /// </summary>
        [OperationContract]
        int GetReconsignmentNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, Dictionary<string, string> arg5, int arg6, out List<ReconsignmentNoteDTO> reconsignmentNoteDTOList);

        /// <summary>
        /// arg5 and arg6 are int? while arg8 is a plain int; results are carrier names as strings.
        /// </summary>
        [OperationContract]
        int GetCarrierNameListByMonth(int arg0, string arg1, string arg2, string arg3, string arg4, int? arg5, int? arg6, Dictionary<string, string> arg7, int arg8, out List<string> carrierNameList);

        /// <summary>
        /// arg3 and arg4 are int? and may be null; arg2 is a required int.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteDeliveryListByMonth(int arg0, string arg1, int arg2, int? arg3, int? arg4, string arg5, Dictionary<string, string> arg6, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// Besides the note list, yields the complete and wait integers in the same reply.
        /// </summary>
        [OperationContract]
        int GetPickUpAppointmentNoteListByScheduling(string arg0, int arg1, string arg2, Dictionary<string, string> arg3, out int complete, out int wait, out List<PickUpAppointmentNoteDTO> appointmentNoteList);

        /// <summary>
        /// The count, weight, volume and collection-money outputs are nullable, so the service can
        /// send null distinct from zero; a plan vehicle DTO and the note list come back with them.
        /// </summary>
        [OperationContract]
        int GetPickUpAppointmentNoteListByVehicleNumber(int arg0, string arg1, string arg2, int arg3, out int? waitBookCount, out long? waitBookWeight, out decimal? waitBookVolume, out decimal? waitBookCollectionMoney, out PlanPickUpVehicleDTO planVehicle, out List<PickUpAppointmentNoteDTO> noteList);

        /// <summary>
        /// Keyed by a station id string plus an option dictionary.
        /// </summary>
        [OperationContract]
        int GetPlanPickUpVehicleListByStationId(string arg0, Dictionary<string, string> arg1, out List<PlanPickUpVehicleDTO> planVehicleList);

        /// <summary>
        /// Yields a single settlement number string.
        /// </summary>
        [OperationContract]
        int GetPickUpSettlementNoteNumber(int arg0, string arg1, string arg2, out string settlementNumber);

        /// <summary>
        /// Takes a string and an option dictionary and yields appointment notes.
        /// </summary>
        [OperationContract]
        int GetPickUpAppointmentNoteListByDelete(string arg0, Dictionary<string, string> arg1, out List<PickUpAppointmentNoteDTO> noteList);

        /// <summary>
        /// Yields both a VehicleDTO and a PlanPickUpVehicleDTO in one reply, which
        /// GetVehicleByVehicleNumber does not.
        /// </summary>
        [OperationContract]
        int GetVehicleInfoByVehicleNumber(int arg0, string arg1, string arg2, int arg3, out VehicleDTO vehicleDTO, out PlanPickUpVehicleDTO planPickUpVehicleDTO);

        /// <summary>
        /// Yields VehicleDTO entries, not PlanPickUpVehicleDTO.
        /// </summary>
        [OperationContract]
        int GetPlanVehicleList(int arg0, string arg1, Dictionary<string, string> arg2, out List<VehicleDTO> vehicleDTOList);

        /// <summary>
        /// Two strings in, station DTOs out; compare GetArrivalStationList, which is keyed by
        /// company user and input station.
        /// </summary>
        [OperationContract]
        int GetArrivalStationListByStartStationId(string arg0, string arg1, out List<StationDTO> stationList);

        /// <summary>
        /// Full-list member of a family with GetConsignmentNoteListByPageByArrivalStationId and
        /// GetConsignmentNoteListCountByArrivalStationId; all three take the same three leading
        /// strings.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption, out List<ConsignmentNoteDTO> consignmentNoteList);

        /// <summary>
        /// Adds four int? arguments and totalPageCount to the full-list query's inputs, so one
        /// reply carries a page of notes and the page total.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByPageByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption, int? arg4, int? arg5, int? arg6, int? arg7, out List<ConsignmentNoteDTO> consignmentNoteList, out int totalPageCount);

        /// <summary>
        /// Yields one ConsignmentNoteDTO, not a list, for the same three strings the list queries
        /// take.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListCountByArrivalStationId(string arg0, string arg1, string arg2, out ConsignmentNoteDTO consignmentDTO);

        /// <summary>
        /// newJsonString is returned as raw JSON text that the caller must parse itself;
        /// transportFee is nullable, and the end station code and name come back as separate
        /// strings.
        /// </summary>
        [OperationContract]
        int GetLoadingNoteNumberInTransitByVehicleNumber(int arg0, string arg1, string arg2, out string newJsonString, out decimal? transportFee, out string endStationCode, out string endStationName);

        /// <summary>
        /// Besides the note list, yields three separate number strings in one reply.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteByNumberSelect(string arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<ConsignmentNoteDTO> displaceNoteList, out string newConsignmentNoteNumber, out string displaceConsignmentNoteNumber, out string duplicatedConsignmentNoteNumber);

        /// <summary>
        /// Takes an int and four strings.
        /// </summary>
        [OperationContract]
        int GetReconsignmentInfoList(int arg0, string arg1, string arg2, string arg3, string arg4, out List<ReconsignmentInfoDTO> reconsignmentInfoResultList);

        /// <summary>
        /// arrivalRange is a string array and searchOptions a dictionary; arg6 is a required int.
        /// </summary>
        [OperationContract]
        int GetLoadingNoteListByBatchLoading(string arg0, string arg1, string arg2, string arg3, string[] arrivalRange, Dictionary<string, string> searchOptions, int arg6, out List<BatchLoadingDTO> batchVehicleList);

        /// <summary>
        /// Keyed by a split number string; GetNewConsignmentNoteSplitNumber yields such a number as
        /// a string.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteSplitRecordBySplitNumber(string arg0, string arg1, out List<ConsignmentNoteSplitRecordDTO> splitRecordList);

        /// <summary>
        /// Same parameter list as GetOriginalLoadingNoteListByNumber; arg3 is a list of strings and
        /// arg7 a string array.
        /// </summary>
        [OperationContract]
        int GetLoadingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<LoadingNoteDTO> loadingNoteList);

        /// <summary>
        /// Same parameter list as GetOriginalOutsourcingNoteListByNumber.
        /// </summary>
        [OperationContract]
        int GetOutsourcingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<OutsourcingNoteDTO> outsourcingNoteList);

        /// <summary>
        /// One string shorter than the loading and outsourcing ByNumber queries before the string
        /// list.
        /// </summary>
        [OperationContract]
        int GetReconsignmentNoteListByNumber(int arg0, string arg1, List<string> arg2, string arg3, string arg4, string arg5, string[] arg6, Dictionary<string, string> arg7, int arg8, out List<ReconsignmentNoteDTO> reconsignmentNoteList);

        /// <summary>
        /// Takes an int and a string; GetConsignmentNoteSplitRecordBySplitNumber takes two strings
        /// instead.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteSplitRecordList(int arg0, string arg1, out List<ConsignmentNoteSplitRecordDTO> splitRecordList);

        /// <summary>
        /// Yields only a split number string.
        /// </summary>
        [OperationContract]
        int GetNewConsignmentNoteSplitNumber(int arg0, string arg1, out string splitNumber);

        /// <summary>
        /// Takes an int, four strings and an option dictionary.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByNumberFuzzy(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// Results come back as a dictionary keyed by string, which holds one entry per key, so a
        /// number repeated in arg2 cannot yield two entries.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByNumberList(int arg0, string arg1, List<string> arg2, int arg3, int arg4, out Dictionary<string, ConsignmentNoteDTO> consignmentNoteDictionary);

        /// <summary>
        /// One reply carries a string-to-string dictionary, a separate list of number strings and
        /// the page total.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteNumberListByPageByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> arg3, int? arg4, int? arg5, int? arg6, int? arg7, out Dictionary<string, string> consignmentNoteNumberDictionary, out List<string> consignmentNoteNumberList, out int totalPageCount);

        /// <summary>
        /// The string array arg3 lists the states to match.
        /// </summary>
        [OperationContract]
        int GetReconsignmentNoteListByState(int arg0, string arg1, string arg2, string[] arg3, int arg4, Dictionary<string, string> arg5, out List<ReconsignmentNoteDTO> reconsignmentNoteDTOList);

        /// <summary>
        /// Like GetReconsignmentNoteListByState but with one more string before the state array.
        /// </summary>
        [OperationContract]
        int GetOutsourcingNoteListByState(int arg0, string arg1, string arg2, string arg3, string[] arg4, int arg5, Dictionary<string, string> arg6, out List<OutsourcingNoteDTO> outsourcingNoteDTOList);

        /// <summary>
        /// Same input shape as GetOutsourcingNoteListForWaitOutsourcing; yields batch DTOs plus
        /// totalNoteCount and vehicleCount.
        /// </summary>
        [OperationContract]
        int GetReconsignmentNoteListForWaitCommissione(int arg0, string arg1, string arg2, int arg3, int arg4, out List<BatchReconsignmentDTO> batchReconsignmentList, out int totalNoteCount, out int vehicleCount);

        /// <summary>
        /// Mirrors the reconsignment wait query, yielding BatchOutsourcingDTO entries and the same
        /// two counters.
        /// </summary>
        [OperationContract]
        int GetOutsourcingNoteListForWaitOutsourcing(int arg0, string arg1, string arg2, int arg3, int arg4, out List<BatchOutsourcingDTO> batchOutsourcingList, out int totalNoteCount, out int vehicleCount);

        /// <summary>
        /// Takes six strings between arg0 and the dictionary, then a required int.
        /// </summary>
        [OperationContract]
        int GetCompanyCarrierList(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, int arg8, out List<CompanyCarrierDTO> companyCarrierList);

        /// <summary>
        /// companyUserId is nullable here, unlike most operations that take it.
        /// </summary>
        [OperationContract]
        int GetStationContactInfo(int? companyUserId, string stationId, string lineId, out CompanyCarrierDTO companyCarrier);

        /// <summary>
        /// The count is int?, so null can come back instead of zero.
        /// </summary>
        [OperationContract]
        int GetPendingDepartureNumber(int arg0, string arg1, out int? waitDepartureCount);

        /// <summary>
        /// arg1 is a string array.
        /// </summary>
        [OperationContract]
        int GetLoadingNoteList(string arg0, string[] arg1, string arg2, out List<LoadingNoteDTO> loadingNoteListResult);

        /// <summary>
        /// Single loading note by id string.
        /// </summary>
        [OperationContract]
        int GetLoadingNote(string loadingNoteId, out LoadingNoteDTO loadingNoteResultDTO);

        /// <summary>
        /// Yields batch loading DTOs.
        /// </summary>
        [OperationContract]
        int GetLoadingVehicleListByPendingDeparture(int arg0, string arg1, Dictionary<string, string> arg2, out List<BatchLoadingDTO> batchVehicleResultList);

        /// <summary>
        /// Yields VehicleDTO entries.
        /// </summary>
        [OperationContract]
        int GetVehicleListByPlanPickUp(int arg0, string arg1, string arg2, Dictionary<string, string> arg3, out List<VehicleDTO> planVehicleList);

        /// <summary>
        /// Three required ints plus an option dictionary follow two strings.
        /// </summary>
        [OperationContract]
        int GetPickUpSettlementNoteListByVehicleNumber(string arg0, string arg1, int arg2, int arg3, int arg4, Dictionary<string, string> arg5, out List<PickUpSettlementNoteDTO> pickUpSettlementNoteList);

        /// <summary>
        /// Single-note counterpart to GetPickUpSettlementNoteListByVehicleNumber, with four strings
        /// and two ints.
        /// </summary>
        [OperationContract]
        int GetPickUpSettlementNote(string arg0, string arg1, string arg2, string arg3, int arg4, int arg5, out PickUpSettlementNoteDTO pickUpSettlementNote);

        /// <summary>
        /// Yields a two-level dictionary, both levels keyed by string, so each outer key maps to
        /// its own inner note dictionary.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByNoteIdList(List<string> list, out Dictionary<string, Dictionary<string, ConsignmentNoteDTO>> consignmentNoteDictionary);

        /// <summary>
        /// Single outsourcing note by id string.
        /// </summary>
        [OperationContract]
        int GetOutsourcingNote(string outsourcingNoteId, out OutsourcingNoteDTO outsourcingNoteDTO);

        /// <summary>
        /// Single reconsignment note by id string.
        /// </summary>
        [OperationContract]
        int GetReconsignmentNote(string reconsignmentNoteId, out ReconsignmentNoteDTO reconsignmentNoteDTO);

        /// <summary>
        /// Takes two string lists; GetReconsignmentInfoList takes plain strings instead.
        /// </summary>
        [OperationContract]
        int GetReconsignmentInfo(int arg0, string arg1, List<string> arg2, List<string> arg3, string arg4, out List<ReconsignmentInfoDTO> reconsignmentInfoList);

        /// <summary>
        /// One reply carries three batch lists and three integer counters.
        /// </summary>
        [OperationContract]
        int GetNoteListByInTransit(string arg0, string arg1, string arg2, int arg3, out List<BatchLoadingDTO> batchVehicleList, out List<BatchOutsourcingDTO> batchOutsourcingList, out List<BatchReconsignmentDTO> batchReconsignmentList, out int waitArrivalCount, out int waitWarehouseCount, out int waitOutsourcingCount);

        /// <summary>
        /// arg4 is a short array of types to match.
        /// </summary>
        [OperationContract]
        int GetGoodsRemarkListByType(int arg0, string arg1, string arg2, string arg3, short[] arg4, out List<GoodsRemarkDTO> goodsRemarkList);

        /// <summary>
        /// Yields a string-to-string dictionary, not a list.
        /// </summary>
        [OperationContract]
        int GetStationListByPickUp(int arg0, string arg1, string[] arg2, out Dictionary<string, string> arrivalStationSearchList);

        /// <summary>
        /// arg3 is a string array.
        /// </summary>
        [OperationContract]
        int GetConsignmentNoteListByPickUp(int arg0, string arg1, string arg2, string[] arg3, string arg4, out List<ConsignmentNoteDTO> noteList);

        /// <summary>
        /// Count is nullable and keyed only by stationId.
        /// </summary>
        [OperationContract]
        int GetUnreadInTransitArrivalNumber(string stationId, out int? waitArrivalCount);

        /// <summary>
        /// Two required ints and an option dictionary.
        /// </summary>
        [OperationContract]
        int GetStationOperatingDataListByMonth(string arg0, int arg1, int arg2, string arg3, Dictionary<string, string> arg4, out List<StationOperatingDataDTO> stationOperatingDataList);

        /// <summary>
        /// First of four ByDate queries with identical inputs (string, DateTime?, string,
        /// dictionary) that differ only in the station data DTO they yield.
        /// </summary>
        [OperationContract]
        int GetStationConsignmentDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationConsignmentDataDTO> stationConsignmentDataList);

        /// <summary>
        /// Same inputs as the other ByDate station queries; yields loading data.
        /// </summary>
        [OperationContract]
        int GetStationLoadingDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationLoadingDataDTO> stationLoadingDataList);

        /// <summary>
        /// Same inputs as the other ByDate station queries; yields outsourcing data.
        /// </summary>
        [OperationContract]
        int GetStationOutsourcingDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationOutsourcingDataDTO> stationOutsourcingDataList);

        /// <summary>
        /// Same inputs as the other ByDate station queries; yields reconsignment data.
        /// </summary>
        [OperationContract]
        int GetStationReconsignmentDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationReconsignmentDataDTO> stationReconsignmentDataList);

        /// <summary>
        /// Full-list member of the consignment conclude family; the Count and MatchList variants
        /// drop the dictionary and ByPage adds four int? arguments.
        /// </summary>
        [OperationContract]
        int GetStationConcludeConsignmentList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludeConsignmentDTO> concludeList);

        /// <summary>
        /// Adds four int? arguments to the full-list inputs and yields totalPageCount with the
        /// page.
        /// </summary>
        [OperationContract]
        int GetStationConcludeConsignmentListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg11, int? arg12, out List<StationConcludeConsignmentDTO> concludeList, out int totalPageCount);

        /// <summary>
        /// Reconsignment, outsourcing and handling conclude queries take one string fewer than the
        /// consignment, loading and pick-up ones.
        /// </summary>
        [OperationContract]
        int GetStationConcludeReconsignmentListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeReconsignmentDTO> concludeList, out int totalPageCount);

        /// <summary>
        /// Same input shape as the reconsignment conclude page query.
        /// </summary>
        [OperationContract]
        int GetStationConcludeOutsourcingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeOutsourcingDTO> concludeList, out int totalPageCount);

        /// <summary>
        /// Same input shape as the consignment conclude page query.
        /// </summary>
        [OperationContract]
        int GetStationConcludeLoadingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg102, int? arg11, out List<StationConcludeLoadingDTO> concludeList, out int totalPageCount);

        /// <summary>
        /// Same input shape as the loading conclude page query.
        /// </summary>
        [OperationContract]
        int GetStationConcludePickUpListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg102, int? arg11, out List<StationConcludePickUpDTO> concludeList, out int totalPageCount);

        /// <summary>
        /// Same input shape as the reconsignment conclude page query.
        /// </summary>
        [OperationContract]
        int GetStationConcludeHandlingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeHandlingDTO> concludeList, out int totalPageCount);

        /// <summary>
        /// Yields one summary DTO; takes no dictionary, unlike the list queries.
        /// </summary>
        [OperationContract]
        int GetStationConcludeConsignmentListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludeConsignmentDTO concludeConsignment);

        [OperationContract]
        int GetStationConcludeReconsignmentListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeReconsignmentDTO concludeReconsignment);

        [OperationContract]
        int GetStationConcludeOutsourcingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeOutsourcingDTO concludeOutsourcing);

        [OperationContract]
        int GetStationConcludeLoadingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludeLoadingDTO concludeLoading);

        [OperationContract]
        int GetStationConcludePickUpListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludePickUpDTO concludePickUp);

        [OperationContract]
        int GetStationConcludeHandlingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeHandlingDTO concludeHandling);

        /// <summary>
        /// Same inputs as GetStationConcludeConsignmentListCount but yields plain match strings.
        /// </summary>
        [OperationContract]
        int GetStationConcludeConsignmentMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList);

        [OperationContract]
        int GetStationAdjustmentDataListForConclude(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, out List<StationAdjustmentDataDTO> adjustmentDataList);

        [OperationContract]
        int GetStationConcludeReconsignmentList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeReconsignmentDTO> concludeList);

        [OperationContract]
        int GetStationConcludeReconsignmentMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList);

        [OperationContract]
        int GetStationConcludeOutsourcingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeOutsourcingDTO> concludeList);

        [OperationContract]
        int GetStationConcludeOutsourcingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList);

        [OperationContract]
        int GetStationConcludeLoadingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludeLoadingDTO> concludeList);

        [OperationContract]
        int GetStationConcludeLoadingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList);

        [OperationContract]
        int GetStationConcludePickUpList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludePickUpDTO> concludeList);

        [OperationContract]
        int GetStationConcludePickUpMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList);

        [OperationContract]
        int GetStationConcludeHandlingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeHandlingDTO> concludeList);

        [OperationContract]
        int GetStationConcludeHandlingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList);

        /// <summary>
        /// statisticsTime is a non-nullable DateTime, so a date is always required.
        /// </summary>
        [OperationContract]
        int GetStationAdjustmentDataListByStatisticType(string arg0, DateTime statisticsTime, string arg2, Dictionary<string, string> arg3, out List<StationAdjustmentDataDTO> adjustmentDataList);

        /// <summary>
        /// Yields three nullable dates and a report DTO; any date may come back null.
        /// </summary>
        [OperationContract]
        int StationCashReportInitialization(string arg0, int arg1, int arg2, int arg3, out DateTime? lastDeliveryDate, out DateTime? lastStationCashDate, out DateTime? lastReceiveDate, out StationCashReportDTO stationCashReportDTO);

        [OperationContract]
        int GetStationCashReportByDate(string arg0, DateTime? arg1, out StationCashReportDTO stationCashReportDTO);

        /// <summary>
        /// Both date bounds are nullable.
        /// </summary>
        [OperationContract]
        int GetStationCashReportList(string arg0, DateTime? arg1, DateTime? arg2, out List<StationCashReportDTO> stationCashReportList);

        [OperationContract]
        int GetCashDetailList(string arg0, string arg1, Dictionary<string, string> arg2, out List<StationAdjustmentDataDTO> cashDetailList);

        /// <summary>
        /// Same inputs as GetCashDetailList but yields CashDetailDTO instead of
        /// StationAdjustmentDataDTO.
        /// </summary>
        [OperationContract]
        int GetCashDetailListByType(string arg0, string arg1, Dictionary<string, string> arg2, out List<CashDetailDTO> cashDetailList);

        /// <summary>
        /// Five option dictionaries in and five note lists out, all in one reply.
        /// </summary>
        [OperationContract]
        int GetExportStatisticDataList(int arg0, string arg1, DateTime? arg2, DateTime? arg3, int arg4, string arg5, Dictionary<string, string> arg6, Dictionary<string, string> arg7, Dictionary<string, string> arg8, Dictionary<string, string> arg9, Dictionary<string, string> arg10, out List<ConsignmentNoteDTO> consignmentNoteList, out List<LoadingNoteDTO> loadingNoteList, out List<OutsourcingNoteDTO> outsourcingNoteList, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out List<PickUpSettlementNoteDTO> pickUpSettlementNoteList);

        /// <summary>
        /// Same leading inputs as GetExportStatisticDataList, without the dictionaries.
        /// </summary>
        [OperationContract]
        int GetExportStatisticMatchList(int arg0, string arg1, DateTime? arg2, DateTime? arg3, int arg4, string arg5, out List<string> matchList);

        /// <summary>
        /// 单据中的运单：arg0 公司用户ID，arg1 网点，arg2 单据类型（LOADING、OUTSOURCING、PICK_UP_TODAY），arg3 单号，
        /// arg4 子单号（提送货单无结算单号时为车牌号或结算对象），arg5 是否到站
        /// </summary>
        [OperationContract]
        int GetStatisticsConsignmentListByNote(int arg0, string arg1, string arg2, string arg3, List<string> arg4, bool arg5, out List<StatisticsConsignmentDTO> consignmentList);

        /// <summary>
        /// Full receipt list; GetReceiptMatchList takes a string where this takes the dictionary.
        /// </summary>
        [OperationContract]
        int GetReceiptList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, Dictionary<string, string> arg8, string arg9, out List<ConsignmentNoteDTO> receiptList);

        /// <summary>
        /// Yields match strings.
        /// </summary>
        [OperationContract]
        int GetReceiptMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, string arg8, out List<string> matchList);

        [OperationContract]
        int GetCompanyUser(int companyUserId, out CompanyUserDTO companyUserDTO);

        /// <summary>
        /// Keyed by companyEeid and yields station staff.
        /// </summary>
        [OperationContract]
        int InitializeStationRegistrationCenter(int companyEeid, out List<StationStaffDTO> stationStaffList);

        /// <summary>
        /// 托盘使用记录：网点（空为所有网点）、日期范围内托运单用的托盘
        /// </summary>
        [OperationContract]
        int GetConsignmentTrayUseRecord(string stationId, DateTime startDate, DateTime endDate, out List<ConsignmentTrayUseRecordDTO> consignmentTrayUseRecordList);

        /// <summary>
        /// Keyed by lastLoginCompanyId and yields staff DTOs.
        /// </summary>
        [OperationContract]
        int InitializeRegistrationCenter(int lastLoginCompanyId, out List<StaffDTO> staffList);

        [OperationContract]
        int GetNoticeListByStationId(string stationId, string noticeType, out List<NoticeDTO> noticeList);

        [OperationContract]
        int GetLinePriceListByStationId(string arg0, string arg1, out List<LinePriceDTO> linePriceDTOList);

        [OperationContract]
        int GetVehicle(string vehicleId, out VehicleDTO vehicleDTO);

        [OperationContract]
        int GetVehicleList(int companyUserId, out List<VehicleDTO> vehicleDTOList);

        [OperationContract]
        int GetVehicleTaskRecordList(string vehicleVanId, out List<VehicleTaskRecordDTO> taskList);

        [OperationContract]
        int GetStationOperationCountData(int companyUserId, out List<StationOperationCountDataDTO> stationOperationCountDataList);

        [OperationContract]
        int GetInTransitVehicleList(int arg, out List<InTransitVehicleDTO> inTransitVehicleList);

        /// <summary>
        /// First of four dynamic queries with identical inputs (string, DateTime?), each yielding
        /// its own count DTO type.
        /// </summary>
        [OperationContract]
        int GetReceiveDynamicList(string arg0, DateTime? arg1, out ReceiveDynamicCountDataDTO receiveDynamicData);

        [OperationContract]
        int GetDeliveryDynamicList(string arg0, DateTime? arg1, out DeliveryDynamicCountDataDTO deliveryDynamicData);

        [OperationContract]
        int GetArrivalDynamicList(string arg0, DateTime? arg1, out ArrivalDynamicCountDataDTO arrivalDynamicData);

        [OperationContract]
        int GetGoodsDeliveryDynamicList(string arg0, DateTime? arg1, out GoodsDeliveryDynamicCountDataDTO goodsDeliveryDynamicData);

        [OperationContract]
        int GetStatisticsStateByCompanyUserId(int companyUserId, out int statisticsState);

        /// <summary>
        /// Takes an int and a string.
        /// </summary>
        [OperationContract]
        int GetLastStatisticsListForFinancial(int arg0, string arg1, out List<StationOperatingDataDTO> stationOperatingDataList);

        /// <summary>
        /// 统计页的一页记录与合计：arg0 查询类型（QueryType），arg1 网点（空为全部），arg2 统计日期（空为不限），arg3 统计方式（StatisticsTimeType），arg4 页码，arg5 每页条数，arg6 排序
        /// </summary>
        [OperationContract]
        int GetStatisticsListByPage(int arg0, string arg1, DateTime? arg2, int arg3, int? arg4, int? arg5, Dictionary<string, string> arg6, out int totalCount, out List<StatisticsConsignmentDTO> consignmentList, out List<StatisticsLoadingDTO> loadingList, out StatisticsConsignmentDTO consignmentTotal, out StatisticsLoadingDTO loadingTotal);

        /// <summary>
        /// Same input shape as GetLastStatisticsListForFinancial.
        /// </summary>
        [OperationContract]
        int GetLastCashReportListForFinancial(int arg0, string arg1, out List<StationCashReportDTO> stationCashReportList);

        /// <summary>
        /// Consignment, outsourcing, loading and handling unconclude queries take two int? values;
        /// the reconsignment and pick-up ones take one.
        /// </summary>
        [OperationContract]
        int GetUnConcludeConsignmentList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList);

        [OperationContract]
        int GetUnConcludeOutsourcingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList);

        [OperationContract]
        int GetUnConcludeReconsignmentList(int arg0, int? arg1, string arg2, out List<ConcludeNoteDTO> unConcludeNoteList);

        [OperationContract]
        int GetUnConcludeLoadingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList);

        [OperationContract]
        int GetUnConcludeHandlingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList);

        [OperationContract]
        int GetUnConcludePickUpList(int arg0, int? arg1, string arg2, out List<ConcludeNoteDTO> unConcludeNoteList);

        /// <summary>
        /// Match-string counterpart to GetUnConcludeConsignmentList, with the same inputs.
        /// </summary>
        [OperationContract]
        int GetUnConcludeConsignmentMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList);

        [OperationContract]
        int GetUnConcludeLoadingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList);

        [OperationContract]
        int GetUnConcludeOutsourcingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList);

        [OperationContract]
        int GetUnConcludeReconsignmentMatchList(int arg0, int? arg1, string arg2, out List<string> unConcludeMatchList);

        [OperationContract]
        int GetUnConcludeHandlingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList);

        [OperationContract]
        int GetUnConcludePickUpMatchList(int arg0, int? arg1, string arg2, out List<string> unConcludeMatchList);

        /// <summary>
        /// Gross-profit queries share inputs: two ints, an int?, and a string.
        /// </summary>
        [OperationContract]
        int GetConcludeLoadingListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeLoadingDTO> concludeLoadingList);

        [OperationContract]
        int GetConcludeOutsourcingListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeOutsourcingDTO> concludeOutsourcingList);

        [OperationContract]
        int GetConcludeReconsignmentListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeReconsignmentDTO> concludeReconsignmentList);

        [OperationContract]
        int GetFeeConcludeRecordListByDate(string arg0, int arg1, int? arg2, int? arg3, string arg4, out List<FeeConcludeRecordDTO> feeConcludeRecordList);

        /// <summary>
        /// The ById conclude lookups share inputs: an int and three strings.
        /// </summary>
        [OperationContract]
        int GetStationConcludeConsignmentById(int arg0, string arg1, string arg2, string arg3, out StationConcludeConsignmentDTO concludeConsignment);

        [OperationContract]
        int GetStationConcludeLoadingById(int arg0, string arg1, string arg2, string arg3, out StationConcludeLoadingDTO concludeLoading);

        [OperationContract]
        int GetStationConcludeOutsourcingById(int arg0, string arg1, string arg2, string arg3, out StationConcludeOutsourcingDTO concludeOutsourcing);

        [OperationContract]
        int GetStationConcludeReconsignmentById(int arg0, string arg1, string arg2, string arg3, out StationConcludeReconsignmentDTO concludeReconsignment);

        [OperationContract]
        int GetStationConcludePickUpById(int arg0, string arg1, string arg2, string arg3, out StationConcludePickUpDTO concludePickUp);

        [OperationContract]
        int GetCityWeatherList(string arg, out List<CityWeatherDTO> cityWeatherList);

        [OperationContract]
        int GetStationList(int companyUserId, out List<StationDTO> stationList);

        /// <summary>
        /// Notice ids come back as long dictionary keys, matching the long noticeId that GetNotice
        /// takes.
        /// </summary>
        [OperationContract]
        int GetUnreadNoitceIdList(int[] arg0, string arg1, out Dictionary<long, string> unreadNoitceIdList);

        [OperationContract]
        int GetNotice(long noticeId, out NoticeDTO notice);

        [OperationContract]
        int GetLinePriceListByNoticeId(long noticeId, out List<LinePriceDTO> linePriceList);

        [OperationContract]
        int GetSmsRecordCountList(int arg0, string arg1, int arg2, int? arg3, Dictionary<string, string> searchOptions, out List<SmsRecordCountDTO> smsRecordCountList);

        [OperationContract]
        int GetSmsPayRecordList(int arg0, int arg1, int? arg2, Dictionary<string, string> searchOptions, out List<PayOrderDTO> payOrderList);

        [OperationContract]
        int GetSmsRecordList(int arg0, string arg1, DateTime? arg2, string[] arg3, Dictionary<string, string> arg4, out List<SmsRecordDTO> smsRecordList);

        [OperationContract]
        int GetSmsRecord(string arg0, string arg1, string arg2, out List<SmsRecordDTO> smsRecordList);

        [OperationContract]
        int GetCompanyUserSmsSignature(int companyUserId, out string smsSignature);

        /// <summary>
        /// The barcode image comes back as raw bytes, serialized as base64 in the XML reply.
        /// </summary>
        [OperationContract]
        int GetPolicyByPolicyNumber(string policyNumber, out byte[] barCodeImage);

        /// <summary>
        /// Yields a policy DTO and a pay order DTO together.
        /// </summary>
        [OperationContract]
        int GetFreightInsuranceForException(int arg0, string arg1, string arg2, string arg3, string arg4, out FreightInsurancePolicyDTO freightInsurancePolicy, out PayOrderDTO payOrder);

        /// <summary>
        /// Takes a list of loading note ids.
        /// </summary>
        [OperationContract]
        int GetLoadingNoteForLiabilityInsurance(List<string> loadingNoteIdList, out List<LiabilityInsuranceDetailDTO> liabilityInsuranceDetailList);

        /// <summary>
        /// Same input shape as GetFreightInsuranceForException.
        /// </summary>
        [OperationContract]
        int GetLiabilityInsuranceForException(int arg0, string arg1, string arg2, string arg3, string arg4, out LiabilityInsurancePolicyDTO liabilityInsurancePolicy, out PayOrderDTO payOrder);
    }
}
