/*
 * Carries the details of one pick-up settlement task as a flat set of values: the settlement note,
 * the pick-up appointment and consignment note it links to, the goods, the shipper's pick-up
 * contact, the planned delivery, and the scheduling with its vehicle and driver. Every property is
 * a plain get/set over its own private field, with no checks, defaults or links between values.
 * Callers must therefore fill related fields together, such as a note's ID and its number. Its
 * only behaviour is ToString, which hands the text off to GetString.
 */
using EvveRel.Domain.Seedwork;
using System;
using System.Reflection;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
	/// <summary>
	/// 派送交单任务DTO
	/// </summary>
	[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
	public  partial class PickUpSettlementTaskDetailDTO
	{

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]		private string _PickUpSettlementTaskDetailId;
		/// <summary>
		/// The task, settlement note, appointment, consignment note, scheduling staff and driver
		/// IDs are all strings, while CompanyUserId is an int and VehicleId is a nullable long, so
		/// ID types differ across these links.
		/// </summary>
		public string PickUpSettlementTaskDetailId
		{
            get { return _PickUpSettlementTaskDetailId; }
            set { _PickUpSettlementTaskDetailId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private int _CompanyUserId;

		/// <summary>
		/// A plain int, so an unset instance holds 0 rather than null.
		/// </summary>
		public int CompanyUserId
		{
			get { return _CompanyUserId; }
			set { _CompanyUserId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PickUpSettlementNoteId;

		public string PickUpSettlementNoteId
		{
			get { return _PickUpSettlementNoteId; }
			set { _PickUpSettlementNoteId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PickUpSettlementNoteNumber;

		/// <summary>
		/// Stored apart from PickUpSettlementNoteId; nothing checks that this number matches that
		/// ID.
		/// </summary>
		public string PickUpSettlementNoteNumber
		{
			get { return _PickUpSettlementNoteNumber; }
			set { _PickUpSettlementNoteNumber = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PickUpAppointmentNoteId;

		public string PickUpAppointmentNoteId
		{
			get { return _PickUpAppointmentNoteId; }
			set { _PickUpAppointmentNoteId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _ConsignmentNoteId;

		public string ConsignmentNoteId
		{
			get { return _ConsignmentNoteId; }
			set { _ConsignmentNoteId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _ConsignmentNoteNumber;

		/// <summary>
		/// As with the settlement note, the consignment note's ID and number are separate fields
		/// with no link between them.
		/// </summary>
		public string ConsignmentNoteNumber
		{
			get { return _ConsignmentNoteNumber; }
			set { _ConsignmentNoteNumber = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _GoodsName;

		public string GoodsName
		{
			get { return _GoodsName; }
			set { _GoodsName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PackageName;

		public string PackageName
		{
			get { return _PackageName; }
			set { _PackageName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<int> _Quantity;

		/// <summary>
		/// Quantity is a nullable whole number, while Weight and Volume below are nullable
		/// decimals; null means not supplied, not zero.
		/// </summary>
		public Nullable<int> Quantity
		{
			get { return _Quantity; }
			set { _Quantity = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<Decimal> _Weight;

		public Nullable<Decimal> Weight
		{
			get { return _Weight; }
			set { _Weight = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<Decimal> _Volume;

		public Nullable<Decimal> Volume
		{
			get { return _Volume; }
			set { _Volume = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<System.DateTime> _PickUpAppointmentTime;

		/// <summary>
		/// The appointment, planned delivery and scheduling times are nullable DateTime values
		/// stored as given, with no time zone conversion and no check on their order.
		/// </summary>
		public Nullable<System.DateTime> PickUpAppointmentTime
		{
			get { return _PickUpAppointmentTime; }
			set { _PickUpAppointmentTime = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _ConsignorName;

		public string ConsignorName
		{
			get { return _ConsignorName; }
			set { _ConsignorName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _ContactName;

		public string ContactName
		{
			get { return _ContactName; }
			set { _ContactName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _ContactPhone;

		public string ContactPhone
		{
			get { return _ContactPhone; }
			set { _ContactPhone = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PickUpAddress;

		/// <summary>
		/// Together with ConsignorName, ContactName and ContactPhone, this describes the collection
		/// side; the PlanDelivery fields below describe the drop-off side, and nothing copies
		/// values between the two.
		/// </summary>
		public string PickUpAddress
		{
			get { return _PickUpAddress; }
			set { _PickUpAddress = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<DateTime> _PlanDeliveryTime;

		public Nullable<DateTime> PlanDeliveryTime
		{
			get { return _PlanDeliveryTime; }
			set { _PlanDeliveryTime = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PlanDeliveryAddress;

		public string PlanDeliveryAddress
		{
			get { return _PlanDeliveryAddress; }
			set { _PlanDeliveryAddress = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PlanDeliveryContactName;

		public string PlanDeliveryContactName
		{
			get { return _PlanDeliveryContactName; }
			set { _PlanDeliveryContactName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PlanDeliveryContactPhone;

		public string PlanDeliveryContactPhone
		{
			get { return _PlanDeliveryContactPhone; }
			set { _PlanDeliveryContactPhone = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _PlanDeliveryType;

		/// <summary>
		/// Free text, so no set of allowed delivery types is enforced here; the same holds for
		/// SchedulingType.
		/// </summary>
		public string PlanDeliveryType
		{
			get { return _PlanDeliveryType; }
			set { _PlanDeliveryType = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<DateTime> _SchedulingTime;

		public Nullable<DateTime> SchedulingTime
		{
			get { return _SchedulingTime; }
			set { _SchedulingTime = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _SchedulingType;

		public string SchedulingType
		{
			get { return _SchedulingType; }
			set { _SchedulingType = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _SchedulingStaffId;

		/// <summary>
		/// The staff ID and name are set separately, and changing one leaves the other as it was.
		/// </summary>
		public string SchedulingStaffId
		{
			get { return _SchedulingStaffId; }
			set { _SchedulingStaffId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _SchedulingStaffName;

		public string SchedulingStaffName
		{
			get { return _SchedulingStaffName; }
			set { _SchedulingStaffName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _VehicleNumber;

		public string VehicleNumber
		{
			get { return _VehicleNumber; }
			set { _VehicleNumber = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _DriverName;

		public string DriverName
		{
			get { return _DriverName; }
			set { _DriverName = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _DriverMobile;

		public string DriverMobile
		{
			get { return _DriverMobile; }
			set { _DriverMobile = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private Nullable<long> _VehicleId;

		/// <summary>
		/// A nullable long, unlike the string DriverId; VehicleNumber, DriverName and DriverMobile
		/// are plain text kept alongside and are not looked up from these IDs.
		/// </summary>
		public Nullable<long> VehicleId
		{
			get { return _VehicleId; }
			set { _VehicleId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		private string _DriverId;

		public string DriverId
		{
			get { return _DriverId; }
			set { _DriverId = value; }
		}

		[Obfuscation(ApplyToMembers = true, Feature = "renaming", Exclude = false)]
		 public override string ToString()
		{
			 // The text comes entirely from GetString on this instance, so any change to that
			 // helper changes the string every caller of ToString receives.
			 return this.GetString();
		}
	}
}
