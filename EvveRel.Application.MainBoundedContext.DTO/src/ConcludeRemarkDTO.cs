using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Conclusion remark on a document, keyed by NoteNumber together with NoteNumberType; the staff
    /// member is held both as the int CompanyUserId and as the string StaffId, which are separate
    /// fields.
    /// </summary>
    public class ConcludeRemarkDTO
    {
        /// <summary>
        /// 结论备注表Id
        /// </summary>
        public string ConcludeRemarkId { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// 单据号类型
        /// </summary>
        public string NoteNumberType { get; set; }

        /// <summary>
        /// 结论类型
        /// </summary>
        public string ConcludeType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public String StaffId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// Text form comes from RefectionExtensionMethod.GetString on this instance, so renamed or
        /// added properties change the output without edits here.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
