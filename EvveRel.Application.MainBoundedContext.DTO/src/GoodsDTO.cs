using System;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 货物信息
    /// </summary>
    public class GoodsDTO
    {
        /// <summary>
        /// 货物名称ID
        /// </summary>
        public Int64 GoodsNameId { get; set; }
        /// <summary>
        /// 公司用户ID
        /// </summary>
        public Int32 CompanyUserId { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        public String GoodsName { get; set; }
        /// <summary>
        /// 包装名称
        /// </summary>
        public String PackageName { get; set; }
        /// <summary>
        /// 录入网点ID
        /// </summary>
        public String StationId { get; set; }
        /// <summary>
        /// 录入员工ID
        /// </summary>
        public String StaffId { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// 货物类型编码
        /// </summary>
        public String GoodsTypeCode { get; set; }
        /// <summary>
        /// 运费保险费率(%)
        /// </summary>
        public Decimal? FreightInsuranceRate { get; set; }
        /// <summary>
        /// 责任保险级(%)
        /// </summary>
        public String LiabilityInsuranceLevel { get; set; }

        /// <summary>
        /// Text form for logging and display. The generic argument names this type explicitly
        /// rather than relying on the runtime type, so a subclass printed through this override
        /// still uses GoodsDTO's shape.
        /// </summary>
        public override string ToString()
        {
            // GetString is an extension method from EvveRel.Domain.Seedwork. Every property here
            // is a string or a nullable value, so unset fields reach it as null; it must cope with
            // them.
            return this.GetString<GoodsDTO>();
        }
    }
}
