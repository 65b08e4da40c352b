/*
 * Gathers the inputs for creating a pre-generated reconciliation document for a carrier. It holds
 * the station, departure time and carrier name, the chosen notes and their totals, and the fees
 * owed and paid at the departure and arrival stations. Every amount and total is nullable, so a
 * value that was never supplied stays distinct from zero. NoteIdList starts as null and has to be
 * assigned before any code enumerates it. Nothing here keeps TotalVotes in step with the number of
 * entries in NoteIdList, or each paid fee below its matching owed fee. ToString uses the shared
 * GetString extension from EvveRel.Domain.Seedwork.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 创建对账预生成单使用的DTO
    /// </summary>
    public class ReconciliationCarrierDTO
    {
        /// <summary>
        /// The constructor is public and takes no arguments, so the DTO can be built with an object
        /// initializer. It sets nothing, which leaves every nullable value as null and NoteIdList
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ReconciliationCarrierDTO()
        {
        }

        /// <summary><para>公司用户序号</para></summary>
        public int CompanyUserId { get;set; }

        /// <summary><para>网点ID</para></summary>
        public string StationId { get;set; }

        /// <summary><para>配送发车时间</para></summary>
        public DateTime? DepartureTime { get;set; }

        /// <summary><para>承运商名称</para></summary>
        public string CarrierPartnerName { get;set; }

        /// <summary><para>运单号</para></summary>
        public string NoteNumber { get;set; }

        /// <summary><para>运单类型</para></summary>
        public string NoteNumberType { get;set; }

        /// <summary><para>选择的运单总票数</para></summary>
        public int? TotalVotes { get;set; }

        /// <summary><para>总数量</para></summary>
        public long? TotalQuantity { get; set; }

        /// <summary><para>出发网点提货费</para></summary>
        public decimal? PickUpPay { get; set; }

        /// <summary><para>到达网点提货费</para></summary>
        public decimal? ArrivalPickUpPay { get; set; }

        /// <summary><para>代收货款</para></summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary><para>到达网点代收货款</para></summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }

        /// <summary><para>出发网点装卸费</para></summary>
        public decimal? DepartureHandlingFee { get; set; }

        /// <summary><para>出发网点已付装卸费</para></summary>
        public decimal? DeparturePayHandlingFee { get; set; }

        /// <summary><para>出发网点运费</para></summary>
        public decimal? TotalFreightFee { get; set; }

        /// <summary><para>出发网点已付运费</para></summary>
        public decimal? DeparturePayFreightFee { get; set; }

        /// <summary><para>出发网点对账备注</para></summary>
        public string DepartureReconciliationRemark { get; set; }

        /// <summary><para>运单id列表</para></summary>
        public List<string> NoteIdList { get; set; }

        /// <summary>
        /// Like the constructor, NoInlining keeps ToString from being inlined into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // GetString is an extension method, so its receiver is this object. The call compiles
            // only while the EvveRel.Domain.Seedwork using directive at the top of the file stays
            // in place.
            return this.GetString();
        }

    }
}
