/*
 * Holds one receipt confirmation for a consignment note: the station, when it was handed in, the
 * staff member who handed it in, and the hand-in method. It only stores values and checks none of
 * them. ToString passes formatting to the GetString extension from EvveRel.Domain.Seedwork.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// ReceiptConfirmType is a free string, so codes outside the documented 1–3 are stored
    /// unchanged.
    /// </summary>
    public class ConsignmentReceiptConfirmDTO
    {
        /// <summary>
        /// The explicit public parameterless constructor lets callers use new() and object
        /// initializers. NoInlining keeps the constructor as its own call instead of being merged
        /// into callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ConsignmentReceiptConfirmDTO()
        {
        }

        /// <summary><para>收货回单确认流水主键</para></summary>
        public string ConsignmentReceiptConfirmId { get; set; }

        /// <summary><para>运单号</para></summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary><para>公司用户序号</para></summary>
        public int CompanyUserId { get; set; }

        /// <summary><para>网点ID</para></summary>
        public string StationId { get; set; }

        /// <summary><para>网点名称</para></summary>
        public string StationName { get; set; }

        /// <summary><para>收货回单上交时间</para></summary>
        public DateTime? ReceiptConfirmTime { get; set; }

        /// <summary><para>收货回单上交人ID</para></summary>
        public string ReceiptConfirmStaffId { get; set; }

        /// <summary><para>收货回单上交人姓名</para></summary>
        public string ReceiptConfirmStaffName { get; set; }

        /// <summary><para>收货回单上交方式(1：当面上交2：邮寄上交3：暂缓上交)</para></summary>
        public string ReceiptConfirmType { get; set; }

        /// <summary>
        /// NoInlining keeps ToString as a separate call frame, like the constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // GetString is an extension from EvveRel.Domain.Seedwork; without that using
            // directive this call does not compile.
            return this.GetString();
        }

    }
}
