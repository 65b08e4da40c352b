/*
 * Defines the data transfer shapes for an arrival report: one report header and the detail rows
 * that belong to it. Both classes are plain property bags, where each public property reads and
 * writes a private backing field with no validation, conversion or change tracking. A caller fills
 * a header with station, staff, timing and total fields and attaches a list of
 * ArrivalReportDetailDTO rows. Header and rows share the ArrivalReportId value. Both override
 * ToString by calling the GetString extension imported from EvveRel.Domain.Seedwork.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO {
    /// <summary>
    /// Report header. Most fields are nullable, so null means "not supplied" rather than zero or
    /// the default date. The only exceptions are CompanyUserId and the reference-typed strings and
    /// list.
    /// </summary>
    public class ArrivalReportDTO {
        #region Property:ArrivalReportId 到达报表编号;
        /// <summary>
        /// String key for the report. Each detail row repeats it in its own ArrivalReportId, but
        /// nothing here keeps the two in step, so code that builds or edits a report must set both.
        /// </summary>
        private string _ArrivalReportId;

        public string ArrivalReportId {
            get { return _ArrivalReportId; }
            set { _ArrivalReportId = value; }
        }
        #endregion
        #region Property:CompanyUserId 车主ID;
        /// <summary>
        /// Non-nullable int, so a header that never had it assigned reads as 0 and cannot be told
        /// apart from a real value of 0.
        /// </summary>
        private int _CompanyUserId;

        public int CompanyUserId {
            get { return _CompanyUserId; }
            set { _CompanyUserId = value; }
        }
        #endregion
        #region Property:ReportDate 报表日期;
        /// <summary>
        /// Nullable, so a report may carry no date at all. Consumers that filter or sort by date
        /// must handle null.
        /// </summary>
        private DateTime? _ReportDate;

        public DateTime? ReportDate {
            get { return _ReportDate; }
            set { _ReportDate = value; }
        }
        #endregion
        #region Property:StationId 网点编号;
        private string _StationId;

        public string StationId {
            get { return _StationId; }
            set { _StationId = value; }
        }
        #endregion
        #region Property:StationName 网点名称;
        private string _StationName;

        public string StationName {
            get { return _StationName; }
            set { _StationName = value; }
        }
        #endregion
        #region Property:DataSubmitState 数据提交状态;
        /// <summary>
        /// Free-form string. The setter accepts any text, including null, and checks it against no
        /// fixed set of states.
        /// </summary>
        private string _DataSubmitState;

        public string DataSubmitState {
            get { return _DataSubmitState; }
            set { _DataSubmitState = value; }
        }
        #endregion
        #region Property:StationSubmitTime 结算时间;
        /// <summary>
        /// The station submit time and the financial confirm time below are independent nullable
        /// fields. Nothing here requires one to be set before the other or keeps them in
        /// chronological order.
        /// </summary>
        private DateTime? _StationSubmitTime;

        public DateTime? StationSubmitTime {
            get { return _StationSubmitTime; }
            set { _StationSubmitTime = value; }
        }
        #endregion
        #region Property:StationStaffId 结算站结算员编号;
        /// <summary>
        /// The station staff id, name and post name are separate strings, not a reference to a
        /// staff record. Changing one does not update the others.
        /// </summary>
        private string _StationStaffId;

        public string StationStaffId {
            get { return _StationStaffId; }
            set { _StationStaffId = value; }
        }
        #endregion
        #region Property:StationStaffName 结算站结算员名称;
        private string _StationStaffName;

        public string StationStaffName {
            get { return _StationStaffName; }
            set { _StationStaffName = value; }
        }
        #endregion
        #region Property:StationStaffPostName 结算站岗位名称;
        private string _StationStaffPostName;

        public string StationStaffPostName {
            get { return _StationStaffPostName; }
            set { _StationStaffPostName = value; }
        }
        #endregion
        #region Property:FinancialSubmitTime 财务确认时间;
        private DateTime? _FinancialSubmitTime;

        public DateTime? FinancialSubmitTime {
            get { return _FinancialSubmitTime; }
            set { _FinancialSubmitTime = value; }
        }
        #endregion
        #region Property:FinancialStaffId 财务员编号;
        private string _FinancialStaffId;

        public string FinancialStaffId {
            get { return _FinancialStaffId; }
            set { _FinancialStaffId = value; }
        }
        #endregion
        #region Property:FinancialStaffName 财务员名称;
        private string _FinancialStaffName;

        public string FinancialStaffName {
            get { return _FinancialStaffName; }
            set { _FinancialStaffName = value; }
        }
        #endregion
        #region Property:CountLoadingNote 装车单数;
        /// <summary>
        /// This count and the following fees and counts are header totals stored as nullable ints.
        /// Nothing in this class derives them from ArrivalReportDetailList. For example, three
        /// detail rows with ArticleNumber 2, 4 and 1 leave CountDelivery unchanged; it stays
        /// whatever value was assigned.
        /// </summary>
        private int? _CountLoadingNote;

        public int? CountLoadingNote {
            get { return _CountLoadingNote; }
            set { _CountLoadingNote = value; }
        }
        #endregion
        #region Property:PayVehicleFee 付车费;
        /// <summary>
        /// Fees use int?, so any amount assigned here is a whole number. A fractional amount would
        /// have to be rounded or truncated by whoever sets it.
        /// </summary>
        private int? _PayVehicleFee;

        public int? PayVehicleFee {
            get { return _PayVehicleFee; }
            set { _PayVehicleFee = value; }
        }
        #endregion
        #region Property:CountOutsourcingNote 外协入站数;
        private int? _CountOutsourcingNote;

        public int? CountOutsourcingNote {
            get { return _CountOutsourcingNote; }
            set { _CountOutsourcingNote = value; }
        }
        #endregion
        #region Property:PayOutsourcingFreightFee 外协支付运费;
        private int? _PayOutsourcingFreightFee;

        public int? PayOutsourcingFreightFee {
            get { return _PayOutsourcingFreightFee; }
            set { _PayOutsourcingFreightFee = value; }
        }
        #endregion
        #region Property:HandlingFee 搬运费;
        private int? _HandlingFee;

        public int? HandlingFee {
            get { return _HandlingFee; }
            set { _HandlingFee = value; }
        }
        #endregion
        #region Property:CountDelivery 交付件数;
        private int? _CountDelivery;

        public int? CountDelivery {
            get { return _CountDelivery; }
            set { _CountDelivery = value; }
        }
        #endregion
        #region Property:CountReceipt 回单件数;
        private int? _CountReceipt;

        public int? CountReceipt {
            get { return _CountReceipt; }
            set { _CountReceipt = value; }
        }
        #endregion
        #region Property:OperationReadTime 读取时间;
        /// <summary>
        /// Nullable timestamp, left null until a caller assigns it. No property of this class sets
        /// it automatically.
        /// </summary>
        private DateTime? _OperationReadTime;

        public DateTime? OperationReadTime {
            get { return _OperationReadTime; }
            set { _OperationReadTime = value; }
        }
        #endregion
        #region Property:ArrivalReportDetailList 到达报表明细列表;
        /// <summary>
        /// Starts as null, not an empty list. Readers must check for null before iterating. The
        /// setter stores the caller's list reference, so later adds or removes on that list show
        /// through this property.
        /// </summary>
        private List<ArrivalReportDetailDTO> _ArrivalReportDetailList;

        public List<ArrivalReportDetailDTO> ArrivalReportDetailList {
            get { return _ArrivalReportDetailList; }
            set { _ArrivalReportDetailList = value; }
        }
        #endregion
        /// <summary>
        /// Returns whatever text the GetString extension from EvveRel.Domain.Seedwork builds for
        /// this object.
        /// </summary>
        public override string ToString() {
            return this.GetString();
        }
    }
    #region Class:ArrivalReportDetailDTO 到达报表明细
    /// <summary>
    /// One row of an arrival report, describing one consignment note's loading or delivery
    /// operation together with its destination and consignee contact fields.
    /// </summary>
    public class ArrivalReportDetailDTO {
        #region Property:ArrivalReportId 到达报表编号;
        /// <summary>
        /// Links the row to its header by value only. A row can be created or moved without this
        /// matching the parent's ArrivalReportId.
        /// </summary>
        private string _ArrivalReportId;

        public string ArrivalReportId {
            get { return _ArrivalReportId; }
            set { _ArrivalReportId = value; }
        }
        #endregion
        #region Property:ArrivalReportDetailId 到达报表明细编号;
        /// <summary>
        /// Nullable long, so a row that has not yet been given an id reads as null, not 0.
        /// </summary>
        private long? _ArrivalReportDetailId;

        public long? ArrivalReportDetailId {
            get { return _ArrivalReportDetailId; }
            set { _ArrivalReportDetailId = value; }
        }
        #endregion
        #region Property:LoadingTime 装车时间;
        /// <summary>
        /// Loading time and delivery time are both nullable. A row can carry either, both or
        /// neither, whatever its OperationType says.
        /// </summary>
        private DateTime? _LoadingTime;

        public DateTime? LoadingTime {
            get { return _LoadingTime; }
            set { _LoadingTime = value; }
        }
        #endregion
        #region Property:DeliveryTime 配送时间;
        private DateTime? _DeliveryTime;

        public DateTime? DeliveryTime {
            get { return _DeliveryTime; }
            set { _DeliveryTime = value; }
        }
        #endregion
        #region Property:TargetStationId 目的地编号;
        private string _TargetStationId;

        public string TargetStationId {
            get { return _TargetStationId; }
            set { _TargetStationId = value; }
        }
        #endregion
        #region Property:TargetStationName 目的地名称;
        private string _TargetStationName;

        public string TargetStationName {
            get { return _TargetStationName; }
            set { _TargetStationName = value; }
        }
        #endregion
        #region Property:Contacts 联系人;
        private string _Contacts;

        public string Contacts {
            get { return _Contacts; }
            set { _Contacts = value; }
        }
        #endregion
        #region Property:Address 收货地址;
        private string _Address;

        public string Address {
            get { return _Address; }
            set { _Address = value; }
        }
        #endregion
        #region Property:Tel 收货人电话;
        private string _Tel;

        public string Tel {
            get { return _Tel; }
            set { _Tel = value; }
        }
        #endregion
        #region Property:OperationType 操作类型:装车、送货;
        /// <summary>
        /// Plain string. The values named in the region label are not enforced, so comparisons
        /// against it must match exact text.
        /// </summary>
        private string _OperationType;

        public string OperationType {
            get { return _OperationType; }
            set { _OperationType = value; }
        }
        #endregion
        #region Property:ConsignmentNoteId 承运单号;
        private string _ConsignmentNoteId;

        public string ConsignmentNoteId {
            get { return _ConsignmentNoteId; }
            set { _ConsignmentNoteId = value; }
        }
        #endregion
        #region Property:ArticleNumber 运单货品件数;
        /// <summary>
        /// Per-note piece and receipt counts. They are not summed into the header's CountDelivery
        /// or CountReceipt by this class.
        /// </summary>
        private int? _ArticleNumber;

        public int? ArticleNumber {
            get { return _ArticleNumber; }
            set { _ArticleNumber = value; }
        }
        #endregion
        #region Property:ConsigneeReceiptNumber 运单回单件数;
        private int? _ConsigneeReceiptNumber;

        public int? ConsigneeReceiptNumber {
            get { return _ConsigneeReceiptNumber; }
            set { _ConsigneeReceiptNumber = value; }
        }
        #endregion
        #region Property:ConsignmentNoteState 承运单号状态;
        /// <summary>
        /// Free-form string, separate from the header's DataSubmitState. No check ties the two
        /// together.
        /// </summary>
        private string _ConsignmentNoteState;

        public string ConsignmentNoteState {
            get { return _ConsignmentNoteState; }
            set { _ConsignmentNoteState = value; }
        }
        #endregion
        #region Property:OPAddress 揽件地址;
        private string _OPAddress;
        public string OPAddress {
            get { return _OPAddress; }
            set { _OPAddress = value; }
        }
        #endregion

        /// <summary>
        /// Returns whatever text the GetString extension builds for this row.
        /// </summary>
        public override string ToString() {
            return this.GetString();
        }
    }
    #endregion
}
