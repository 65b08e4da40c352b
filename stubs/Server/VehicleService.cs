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
    public partial class VehicleService : IVehicleService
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

        #region 车辆

        public VehicleDTO GetVehicleById(decimal vehicleId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 补充车辆信息：按车辆ID（或同公司车牌号）找到的车辆换成新的信息；没有404
        /// </summary>
        public int FillVehicleInfo(VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                int index = this.FindVehicle(vehicleDTO);
                if (index < 0)
                {
                    return 404;
                }
                vehicleDTO.VehicleId = m_data.Vehicles[index].VehicleId;
                m_data.Vehicles[index] = vehicleDTO;
                return 200;
            }
        }

        /// <summary>
        /// 修改车辆基本信息：同补充车辆信息
        /// </summary>
        public int ModifyVehicleInfo(VehicleDTO vehicleDTO)
        {
            return this.FillVehicleInfo(vehicleDTO);
        }

        public int AddOrModifyVehicle(VehicleDTO vehicleDTO)
        {
            throw new NotSupportedException();
        }

        public int DeleteVehicle(string vehicleId)
        {
            throw new NotSupportedException();
        }

        private int FindVehicle(VehicleDTO vehicleDTO)
        {
            int index = m_data.Vehicles.FindIndex(v => v.VehicleId == vehicleDTO.VehicleId);
            return index >= 0 ? index : m_data.Vehicles.FindIndex(v => v.CompanyUserId == vehicleDTO.CompanyUserId && v.VehicleNumber == vehicleDTO.VehicleNumber);
        }

        #endregion 车辆

        #region 车辆图片

        /// <summary>
        /// 加车辆图片：车辆未存过的先存下；图片名记在车辆的 ImagePath 中（分号分隔，按顺序号排）
        /// </summary>
        public int AddImage(VehicleDTO vehicleDTO, byte[] imgToByte, int imgOrderNumber, string imgRemark, out long vehicleId, out string imgName)
        {
            lock (m_data)
            {
                vehicleId = 0;
                imgName = null;
                int result = this.FindVehicle(vehicleDTO) < 0 ? this.AddVehicle(vehicleDTO) : 200;
                if (result != 200)
                {
                    return result;
                }
                VehicleDTO vehicle = m_data.Vehicles[this.FindVehicle(vehicleDTO)];
                vehicleId = vehicle.VehicleId;
                imgName = string.Format("{0}_{1:D3}_{2}.jpg", vehicleId, imgOrderNumber, m_data.NextId());
                m_data.VehicleImages[imgName] = imgToByte;
                vehicle.ImagePath = string.Join(";", Images(vehicle).Concat(new[] { imgName }).OrderBy(n => n));
                return 200;
            }
        }

        public int DeleteImage(long vehicleId, string imgName)
        {
            lock (m_data)
            {
                VehicleDTO vehicle = m_data.Vehicles.FirstOrDefault(v => v.VehicleId == vehicleId);
                if (vehicle == null || !Images(vehicle).Contains(imgName))
                {
                    return 404;
                }
                m_data.VehicleImages.Remove(imgName);
                vehicle.ImagePath = string.Join(";", Images(vehicle).Where(n => n != imgName));
                return 200;
            }
        }

        private static IEnumerable<string> Images(VehicleDTO vehicle)
        {
            return (vehicle.ImagePath ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion 车辆图片

        #region 调度

        /// <summary>
        /// 叫车：存下（或修改）车辆，再新增（或修改，按ID）调度计划
        /// </summary>
        public int SaveCallVehicleInfo(VehicleDTO vehicleDTO, PlanPickUpVehicleDTO planPickUpVehicleDTO)
        {
            lock (m_data)
            {
                int result = this.FindVehicle(vehicleDTO) < 0 ? this.AddVehicle(vehicleDTO) : this.FillVehicleInfo(vehicleDTO);
                if (result != 200 || planPickUpVehicleDTO == null)
                {
                    return result;
                }
                if (this.ModifyPlanPickUpVehicle(planPickUpVehicleDTO) == 404)
                {
                    planPickUpVehicleDTO.PlanPickUpVehicleId = m_data.NextId().ToString();
                    planPickUpVehicleDTO.InputTime = planPickUpVehicleDTO.InputTime ?? DateTime.Now;
                    m_data.PlanPickUpVehicles.Add(planPickUpVehicleDTO);
                }
                return 200;
            }
        }

        public int ModifyPlanPickUpVehicle(PlanPickUpVehicleDTO planPickUpVehicleDTO)
        {
            lock (m_data)
            {
                int index = m_data.PlanPickUpVehicles.FindIndex(p => p.PlanPickUpVehicleId == planPickUpVehicleDTO.PlanPickUpVehicleId);
                if (index < 0)
                {
                    return 404;
                }
                m_data.PlanPickUpVehicles[index] = planPickUpVehicleDTO;
                return 200;
            }
        }

        #endregion 调度

        #region 司机

        /// <summary>
        /// 新增司机：编司机ID；同公司同身份证号409
        /// </summary>
        public int AddDriver(DriverDTO driverDTO)
        {
            lock (m_data)
            {
                if (!string.IsNullOrEmpty(driverDTO.IdCard) && m_data.Drivers.Any(d => d.CompanyUserId == driverDTO.CompanyUserId && d.IdCard == driverDTO.IdCard))
                {
                    return 409;
                }
                driverDTO.DriverId = m_data.NextId().ToString();
                driverDTO.InputTime = DateTime.Now;
                m_data.Drivers.Add(driverDTO);
                return 200;
            }
        }

        public int ModifyDriver(DriverDTO driverDTO)
        {
            throw new NotSupportedException();
        }

        public int DeleteDriver(string driverId)
        {
            throw new NotSupportedException();
        }

        public int AgreeApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId)
        {
            throw new NotSupportedException();
        }

        public int IgnoreApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId)
        {
            throw new NotSupportedException();
        }

        public int ApplyPartnerForApp(string driverId, string mobileNumber, string mobileUserEeid, StaffDTO staffDTO)
        {
            throw new NotSupportedException();
        }

        #endregion 司机
    }
}
