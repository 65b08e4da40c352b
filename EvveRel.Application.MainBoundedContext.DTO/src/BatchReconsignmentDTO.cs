using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// One batch of shipments handed on to a partner carrier. Every number and time is nullable, so
    /// an unset value stays null rather than zero. For each fee, the first property of the pair is
    /// the part paid on delivery and the second the part paid now.
    /// </summary>
    public class BatchReconsignmentDTO
    {
        public string ReconsignmentNoteNumber { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNumber { get; set; }

        /// <summary>
        /// 接货营业部Id
        /// </summary>
        public int? CarrierPartnerCompanyId { get; set; }

        public string CarrierPartnerName { get; set; }

        /// <summary>
        /// 到达营业部
        /// </summary>
        public string ReceiveStationId { get; set; }

        /// <summary>
        /// 到达营业部名称
        /// </summary>
        public string ReceiveStationName { get; set; }

        /// <summary>
        /// 联系方式
        /// </summary>
        public string ContactName { get; set; }

        public string ContactPhone { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 发出时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// 到付总配载费
        /// </summary>
        public decimal? TotalReconsignmentFee { get; set; }

        /// <summary>
        /// 现结配载费
        /// </summary>
        public decimal? PayReconsignmentFee { get; set; }

        /// <summary>
        /// 到付装卸费
        /// </summary>
        public decimal? DepartureHandlingFee { get; set; }

        /// <summary>
        /// 现结装卸费用
        /// </summary>
        public decimal? DeparturePayHandlingFee { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public string ResponsiblePersonName { get; set; }

        /// <summary>
        /// 配载员Id
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 配载员
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 网点id
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        public long? TotalQuantity { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 总体积
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// 总票数
        /// </summary>
        public int? TotalVotes { get; set; }

        public string IsOnlineType { get; set; }

        public string CurrentState { get; set; }

        /// <summary>
        /// The notes in this batch. Nothing initializes this list, so it stays null until a caller
        /// assigns one.
        /// </summary>
        public List<ReconsignmentNoteDTO> ReconsignmentNoteList { get; set; }

        public override string ToString()
        {
            // Renders all property values as text through the shared GetString helper.
            return this.GetString();
        }
    }
}
