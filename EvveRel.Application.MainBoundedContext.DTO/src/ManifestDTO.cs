using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{

    /// <summary>
    /// Carrier for one cargo manifest with its header fields and, at most, the linked loading,
    /// outsourcing or reconsignment note it points to. It holds no behaviour beyond text printing.
    /// </summary>
    public class ManifestDTO
    {
        /// <summary>
        ///获取设置 舱单主键
        ///</summary>
        public string ManifestId { get; set; }
        /// <summary>
        ///获取设置 总经理/用户ID
        ///</summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        ///获取设置 营业网点ID
        ///</summary>
        public string StationId { get; set; }
        /// <summary>
        ///获取设置 舱单编号
        ///</summary>
        public string ManifestNumber { get; set; }
        /// <summary>
        ///获取设置 舱单日期
        ///</summary>
        public Nullable<System.DateTime> ManifestDate { get; set; }
        /// <summary>
        ///获取设置 车牌照号
        ///</summary>
        public string VehicleNumber { get; set; }
        /// <summary>
        ///获取设置 承运商
        ///</summary>
        public string CarrierPartnerName { get; set; }
        /// <summary>
        ///获取设置 舱单类型
        ///</summary>
        public string ManifestType { get; set; }
        /// <summary>
        ///获取设置 是否关联标记
        ///</summary>
        public string HasNoteInfo { get; set; }
        /// <summary>
        /// The three note references are independent and any of them may be null. HasNoteInfo is a
        /// string flag and is not kept in step with these properties here.
        /// </summary>
        public LoadingNoteDTO LoadingNoteInfo { get; set; }
        public OutsourcingNoteDTO OutsourcingNoteInfo { get; set; }
        public ReconsignmentNoteDTO ReconsignmentNoteInfo { get; set; }


        /// <summary>
        /// Printing goes through the shared reflection helper, so adding or renaming a property
        /// changes the text output.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
