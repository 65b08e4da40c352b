using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 结算运单记录DTO
    /// </summary>
    public class ConcludeConsignmentRecordDTO
    {
        #region 属性

        /// <summary>
        /// 结算记录Id
        /// </summary>
        private string _concludeRecordId;
        /// <summary>
        /// 结算记录Id
        /// </summary>
        public string ConcludeRecordId
        {
            get { return _concludeRecordId; }
            set { _concludeRecordId = value; }
        }

        /// <summary>
        /// 公司员工Id
        /// </summary>
        private int _companyUserId;
        /// <summary>
        /// 公司员工Id
        /// </summary>
        public int CompanyUserId
        {
            // As a plain int this Id defaults to 0 when unset, unlike the string Ids, which
            // default to null.
            get { return _companyUserId; }
            set { _companyUserId = value; }
        }

        /// <summary>
        /// 运单图片Id
        /// </summary>
        private string _consignmentNoteId;
        /// <summary>
        /// 运单图片Id
        /// </summary>
        public string ConsignmentNoteId
        {
            get { return _consignmentNoteId; }
            set { _consignmentNoteId = value; }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        private string _consignmentNoteNumber;
        /// <summary>
        /// 运单号
        /// </summary>
        public string ConsignmentNoteNumber
        {
            get { return _consignmentNoteNumber; }
            set { _consignmentNoteNumber = value; }
        }

        /// <summary>
        /// 托运人
        /// </summary>
        private string _consignorName;
        /// <summary>
        /// 托运人
        /// </summary>
        public string ConsignorName
        {
            get { return _consignorName; }
            set { _consignorName = value; }
        }

        /// <summary>
        /// 货物名称
        /// </summary>
        private string _goodsName;
        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName
        {
            get { return _goodsName; }
            set { _goodsName = value; }
        }

        /// <summary>
        /// 票数
        /// </summary>
        private int? _totalQuantity;
        /// <summary>
        /// 票数
        /// </summary>
        public int? TotalQuantity
        {
            // Nullable, so a missing count stays null rather than 0.
            get { return _totalQuantity; }
            set { _totalQuantity = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        private decimal? _totalWeight;
        /// <summary>
        /// 重量
        /// </summary>
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            set { _totalWeight = value; }
        }

        /// <summary>
        /// 体积
        /// </summary>
        private decimal? _totalVolume;
        /// <summary>
        /// 体积
        /// </summary>
        public decimal? TotalVolume
        {
            get { return _totalVolume; }
            set { _totalVolume = value; }
        }

        /// <summary>
        /// 基本运费
        /// </summary>
        private decimal? _basicFreightFee;
        /// <summary>
        /// 基本运费
        /// </summary>
        public decimal? BasicFreightFee
        {
            // All fee amounts are nullable, so null (not entered) is kept apart from 0. In C#
            // lifted arithmetic any null operand makes the sum null: 10m + null + 5m gives null,
            // not 15m. Totals need GetValueOrDefault() or an explicit rule for missing fees.
            get { return _basicFreightFee; }
            set { _basicFreightFee = value; }
        }

        /// <summary>
        /// 提货费
        /// </summary>
        private decimal? _pickUpFee;
        /// <summary>
        /// 提货费
        /// </summary>
        public decimal? PickUpFee
        {
            get { return _pickUpFee; }
            set { _pickUpFee = value; }
        }

        /// <summary>
        /// 送货费
        /// </summary>
        private decimal? _deliveryFee;
        /// <summary>
        /// 送货费
        /// </summary>
        public decimal? DeliveryFee
        {
            get { return _deliveryFee; }
            set { _deliveryFee = value; }
        }

        /// <summary>
        /// 转车费
        /// </summary>
        private decimal? _reconsignmentFee;
        /// <summary>
        /// 转车费
        /// </summary>
        public decimal? ReconsignmentFee
        {
            get { return _reconsignmentFee; }
            set { _reconsignmentFee = value; }
        }

        /// <summary>
        /// 其它费
        /// </summary>
        private decimal? _otherFee;
        /// <summary>
        /// 其它费
        /// </summary>
        public decimal? OtherFee
        {
            get { return _otherFee; }
            set { _otherFee = value; }
        }

        /// <summary>
        /// 保价运输计
        /// </summary>
        private decimal? _valueInsuredTransport;
        /// <summary>
        /// 保价运输计
        /// </summary>
        public decimal? ValueInsuredTransport
        {
            get { return _valueInsuredTransport; }
            set { _valueInsuredTransport = value; }
        }

        /// <summary>
        /// 货运保险费
        /// </summary>
        private decimal? _freightInsurance;
        /// <summary>
        /// 货运保险费
        /// </summary>
        public decimal? FreightInsurance
        {
            get { return _freightInsurance; }
            set { _freightInsurance = value; }
        }

        /// <summary>
        /// 代收货款手续费
        /// </summary>
        private decimal? _intermediaryFee;
        /// <summary>
        /// 代收货款手续费
        /// </summary>
        public decimal? IntermediaryFee
        {
            get { return _intermediaryFee; }
            set { _intermediaryFee = value; }
        }

        /// <summary>
        /// 代收货款
        /// </summary>
        private decimal? _collectionGoodsPayment;
        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal? CollectionGoodsPayment
        {
            // Cash on delivery sits beside the fees but is a separate amount from the handling fee
            // in IntermediaryFee. Keep the two apart when adding up totals.
            get { return _collectionGoodsPayment; }
            set { _collectionGoodsPayment = value; }
        }

        /// <summary>
        /// 应收运费
        /// </summary>
        private decimal? _concludeBasicFreightFee;
        /// <summary>
        /// 应收运费
        /// </summary>
        public decimal? ConcludeBasicFreightFee
        {
            // This amount due is stored as its own value and is not worked out from the fee
            // properties here, so changing a fee does not change it.
            get { return _concludeBasicFreightFee; }
            set { _concludeBasicFreightFee = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _concludeRemark;
        /// <summary>
        /// 备注
        /// </summary>
        public string ConcludeRemark
        {
            get { return _concludeRemark; }
            set { _concludeRemark = value; }
        }

        /// <summary>
        /// 站部Id
        /// </summary>
        private string _stationId;
        /// <summary>
        /// 站部Id
        /// </summary>
        public string StationId
        {
            get { return _stationId; }
            set { _stationId = value; }
        }

        /// <summary>
        /// 站部
        /// </summary>
        private string _stationName;
        /// <summary>
        /// 站部
        /// </summary>
        public string StationName
        {
            get { return _stationName; }
            set { _stationName = value; }
        }

        /// <summary>
        /// 结算时间
        /// </summary>
        private System.DateTime? _concludeTime;
        /// <summary>
        /// 结算时间
        /// </summary>
        public System.DateTime? ConcludeTime
        {
            get { return _concludeTime; }
            set { _concludeTime = value; }
        }

        /// <summary>
        /// 统计时间
        /// </summary>
        private System.DateTime? _concludeStatisticalTime;
        /// <summary>
        /// 统计时间
        /// </summary>
        public System.DateTime? ConcludeStatisticalTime
        {
            // This is a second timestamp kept apart from ConcludeTime. The two may differ, and
            // reports that group by period should pick one on purpose.
            get { return _concludeStatisticalTime; }
            set { _concludeStatisticalTime = value; }
        }

        /// <summary>
        /// 结算人Id
        /// </summary>
        private string _staffId;
        /// <summary>
        /// 结算人Id
        /// </summary>
        public string StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        /// <summary>
        /// 结算人
        /// </summary>
        private string _staffName;
        /// <summary>
        /// 结算人
        /// </summary>
        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        /// <summary>
        /// 抵消结算记录Id
        /// </summary>
        private string _offsetConcludeRecordId;
        /// <summary>
        /// 抵消结算记录Id
        /// </summary>
        public string OffsetConcludeRecordId
        {
            // This Id and the record object below are set separately, and nothing here keeps them
            // in step. Either one can be null while the other is filled.
            get { return _offsetConcludeRecordId; }
            set { _offsetConcludeRecordId = value; }
        }

        /// <summary>
        /// 抵消时间
        /// </summary>
        private System.DateTime? _offsetTime;
        /// <summary>
        /// 抵消时间
        /// </summary>
        public System.DateTime? OffsetTime
        {
            // Null when no reversing settlement has been recorded for this record.
            get { return _offsetTime; }
            set { _offsetTime = value; }
        }

        /// <summary>
        /// 批单录入员
        /// </summary>
        private string _noteInputStaffName;
        /// <summary>
        /// 批单录入员
        /// </summary>
        public string NoteInputStaffName
        {
            get { return _noteInputStaffName; }
            set { _noteInputStaffName = value; }
        }

        /// <summary>
        /// 抵消结算运单记录
        /// </summary>
        private ConcludeConsignmentRecordDTO _offsetConcludeConsignmentRecord;
        /// <summary>
        /// 抵消结算运单记录
        /// </summary>
        public ConcludeConsignmentRecordDTO OffsetConcludeConsignmentRecord
        {
            // The type refers to itself, and nothing here stops a record from pointing at itself
            // or two records from pointing at each other. Any code that walks this chain, such as
            // printing or mapping, has to cope with a loop.
            get { return _offsetConcludeConsignmentRecord; }
            set { _offsetConcludeConsignmentRecord = value; }
        }

        #endregion

        /// <summary>
        /// NoInlining stops the JIT from folding this method into its callers, so ToString always
        /// runs as its own stack frame and shows up by name in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // ToString delegates to the GetString helper from the imported namespaces, so printed
            // output follows that helper and changes when it changes.
            return this.GetString();
        }
    }
}
