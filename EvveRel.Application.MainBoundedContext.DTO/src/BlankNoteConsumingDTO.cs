/*
 * Holds one blank-note consuming record as plain settable properties with no validation, so any
 * field may be null or zero; ToString output comes from GetString rather than being built here.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{ 
    public class BlankNoteConsumingDTO
    {
    
        public int CompanyUserId { get; set; }
    
        public string StationId { get; set; }
    
        public string StationName { get; set; }
    
        public string BlankConsumingStaffId { get; set; }
    
        public string BlankConsumingStaffName { get; set; }
    
        /// <summary>
        /// A plain int with no range check, so zero or negative counts pass through unchanged.
        /// </summary>
        public int ConsumingCount { get; set; }
    
        public string BlankConsumingName { get; set; }
    
        public string ConsignorName { get; set; }
    
        public string AttnName { get; set; }
    
        public string AttnMobile { get; set; }
    
        public string AttnPhone { get; set; }
    
        public string AttnAddress { get; set; }
    
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
