/*
 * Holds one count of sent SMS messages for a station, with the date kept as text and the count as
 * a nullable decimal.
 */
namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class SmsRecordCountDTO
    {
         
        public string RecordDate
        {
            get;
            set;
        }
         
        public string StationId
        {
            get;
            set;
        }
         
        public decimal? SendCount
        {
            get;
            set;
        }
    }
}
