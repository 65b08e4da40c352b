using System;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Thống kê động giao hàng đi
    /// </summary>
    public class DeliveryDynamicCountDataDTO
    {
        /// <summary>
        /// Id
        /// </summary>
        public string StationOperationCountDataId { get; set; }

        /// <summary>
        /// CompanyUserId
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// Id bưu cục
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// Tên bưu cục
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// Ngày thống kê
        /// </summary>
        public DateTime? DataDate { get; set; }

        /// <summary>
        /// Số vận đơn chuyển ngoài xếp vào xe
        /// </summary>
        public int? CountLoadingDelivery { get; set; }

        /// <summary>
        /// Số phiếu chuyển ngoài xếp vào xe
        /// </summary>
        public int? CountLoadingDeliveryNote { get; set; }

        /// <summary>
        /// Doan hm gu ngoi vao xe
        /// </summary>
        public decimal? LoadingDeliveryFee { get; set; }

        /// <summary>
        /// Số vận đơn thuê ngoài xếp vào xe
        /// </summary>
        public int? CountOutsourcingDelivery { get; set; }

        /// <summary>
        /// Số phiếu thuê ngoài xếp vào xe
        /// </summary>
        public int? CountOutsourcingDeliveryNote { get; set; }

        /// <summary>
        /// Doan hm gu ng xe
        /// </summary>
        public decimal? OutsourcingDeliveryFee { get; set; }

        /// <summary>
        /// Số vận đơn chuyển hoàn xếp vào xe
        /// </summary>
        public int? CountReconsignmentDelivery { get; set; }

        /// <summary>
        /// Số phiếu chuyển hoàn xếp vào xe
        /// </summary>
        public int? CountReconsignmentDeliveryNote { get; set; }

        /// <summary>
        /// Doan hm gu trh xe
        /// </summary>
        public decimal? ReconsignmentDeliveryFee { get; set; }

        /// <summary>
        /// Số vận đơn chưa đọc
        /// </summary>
        public short? UnreadDeliveryDynamic { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // ToString goes through the GetString extension from EvveRel.Domain.Seedwork, so the
            // text for logs and debugging comes from that shared helper rather than from this
            // class. The counts, fees and unread total are nullable, so a missing figure stays
            // null instead of reading as zero. Keep them nullable if the data behind them can be
            // absent, or a missing figure will look like a real zero.
            return this.GetString();
        }
    }
}
