// Stands in for the company's server: its cash-report tables (booked station data, cash makeups), kept in memory.
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        /// <summary>
        /// 已登账的网点业务数据（运单、中转、外协、干线）
        /// </summary>
        public readonly List<StationConsignmentDataDTO> CheckedConsignmentData = new List<StationConsignmentDataDTO>();

        public readonly List<StationReconsignmentDataDTO> CheckedReconsignmentData = new List<StationReconsignmentDataDTO>();

        public readonly List<StationOutsourcingDataDTO> CheckedOutsourcingData = new List<StationOutsourcingDataDTO>();

        public readonly List<StationLoadingDataDTO> CheckedLoadingData = new List<StationLoadingDataDTO>();

        /// <summary>
        /// 网点现金补录（其他收支）
        /// </summary>
        public readonly List<StationCashMakeupDTO> StationCashMakeups = new List<StationCashMakeupDTO>();
    }
}
