using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    /// <summary>
    /// 定义“车辆”服务的操作
    /// </summary>
    [ServiceContractAttribute(SessionMode = SessionMode.Allowed, Namespace = "http://vehicleservices.example/vehicleservices")]
    public interface IVehicleService : IDisposable
    {
        /// <summary>
        /// 根据车辆Id获取车辆信息
        /// </summary>
        /// <param name="vehicleId">车辆Id</param>
        /// <returns>返回一个DTO对象</returns>
         [OperationContractAttribute]
        VehicleDTO GetVehicleById(decimal vehicleId);

        /// <summary> 
        /// 添加车辆方法
        /// </summary>
        /// <param name="vehicleDTO">车辆实体</param>
        /// <returns>获取一个车辆编号</returns>
         [OperationContractAttribute]
         int AddVehicle(VehicleDTO vehicleDTO);

        /// <summary>
        /// 修改车辆信息方法
        /// </summary>
        /// <param name="vehicleDTO">车辆实体</param>
        /// <returns>返回1为成功，返回0为失败</returns>
         [OperationContractAttribute]
         int ModifyVehicle(VehicleDTO vehicleDTO);

        /// <summary>
        /// 补充完善车辆信息
        /// </summary>
        /// <param name="vehicleDTO">车辆实体</param>
        /// <returns>返回1为成功，返回0为失败</returns>
         [OperationContractAttribute]
         int FillVehicleInfo(VehicleDTO vehicleDTO);

        /// <summary>
        /// 修改车辆基本信息
        /// </summary>
        /// <param name="vehicleDTO">车辆实体</param>
        /// <returns>返回1为成功，返回0为失败</returns>
         [OperationContractAttribute]
         int ModifyVehicleInfo(VehicleDTO vehicleDTO);

        /// <summary>
        /// 添加图片方法
        /// </summary>
        /// <param name="vehicleDTO">车辆实体</param>
        /// <param name="imgToByte">图片数据</param>
        /// <param name="imgOrderNumber">顺序号</param>
        /// <param name="imgRemark">说明备注</param>
        /// <param name="vehicleId">返回车辆Id</param>
        /// <param name="imgName">返回图片名称</param>
        /// <returns>返回1为成功，返回0为失败</returns>
         [OperationContractAttribute]
         int AddImage(VehicleDTO vehicleDTO, byte[] imgToByte, int imgOrderNumber, string imgRemark, out long vehicleId, out string imgName);

        /// <summary>
        /// 删除图片方法
        /// </summary>
        /// <param name="vehicleId">车辆Id</param>
        /// <param name="imgName">图片名称</param>
        /// <returns>返回1为成功，返回0为失败</returns>
         [OperationContractAttribute]
         int DeleteImage(long vehicleId, string imgName);

        /// <summary>
        /// 在车辆用来保存给客户用的，跟用来调度用的有些区别
        /// </summary>
        /// <param name="vehicleDTO"></param>
        /// <param name="planPickUpVehicleDTO"></param>
        /// <returns>返回1为成功，返回0为失败</returns>
        [OperationContractAttribute]
        int SaveCallVehicleInfo(VehicleDTO vehicleDTO, PlanPickUpVehicleDTO planPickUpVehicleDTO);

        /// <summary>
        /// 修改车辆调度信息方法
        /// </summary>
        /// <param name="planPickUpVehicleDTO"></param>
        /// <returns>返回1为成功，返回0为失败</returns>
        [OperationContractAttribute]
        int ModifyPlanPickUpVehicle(PlanPickUpVehicleDTO planPickUpVehicleDTO);
        
        /// <summary>
        /// 添加司机
        /// </summary>
        /// <param name="driverDTO"></param>
        /// <returns></returns>
        [OperationContractAttribute]
        int AddDriver(DriverDTO driverDTO);

        /// <summary>
        /// 修改司机
        /// </summary>
        /// <param name="driverDTO"></param>
        /// <returns></returns>
        [OperationContractAttribute]
        int ModifyDriver(DriverDTO driverDTO);

        /// <summary>
        /// 删除司机
        /// </summary>
        /// <param name="driverId"></param>
        /// <returns></returns>
        [OperationContractAttribute]
        int DeleteDriver(string driverId);

        /// <summary>
        /// 公司的司机
        /// </summary>
        [OperationContractAttribute]
        int GetDriverList(int companyUserId, out List<DriverDTO> driverList);

        /// <summary>
        /// 取装车单可调整的配载员（公司的司机；已绑定该装车单的 ApplyState 为"2"）
        /// </summary>
        [OperationContractAttribute]
        int GetAttendantInfoList(string loadingNoteNumber, out List<AttendantInfoDTO> attendantInfoList);

        /// <summary>
        /// 把装车单的配载员由 currentDriverId 换成 changeDriverId
        /// </summary>
        [OperationContractAttribute]
        int ChangeAttendant(string loadingNoteNumber, string currentDriverId, string changeDriverId);

        /// <summary>
        /// 同意申请司机账号成为登陆端司机账号
        /// </summary>
        /// <param name="companyUserId">公司用户编号</param>
        /// <param name="stationId">营业部编号</param>
        /// <param name="mobileUserId">移动端司机账户EEID</param>
        /// <param name="driverId">司机编号</param>
        /// <returns>
        /// 返回0表示失败
        /// 返回1表示成功
        /// </returns>
        [OperationContractAttribute]
        int AgreeApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId);

        /// <summary>
        /// 忽略申请司机账号成为登陆端司机账号
        /// </summary>
        /// <param name="companyUserId">公司用户编号</param>
        /// <param name="stationId">营业部编号</param>
        /// <param name="mobileUserId">移动端司机账户EEID</param>
        /// <param name="driverId">司机编号</param>
        /// <returns>
        /// 返回0表示失败
        /// 返回1表示成功
        /// </returns>
        [OperationContractAttribute]
        int IgnoreApplyForPartner(int companyUserId, string stationId, string mobileUserId, string driverId);

        /// <summary>
        /// 提交申请并创建司机账户
        /// </summary>
        /// <param name="driverId">登陆端司机编码</param>
        /// <param name="mobileNumber">手机号</param>
        /// <param name="mobileUserEeid">移动端司机账户EEID</param>
        ///  <param name="staffDTO">员工住DTO</param>
        /// <returns>
        /// 返回1成功
        /// 返回0失败
        /// 返回-2移动端司机Eeid
        /// </returns>
        [OperationContractAttribute]
        int ApplyPartnerForApp(string driverId, string mobileNumber, string mobileUserEeid, StaffDTO staffDTO);

        /// <summary>
        /// 删除车辆
        /// </summary>
        /// <param name="vehicleId">车辆编号</param>
        /// <returns></returns>
        [OperationContractAttribute]
        int DeleteVehicle(string vehicleId);

        /// <summary>
        /// 增加车辆或者修改车辆
        /// 原由6000端删除或修改车辆使用
        /// </summary>
        /// <param name="vehicleDTO">车辆实体</param>
        /// <returns>
        /// 返回1成功，大于大于1为车辆Id
        /// 返回0失败，
        /// 返回-2员工被占用
        /// </returns>
        [OperationContractAttribute]
        int AddOrModifyVehicle(VehicleDTO vehicleDTO);

        /// <summary>
        /// 心跳方法
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Heartbeat();
    }
}
