using System;
using EvveRel.Domain.Seedwork;
using System.Collections.Generic;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 貨件資料
    /// </summary>
    public class BatchLoadingDTO
    {
        /// <summary>
        /// 發貨單號碼
        /// </summary>
        public string LoadingNoteNumber { set; get; }

        /// <summary>
        /// 批次編碼
        /// </summary>
        public string BatchNumber { set; get; }

        /// <summary>
        /// 車牌號碼
        /// </summary>
        public string VehicleNumber { set; get; }

        /// <summary>
        /// 司機
        /// </summary>
        public string DriverName { set; get; }

        /// <summary>
        /// 司機手機號碼
        /// </summary>
        public string DriverMobile { set; get; }

        /// <summary>
        /// 發車時間
        /// </summary>
        public DateTime? DepartureTime { set; get; }

        /// <summary>
        /// 總物流車資
        /// </summary>
        public decimal? TotalVehicleFee { set; get; }

        /// <summary>
        /// 發車到付物流車資
        /// </summary>
        public decimal? DeparturePayVehicleFee { set; get; }

        /// <summary>
        /// 發車地手續費
        /// </summary>
        public decimal? DepartureHandlingFee { set; get; }

        /// <summary>
        /// 發車到付手續費
        /// </summary>
        public decimal? DeparturePayHandlingFee { set; get; }

        /// <summary>
        /// 發車地責任人
        /// </summary>
        public string DepartureResponsiblePersonName { set; get; }

        /// <summary>
        /// 發車地業務負責人Id
        /// </summary>
        public string StaffId { set; get; }

        /// <summary>
        /// 發車地業務負責人名稱
        /// </summary>
        public string StaffName { set; get; }

        /// <summary>
        /// 承運站台Id
        /// </summary>
        public string StationId { set; get; }

        /// <summary>
        /// 承運站台名稱
        /// </summary>
        public string StationName { set; get; }

        /// <summary>
        /// 對帳站台Id
        /// </summary>
        public string ReconciliationStationId { set; get; }

        /// <summary>
        /// 對帳站台名稱
        /// </summary>
        public string ReconciliationStationName { set; get; }

        /// <summary>
        /// 承攬保險編號
        /// </summary>
        public string LiabilityInsurancePolicyId { set; get; }

        /// <summary>
        /// 承攬保險單號
        /// </summary>
        public string PolicyNumber { set; get; }

        /// <summary>
        /// 到達日期
        /// </summary>
        public DateTime? ArrivalDate { set; get; }

        /// <summary>
        /// 到達到付物流車資
        /// </summary>
        public decimal? ArrivalPayVehicleFee { set; get; }

        /// <summary>
        /// 到達地手續費
        /// </summary>
        public decimal? ArrivalHandlingFee { set; get; }

        /// <summary>
        /// 到達到付手續費
        /// </summary>
        public decimal? ArrivalPayHandlingFee { set; get; }

        /// <summary>
        /// 到達地責任人
        /// </summary>
        public string ArrivalResponsiblePersonName { set; get; }

        /// <summary>
        /// 總件數
        /// </summary>
        public int? TotalVotes { set; get; }

        /// <summary>
        /// 總數量
        /// </summary>
        public long? TotalQuantity { set; get; }

        /// <summary>
        /// 總重量
        /// </summary>
        public decimal? TotalWeight { set; get; }

        /// <summary>
        /// 總體積
        /// </summary>
        public decimal? TotalVolume { set; get; }

        /// <summary>
        /// 目前狀態
        /// </summary>
        public string CurrentState { set; get; }

        /// <summary>
        /// 路線運輸編號
        /// </summary>
        public string LineTransportNumber { set; get; }

        /// <summary>
        /// 路線運輸ID
        /// </summary>
        public string LineTransportId { set; get; }

        /// <summary>
        /// 起運地
        /// </summary>
        public string StartLocation { set; get; }

        /// <summary>
        /// 到達地
        /// </summary>
        public string ArrivalLocation { set; get; }

        /// <summary>
        /// 拖櫃號碼
        /// </summary>
        public string TrailerNumber { set; get; }

        /// <summary>
        /// 託運單
        /// </summary>
        public List<LoadingNoteDTO> LoadingNoteList { set; get; }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // This resolves to the same extension GetString as CountTodayBusinessDTO. The class
            // declares no GetString, so the using directive for its namespace must stay. Unlike
            // that type, the totals, fees and dates here are nullable, so an unset value stays
            // distinct from 0 and is not the same as a zero charge. TotalQuantity is a long? here
            // but an int in CountTodayBusinessDTO, so copying a batch total into the daily total
            // needs an explicit narrowing conversion. LoadingNoteList is not initialised by this
            // class and may be null until a caller or mapper assigns it.
            return this.GetString();
        }
    }
}
