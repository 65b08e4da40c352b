/*
 * Data type whose ToString lists this class's public readable properties through GetString<T> as
 * Name{...}.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 在途车辆。
    /// </summary>
    public class InTransitVehicleDTO
    {
        public override string ToString()
        {
            return this.GetString<InTransitVehicleDTO>();
        }
    }
}
