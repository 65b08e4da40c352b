using System;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 车辆行驶记录数据传输对象类
    /// </summary>
    public class DrivingRecordDTO
    {
        /// <summary>
        /// 车辆行驶记录
        /// </summary>
        public string DrivingRecordId { get; set; }
        /// <summary>
        /// 司机编号
        /// </summary>
        public string DriverId { get; set; }
        /// <summary>
        /// 车辆编号
        /// </summary>
        public long? VehicleId { get; set; }
        /// <summary>
        /// 车辆号码(牌号)
        /// </summary>
        public string VehicleNumber { get; set; }
        /// <summary>
        /// 行驶时间
        /// </summary>
        public DateTime? DrivingTime { get; set; }

        /// <summary>
        /// 重写此对象转换文本格式的方法
        /// </summary>
        /// <returns>返回文本格式字符串</returns>        
        public override string ToString()
        {
            // Like the freight insurance detail, this uses the shared helper in Domain.Seedwork to
            // write the properties as text. VehicleId and DrivingTime are nullable and may be
            // unset, so the text can show a record without a vehicle or a time.
            return Domain.Seedwork.RefectionExtensionMethod.GetString(this);
        }
    }
}
