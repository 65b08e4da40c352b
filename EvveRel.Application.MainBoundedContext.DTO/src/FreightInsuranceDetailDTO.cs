using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 运输投保明细数据传输对象类
    /// </summary>
    public class FreightInsuranceDetailDTO
    {
        /// <summary>
        /// 运输投保明细
        /// </summary>
        public string FreightInsuranceDetailId { get; set; }
        /// <summary>
        /// 运输投保单
        /// </summary>
        public string FreightInsurancePolicyId { get; set; }
        /// <summary>
        /// 物流公司用户
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 托运单
        /// </summary>
        public string ConsignmentNoteId { get; set; }
        /// <summary>
        /// 托运单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// 托运明细
        /// </summary>
        public string ConsignmentNoteDetailId { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 货物类型
        /// </summary>
        public string GoodsTypeCode { get; set; }
        /// <summary>
        /// 运输保险费率 % (万分比)
        /// </summary>
        public decimal? FreightInsuranceRate { get; set; }
        /// <summary>
        /// 货物包装 按选中的托运明细汇总显示货物包装：
        /// 托运明细.包装为袋装、桶装、箱装时显示规格或型号？ 否则显示类型
        /// 如果托运明细的包装为袋装、桶装、箱装多种类型显示，显示先切为箱装、袋装、桶装的顺序拼接显示
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// 托运数量
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 重量 按选中的托运明细汇总显示
        /// </summary>
        public decimal? Weight { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string WeightUnit { get; set; }
        /// <summary>
        /// 体积 按选中的托运明细汇总显示
        /// </summary>
        public decimal? Volume { get; set; }
        /// <summary>
        /// 声明价 按选中的托运明细汇总显示
        /// </summary>
        public decimal? DeclaredValue { get; set; }
        
        /// <summary>
        /// 重写此对象转换文本格式的方法
        /// </summary>
        /// <returns>返回文本格式字符串</returns>        
        public override string ToString()
        {
            // Text is built by the shared helper in Domain.Seedwork rather than listed field by
            // field here, so a property added to this class needs no change in this method. The
            // nullable decimals Weight, Volume, DeclaredValue and FreightInsuranceRate, and the
            // nullable Quantity, may be unset, so this output can show null values next to set
            // ones. Weight is written beside WeightUnit, which is a separate string, so the number
            // alone carries no unit. FreightInsuranceRate is described above as parts per ten
            // thousand, not a plain percent.
            return Domain.Seedwork.RefectionExtensionMethod.GetString(this);
        }
    }
}
