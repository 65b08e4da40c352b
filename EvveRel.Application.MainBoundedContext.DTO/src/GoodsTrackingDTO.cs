/*
 * Carries one tracking record for a consignment note as plain settable properties. Station, staff,
 * vehicle, freight and cargo measures sit side by side, so the record can be filled and passed
 * between layers with no logic beyond its ToString. Value-type fields are nullable, so an unset
 * time, state, fee or measure stays null rather than reading as zero. A record can nest records of
 * its own type through a keyed dictionary, and its text form comes from the GetString call rather
 * than the default type name.
 */
using System;
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class GoodsTrackingDTO
    {
        public string GoodsTrackingId { get; set; }

        public int CompanyUserId { get; set; }

        public string ConsignmentNoteId { get; set; }

        public string ConsignmentNoteNumber { get; set; }

        public string StationId { get; set; }
            
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 网点地址
        /// </summary>
        public string StationAddress { get; set; }
        /// <summary>
        /// 网点电话
        /// </summary>
        public string StationPhone { get; set; }

        /// <summary>
        /// This is a nullable short, so a record with no state set is null, which is distinct from
        /// state 0.
        /// </summary>
        public short? GoodsState { get; set; }

        public DateTime? StorageTime { get; set; }

        public DateTime? DepartureTime { get; set; }
        public DateTime? InputTime { get; set; }

        public DateTime? LastModifyTime { get; set; }

        public string ArrivalStationId { get; set; }
        
        /// <summary>
        /// 到达网点名称
        /// </summary>
        public string ArrivalStationName { get; set; }

        public string ConsigneeName { get; set; }

        public string StorageStaffId { get; set; }

        public string StorageStaffName { get; set; }

        public string DepartureStaffId { get; set; }

        public string DepartureStaffName { get; set; }

        public DateTime? ArrivalReconciliationTime { get; set; }

        public string ArrivalReconciliationRemark { get; set; }

        public string LogisticDynamic { get; set; }

        public string SplitNumber { get; set; }

        public string ConsigneePhone { get; set; }

        public string VehicleNumber { get; set; }

        public string DriverName { get; set; }

        public string DriverMobile { get; set; }

        public string CarrierPartnerName { get; set; }

        public string ContactName { get; set; }

        public string ContactMobile { get; set; }

        public string LoadingType { get; set; }

        public string AbnormalRemark { get; set; }

        public decimal? FreightFee { get; set; }

        public decimal? DeparturePayFreightFee { get; set; }

        public decimal? ArrivalPayFreightFee { get; set; }

        public string CarrierNumber { get; set; }

        public string ReturnRemark { get; set; }

        public string ArrivePosition { get; set; }

        public string ReconsignmentNoteNumber { get; set; }

        /// <summary>
        /// The list has no initializer, so it is null until a caller assigns one and should be
        /// null-checked before iterating.
        /// </summary>
        public List<GoodsRemarkDTO> GoodsRemarkDTOList { get; set; }

        /// <summary>
        /// 十联单总订单
        /// </summary>
        public Dictionary<string, List<GoodsTrackingDTO>> ConsignmentNoteSplitGoodsTrackingDTODic { get; set; }

        public int? Quantity { get; set; }

        /// <summary>
        /// Weight is a bare number, and WeightUnit beside it is a separate string, so read both
        /// together when comparing weights.
        /// </summary>
        public decimal? Weight { get; set; }

        public string WeightUnit { get; set; }

        public decimal? Volume { get; set; }

        /// <summary>
        /// This overrides object.ToString, so interpolation, concatenation and debugger views show
        /// what GetString returns for this instance instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
