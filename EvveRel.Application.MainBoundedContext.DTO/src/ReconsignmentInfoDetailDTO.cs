using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// One line of a rebooked shipment. It refers back to the original line through
    /// ConsignmentNoteDetailId and ConsignmentNoteId, but nothing here checks that those ids exist.
    /// </summary>
    public class ReconsignmentInfoDetailDTO
    {
        /// <summary>
        /// 改签托运单明细标识
        /// </summary>
		public string ReconsignmentInfoDetailId
		{
			get;
			set;
		}

        /// <summary>
        /// 改签托运单标识
        /// </summary>
		public string ReconsignmentInfoId
		{
			get;
			set;
		}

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
			// Null means no count was given and is different from zero. Nothing here compares it
			// with the original line's quantity.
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
        /// 输出对象字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Relies on the GetString extension from EvveRel.Domain.Seedwork, the same as
            // ConsignmentNoteDetailDTO.
            return this.GetString();
        }
    }
}
