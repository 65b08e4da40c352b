using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Carries one shipment line between layers. It holds no logic, so no property checks a range,
    /// a unit or a total.
    /// </summary>
    public class ConsignmentNoteDetailDTO
    {
        /// <summary>
        /// 托运单明细标识
        /// </summary>
		public string ConsignmentNoteDetailId
		{
			get;
			set;
		}

        /// <summary>
        /// 托运单标识
        /// </summary>
		public string ConsignmentNoteId
		{
			get;
			set;
		}

        /// <summary>
        /// 货物名称
        /// </summary>
		public string GoodsName
		{
			get;
			set;
		}

        /// <summary>
        /// 包装名称
        /// </summary>
		public string PackageName
		{
			get;
			set;
		}

        /// <summary>
        /// 件数
        /// </summary>
		public int? Quantity
		{
			// Nullable, so null means no count was given, which is different from zero. Code that
			// adds counts must handle null itself.
			get;
			set;
		}

        /// <summary>
        /// 重量
        /// </summary>
		public decimal? Weight
		{
			get;
			set;
		}

        /// <summary>
        /// 重量单位
        /// </summary>
		public string WeightUnit
		{
			get;
			set;
		}

        /// <summary>
        /// 体积
        /// </summary>
		public decimal? Volume
		{
			get;
			set;
		}

        /// <summary>
        /// 运费
        /// </summary>
		public decimal? FreightFee
		{
			get;
			set;
		}

        /// <summary>
        /// 提货费
        /// </summary>
		public decimal? PickUpFee
		{
			get;
			set;
		}

        /// <summary>
        /// 送货费
        /// </summary>
		public decimal? DeliveryFee
		{
			get;
			set;
		}

        /// <summary>
        /// 中转费
        /// </summary>
		public decimal? TranshipmentFee
		{
			get;
			set;
		}

        /// <summary>
        /// 其他费用合计
        /// </summary>
		public decimal? TotalOtherFee
		{
			// Stored as its own value. Nothing here sums OtherFeeDetailList into it, so the two
			// can disagree unless the caller keeps them in step.
			get;
			set;
		}

        /// <summary>
        /// 托运单声明价值
        /// </summary>
		public decimal? DeclaredValue
		{
			get;
			set;
		}

        /// <summary>
        /// 运输过程中保价金额     货物保价助手
        /// </summary>
		public decimal? ValueInsuredTransport
		{
			get;
			set;
		}

        /// <summary>
        /// 货运保险费
        /// </summary>
		public decimal? FreightInsuranceFee
		{
			get;
			set;
		}

        /// <summary>
        /// 保险金额
        /// </summary>
		public decimal? InsuredAmount
		{
			get;
			set;
		}

        /// <summary>
        /// 货运保险单号
        /// </summary>
		public string FreightInsurancePolicyId
		{
			get;
			set;
		}

        /// <summary>
        /// 小计
        /// </summary>
		public decimal? Subtotal
		{
			// Set by the caller and never computed from the fees above. Changing a fee does not
			// change this value.
			get;
			set;
		}

        /// <summary>
        /// 拆分后剩余数量
        /// </summary>
		public int? SplitRemainQuantity
		{
			// Kept separately from Quantity. Nothing here keeps it at or below Quantity, or
			// updates it when Quantity changes.
			get;
			set;
		}

        /// <summary>
        /// 拆分后剩余重量
        /// </summary>
		public decimal? SplitRemainWeight
		{
			get;
			set;
		}

        /// <summary>
        /// 拆分后剩余体积
        /// </summary>
		public decimal? SplitRemainVolume
		{
			get;
			set;
		}

        /// <summary>
        /// 货物类型代码     字典
        /// </summary>
		public string GoodsTypeCode
		{
			get;
			set;
		}

        /// <summary>
        /// 货物保险费率
        /// </summary>
		public decimal? FreightInsuranceRate
		{
			get;
			set;
		}

        /// <summary>
        /// 货物保险承保级别
        /// </summary>
		public string LiabilityInsuranceLevel
		{
			get;
			set;
		}

        /// <summary>
        /// 保险单号
        /// </summary>
		public string PolicyNumber
		{
			get;
			set;
		}

        /// <summary>
        /// 特殊属性
        /// </summary>
		public string SpecialAttribute
		{
			get;
			set;
		}

        /// <summary>
        /// 货物是否可投保
        /// </summary>
		public string IsCanInsurance
		{
			// A string rather than a bool, so its values are whatever text the caller stores. Null
			// and empty are both possible.
			get;
			set;
		}

        /// <summary>
        /// 其他费用集合
        /// </summary>
		public List<OtherFeeDetailDTO> OtherFeeDetailList
		{
			// Starts as null, not as an empty list. Check it before iterating or adding to it.
			get;
			set;
		}

        /// <summary>
        /// 标签号
        /// </summary>
        public string TagNumber { get; set; }
        /// <summary>
        /// 货品行号
        /// </summary>
        public int? ArticleRowNo { get; set; }
        /// <summary>
        /// 货物类别（货物类别ID）
        /// </summary>
        public string GoodsClassify { get; set; }

        /// <summary>
        /// 输出对象字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // GetString comes from EvveRel.Domain.Seedwork, which is why that using is needed.
            // Removing the using breaks this call.
            return this.GetString();
        }
    }
}
