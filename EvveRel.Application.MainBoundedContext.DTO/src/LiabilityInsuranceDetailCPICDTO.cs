using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Insured shipment line carried between layers; it holds data only and enforces no rules
    /// between its values, so nothing checks that InsuredAmount relates to DeclaredValue or that
    /// Weight and Volume are positive.
    /// </summary>
    public class LiabilityInsuranceDetailCPICDTO
    {
        /// <summary>
        /// 标准代码：货运附加险运输货物保险合同保险明细编码
        /// </summary>
        public string LiabilityInsuranceDetailId { get; set; }
        /// <summary>
        /// 标准代码：货运附加险运输货物保险合同保险单编码
        /// </summary>
        public string LiabilityInsurancePolicyId { get; set; }
        /// <summary>
        /// 标准代码：用户ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 标准代码：委托单ID
        /// </summary>
        public string LoadingNoteId { get; set; }
        /// <summary>
        /// 标准代码：委托单编号
        /// </summary>
        public string LoadingNoteNumber { get; set; }
        /// <summary>
        /// 标准代码：委托单明细ID
        /// </summary>
        public string LoadingNoteDetailId { get; set; }
        /// <summary>
        /// 业务逻辑定制代码：运单ID
        /// </summary>
        public string ConsignmentNoteId { get; set; }
        /// <summary>
        /// 业务逻辑定制代码：运单编号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// 业务逻辑定制代码：分单编号
        /// </summary>
        public string SplitNumber { get; set; }
        /// <summary>
        /// 标准代码：物品名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 标准代码：物品类型编码
        /// </summary>
        public string GoodsTypeCode { get; set; }
        /// <summary>
        /// 标准代码：包装单位名称
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// 标准代码：件数
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 标准代码：重量
        /// </summary>
        public decimal? Weight { get; set; }
        /// <summary>
        /// 标准代码：体积
        /// </summary>
        public decimal? Volume { get; set; }
        /// <summary>
        /// 标准代码：声明价值
        /// </summary>
        public decimal? DeclaredValue { get; set; }

        /// <summary>
        /// 标准代码：货运保险编号
        /// </summary>
        public string FreightInsurancePolicyId { get; set; }
        /// <summary>
        /// 标准代码：到货地址
        /// </summary>
        public string ArrivalAddress { get; set; }
        /// <summary>
        /// 标准代码：保险金额
        /// </summary>
        public decimal? InsuredAmount { get; set; }
        /// <summary>
        /// 标准代码：火险的特种货物条款代码
        /// </summary>
        public string SpecialAttribute { get; set; }

        /// <summary>
        /// Text form for logging and tracing; it always delegates to the shared GetString
        /// extension, so fields added to this class are handled there rather than listed here.
        /// </summary>
        public override string ToString()
        {
            // The type argument must stay this class's own type; passing another type would
            // describe the wrong set of fields.
            return this.GetString< LiabilityInsuranceDetailCPICDTO>();
        }
    }
}
