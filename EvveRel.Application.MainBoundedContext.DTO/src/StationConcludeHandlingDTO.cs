using System;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Tổng hợp đi nhận - hàng chờ xử lý - DTO
    /// </summary>
    public class StationConcludeHandlingDTO
    {
        /// <summary>
        /// Id chứng từ lấy/gửi hàng
        /// </summary>
        public string NoteId { get; set; }

        /// <summary>
        /// Số chứng từ lấy/gửi hàng
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// Loại chứng từ lấy/gửi hàng
        /// </summary>
        public string NoteNumberType { get; set; }

        /// <summary>
        /// Thời gian lấy gửi hàng
        /// </summary>
        public DateTime? DataTime { get; set; }

        /// <summary>
        /// StationConcludeLoadingDTO
        /// </summary>
        public StationConcludeLoadingDTO StationConcludeLoadingDTO { get; set; }

        /// <summary>
        /// StationConcludeOutsourcingDTO
        /// </summary>
        public StationConcludeOutsourcingDTO StationConcludeOutsourcingDTO { get; set; }
    }
}
