/*
 * Carries one tray use record between layers as a flat set of settable properties, with no checks
 * or behavior beyond its text form. Station, consignment note and tray identifiers are strings,
 * while payment amount, fee and discount are nullable decimals, so a record can leave them out.
 * The region below groups the columns shown on the tray use record screen.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConsignmentTrayUseRecordDTO
    {
        /// <summary>
        /// A plain int, so it reads 0 when never assigned, unlike the nullable members.
        /// </summary>
        public int CompanyUserId
        {
            get;
            set;
        }
        public string StationId
        {
            get;
            set;
        }
        public string StationName
        {
            get;
            set;
        }
        public string ConsignmentNoteId
        {
            get;
            set;
        }
        public string ConsignmentNoteNumber
        {
            get;
            set;
        }
        public string TrayNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an unset amount stays null instead of defaulting to 0.
        /// </summary>
        public decimal? PaymentAmount
        {
            get;
            set;
        }
        public DateTime? PaymentTime
        {
            get
            ;
            set;
        }
        public string TrayType
        {
            get;
            set;
        }
        public decimal? TrayUseFee
        {
            get;
            set;
        }
        public decimal? Discount
        {
            get;
            set;
        }

        #region 托盘使用记录界面的列
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? OperateDate { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public string TrayOperateType { get; set; }

        /// <summary>
        /// 托盘编码
        /// </summary>
        public string TrayCode { get; set; }

        /// <summary>
        /// 托盘数量
        /// </summary>
        public int? TrayQuantity { get; set; }

        /// <summary>
        /// 网点耗费数量
        /// </summary>
        public decimal? ConsumedQuantityStation { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OperatorName { get; set; }
        #endregion
        /// <summary>
        /// Logging or string interpolation of this object uses whatever GetString builds from it.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
