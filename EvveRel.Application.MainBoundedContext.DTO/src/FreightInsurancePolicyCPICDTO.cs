using System;
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    #region FreightInsurancePolicyCPICDTO 货运险投保申请单
    /// <summary>
    /// One cargo-transport insurance application as exchanged with the insurer. There is no
    /// validation here, so every value is stored exactly as set. Most value-type members are
    /// nullable, so a field that was never filled stays null instead of turning into 0 or
    /// DateTime.MinValue.
    /// </summary>
    public class FreightInsurancePolicyCPICDTO
    {
        #region Property Members

        /// <summary>
        /// The id is a string, not a number, so it is compared as text.
        /// </summary>
        public string FreightInsurancePolicyId { get; set; }
        /// <summary>
        /// This is the only non-nullable number, so an unset instance reads 0 here. A 0 cannot be
        /// told apart from a user id that is really 0.
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// The consignment is linked both by id and by its printed number. Nothing keeps the two in
        /// step, so whoever sets one must set the other.
        /// </summary>
        public string ConsignmentNoteId { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string ConsignmentNoteDetailId { get; set; }
        /// <summary>
        /// Null means no declared value was given, which differs from a declared value of 0.
        /// </summary>
        public decimal? DeclaredValue { get; set; }
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// This is kept apart from InputTime so that entry and statistical attribution can differ.
        /// </summary>
        public DateTime? InputStatisticalTime { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        /// <summary>
        /// Null means the original was never counted, and 0 means counted but not printed. As a
        /// short, the count cannot go past 32767.
        /// </summary>
        public short? PrintOriginalCount { get; set; }
        /// <summary>
        /// This has no link to PrintOriginalCount, so updating the count does not set the time.
        /// </summary>
        public DateTime? PrintOriginalTime { get; set; }
        /// <summary>
        /// This follows the same null and zero rules as the original print count.
        /// </summary>
        public short? PrintDuplicateCount { get; set; }
        public DateTime? PrintDuplicateTime { get; set; }
        /// <summary>
        /// 保险单号
        /// </summary>
        public string PolicyNumber { get; set; }
        /// <summary>
        /// 投保单号
        /// </summary>
        public string AppNumber { get; set; }
        /// <summary>
        /// 申请人代码
        /// </summary>
        public string ApplyId { get; set; }
        /// <summary>
        /// 险种代码
        /// </summary>
        public string ClassesType { get; set; }
        /// <summary>
        /// 申请人名称
        /// </summary>
        public string ApplyName { get; set; }
        /// <summary>
        /// 被保险人名称
        /// </summary>
        public string InsurantName { get; set; }
        /// <summary>
        /// 被保险人联系电话
        /// </summary>
        public string InsurantTel { get; set; }
        /// <summary>
        /// 被保险人电子邮箱
        /// </summary>
        public string InsurantEmail { get; set; }
        /// <summary>
        /// 0=战、罢险(付), 1=战、罢险(不付),  2=是,3=否,T=陆运,S=水路,A=空运
        /// </summary>
        public string ClassType { get; set; }
        /// <summary>
        /// 货物唛头
        /// </summary>
        public string Mark { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 包装名称
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public string Weight{ get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public string Volume { get; set; }
        /// <summary>
        /// 包装代码
        /// </summary>
        public string PackCode { get; set; }
        /// <summary>
        /// 项目代码（多个商品时，第一条记录为：M)
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// 类别代码
        /// </summary>
        public string Kind { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string KindName { get; set; }
        /// <summary>
        /// 船名航次
        /// </summary>
        public string VoyNo { get; set; }
        /// <summary>
        /// 起运地点
        /// </summary>
        public string StartPort { get; set; }
        /// <summary>
        /// 目的地点
        /// </summary>
        public string EndPort { get; set; }
        /// <summary>
        /// 项目代码(第一条记录为：M)
        /// </summary>
        public string MainItemCode { get; set; }
        /// <summary>
        /// 货物项目内容(第一条记录为：货物明细)
        /// </summary>
        public string ItemContent { get; set; }
        /// <summary>
        /// 保险金额币种
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 保险金额
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 费率
        /// </summary>
        public decimal? Rate { get; set; }
        /// <summary>
        /// 保费
        /// </summary>
        public decimal? Premium { get; set; }
        /// <summary>
        /// 费率币种
        /// </summary>
        public string FCurrencyCode { get; set; }
        /// <summary>
        /// 起保日期
        /// </summary>
        public DateTime? EffectDate { get; set; }
        /// <summary>
        /// 开航日期
        /// </summary>
        public DateTime? SailDate { get; set; }
        /// <summary>
        /// 责任免赔(免赔0)
        /// </summary>
        public string Franchise { get; set; }
        /// <summary>
        /// 特约条款
        /// </summary>
        public string Specialize { get; set; }
        /// <summary>
        /// 承保状态
        /// </summary>
        public string InsuranceState { get; set; }
        /// <summary>
        /// 被保险人客户类型
        /// </summary>
        public string InsuredCustomerType { get; set; }
        /// <summary>
        /// 特约属性
        /// </summary>
        public string SpecialAttribute { get; set; }
        /// <summary>
        /// 费率换算因子
        /// </summary>
        public string UnitCode { get; set; }
        /// <summary>
        /// 起始省代码 电子运单无省代码
        /// </summary>
        public string StartProvince { get; set; }
        /// <summary>
        /// 目的省代码 电子运单无省代码
        /// </summary>
        public string EndProvince { get; set; }

        /// <summary>
        /// 货运险投保申请单明细List
        /// </summary>
        public List<FreightInsuranceDetailCPICDTO> FreightInsuranceDetailList { get; set; }

        #endregion

        #region ToString

        /// <summary>
        /// The text form is produced by GetString from the Seedwork namespace, so this class holds
        /// no formatting of its own.
        /// </summary>
        public override string ToString()
        {
            // FreightInsuranceDetailList has no initial value. Any text form or caller walking the
            // lines must allow for it being null.
            return this.GetString();
        }

        #endregion
    }
    #endregion
}
