using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 车辆表
    /// </summary>
    public class VehicleDTO
    {
        /// <summary>
        /// Long key, while CompanyUserId is an int; a mapping profile must keep these widths, or
        /// large identifiers will not fit.
        /// </summary>
        public long VehicleId { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string VehicleNumber { get; set; }
        /// <summary>
        /// 运营商ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 使用性质 1、电子公交 2、电热公交 3、出租车 4、物流车
        /// </summary>
        public string UseProperty { get; set; }
        /// <summary>
        /// 品牌型号
        /// </summary>
        public string BrandModel { get; set; }
        /// <summary>
        /// 载重
        /// </summary>
        public decimal? Load { get; set; }
        /// <summary>
        /// 发动机号
        /// </summary>
        public string EngineNumber { get; set; }
        /// <summary>
        /// 出厂日期
        /// </summary>
        public DateTime? LeavingFactoryDate { get; set; }
        /// <summary>
        /// 合格证编码
        /// </summary>
        public string CertificateNumber { get; set; }
        /// <summary>
        /// 发证机关
        /// </summary>
        public string IssuingAuthority { get; set; }
        /// <summary>
        /// 合格证有效期
        /// </summary>
        public string CertificateValidity { get; set; }
        /// <summary>
        /// 登记编这个
        /// </summary>
        public string MVCTALINumber { get; set; }
        /// <summary>
        /// 保险公司
        /// </summary>
        public string InsuranceCompany { get; set; }
        /// <summary>
        /// 车主姓名
        /// </summary>
        public string VehicleOwnerName { get; set; }
        /// <summary>
        /// 车主电话
        /// </summary>
        public string VehicleOwnerPhone { get; set; }
        /// <summary>
        /// 车主地址
        /// </summary>
        public string VehicleOwnerAddress { get; set; }
        /// <summary>
        /// 经纪人姓名
        /// </summary>
        public string BrokerName { get; set; }
        /// <summary>
        /// 经纪人手机号
        /// </summary>
        public string BrokerPhone { get; set; }
        /// <summary>
        /// 担保人姓名一
        /// </summary>
        public string GuarantorName1 { get; set; }
        /// <summary>
        /// 担保人手机号一
        /// </summary>
        public string Guarantormobile1 { get; set; }
        /// <summary>
        /// 担保人联系地址一
        /// </summary>
        public string GuarantorAddress1 { get; set; }
        /// <summary>
        /// 担保人身份证号码一
        /// </summary>
        public string GuarantorIdCardNumber1 { get; set; }
        /// <summary>
        /// 担保人身份证地址一
        /// </summary>
        public string GuarantorIdCardAddress1 { get; set; }
        /// <summary>
        /// 担保人户籍登记时间一
        /// </summary>
        public DateTime? GuarantorRegisteredTime1 { get; set; }
        /// <summary>
        /// 担保人姓名二
        /// </summary>
        public string GuarantorName2 { get; set; }
        /// <summary>
        /// 担保人手机号二
        /// </summary>
        public string GuarantorPhone2 { get; set; }
        /// <summary>
        /// 担保人联系地址二
        /// </summary>
        public string GuarantorAddress2 { get; set; }
        /// <summary>
        /// 担保人身份证号码二
        /// </summary>
        public string GuarantorIdCardNumber2 { get; set; }
        /// <summary>
        /// 担保人身份证地址二
        /// </summary>
        public string GuarantorIdCardAddress2 { get; set; }
        /// <summary>
        /// 担保人户籍登记时间二
        /// </summary>
        public DateTime? GuarantorRegisteredTime2 { get; set; }
        /// <summary>
        /// Stored separately from VehicleTaskRecordList; nothing in this class keeps the count and
        /// the list in step, so whoever fills one must set the other.
        /// </summary>
        public int? TaskCount { get; set; }
        /// <summary>
        /// 累计服务费
        /// </summary>
        public decimal? CumulativeVehicleFee { get; set; }
        /// <summary>
        /// 车辆入库时间
        /// </summary>
        public DateTime? VehicleCreateTime { get; set; }
        /// <summary>
        /// 图片相对路径
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// 图片绝对路径
        /// </summary>
        public string ImageActualPath { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #region 车辆tracstation同步
        /// <summary>
        /// Fields synchronised with station data; like the other value fields they are nullable, so
        /// null means "not supplied" rather than zero.
        /// </summary>
        public decimal? Volume
        { get; set; }
        public string StationId
        { get; set; }
        public string StationName
        { get; set; }
        /// <summary>
        /// Null means no delete time has been recorded; callers should test for a value before
        /// treating the vehicle as removed.
        /// </summary>
        public DateTime? DeleteTime
        { get; set; }
        #endregion
        #region 新伏特表同步 2016-01-10
        /// <summary>
        /// Position and device fields synchronised from the meter source; all numeric values are
        /// nullable, so a vehicle with no reported fix keeps nulls rather than zeros.
        /// </summary>
        public string DeviceId { get; set; }
        public decimal? Speed { get; set; }
        public decimal? Direction { get; set; }
        /// <summary>
        /// Names are kept as they stand so member-name mapping still lines up with the source
        /// fields.
        /// </summary>
        public decimal? Longitude_m { get; set; }
        public decimal? Latitude_m { get; set; }
        public string IoState { get; set; }
        public decimal? Mileage { get; set; }
        /// <summary>
        /// Time of the last reported position; compare it with the coordinates' source before
        /// relying on them as current.
        /// </summary>
        public DateTime? LastTimeGps { get; set; }
        #endregion

        /// <summary>
        /// Driver identifiers and contacts are plain strings with no format checks here.
        /// </summary>
        public string DriverId { get; set; }
        public string DriverName { get; set; }
        public string DriverMobile { get; set; }

        public string VehicleType { get; set; }

        #region 2016-09-20
        /// <summary>
        /// Current station and state are separate from StationId and StationName above; the two
        /// sets can differ.
        /// </summary>
        public string CurrentStationId { get; set; }
        public string CurrentStationName { get; set; }
        public string CurrentState { get; set; }
        public string LineTransportNumber { get; set; }
        public string VoyageNumber { get; set; }

        /// <summary>
        /// 车辆任务表
        /// </summary>
        public List<VehicleTaskRecordDTO> VehicleTaskRecordList { get; set; }

        /// <summary>
        /// Both ends are nullable, and nothing here ensures StartTime is not after EndTime.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        #endregion
        /// <summary>
        /// 设备呼叫状态
        /// </summary>
        public string CallsState { get; set; }

        /// <summary>
        /// Text form comes from the shared GetString extension rather than from members listed
        /// here, so a property added to this class appears in the output without editing this
        /// method.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
