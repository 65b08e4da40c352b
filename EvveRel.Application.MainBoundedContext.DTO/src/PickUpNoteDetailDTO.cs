using System;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 取件通知——dto
    /// </summary>
    public class PickUpNoteDetailDTO
    {
        /// <summary>
        /// 唯一标识，主键
        /// </summary>
        public string PickUpNoteDetailId { get; set; }
        
        /// <summary>
        /// 取件通知编号
        /// </summary>
        public string PickUpNoteId { get; set; }
        
        /// <summary>
        /// 取件码
        /// </summary>
        public string PickUpAppointmentNoteId { get; set; }
        
        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }
        
        /// <summary>
        /// 包装名称
        /// </summary>
        public string PackageName { get; set; }
        
        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }
        
        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }
        
        /// <summary>
        /// 体积
        /// </summary>
        public decimal? Volume { get; set; }
        
        /// <summary>
        /// 寄件公司名称
        /// </summary>
        public string ConsignorName { get; set; }
        
        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }
        
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string ContactMobile { get; set; }
        
        /// <summary>
        /// 取件地址
        /// </summary>
        public string PickUpAddress { get; set; }
        
        /// <summary>
        /// 取件约定时间，取件约定时间
        /// </summary>
        public DateTime? PickUpAppointmentTime { get; set; }
        
        /// <summary>
        /// 约定备注
        /// </summary>
        public string AppointmentRemark { get; set; }
        
        /// <summary>
        /// 取件员
        /// </summary>
        public string StaffName { get; set; }
        
        /// <summary>
        /// 取件码状态
        /// </summary>
        public string PickUpAppointmentNoteState { get; set; }
        
        /// <summary>
        /// 运输单号码
        /// </summary>
        public string ConsignmentNoteId { get; set; }
        
        /// <summary>
        /// 运输标签号码
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }
        
        /// <summary>
        /// 重量单位
        /// </summary>
        public string WeightUnit { get; set; }
        
        /// <summary>
        /// 联系人座机
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// Text form of one pickup notice line, built by the shared seedwork helper rather than by
        /// hand. New properties added to this class need no change here. Quantity, Weight, Volume
        /// and PickUpAppointmentTime are nullable, so an unset value is null rather than zero or
        /// the default date. Weight is only meaningful together with WeightUnit.
        /// </summary>
        public override string ToString()
        {
            // The type argument is fixed to this class, so a subclass still prints as this class's
            // shape. This matches the pattern used by the customer record so both read the same
            // way.
            return EvveRel.Domain.Seedwork.RefectionExtensionMethod.GetString<PickUpNoteDetailDTO>(this);
        }
    }
}
