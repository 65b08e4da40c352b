using System;
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// The dates, totals and money fields are nullable, so null means "not supplied" and stays
    /// distinct from a real zero; callers summing these must decide how to treat null. NoteIdList
    /// is not initialised here and may be null.
    /// </summary>
    public class ReconciliationArrivalStorageDTO
    {
        /// <summary>
        /// 公司用户Id
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 到达网点Id
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 到达日期
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        /// <summary>
        /// 发出网点Id
        /// </summary>
        public string DepartureStationId { get; set; }

        /// <summary>
        /// 发出网点
        /// </summary>
        public string DepartureStationName { get; set; }

        /// <summary>
        /// 票据编号
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// 票据类别
        /// </summary>
        public string NoteNumberType { get; set; }

        /// <summary>
        /// 总票数
        /// </summary>
        public int? TotalVotes { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        public long? TotalQuantity { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 总体积
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// 提付金额收入 （单位 元）
        /// </summary>
        public decimal? PickUpPay { get; set; }

        /// <summary>
        /// 代收货款 （单位 元）
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 到付运费 (单位 元)
        /// </summary>
        public decimal? ArrivalPayFreightFee { get; set; }

        /// <summary>
        /// 应收装卸费 （单位 元）
        /// </summary>
        public decimal? ArrivalHandlingFee { get; set; }

        /// <summary>
        /// 到付装卸费（单位 元）
        /// </summary>
        public decimal? ArrivalPayHandlingFee { get; set; }

        /// <summary>
        /// 到达对账备注
        /// </summary>
        public string ArrivalReconciliationRemark { get; set; }

        /// <summary>
        /// 关联单据ID
        /// </summary>
        public List<string> NoteIdList { get; set; }

        /// <summary>
        /// Overriding ToString routes every implicit string conversion of this record, such as
        /// string concatenation, formatting or logging, through GetString rather than the default
        /// type name.
        /// </summary>
        public override string ToString()
        {
            // GetString is resolved from the imported Seedwork namespace, so removing that using
            // directive breaks this call.
            return this.GetString();
        }
    }
}
