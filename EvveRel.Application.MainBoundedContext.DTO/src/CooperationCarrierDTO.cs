/*
 * Describes one partnership between a source company and plant and a partner company and plant,
 * with its date range, type, contact details and route endpoints. It is a mutable object with no
 * logic beyond field access: each property reads and writes only its private field, and every
 * accessor is marked NoInlining. ToString delegates to the GetString extension method. Absent IDs
 * and dates are null rather than 0 or a default date.
 */
using EvveRel.Domain.Seedwork;
using System.Text;
using System;
using System.Runtime.CompilerServices;


namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Entity for partner storage in transit
    /// </summary>
    public class CooperationCarrierDTO
    {
        /// <summary>
        /// Key of the partnership record, held as a string. It stays null until assigned, and no
        /// format or uniqueness check is applied.
        /// </summary>
        private string cooperationCarrierId;
    
        /// <summary>
        /// Partnership transport ID
        /// </summary>
        public string CooperationCarrierId { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationCarrierId; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationCarrierId = value; } }
        
        /// <summary>
        /// The four fields from here through cooperationStationId pair a company with one of its
        /// plants on each side. Nothing checks that a StationId belongs to the given CompanyUserId,
        /// or that the source and partner differ.
        /// </summary>
        private Nullable<int> companyUserId;
        /// <summary>
        /// Partnership source unit ID
        /// </summary>
        public Nullable<int> CompanyUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return companyUserId; } [MethodImpl(MethodImplOptions.NoInlining)] set { companyUserId = value; } }
        
        private string stationId;
        /// <summary>
        /// Partnership original plant ID
        /// </summary>
        public string StationId { [MethodImpl(MethodImplOptions.NoInlining)] get { return stationId; } [MethodImpl(MethodImplOptions.NoInlining)] set { stationId = value; } }
        
        private Nullable<int> cooperationCompanyUserId;
        /// <summary>
        /// Partner unit ID
        /// </summary>
        public Nullable<int> CooperationCompanyUserId { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationCompanyUserId; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationCompanyUserId = value; } }
        
        private string cooperationStationId;
        /// <summary>
        /// Partner plant ID
        /// </summary>
        public string CooperationStationId { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationStationId; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationStationId = value; } }
        
        /// <summary>
        /// Either bound may be null, meaning open or unknown. The code does not require
        /// CooperationEndTime to fall after CooperationStartTime, so a caller testing whether a
        /// date lies inside the range must handle nulls and an inverted range itself.
        /// </summary>
        private Nullable<System.DateTime> cooperationStartTime;
        /// <summary>
        /// Start date of partnership
        /// </summary>
        public Nullable<System.DateTime> CooperationStartTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationStartTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationStartTime = value; } }
        
        private Nullable<System.DateTime> cooperationEndTime;
        /// <summary>
        /// End date of partnership
        /// </summary>
        public Nullable<System.DateTime> CooperationEndTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationEndTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationEndTime = value; } }
        
        private string cooperationType;
        /// <summary>
        /// Type of cooperation
        /// </summary>
        public string CooperationType { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationType; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationType = value; } }
        
        /// <summary>
        /// Display names are stored next to the IDs, not looked up from them. A name can therefore
        /// disagree with CooperationCompanyUserId or CooperationStationId if only one of them is
        /// updated.
        /// </summary>
        private string cooperationCompanyName;
        /// <summary>
        /// Name of cooperating unit
        /// </summary>
        public string CooperationCompanyName { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationCompanyName; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationCompanyName = value; } }
        
        private string cooperationStationName;
        /// <summary>
        /// Collaborative plant name
        /// </summary>
        public string CooperationStationName { [MethodImpl(MethodImplOptions.NoInlining)] get { return cooperationStationName; } [MethodImpl(MethodImplOptions.NoInlining)] set { cooperationStationName = value; } }
        
        /// <summary>
        /// Contact fields are plain strings kept exactly as set, with no format checks on the phone
        /// number or address.
        /// </summary>
        private string contactName;
        /// <summary>
        /// Contact name
        /// </summary>
        public string ContactName { [MethodImpl(MethodImplOptions.NoInlining)] get { return contactName; } [MethodImpl(MethodImplOptions.NoInlining)] set { contactName = value; } }
        
        private string contactPhone;
        /// <summary>
        /// Contact's phone
        /// </summary>
        public string ContactPhone { [MethodImpl(MethodImplOptions.NoInlining)] get { return contactPhone; } [MethodImpl(MethodImplOptions.NoInlining)] set { contactPhone = value; } }
        
        private string contactAddress;
        /// <summary>
        /// Contact address
        /// </summary>
        public string ContactAddress { [MethodImpl(MethodImplOptions.NoInlining)] get { return contactAddress; } [MethodImpl(MethodImplOptions.NoInlining)] set { contactAddress = value; } }
        
        private string lineId;
        /// <summary>
        /// Shipping Lines
        /// </summary>
        public string LineId { [MethodImpl(MethodImplOptions.NoInlining)] get { return lineId; } [MethodImpl(MethodImplOptions.NoInlining)] set { lineId = value; } }
        
        /// <summary>
        /// StartLocation and ArrivalLocation are free text and independent of LineId, so setting
        /// LineId does not fill them in.
        /// </summary>
        private string startLocation;
        /// <summary>
        /// Starting point
        /// </summary>
        public string StartLocation { [MethodImpl(MethodImplOptions.NoInlining)] get { return startLocation; } [MethodImpl(MethodImplOptions.NoInlining)] set { startLocation = value; } }
        
        private string arrivalLocation;
        /// <summary>
        /// To
        /// </summary>
        public string ArrivalLocation { [MethodImpl(MethodImplOptions.NoInlining)] get { return arrivalLocation; } [MethodImpl(MethodImplOptions.NoInlining)] set { arrivalLocation = value; } }
    
        /// <summary>
        /// Same pattern as the accessors: NoInlining keeps the call as a real frame. GetString
        /// resolves to an extension method, because neither this class nor object defines it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
