using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
	/// <summary>
    /// 线路信息
    /// </summary>
    public class FCC_LineDTO
    {
        ///<summary>
        /// 自动编号
        ///</summary>
        public string LineId { get; set; }
        ///<summary>
        /// 公司用户Id
        ///</summary>
        public int CompanyUserId { get; set; }
        ///<summary>
        /// 始发地
        ///</summary>
        public string StartLocation { get; set; }
        ///<summary>
        /// 目的地
        ///</summary>
        public string ArrivalLocation { get; set; }
        ///<summary>
        /// 描述
        ///</summary>
        public string Remark { get; set; }
        ///<summary>
        /// 线路类型
        ///</summary>
        public string LineType { get; set; }
        ///<summary>
        /// 录入时间
        ///</summary>
        public DateTime? InputTime { get; set; }
        ///<summary>
        /// 录入站点
        ///</summary>
        public string StationId { get; set; }
        ///<summary>
        /// 站点名称
        ///</summary>
        public string StationName { get; set; }
        ///<summary>
        /// 录入员
        ///</summary>
        public string StaffId { get; set; }
        ///<summary>
        /// 录入员名称
        ///</summary>
        public string StaffName { get; set; }
        ///<summary>
        /// 反向线路编号
        ///</summary>
        public string ReturnLineId { get; set; }

        ///<summary>
        /// fcc_line_detail list
        ///</summary>
        public List<FCC_LineDetailDTO> FCC_LineDetailDTOList { get; set; }

        /// <summary>
        /// Overriding ToString means logging, string concatenation and debugger views of a line
        /// show whatever GetString produces rather than the type name, so a change to that helper
        /// changes every such output.
        /// </summary>
        public override string ToString()
        {
            // The class defines no GetString member, so this call resolves to a helper from an
            // imported namespace; removing the EvveRel.Domain.Seedwork using would likely stop
            // this line compiling.
            return this.GetString();
        }
	}
}
