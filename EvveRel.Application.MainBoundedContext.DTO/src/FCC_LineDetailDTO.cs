namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// One route segment between two stations, with both ends' coordinates and the distance.
    /// LineOrder places it within the line named by LineId. The lower-case property names are kept
    /// as they stand, since callers and mappings may match on them.
    /// </summary>
    public class FCC_LineDetailDTO
    {
        /// <summary>
        /// LineDetailId
        /// </summary>
        public string LineDetailId { get; set; }

        /// <summary>
        /// LineId
        /// </summary>
        public string LineId { get; set; }

        /// <summary>
        /// StartLocation
        /// </summary>
        public string StartLocation { get; set; }

        /// <summary>
        /// ArrivalLocation
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// StartStationId
        /// </summary>
        public string StartStationId { get; set; }

        /// <summary>
        /// ArrivalStationId
        /// </summary>
        public string ArrivalStationId { get; set; }

        /// <summary>
        /// LineOrder
        /// </summary>
        public short? LineOrder { get; set; }

        /// <summary>
        /// LongitudeStart
        /// </summary>
        public decimal? LongitudeStart { get; set; }

        /// <summary>
        /// LatitudeStart
        /// </summary>
        public decimal? LatitudeStart { get; set; }

        /// <summary>
        /// longitudeArrival
        /// </summary>
        public decimal? longitudeArrival { get; set; }

        /// <summary>
        /// latitudeArrival
        /// </summary>
        public decimal? latitudeArrival { get; set; }

        /// <summary>
        /// distance
        /// </summary>
        public decimal? distance { get; set; }

        /// <summary>
        /// Text is built by RefectionExtensionMethod.GetString, so it follows whatever properties
        /// the class holds, including their exact casing.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
