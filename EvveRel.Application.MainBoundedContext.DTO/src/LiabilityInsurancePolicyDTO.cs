/*
 * Carries one liability insurance policy between layers as a bag of settable properties, with no
 * validation and no behavior beyond text rendering. The fields fall into groups: vehicle, driver
 * and station, print tracking, bank transaction codes, plan and premium totals, applicant, insured
 * and beneficiary blocks, no-claim and duty terms, accounting stamps, and a list of detail
 * records. Callers fill whatever subset they have. Unset reference and nullable members stay null,
 * while unset non-nullable numbers read as zero.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;
using System.Runtime.Serialization.Formatters.Binary;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class LiabilityInsurancePolicyDTO
    {
        /// <summary>
        /// The id is a string rather than a number, and nothing here generates it, so whoever
        /// creates the object must assign it.
        /// </summary>
        public string LiabilityInsurancePolicyId { set; get; }
        /// <summary>
        /// This is a plain int, so an unset value reads as 0 and cannot be told apart from a real
        /// id of 0.
        /// </summary>
        public int CompanyUserId { set; get; }
        public string VehicleNumber { set; get; }

        public string MVCTALINumber { set; get; }
        public string DriverName { set; get; }
        public string DriverMobile { set; get; }
        public DateTime? InputTime { set; get; }
        public decimal? TotalDeclaredValue { set; get; }
        public DateTime? ExpectedDepartureTime { set; get; }
        public string StaffId { set; get; }
        public string StaffName { set; get; }
        public string StationId { set; get; }
        public string StationName { set; get; }
        /// <summary>
        /// Each print count is paired with a time. Both are nullable and nothing here keeps them in
        /// step, so a count can be set without a time or a time without a count.
        /// </summary>
        public short? PrintOriginalCount { set; get; }
        public DateTime? PrintOriginalTime { set; get; }
        public short? PrintDuplicateCount { set; get; }
        public DateTime? PrintDuplicateTime { set; get; }
        public string PolicyNumber { set; get; }
        public string AppNumber { set; get; }
        /// <summary>
        /// The bank-side fields from here on, including Bk_acct_date and Bk_acct_time, are raw
        /// strings, so no date parsing or format check happens in this class.
        /// </summary>
        public string Tran_code { set; get; }
        public string Bank_code { set; get; }
        public string Bank_deptno { set; get; }
        public string Bk_acct_date { set; get; }
        public string Bk_acct_time { set; get; }
        public string Bk_serial { set; get; }
        public string Bk_tran_chnl { set; get; }
        public string Region_code { set; get; }
        public string Business_no { set; get; }
        public string Ft_serial { set; get; }
        public string Pa_rslt_code { set; get; }
        public string Pa_rslt_mesg { set; get; }
        public string Plan_code { set; get; }
        /// <summary>
        /// 总保额
        /// </summary>
        public decimal Total_insured_amount { set; get; }
        /// <summary>
        /// Total_insured_amount above, Total_premium below and Noclaim_rate further down are the
        /// only non-nullable decimals here. A policy that never sets them reports 0, not null, even
        /// though Noclaim_rate's own comment says it may be left out.
        /// </summary>
        public string Amount_currency_code { set; get; }
        /// <summary>
        /// 总保费
        /// CHARACTERISTICS和DUTY明细根据Premium加总得到总保费
        /// </summary>
        public decimal Total_premium { set; get; }
        /// <summary>
        /// This is separate from Amount_currency_code, so the insured amount and the premium can
        /// carry different currency codes.
        /// </summary>
        public string Premium_currency_code { set; get; }

        /// <summary>
        /// App_date and the insurance begin and end dates are strings, not DateTime, so nothing
        /// here parses them or checks that the end date comes after the begin date.
        /// </summary>
        public string App_date { set; get; }
        /// <summary>
        /// 保险起始日期
        /// </summary>
        public string Insurance_begin_date { set; get; }
        /// <summary>
        /// 保险结束日期
        /// </summary>
        public string Insurance_end_date { set; get; }
        /// <summary>
        /// 起讫时间
        /// </summary>

        public string Time_range { set; get; }
        /// <summary>
        /// 争议处理方式
        /// </summary>

        public string Disputed_settle_mode { set; get; }
        /// <summary>
        /// 特别约定
        /// </summary>
        public string Alterable_special_promise { set; get; }
        /// <summary>
        /// 代理人代码
        /// </summary>

        public string Agent_code { set; get; }
        /// <summary>
        /// 投保人信息 开始
        /// </summary>

        public string App_type { set; get; }
        /// <summary>
        /// The applicant, insured and beneficiary blocks share one layout under App_, Ins_ and
        /// Benefit_ prefixes. Their email fields sit apart, further down.
        /// </summary>
        public string App_name { set; get; }
        public string App_address { set; get; }
        public string App_postcode { set; get; }
        /// <summary>
        /// 证件类型请参见附录5.23.15投保人证件类型
        /// </summary>
        public string App_idtype { set; get; }
        /// <summary>
        /// This is read together with App_idtype, and nothing here checks that one is set whenever
        /// the other is.
        /// </summary>
        public string App_idno { set; get; }
        public string App_linkman { set; get; }
        public string App_mobile_tel { set; get; }
        public string App_office_tel { set; get; }
        /// <summary>
        /// 投保人信息 结束
        /// 被保险人信息 开始
        /// </summary>
        public string Ins_type { set; get; }
        public string Ins_name { set; get; }
        public string Ins_address { set; get; }
        public string Ins_postcode { set; get; }
        /// <summary>
        /// 证件类型请参见附录5.23.17被保险人证件类型
        /// </summary>
        public string Ins_idtype { set; get; }

        public string Ins_idno { set; get; }
        public string Ins_linkman { set; get; }
        public string Ins_mobile_tel { set; get; }
        public string Ins_office_tel { set; get; }
        /// <summary>
        /// 被保险人信息 结束
        /// 受益人信息 开始
        /// </summary>
        public string Benefit_type { set; get; }
        public string Benefit_name { set; get; }
        public string Benefit_address { set; get; }
        public string Benefit_postcode { set; get; }
        /// <summary>
        /// 证件类型请参见附录5.23.19受益人证件类型
        /// </summary>
        public string Benefit_idtype { set; get; }
        public string Benefit_idno { set; get; }
        public string Benefit_linkman { set; get; }
        public string Benefit_mobile_tel { set; get; }
        public string Benefit_office_tel { set; get; }
        /// <summary>
        /// 预约编号
        /// </summary>
        public string Varchar_9 { set; get; }
        /// <summary>
        /// 不计免赔率特约条款编码
        /// </summary>
        public string Varchar_10 { set; get; }
        /// <summary>
        /// 不计免赔率特约条款描述
        /// </summary>
        public string Noclaim_desc { set; get; }
        /// <summary>
        /// 附加不计免赔险种名称 　如有不计免赔险，且存在多个险种，需列明每个险种件免赔的范围
        /// </summary>
        public string Noclaim_item_desc { set; get; }
        /// <summary>
        /// 不计免赔率（不超过1） 扩展属性，如贵公司系统不支持不计免赔率可不录入
        /// </summary>
        public decimal Noclaim_rate { set; get; }
        /// <summary>
        ///拓展属性，不计免赔金额 如贵公司系统不支持不计免赔金额可不录入
        /// </summary>
        public decimal? Noclaim_amount { set; get; }
        /// <summary>
        /// 币种代码(SY40007)
        /// </summary>
        public string Currency_code { set; get; }
        /// <summary>
        /// 责任代码 见5.23.21第三者责任险责任代码
        /// </summary>
        public string Duty_code { set; get; }
        /// <summary>
        /// 是否主险，0-否；1-是
        /// </summary>
        public string Master_duty_mark { set; get; }
        /// <summary>
        /// 保额
        /// </summary>
        public decimal? Insured_amount { set; get; }
        /// <summary>
        /// 最高赔偿金额
        /// </summary>
        public decimal? Compensation_max_amount { set; get; }
        /// <summary>
        /// 保费费率
        /// </summary>
        public decimal? Premium_rate { set; get; }
        /// <summary>
        /// 基准保费
        /// </summary>
        public decimal? Total_standard_premium { set; get; }
        /// <summary>
        /// 协议保费
        /// </summary>
        public decimal? Total_actual_premium { set; get; }
        public string Compensation_address { set; get; }
        public string Survey_agent { set; get; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string App_email { set; get; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Ins_email { set; get; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Benefit_email { set; get; }
        /// <summary>
        /// 会计日期
        /// YYYYMMdd
        /// </summary>
        public string Pa_acct_date { set; get; }
        /// <summary>
        /// 会计时间
        /// HHmmss
        /// </summary>
        public string Pa_acct_time { set; get; }

        /// <summary>
        /// This is a timestamp separate from InputTime, and this class never derives one from the
        /// other.
        /// </summary>
        public DateTime? InputStatisticalTime { set; get; }

        /// <summary>
        /// This is free text, so any status value is accepted.
        /// </summary>
        public string InsuranceState { set; get; }

        /// <summary>
        /// The list is not initialized, so it is null until assigned, and code that iterates it
        /// must handle null as well as an empty list.
        /// </summary>
        public List<LiabilityInsuranceDetailDTO> LiabilityInsuranceDetailList { set; get; }

        /// <summary>
        /// This is a string rather than a bool, so which values mean yes is decided by whoever
        /// fills it.
        /// </summary>
        public string IsAppointmentInsure { set; get; }

        /// <summary>
        /// Delegates to GetString on this instance, so logging or string interpolation of a policy
        /// goes through that helper instead of printing the default type name.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
