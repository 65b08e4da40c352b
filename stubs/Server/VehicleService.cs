// Stands in for the company's server: 车辆服务
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 车辆服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class VehicleService : IVehicleService
    {
        private readonly DataStore m_data;

        public VehicleService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// 新增车辆：编车辆ID；同公司车牌号重复409
        /// </summary>
        public int AddVehicle(VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                if (m_data.Vehicles.Any(v => v.CompanyUserId == vehicleDTO.CompanyUserId && v.VehicleNumber == vehicleDTO.VehicleNumber))
                {
                    return 409;
                }
                vehicleDTO.VehicleId = m_data.NextId();
                m_data.Vehicles.Add(vehicleDTO);
                return 200;
            }
        }

        public int ModifyVehicle(VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                int index = m_data.Vehicles.FindIndex(v => v.VehicleId == vehicleDTO.VehicleId);
                if (index < 0)
                {
                    return 404;
                }
                m_data.Vehicles[index] = vehicleDTO;
                return 200;
            }
        }

        public void Heartbeat()
        {
        }

        #region 未实现

        public VehicleDTO GetVehicleById(decimal vehicleId)
        {
            throw new NotImplementedException();
        }

        public int FillVehicleInfo(VehicleDTO vehicleDTO)
        {
            throw new NotImplementedException();
        }

        public int ModifyVehicleInfo(VehicleDTO vehicleDTO)
        {
            throw new NotImplementedException();
        }

        public int AddImage(VehicleDTO vehicleDTO, byte[] imgToByte, int imgOrderNumber, string imgRemark, out long vehicleId, out string imgName)
        {
            throw new NotImplementedException();
        }

        public int DeleteImage(long vehicleId, string imgName)
        {
            throw new NotImplementedException();
        }

        public int SaveCallVehicleInfo(VehicleDTO vehicleDTO, PlanPickUpVehicleDTO planPickUpVehicleDTO)
        {
            throw new NotImplementedException();
        }

        public int ModifyPlanPickUpVehicle(PlanPickUpVehicleDTO planPickUpVehicleDTO)
        {
            throw new NotImplementedException();
        }

        public int AddDriver(DriverDTO driverDTO)
        {
            throw new NotImplementedException();
        }

        public int ModifyDriver(DriverDTO driverDTO)
        {
            throw new NotImplementedException();
        }

        public int DeleteDriver(string driverId)
        {
            throw new NotImplementedException();
        }

        public int AgreeApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId)
        {
            throw new NotImplementedException();
        }

        public int IgnoreApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId)
        {
            throw new NotImplementedException();
        }

        public int ApplyPartnerForApp(string driverId, string mobileNumber, string mobileUserEeid, StaffDTO staffDTO)
        {
            throw new NotImplementedException();
        }

        public int DeleteVehicle(string vehicleId)
        {
            throw new NotImplementedException();
        }

        public int AddOrModifyVehicle(VehicleDTO vehicleDTO)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
