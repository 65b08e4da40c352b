using System;


namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 空白卡消费记录信息DTO
    /// </summary>
    public class BlankConsumingInfoDTO
    {
        /// <summary>
      /// 空白卡名称
      /// </summary>
        public string BlankConsumingName { get; set; }
        /// <summary>
        /// 充值人名称
        /// </summary>
        public string ConsignorName { get; set; }
        /// <summary>
        /// 充值时间
        /// </summary>
        public DateTime? BlankConsumingTime { get; set; }
        /// <summary>
        /// 空白卡剩余数量
        /// </summary>
        public int BlankRemainCount { get; set; }//充值后剩余数量
        /// <summary>
        /// 空白卡充值数量
        /// </summary>
        public int BlankClassifyCount { get; set; }//充值数量
    }
}
