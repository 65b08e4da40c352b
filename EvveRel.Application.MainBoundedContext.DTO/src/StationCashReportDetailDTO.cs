/*
 * Plain property bag for one report line. With no ToString override it prints its full type name.
 * The read numbers are nullable, while OilLoss and Electron default to 0.
 */
namespace EvveRel.Application.MainBoundedContext.DTO
{

    /// <summary>
    /// 资金预算明细报表的一项明细（读数、单价、线上支付、工资）
    /// </summary>
    public class StationCashReportDetailDTO
    {
        public double? OpeningReadNumber { get; set; }

        public double? ClosingReadNumber { get; set; }

        public double? ElectronReadNumber { get; set; }

        public double OilLoss { get; set; }

        public double Electron { get; set; }

        public decimal OilPrice { get; set; }

        public decimal Amount { get; set; }

        public decimal? AliPayAmount { get; set; }

        public decimal? WechatAmount { get; set; }

        public decimal? GeTuanAmount { get; set; }

        /// <summary>
        /// An int, unlike the decimal payment amounts, so it holds whole numbers only.
        /// </summary>
        public int OnlinePayAmount { get; set; }

        public decimal SalaryOfPetrolOperator { get; set; }
    }
}
