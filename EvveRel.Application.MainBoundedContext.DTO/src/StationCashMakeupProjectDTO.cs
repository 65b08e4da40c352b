/*
 * Holds one record of seven values for a station cash makeup project as plain settable properties,
 * with no checks, defaults or links between them, so any mix of values, including nulls, can be
 * stored. Every property accessor is marked NoInlining, so the JIT keeps each get and set as a
 * separate method call instead of folding it into the caller. ToString passes the whole object to
 * the generic GetString helper of RefectionExtensionMethod, typed to this class, and returns that
 * helper's string.
 */
namespace EvveRel.Application.MainBoundedContext.DTO {
    using System;
    using EvveRel.Domain.Seedwork;
    
    
    public class StationCashMakeupProjectDTO {
        
        /// <summary>
        /// The string fields stay null until set, since no constructor assigns them.
        /// </summary>
        private string stationCashMakeupProjectId;
        
        /// <summary>
        /// As an int this reads 0 when never assigned, which cannot be told apart from an explicit
        /// 0.
        /// </summary>
        private int companyUserId;
        
        private string stationId;
        
        private string staffId;
        
        private string makeupType;
        
        private string makeupProjectName;
        
        /// <summary>
        /// Nullable so an absent time stays null instead of falling back to DateTime.MinValue.
        /// </summary>
        private System.Nullable<DateTime> inputTime;
        
        /// <summary>
        /// The setter stores the value as given, with no trimming, null check or format check, and
        /// the getter returns that same reference.
        /// </summary>
        public string StationCashMakeupProjectId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.stationCashMakeupProjectId;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.stationCashMakeupProjectId = value;
            }
        }
        
        public int CompanyUserId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.companyUserId;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.companyUserId = value;
            }
        }
        
        public string StationId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.stationId;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.stationId = value;
            }
        }
        
        public string StaffId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.staffId;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.staffId = value;
            }
        }
        
        public string MakeupType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.makeupType;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.makeupType = value;
            }
        }
        
        public string MakeupProjectName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.makeupProjectName;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.makeupProjectName = value;
            }
        }
        
        /// <summary>
        /// Assigning null clears the time, and HasValue on the returned value tells whether one is
        /// set.
        /// </summary>
        public System.Nullable<DateTime> InputTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.inputTime;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.inputTime = value;
            }
        }
        
        /// <summary>
        /// The output depends wholly on GetString; this method adds nothing of its own and passes
        /// the current instance as it is, null fields included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString() {
            return RefectionExtensionMethod.GetString<StationCashMakeupProjectDTO>(this);
        }
    }
}
