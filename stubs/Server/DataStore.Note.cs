// Stands in for the company's server: its note tables (loading, outsourcing, reconsignment, pick-up,
// customers, station reports, split records,
// remarks, tracking, carriers, locks, station conclusions and adjustments), kept in memory.
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        public readonly List<LoadingNoteDTO> LoadingNotes = new List<LoadingNoteDTO>();

        public readonly List<OutsourcingNoteDTO> OutsourcingNotes = new List<OutsourcingNoteDTO>();

        public readonly List<ReconsignmentNoteDTO> ReconsignmentNotes = new List<ReconsignmentNoteDTO>();

        public readonly List<PickUpNoteDTO> PickUpNotes = new List<PickUpNoteDTO>();

        public readonly List<PickUpAppointmentNoteDTO> PickUpAppointmentNotes = new List<PickUpAppointmentNoteDTO>();

        public readonly List<CompanyCustomerDTO> Customers = new List<CompanyCustomerDTO>();

        public readonly List<ArrivalReportDTO> ArrivalReports = new List<ArrivalReportDTO>();

        public readonly List<ReceiveReportDTO> ReceiveReports = new List<ReceiveReportDTO>();

        public readonly List<DeliveryReportDTO> DeliveryReports = new List<DeliveryReportDTO>();

        public readonly List<CashReportDTO> CashReports = new List<CashReportDTO>();

        public readonly List<ConsignmentNoteSplitRecordDTO> SplitRecords = new List<ConsignmentNoteSplitRecordDTO>();

        public readonly List<GoodsRemarkDTO> GoodsRemarks = new List<GoodsRemarkDTO>();

        public readonly List<GoodsTrackingDTO> GoodsTrackings = new List<GoodsTrackingDTO>();

        public readonly List<CompanyCarrierDTO> Carriers = new List<CompanyCarrierDTO>();

        public readonly List<TransportAreaDTO> TransportAreas = new List<TransportAreaDTO>();

        public readonly List<CityWeatherDTO> CityWeathers = new List<CityWeatherDTO>();

        public readonly List<PickUpSettlementNoteDTO> PickUpSettlementNotes = new List<PickUpSettlementNoteDTO>();

        public readonly List<ReconsignmentInfoDTO> ReconsignmentInfos = new List<ReconsignmentInfoDTO>();

        /// <summary>
        /// 单据锁定（资源占用）记录
        /// </summary>
        public readonly List<ResourcesOccupiedDTO> Locks = new List<ResourcesOccupiedDTO>();

        public readonly List<StationConcludeConsignmentDTO> StationConcludeConsignments = new List<StationConcludeConsignmentDTO>();

        public readonly List<StationConcludeLoadingDTO> StationConcludeLoadings = new List<StationConcludeLoadingDTO>();

        public readonly List<StationConcludeOutsourcingDTO> StationConcludeOutsourcings = new List<StationConcludeOutsourcingDTO>();

        public readonly List<StationConcludeReconsignmentDTO> StationConcludeReconsignments = new List<StationConcludeReconsignmentDTO>();

        public readonly List<StationConcludePickUpDTO> StationConcludePickUps = new List<StationConcludePickUpDTO>();

        public readonly List<StationAdjustmentDataDTO> StationAdjustments = new List<StationAdjustmentDataDTO>();

        public readonly List<StationCashReportDTO> StationCashReports = new List<StationCashReportDTO>();

        /// <summary>
        /// 公告已读记录：公告ID对应已确认的员工ID
        /// </summary>
        public readonly List<KeyValuePair<long, string>> NoticeConfirms = new List<KeyValuePair<long, string>>();
    }
}
