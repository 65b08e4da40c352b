using System;
using EvveRel.Domain.Seedwork;
using System.Collections.Generic;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 待发客户端网点发派车对账数据
    /// </summary>
    public class ReconciliationVehicleDTO
    {
        /// <summary>
        /// 公司员工Id
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 网点Id
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 到达网点id
        /// </summary>
        public string ReconciliationStationId { get; set; }
        /// <summary>
        /// 到达网点名称
        /// </summary>
        public string ReconciliationStationName { get; set; }
        /// <summary>
        /// 发车时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNumber { get; set; }
        /// <summary>
        /// 装车单号
        /// </summary>
        public string LoadingNoteNumber { get; set; }
        /// <summary>
        /// 总票数
        /// </summary>
        public int? TotalVotes { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public long? TotalQuantity { get; set; }
        /// <summary>
        /// 接货付款
        /// </summary>
        public decimal? PickUpPay { get; set; }
        /// <summary>
        /// 到付接货付款
        /// </summary>
        public decimal? ArrivalPickUpPay { get; set; }
        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }
        /// <summary>
        /// 到付代收货款 
        /// </summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 始发地手续费
        /// </summary>
        public decimal? DepartureHandlingFee { get; set; }
        /// <summary>
        /// 发站付款手续费
        /// </summary>
        public decimal? DeparturePayHandlingFee { get; set; }
        /// <summary>
        /// 总车费
        /// </summary>
        public decimal? TotalVehicleFee { get; set; }
        /// <summary>
        /// 发站付款车费
        /// </summary>
        public decimal? DeparturePayVehicleFee { get; set; }
        /// <summary>
        /// 对账子类型
        /// </summary>
        public string ReconciliationSubType { get; set; }

        #region handelcheck  

        /// <summary>
        /// 始发地对账时间
        /// </summary>
        public DateTime? DepartureReconciliationTime { get; set; }

        /// <summary>
        /// 始发地对账备注
        /// </summary>
        public string DepartureReconciliationRemark { get; set; }
        #endregion
        #region  附件
        /// <summary>
        /// 附件通知单 
        /// </summary>
        public List<string> NoteIdList { get; set; }
        #endregion
        #region override

        /// <summary>
        /// Text form for logging and display. GetString is an extension method, not a member of
        /// this class, so it depends on the EvveRel.Domain.Seedwork using above.
        /// </summary>
        public override string ToString()
        {
            // All money fields are nullable decimal and both totals are nullable, so any field may
            // be null here. Amounts such as PickUpPay and ArrivalPickUpPay are kept as separate
            // values, and nothing in this class checks that they add up to TotalVehicleFee or to
            // any other total. NoteIdList is never initialised by this class, so it stays null
            // unless a caller or mapper assigns it, and code that iterates it must handle null as
            // well as an empty list.
            return this.GetString();
        }
        #endregion
    }
}
