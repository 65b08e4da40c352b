/*
 * Holds one conclude record for a reconsignment note as mutable field-backed properties: note
 * identity, carrier and fee, station, handling staff, timestamps, offset data and gross profit
 * figures. Every setter stores its value unchanged and no getter computes anything, so the fee,
 * the freight total, the profit and the margin are only as consistent as the code that fills them.
 * A record can point at another instance of the same type through
 * OffsetConcludeReconsignmentRecord, alongside a separate string id for that record. All accessors
 * and ToString are marked NoInlining, and ToString delegates formatting to
 * RefectionExtensionMethod.GetString.
 */
using System.Runtime.CompilerServices;
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConcludeReconsignmentRecordDTO
    {
        /// <summary>
        /// Null until assigned; nothing here checks its format or uniqueness.
        /// </summary>
        private string concludeRecordId;
        /// <summary>
        /// A non-nullable int, so an unassigned record reports 0 rather than null.
        /// </summary>
        private int companyUserId;
        /// <summary>
        /// The note id and the note number are set separately, and nothing checks that they refer
        /// to the same note.
        /// </summary>
        private string reconsignmentNoteId;
        private string reconsignmentNoteNumber;
        private string carrierPartnerName;
        /// <summary>
        /// Nullable, so null means no fee was recorded; lifted decimal arithmetic on it yields null
        /// instead of treating null as 0.
        /// </summary>
        private decimal? reconsignmentFee;
        private string concludeRemark;
        private string stationId;
        private string stationName;
        /// <summary>
        /// The conclude time and the statistical time are distinct nullable values; nothing here
        /// sets one from the other or requires that they fall on the same day.
        /// </summary>
        private DateTime? concludeTime;
        private DateTime? concludeStatisticalTime;
        /// <summary>
        /// The handling staff id and name are independent strings, so nothing keeps the name in
        /// step with the id.
        /// </summary>
        private string staffId;
        private string staffName;
        /// <summary>
        /// The offset id and the offset time are both nullable and set independently, so a record
        /// can carry an id with a null time, or the reverse.
        /// </summary>
        private string offsetConcludeRecordId;
        private DateTime? offsetTime;
        /// <summary>
        /// None of these three figures is derived here: changing ReconsignmentFee or
        /// CountConcludeBasicFreightFee after GrossProfit was assigned leaves GrossProfit and
        /// GrossProfitMargin unchanged, and the scale of the margin is not fixed by this class.
        /// </summary>
        private decimal? countConcludeBasicFreightFee;
        private decimal? grossProfit;
        private decimal? grossProfitMargin;
        /// <summary>
        /// The calculation time and the calculating staff fields are filled only by callers and can
        /// be null even when the profit figures are set.
        /// </summary>
        private DateTime? grossProfitCalculateTime;
        private string calculateStaffId;
        /// <summary>
        /// CalculateStaffIdName is a plain string kept apart from CalculateStaffId, so the two can
        /// disagree.
        /// </summary>
        private string calculateStaffIdName;
        private string noteInputStaffName;
        /// <summary>
        /// A reference to another record of the same type, null by default; it can point at any
        /// instance, including this one.
        /// </summary>
        private ConcludeReconsignmentRecordDTO offsetConcludeReconsignmentRecord;

        /// <summary>
        /// 结案记录Id
        /// </summary>
        public string ConcludeRecordId
        {
            // Like every accessor here, marked NoInlining so the JIT keeps it as a separate call
            // instead of inlining it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.concludeRecordId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.concludeRecordId = value;
            }
        }

        /// <summary>
        /// 公司人员Id
        /// </summary>
        public int CompanyUserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.companyUserId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.companyUserId = value;
            }
        }

        /// <summary>
        /// 委托入厂单Id
        /// </summary>
        public string ReconsignmentNoteId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.reconsignmentNoteId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reconsignmentNoteId = value;
            }
        }

        /// <summary>
        /// 委托入厂单号
        /// </summary>
        public string ReconsignmentNoteNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.reconsignmentNoteNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reconsignmentNoteNumber = value;
            }
        }

        /// <summary>
        /// 承运单位名称
        /// </summary>
        public string CarrierPartnerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.carrierPartnerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.carrierPartnerName = value;
            }
        }

        /// <summary>
        /// 代发费
        /// </summary>
        public decimal? ReconsignmentFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.reconsignmentFee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.reconsignmentFee = value;
            }
        }

        /// <summary>
        /// 结案备注
        /// </summary>
        public string ConcludeRemark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.concludeRemark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.concludeRemark = value;
            }
        }

        /// <summary>
        /// 站点Id
        /// </summary>
        public string StationId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationId = value;
            }
        }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.stationName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.stationName = value;
            }
        }

        /// <summary>
        /// 结案时间
        /// </summary>
        public DateTime? ConcludeTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.concludeTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.concludeTime = value;
            }
        }

        /// <summary>
        /// 流水日期
        /// </summary>
        public DateTime? ConcludeStatisticalTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.concludeStatisticalTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.concludeStatisticalTime = value;
            }
        }

        /// <summary>
        /// 经办人Id
        /// </summary>
        public string StaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.staffId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.staffId = value;
            }
        }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string StaffName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.staffName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.staffName = value;
            }
        }

        /// <summary>
        /// 红冲结案记录Id
        /// </summary>
        public string OffsetConcludeRecordId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.offsetConcludeRecordId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This string is not synchronised with the nested record: assigning an offset
                // record whose ConcludeRecordId is "B" leaves this value as it was.
                this.offsetConcludeRecordId = value;
            }
        }

        /// <summary>
        /// 红冲时间
        /// </summary>
        public DateTime? OffsetTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.offsetTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.offsetTime = value;
            }
        }

        /// <summary>
        /// 结案时总运费
        /// </summary>
        public decimal? CountConcludeBasicFreightFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.countConcludeBasicFreightFee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.countConcludeBasicFreightFee = value;
            }
        }

        /// <summary>
        /// 毛利润
        /// </summary>
        public decimal? GrossProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.grossProfit;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.grossProfit = value;
            }
        }

        /// <summary>
        /// 毛利率
        /// </summary>
        public decimal? GrossProfitMargin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.grossProfitMargin;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.grossProfitMargin = value;
            }
        }

        /// <summary>
        /// 毛利计算时间
        /// </summary>
        public DateTime? GrossProfitCalculateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.grossProfitCalculateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.grossProfitCalculateTime = value;
            }
        }

        /// <summary>
        /// 毛利计算经办人(人员Id)
        /// </summary>
        public string CalculateStaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.calculateStaffId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.calculateStaffId = value;
            }
        }

        /// <summary>
        /// 毛利计算经办人(人员姓名)
        /// </summary>
        public string CalculateStaffIdName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.calculateStaffIdName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.calculateStaffIdName = value;
            }
        }

        /// <summary>
        /// 录单经办人姓名
        /// </summary>
        public string NoteInputStaffName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.noteInputStaffName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.noteInputStaffName = value;
            }
        }

        /// <summary>
        /// 红冲记录
        /// </summary>
        public ConcludeReconsignmentRecordDTO OffsetConcludeReconsignmentRecord
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.offsetConcludeReconsignmentRecord;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Stores the given reference without copying it, so later changes made through
                // that object are visible through this property as well.
                this.offsetConcludeReconsignmentRecord = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Formatting is left to RefectionExtensionMethod.GetString with this type as the
            // argument; what it prints for the nested offset record depends entirely on that
            // helper.
            return RefectionExtensionMethod.GetString<ConcludeReconsignmentRecordDTO>(this);
        }
    }
}
