namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// Matches a vehicle number to its driver for reconciliation at one station. CompanyUserId is a
    /// non-nullable int, so an unset value reads as zero, not as missing.
    /// </summary>
    public class VehicleNumberMatchDTO
    {
        /// <summary>
        /// 司机操作人ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 点前对账车站ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNumber { get; set; }

        /// <summary>
        /// 司机姓名
        /// </summary>
        public string DriverName { get; set; }

        /// <summary>
        /// 司机联系电话
        /// </summary>
        public string DriverMobile { get; set; }
      
        /// <summary>
        /// To the string
        /// </summary>
        /// <returns>Return string</returns>
        public override string ToString()
        {
         // Text comes from the shared RefectionExtensionMethod helper rather than from a
         // hand-written list of fields.
         return RefectionExtensionMethod.GetString(this);
        }
    }
}
