/*
 * Carries one delivery-note relation record as a plain mutable object. Every value lives in a
 * private field that is read and written only through its matching property, with no constructor
 * logic, validation or cross-field checks. Values that may be absent use Nullable<int>,
 * Nullable<decimal> or Nullable<DateTime>, so null stands for "not set" instead of zero or
 * DateTime.MinValue, and strings simply start as null. Each accessor is marked NoInlining, so the
 * JIT emits every get and set as a real call rather than folding it into the caller. ToString
 * hands the whole object to the GetString extension method, so its text output is whatever that
 * method builds from this instance.
 */
using EvveRel.Domain.Seedwork;
using System.Text;
using System;
using System.Runtime.CompilerServices;


namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Concept Document Delivery Code Information Entity
    /// </summary>
    public class ConsignmentRelationDTO
    {
        /// <summary>
        /// Backing field for the relation's own key. It is stored as a string, unlike the int?
        /// company IDs, and stays null until a caller assigns it. Nothing here checks for empty or
        /// duplicate keys.
        /// </summary>
        private string consignmentRelationId;
    
        /// <summary>
        /// Delivery Note Relation ID
        /// </summary>
        public string ConsignmentRelationId { [MethodImpl(MethodImplOptions.NoInlining)] get { return consignmentRelationId; } [MethodImpl(MethodImplOptions.NoInlining)] set { consignmentRelationId = value; } }
        
        /// <summary>
        /// Nullable so that a missing company reads as null rather than 0. Callers must check
        /// HasValue before using .Value, which throws InvalidOperationException on null.
        /// </summary>
        private Nullable<int> companyUserId;
        /// <summary>
        /// User company ID
        /// </summary>
        public Nullable<int> CompanyUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return companyUserId; } [MethodImpl(MethodImplOptions.NoInlining)] set { companyUserId = value; } }
        
        private string stationId;
        /// <summary>
        /// Factory ID
        /// </summary>
        public string StationId { [MethodImpl(MethodImplOptions.NoInlining)] get { return stationId; } [MethodImpl(MethodImplOptions.NoInlining)] set { stationId = value; } }
        
        /// <summary>
        /// The ConsignmentNoteId/ConsignmentNoteNumber pair and the
        /// NoteId/NoteNumber/NoteNumberType group are independent fields. Setting one member never
        /// updates or clears the others, so callers must keep them consistent themselves.
        /// </summary>
        private string consignmentNoteId;
        /// <summary>
        /// Delivery note ID
        /// </summary>
        public string ConsignmentNoteId { [MethodImpl(MethodImplOptions.NoInlining)] get { return consignmentNoteId; } [MethodImpl(MethodImplOptions.NoInlining)] set { consignmentNoteId = value; } }
        
        private string consignmentNoteNumber;
        /// <summary>
        /// Delivery Note Number
        /// </summary>
        public string ConsignmentNoteNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return consignmentNoteNumber; } [MethodImpl(MethodImplOptions.NoInlining)] set { consignmentNoteNumber = value; } }
        
        /// <summary>
        /// Held as text, so leading zeros or non-numeric characters are kept exactly as set, and no
        /// parsing happens here.
        /// </summary>
        private string splitNumber;
        /// <summary>
        /// Split Number
        /// </summary>
        public string SplitNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return splitNumber; } [MethodImpl(MethodImplOptions.NoInlining)] set { splitNumber = value; } }
        
        private string noteId;
        /// <summary>
        /// Other ticket ID
        /// </summary>
        public string NoteId { [MethodImpl(MethodImplOptions.NoInlining)] get { return noteId; } [MethodImpl(MethodImplOptions.NoInlining)] set { noteId = value; } }
        
        private string noteNumber;
        /// <summary>
        /// Other ticket numbers
        /// </summary>
        public string NoteNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return noteNumber; } [MethodImpl(MethodImplOptions.NoInlining)] set { noteNumber = value; } }
        
        private string noteNumberType;
        /// <summary>
        /// Other ticket types
        /// </summary>
        public string NoteNumberType { [MethodImpl(MethodImplOptions.NoInlining)] get { return noteNumberType; } [MethodImpl(MethodImplOptions.NoInlining)] set { noteNumberType = value; } }
        
        /// <summary>
        /// Null means no entry time was recorded. A DateTime keeps its Kind unchanged, so a UTC
        /// value and a local value are not normalised to each other here.
        /// </summary>
        private Nullable<System.DateTime> inputTime;
        /// <summary>
        /// Entry time
        /// </summary>
        public Nullable<System.DateTime> InputTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return inputTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { inputTime = value; } }
        
        private string staffId;
        /// <summary>
        /// Entry staff
        /// </summary>
        public string StaffId { [MethodImpl(MethodImplOptions.NoInlining)] get { return staffId; } [MethodImpl(MethodImplOptions.NoInlining)] set { staffId = value; } }
        
        /// <summary>
        /// Together with CooperationStationId this identifies the partner side. Both use the same
        /// types and names as in CooperationCarrierDTO, so the two values can be copied across
        /// without conversion.
        /// </summary>
        private Nullable<int> cooperationCompanyUserId;
        /// <summary>
        /// Cooperative unit
        /// </summary>
        public Nullable<int> CooperationCompanyUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationCompanyUserId; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationCompanyUserId = value; } }
        
        private string cooperationStationId;
        /// <summary>
        /// Partner plant
        /// </summary>
        public string CooperationStationId { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationStationId; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationStationId = value; } }
        
        /// <summary>
        /// The Change* fields mirror ConsignmentNoteId, ConsignmentNoteNumber, InputTime and
        /// StaffId for a replacement note. Setting them does not overwrite the originals, so old
        /// and new values coexist on one object.
        /// </summary>
        private string changeConsignmentNoteId;
        /// <summary>
        /// Change the delivery note ID
        /// </summary>
        public string ChangeConsignmentNoteId { [MethodImpl(MethodImplOptions.NoInlining)] get { return changeConsignmentNoteId; } [MethodImpl(MethodImplOptions.NoInlining)] set { changeConsignmentNoteId = value; } }
        
        private string changeConsignmentNoteNumber;
        /// <summary>
        /// Change the delivery note number
        /// </summary>
        public string ChangeConsignmentNoteNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return changeConsignmentNoteNumber; } [MethodImpl(MethodImplOptions.NoInlining)] set { changeConsignmentNoteNumber = value; } }
        
        private Nullable<System.DateTime> changeInputTime;
        /// <summary>
        /// Replacement time
        /// </summary>
        public Nullable<System.DateTime> ChangeInputTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return changeInputTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { changeInputTime = value; } }
        
        /// <summary>
        /// No ordering is enforced between RefuseTime, ChangeInputTime, AppointmentTime, FinishTime
        /// and InputTime. Any of them may be null, or earlier than another.
        /// </summary>
        private Nullable<System.DateTime> refuseTime;
        /// <summary>
        /// Rejected delivery time
        /// </summary>
        public Nullable<System.DateTime> RefuseTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return refuseTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { refuseTime = value; } }
    
        private string changeStaffId;
        /// <summary>
        /// Replacement staff ID
        /// </summary>
        public string ChangeStaffId { [MethodImpl(MethodImplOptions.NoInlining)] get { return changeStaffId; } [MethodImpl(MethodImplOptions.NoInlining)] set { changeStaffId = value; } }
        
        /// <summary>
        /// Sign the number
        /// </summary>
        private string identificationNumber;
        /// <summary>
        /// The summary above is attached to the private field, so this public property has no XML
        /// doc of its own. The same holds for CompanyName.
        /// </summary>
        public string IdentificationNumber { [MethodImpl(MethodImplOptions.NoInlining)] get { return identificationNumber; } [MethodImpl(MethodImplOptions.NoInlining)] set { identificationNumber = value; } }
        
        private string lineId;
        /// <summary>
        /// Shipping Lines ID
        /// </summary>
        public string LineId { [MethodImpl(MethodImplOptions.NoInlining)] get { return lineId; } [MethodImpl(MethodImplOptions.NoInlining)] set { lineId = value; } }
        
        /// <summary>
        /// Stored as free text, and no set of allowed states is defined or checked here.
        /// </summary>
        private string combineState;
        /// <summary>
        /// States of co-ownership
        /// </summary>
        public string CombineState { [MethodImpl(MethodImplOptions.NoInlining)] get { return combineState; } [MethodImpl(MethodImplOptions.NoInlining)] set { combineState = value; } }
        
        private Nullable<System.DateTime> appointmentTime;
        /// <summary>
        /// Arrivals Appointment
        /// </summary>
        public Nullable<System.DateTime> AppointmentTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return appointmentTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { appointmentTime = value; } }
        
        private Nullable<System.DateTime> finishTime;
        /// <summary>
        /// Completion time
        /// </summary>
        public Nullable<System.DateTime> FinishTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return finishTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { finishTime = value; } }
    
        /// <summary>
        /// Company Name
        /// </summary>
        private string companyName;
        public string CompanyName { [MethodImpl(MethodImplOptions.NoInlining)] get { return companyName; } [MethodImpl(MethodImplOptions.NoInlining)] set { companyName = value; } }
        
        private string companyEeId;
        /// <summary>
        /// Company No.
        /// </summary>
        public string CompanyEeId { [MethodImpl(MethodImplOptions.NoInlining)] get { return companyEeId; } [MethodImpl(MethodImplOptions.NoInlining)] set { companyEeId = value; } }
        
        private string goodsName;
        /// <summary>
        /// Goodsname
        /// </summary>
        public string GoodsName { [MethodImpl(MethodImplOptions.NoInlining)] get { return goodsName; } [MethodImpl(MethodImplOptions.NoInlining)] set { goodsName = value; } }
        
        private string packageName;
        /// <summary>
        /// Packaging
        /// </summary>
        public string PackageName { [MethodImpl(MethodImplOptions.NoInlining)] get { return packageName; } [MethodImpl(MethodImplOptions.NoInlining)] set { packageName = value; } }
        
        /// <summary>
        /// A nullable count. Negative or zero values are accepted, because the setter stores
        /// whatever it is given.
        /// </summary>
        private Nullable<int> totalQuantity;
        /// <summary>
        /// Gross
        /// </summary>
        public Nullable<int> TotalQuantity { [MethodImpl(MethodImplOptions.NoInlining)] get { return totalQuantity; } [MethodImpl(MethodImplOptions.NoInlining)] set { totalQuantity = value; } }
        
        /// <summary>
        /// A decimal keeps both its value and its scale as set, so 12.50m stays 12.50 rather than
        /// becoming 12.5 or a rounded binary double. The same holds for TotalVolume.
        /// </summary>
        private Nullable<decimal> totalWeight;
        /// <summary>
        /// Weight (KG)
        /// </summary>
        public Nullable<decimal> TotalWeight { [MethodImpl(MethodImplOptions.NoInlining)] get { return totalWeight; } [MethodImpl(MethodImplOptions.NoInlining)] set { totalWeight = value; } }
        
        private Nullable<decimal> totalVolume;
        /// <summary>
        /// Volume (CBM)
        /// </summary>
        public Nullable<decimal> TotalVolume { [MethodImpl(MethodImplOptions.NoInlining)] get { return totalVolume; } [MethodImpl(MethodImplOptions.NoInlining)] set { totalVolume = value; } }
    
        /// <summary>
        /// NoInlining keeps this override as its own call frame, matching the property accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // GetString is defined neither on this class nor on object, so it resolves to an
            // extension method from an imported namespace. Any change to what that method produces
            // also changes this DTO's string form.
            return this.GetString();
        }
    }
}
