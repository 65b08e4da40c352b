using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 到达装卸车单名称查询查询DTO
    /// </summary>
    public class ArrivalLoadingNoteDTO
    {

        /// <summary>
        /// 单据类型
        /// </summary>
        public string NoteType { get; set; }

        /// <summary>
        /// 发车时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// 装卸车单ID
        /// </summary>
        public string loadingNoteId { get; set; }

        /// <summary>
        /// 装卸车单据号
        /// </summary>
        public string loadingNoteNumber { get; set; }

        /// <summary>
        /// 车辆编号
        /// </summary>
        public string vehicleNumber { get; set; }

    }
}
