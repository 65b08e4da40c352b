using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 今日營收DTO
    /// </summary>
    public class CountTodayBusinessDTO
    {
        /// <summary>
        /// 配車員Id
        /// </summary>
        public int CompanyUserId { set; get; }
        /// <summary>
        /// 總件數
        /// </summary>
        public int TotalVotes { set; get; }
        /// <summary>
        /// 總數量
        /// </summary>
        public int TotalQuantity { set; get; }
        /// <summary>
        /// 總重量
        /// </summary>
        public decimal TotalWeight { set; get; }
        /// <summary>
        /// 總體積
        /// </summary>
        public decimal TotalVolume { set; get; }
        /// <summary>
        /// 貨品托運交易所得
        /// </summary>
        public decimal ConsignmentIncome { set; get; }
        /// <summary>
        /// 貨品返貨交易所得
        /// </summary>
        public decimal ReconsignmentIncome { set; get; }
        /// <summary>
        /// 貨品委外交易支出
        /// </summary>
        public decimal OutsourcingIncome { set; get; }
        /// <summary>
        /// 物流車資
        /// </summary>
        public decimal VehicleFee { set; get; }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        /// <filterpriority>2</filterpriority>
        public override string ToString()
        {
            // The class declares no GetString of its own, so this call binds to an extension
            // method from one of the imported namespaces; removing that using directive breaks
            // compilation. Every total here is a non-nullable value type, so an unset count or
            // amount is 0 rather than missing.
            return this.GetString();
        }

    }
}
