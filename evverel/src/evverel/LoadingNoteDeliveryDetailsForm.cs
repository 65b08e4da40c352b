/*
 * Opens the vehicle settlement view for a note number and a station id; both constructors forward
 * only these two values to VehicleSettlementForm.
 */
namespace evverel
{
    /// <summary>
    /// 装货单明细：按单号列出网点的干线单（同整车结算明细）
    /// </summary>
    public class LoadingNoteDeliveryDetailsForm : VehicleSettlementForm
    {
        public LoadingNoteDeliveryDetailsForm(string noteNumber, string stationId, decimal? vehicleFee, bool isDeparture)
            : base(noteNumber, stationId)
        {
        }

        public LoadingNoteDeliveryDetailsForm(string noteNumber, string stationId, bool isDeparture)
            : base(noteNumber, stationId)
        {
        }
    }
}
