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
            lock (m_data)
            {
                return m_data.Vehicles.FirstOrDefault(v => v.VehicleId == vehicleId);
            }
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

        /// <summary>
        /// 有（车辆ID或同公司车牌号）则修改，无则新增
        /// </summary>
        public int AddOrModifyVehicle(VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                return this.FindVehicle(vehicleDTO) < 0 ? this.AddVehicle(vehicleDTO) : this.FillVehicleInfo(vehicleDTO);
            }
        }

        public int DeleteVehicle(string vehicleId)
        {
            lock (m_data)
            {
                return m_data.Vehicles.RemoveAll(v => v.VehicleId.ToString() == vehicleId) > 0 ? 200 : 404;
            }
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
                int result = this.AddOrModifyVehicle(vehicleDTO);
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
            lock (m_data)
            {
                int index = m_data.Drivers.FindIndex(d => d.DriverId == driverDTO.DriverId);
                if (index < 0)
                {
                    return 404;
                }
                driverDTO.LastModifyTime = DateTime.Now;
                m_data.Drivers[index] = driverDTO;
                return 200;
            }
        }

        public int DeleteDriver(string driverId)
        {
            lock (m_data)
            {
                return m_data.Drivers.RemoveAll(d => d.DriverId == driverId) > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 同意司机的合作申请：司机成为该网点的合作司机
        /// </summary>
        public int AgreeApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId)
        {
            return this.SetPartnerState(companyUserId, stationId, mobileUserId, driverId, StateEnum.DriverMobileState.HasWorked);
        }

        /// <summary>
        /// 忽略司机的合作申请
        /// </summary>
        public int IgnoreApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId)
        {
            return this.SetPartnerState(companyUserId, stationId, mobileUserId, driverId, StateEnum.DriverMobileState.HasIgnored);
        }

        /// <summary>
        /// 向移动端司机账户（mobileUserEeid）申请合作：司机待同意，记下手机号和申请的员工、网点
        /// </summary>
        public int ApplyPartnerForApp(string driverId, string mobileNumber, string mobileUserEeid, StaffDTO staffDTO)
        {
            lock (m_data)
            {
                int result = this.SetPartnerState(staffDTO.CompanyUserId, staffDTO.StationId, mobileUserEeid, driverId, StateEnum.DriverMobileState.WaitConsent);
                if (result == 200)
                {
                    DriverDTO driver = m_data.Drivers.First(d => d.DriverId == driverId);
                    int eeid;
                    driver.UserEeid = int.TryParse(mobileUserEeid, out eeid) ? eeid : driver.UserEeid;
                    driver.ContactPhone = mobileNumber ?? driver.ContactPhone;
                    driver.StaffId = staffDTO.StaffId;
                    driver.StaffName = staffDTO.StaffName;
                }
                return result;
            }
        }

        private int SetPartnerState(int companyUserId, string stationId, string mobileUserId, string driverId, StateEnum.DriverMobileState state)
        {
            lock (m_data)
            {
                DriverDTO driver = m_data.Drivers.FirstOrDefault(d => d.DriverId == driverId && d.CompanyUserId == companyUserId);
                if (driver == null)
                {
                    return 404;
                }
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == stationId);
                driver.StationId = stationId;
                driver.StationName = station == null ? driver.StationName : station.StationName;
                driver.MobileUserId = mobileUserId;
                driver.MobileState = ((int)state).ToString();
                return 200;
            }
        }

        #endregion 司机
    }
}
