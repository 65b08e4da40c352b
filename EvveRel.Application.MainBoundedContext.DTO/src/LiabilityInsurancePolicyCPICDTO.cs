using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;
using System.Runtime.CompilerServices;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 公司保单  :LiabilityInsurancePolicy
    /// </summary>    
    public class LiabilityInsurancePolicyCPICDTO
    {
        /// <summary>
        /// Held as a string, unlike the integer CompanyUserId, and null until assigned; nothing
        /// here checks its format or uniqueness. If this type is mapped with AutoMapper, members
        /// are matched by name by default, so renaming this or any other property can silently
        /// leave it unset unless the mapping configuration is changed to match. The nullable value
        /// types below likewise stay null, not zero, when a source value is missing, and the detail
        /// list stays null rather than empty unless something assigns it.
        /// </summary>
        public string LiabilityInsurancePolicyId { get; set; }

        /// <summary>
        /// 公司用户
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 交强险通知单号
        /// </summary>
        public string MVCTALINumber { get; set; }

        /// <summary>
        /// 驾驶员姓名
        /// </summary>
        public string DriverName { get; set; }

        /// <summary>
        /// 驾驶员手机号
        /// </summary>
        public string DriverMobile { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime? InputTime { get; set; }

        /// <summary>
        /// 录单统计时间
        /// </summary>
        public DateTime? InputStatisticalTime { get; set; }

        /// <summary>
        /// 总保金额
        /// </summary>
        public decimal? TotalDeclaredValue { get; set; }

        /// <summary>
        /// 录单人员库
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 录单人员
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 录入网点库
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 录入网点
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 打印原件次数
        /// </summary>
        public short? PrintOriginalCount { get; set; }

        /// <summary>
        /// 打印原件时间
        /// </summary>
        public DateTime? PrintOriginalTime { get; set; }

        /// <summary>
        /// 打印副本次数
        /// </summary>
        public short? PrintDuplicateCount { get; set; }

        /// <summary>
        /// 打印副本时间
        /// </summary>
        public DateTime? PrintDuplicateTime { get; set; }

        /// <summary>
        /// 保单号
        /// </summary>
        public string PolicyNumber { get; set; }

        /// <summary>
        /// 投保单号
        /// </summary>
        public string AppNumber { get; set; }

        /// <summary>
        /// 投保人库
        /// </summary>
        public string ApplyId { get; set; }

        /// <summary>
        /// 被保险人
        /// </summary>
        public string InsuredName { get; set; }

        /// <summary>
        /// 被保险人地址
        /// </summary>
        public string InsuredAddress { get; set; }

        /// <summary>
        /// 机构代码
        /// </summary>
        public string CretCode { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostCode { get; set; }

        /// <summary>
        /// 联系人            表示：投保人
        /// </summary>
        public string LinkMan { get; set; }

        /// <summary>
        /// Email地址         表示：投保人
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 联系电话          表示：投保人
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// 业务类型          1：货车 2：客车 3：挂车 4：摩托车
        /// </summary>
        public string BusinessType { get; set; }

        /// <summary>
        /// 道路运输证号
        /// </summary>
        public string RoadLicenseNumber { get; set; }

        /// <summary>
        /// 投保单车辆总数
        /// </summary>
        public int? TotalInsuredCar { get; set; }

        /// <summary>
        /// 运输货物品名
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 运输车辆核定总数
        /// </summary>
        public string TransportVehiclesApprovedTotal { get; set; }

        /// <summary>
        /// 车辆所有人
        /// </summary>
        public string VehicleOwners { get; set; }

        /// <summary>
        /// 车牌号码
        /// </summary>
        public string CarNumber { get; set; }

        /// <summary>
        /// 车架号
        /// </summary>
        public string FrameNumber { get; set; }

        /// <summary>
        /// 发动机号
        /// </summary>
        public string EngineNo { get; set; }

        /// <summary>
        /// 每次事故免赔额
        /// </summary>
        public decimal? EachAccidentFranchise { get; set; }

        /// <summary>
        ///  承运货物责任统一投保时间金额（可有可无）
        /// </summary>
        public decimal? TimeAmount { get; set; }

        /// <summary>
        /// 统一投保总保额
        /// </summary>
        public decimal? SumAmount { get; set; }

        /// <summary>
        /// 费率
        /// </summary>
        public decimal? Rate { get; set; }

        /// <summary>
        /// 投保生效日期
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }

        /// <summary>
        /// 投保失效日期
        /// </summary>
        public DateTime? ApplyEndDate { get; set; }

        /// <summary>
        /// 特约（指定发车日期）
        /// </summary>
        public string Specialterm { get; set; }

        /// <summary>
        /// 起始地
        /// </summary>
        public string StartPort { get; set; }

        /// <summary>
        /// 终止地
        /// </summary>
        public string EndPort { get; set; }

        /// <summary>
        /// 预计发车日期
        /// </summary>
        public DateTime? ExpectedDepartureTime { get; set; }

        /// <summary>
        /// 投保货物总金额
        /// </summary>
        public decimal? InsuredAmount { get; set; }

        /// <summary>
        /// 投保保费
        /// </summary>
        public decimal? Premium { get; set; }

        /// <summary>
        /// 投保人姓名
        /// </summary>
        public string ApplyName { get; set; }

        /// <summary>
        /// 投保人地址
        /// </summary>
        public string ApplyAddress { get; set; }

        /// <summary>
        /// 投保人联系人姓名
        /// </summary>
        public string ApplyLinkMan { get; set; }

        /// <summary>
        /// 投保人邮箱
        /// </summary>
        public string ApplyEmail { get; set; }

        /// <summary>
        /// 投保人联系方式
        /// </summary>
        public string ApplyTelephone { get; set; }

        /// <summary>
        /// 投保险种
        /// </summary>
        public string InsuranceState { get; set; }

        /// <summary>
        /// 保险合同条款规定
        /// </summary>
        public string Franchise { get; set; }

        /// <summary>
        /// 保险单位代码
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// 始发省份
        /// </summary>
        public string StartProvince { get; set; }

        /// <summary>
        /// 目的省份
        /// </summary>
        public string EndProvince { get; set; }

        /// <summary>
        /// 运输货物责任险投保明细
        /// </summary>
        public List<LiabilityInsuranceDetailCPICDTO> LiabilityInsuranceDetailList { get; set; }

        /// <summary>
        /// Stops the JIT from inlining this override, so ToString always keeps its own frame on the
        /// call stack. Anything that walks the stack or reads the calling method from inside
        /// GetString sees this frame only while the attribute stays, so removing it can change what
        /// such code finds in release builds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // All text output is delegated to the GetString extension, so the text form of this
            // object follows whatever that method emits rather than anything declared in this
            // class. Adding or renaming properties here does not need a matching edit in this
            // method.
            return this.GetString();
        }
    }
}
