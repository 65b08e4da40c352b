/*
 * Carries one split record of a consignment note as flat public get/set properties, with no logic
 * beyond ToString. It links the split back to its note and to a note detail by string ids. It
 * copies the goods, package, quantity, weight and volume figures, and it records stations and
 * staff as id and name pairs held side by side. Nullable number and time fields let a missing
 * value stay null instead of becoming zero or a default date. Nothing here checks the fields or
 * ties them together, so callers may set them in any order.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConsignmentNoteSplitRecordDTO
    {
        public String ConsignmentNoteSplitRecordId
        {
            get;
            set;
        }
        public String SplitNumber
        {
            get;
            set;
        }
        public String ConsignmentNoteId
        {
            get;
            set;
        }
        public String ConsignmentNoteDetailId
        {
            get;
            set;
        }
        public String GoodsName
        {
            get;
            set;
        }
        public String PackageName
        {
            get;
            set;
        }
        /// <summary>
        /// Quantity, Weight and Volume are nullable, so null means the figure was not given, which
        /// is not the same as an explicit zero.
        /// </summary>
        public int? Quantity
        {
            get;
            set;
        }
        public decimal? Weight
        {
            get;
            set;
        }
        /// <summary>
        /// The unit for Weight is kept as separate text, so Weight holds only the number.
        /// </summary>
        public String WeightUnit
        {
            get;
            set;
        }
        public decimal? Volume
        {
            get;
            set;
        }
        public DateTime? SplitTime
        {
            get;
            set;
        }
        public String SplitState
        {
            get;
            set;
        }
        public String NoteState
        {
            get;
            set;
        }
        public Int32? CompanyUserId
        {
            get;
            set;
        }
        public String ConsignmentNoteNumber
        {
            get;
            set;
        }
        public String GoodsDeliveryWay
        {
            get;
            set;
        }
        public String PickUpAddress
        {
            get;
            set;
        }
        public String ArrivalStationId
        {
            get;
            set;
        }
        public String ArrivalStationName
        {
            get;
            set;
        }
        public String CurrentStationId
        {
            get;
            set;
        }
        public String CurrentStationName
        {
            get;
            set;
        }
        public String SplitStationId
        {
            get;
            set;
        }
        public String SplitStationName
        {
            get;
            set;
        }
        public String SplitStaffId
        {
            get;
            set;
        }
        public String SplitStaffName
        {
            get;
            set;
        }
        public DateTime? ArrivalTime
        {
            get;
            set;
        }
        /// <summary>
        /// IsAbnormal and IsNotSplitDetail are flags stored as strings rather than bools, so no
        /// true/false check happens here.
        /// </summary>
        public String IsAbnormal
        {
            get;
            set;
        }
        public String IsNotSplitDetail
        {
            get;
            set;
        }
        /// <summary>
        /// The text comes from a GetString extension method brought into scope by the usings, since
        /// the class defines no such member itself.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
