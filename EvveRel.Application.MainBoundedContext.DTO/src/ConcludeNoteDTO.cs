using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 发货单补充费用记录数据传输对象
    /// </summary>
    public class ConcludeNoteDTO
    {
        /// <summary>
        /// CompanyUserId is a non-nullable int, so an unset value reads as 0 rather than null;
        /// callers cannot tell "not supplied" from a real zero.
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// NoteId is kept as a string alongside the NoteNumber note number; the two are separate
        /// fields and neither is derived from the other here.
        /// </summary>
        public string NoteId { get; set; }
        /// <summary>
        /// 单号（面单编号）
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// 单据类型，1：发货单，2：装板单（面单编号）
        /// </summary>
        public string NoteNumberType { get; set; }

        /// <summary>
        /// 创建时间（面单编号）
        /// </summary>
        public DateTime? DataTime { get; set; }
        /// <summary>
        /// 关联号（面单编号）
        /// </summary>
        public string RelatedNumber { get; set; }
        /// <summary>
        /// 关联名称（面单编号）
        /// </summary>
        public string RelatedName { get; set; }
        /// <summary>
        /// 承运商单号（面单编号）
        /// </summary>
        public string CarrierNumber { get; set; }
        /// <summary>
        /// 总运费（面单编号）
        /// </summary>
        public decimal? TotalFreightFee { get; set; }
        /// <summary>
        /// 对账时间（面单编号）
        /// </summary>
        public DateTime? ReconciliationTime { get; set; }

        /// <summary>
        /// 对账备注（面单编号）
        /// </summary>
        public string ReconciliationRemark { get; set; }

        /// <summary>
        /// 最终尾程运费（补充总费用）
        /// </summary>
        public decimal? ConcludeFreightFee { get; set; }
        /// <summary>
        /// 集中处理费（最终尾程运费补充）
        /// </summary>
        public decimal? ConcludeHandlingFee { get; set; }
        /// <summary>
        /// 最终尾程运费补充记录备注
        /// </summary>
        public string ConcludeRemarkId { get; set; }
        /// <summary>
        /// 尾程运费补充备注
        /// </summary>
        public string ConcludeRemark { get; set; }
        /// <summary>
        /// 费用是否调整，0：未调整（默认），1：已调整
        /// </summary>
        public int ConcludeFlag { get; set; }
        /// <summary>
        /// 始发网点（权限控制字段）
        /// </summary>
        public string StationConcludeId { get; set; }
        /// <summary>
        /// 始发网点对账备注（权限控制字段）
        /// </summary>
        public string StationConcludeRemark { get; set; }
        /// <summary>
        /// 到件网点ID（权限控制字段）
        /// </summary>
        public string ReconciliationStationId { get; set; }
        /// <summary>
        /// 到件网点名称（权限控制字段）
        /// </summary>
        public string ReconciliationStationName { get; set; }
        /// <summary>
        /// 始发网点各部门补充费用（权限控制字段）
        /// </summary>
        public decimal? TotalHandlingFee { get; set; }

        /// <summary>
        /// 到达地
        /// </summary>
        public string ArrivalLocation { get; set; }

        //转单机构终止时间
        public DateTime? terminateTime { get; set; }

        /// <summary>
        /// 始发部门费用补充记录
        /// </summary>
        public List<ConcludeStationFeeDTO> StartConcludeStationList { get; set; }
        /// <summary>
        /// To部门费用补充记录
        /// </summary>
        public List<ConcludeStationFeeDTO> EndConcludeStationList { get; set; }

        /// <summary>
        /// ToString delegates to GetString, an extension from EvveRel.Domain.Seedwork (the only
        /// reason for that using), so log output follows whatever formatting that helper applies
        /// rather than a hand-written member list.
        /// </summary>
        public override string ToString()
        {
            // Kept as a single call so new properties appear in the output without editing this
            // method.
            return this.GetString();
        }
    }
}
