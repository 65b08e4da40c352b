using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// stationcashdetail表DTO类
    /// </summary>
    public class StationCashDetailDTO
    {
        /// <summary>
        /// 缴款单明细ID
        /// </summary>
        public string DetailId { get; set; }
        /// <summary>
        /// 公司用户ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 站点ID
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 申请人ID
        /// </summary>
        public string StaffId { get; set; }
        /// <summary>
        /// 申请讯员姓名
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? ReportDate { get; set; }
        /// <summary>
        /// 相关类型
        /// </summary>
        public string MakeupType { get; set; }
        /// <summary>
        /// 相关单号
        /// </summary>
        public string NoteNumber { get; set; }
        /// <summary>
        /// 相关单号的状态
        /// </summary>
        public string NoteNumberType { get; set; }
        /// <summary>
        /// 关联单号
        /// </summary>
        public string RelatedNumber { get; set; }
        /// <summary>
        /// 单号站点类型
        /// </summary>
        public string NoteStationType { get; set; }
        /// <summary>
        /// 补录项目名称
        /// </summary>
        public string MakeupProjectName { get; set; }
        /// <summary>
        /// 原金额
        /// </summary>
        public decimal? OriginalAmount { get; set; }
        /// <summary>
        /// 核验金额
        /// </summary>
        public decimal? CheckAmount { get; set; }
        /// <summary>
        /// 原手续费
        /// </summary>
        public decimal? OriginalHandlingAmount { get; set; }
        /// <summary>
        /// 核账手续费
        /// </summary>
        public decimal? CheckHandlingAmount { get; set; }
        /// <summary>
        /// 原其他费
        /// </summary>
        public decimal? OriginalOtherAmount { get; set; }
        /// <summary>
        /// 核账其他费
        /// </summary>
        public decimal? CheckOtherAmount { get; set; }
        /// <summary>
        /// 核账备注
        /// </summary>
        public string CheckRemark { get; set; }
        /// <summary>
        /// 申请备注栏
        /// </summary>
        public string ReportRemark { get; set; }
        /// <summary>
        /// 核账时间
        /// </summary>
        public DateTime? CheckTime { get; set; }
        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }
        /// <summary>
        /// 新增时间
        /// </summary>
        public DateTime? DataTime { get; set; }
        /// <summary>
        /// 明细类型
        /// </summary>
        public string CashDetailType { get; set; }

        /// <summary>
        /// The output is meant for reading when tracing a remittance line: original and verified
        /// amounts, fees, remarks and dates. Most amount and date properties are nullable, so any
        /// text produced must cope with unset values. Changing this override changes the text every
        /// caller sees, so leave it delegating unless all callers are meant to get a different
        /// format.
        /// </summary>
        public override string ToString()
        {
            // This needs the Seedwork using for the GetString extension method. The System using
            // is only there for the DateTime properties, so removing either using breaks the
            // build.
            return this.GetString();
        }
    }
}
