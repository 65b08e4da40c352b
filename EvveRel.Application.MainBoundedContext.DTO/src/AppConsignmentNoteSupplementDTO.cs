namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 发货单补充费用记录数据传输对象
    /// </summary>
    public class AppConsignmentNoteSupplementDTO
    {
        /// <summary>
        /// 现付代收款
        /// </summary>
        public decimal? SpotPayReceived { get; set; }
        /// <summary>
        /// 货款垫付
        /// </summary>
        public decimal? AdvanceCollectionGoodsPaid { get; set; }
        /// <summary>
        /// 价值保价
        /// </summary>
        public decimal? ValueInsuredTransportReceived { get; set; }
        /// <summary>
        /// 运费保价
        /// </summary>
        public decimal? FreightInsuranceReceived { get; set; }
        /// <summary>
        /// 承运商单号（接入系统单号）
        /// </summary>
        public string CarrierNumber { get; set; }
        /// <summary>
        /// 合作伙伴ID（接入系统限制）
        /// </summary>
        public int? CarrierPartnerCompanyId { get; set; }
        /// <summary>
        /// 合作伙伴名（接入系统限制）
        /// </summary>
        public string CarrierPartnerName { get; set; }
        /// <summary>
        /// 集散地网点（权限相关）
        /// </summary>
        public string ReceiveStationId { get; set; }
        /// <summary>
        /// 集散地网点（权限相关）
        /// </summary>
        public string ReceiveStationName { get; set; }
        /// <summary>
        /// 承运网点人员（合作伙伴：转单人；非合作伙伴：始发网点或修改网点）
        /// </summary>
        public string CarrierContactName { get; set; }
        /// <summary>
        /// 承运网点联系方式
        /// </summary>
        public string CarrierContactPhone { get; set; }
        /// <summary>
        /// 承运网点地址
        /// </summary>
        public string CarrierContactAddress { get; set; }
        /// <summary>
        /// 转单费
        /// </summary>
        public decimal? ReconsignmentFee { get; set; }
        /// <summary>
        /// 转单费有无
        /// （默认：无，可更改）
        /// </summary>
        public decimal? ReconsignmentFeePaid { get; set; }
        /// <summary>
        /// 转单费及备注项
        /// </summary>
        public string ReconsignmentRemark { get; set; }
    }
}
