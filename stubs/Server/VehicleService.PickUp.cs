// Stands in for the company's server: 车辆服务中提货安排用到的司机列表
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class VehicleService
    {
        /// <summary>
        /// 公司的司机，按加入先后
        /// </summary>
        public int GetDriverList(int companyUserId, out List<DriverDTO> driverList)
        {
            lock (m_data)
            {
                driverList = m_data.Drivers.Where(d => d.CompanyUserId == companyUserId).ToList();
                return 200;
            }
        }
    }
}
