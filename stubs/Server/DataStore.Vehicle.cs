// Stands in for the company's server: its driver, pick-up vehicle plan and vehicle image tables, kept in memory.
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        public readonly List<DriverDTO> Drivers = new List<DriverDTO>();

        /// <summary>
        /// 接货车辆调度计划
        /// </summary>
        public readonly List<PlanPickUpVehicleDTO> PlanPickUpVehicles = new List<PlanPickUpVehicleDTO>();

        /// <summary>
        /// 车辆图片：图片名对应图片数据（图片名记在车辆的 ImagePath 中，以分号分隔）
        /// </summary>
        public readonly Dictionary<string, byte[]> VehicleImages = new Dictionary<string, byte[]>();
    }
}
