/*
 * Data type whose ToString passes its own class to GetString<T>, printing its public readable
 * properties as Name{...}.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 到货动态统计数据。
    /// </summary>
    public class ArrivalDynamicCountDataDTO
    {
        public override string ToString()
        {
            return this.GetString<ArrivalDynamicCountDataDTO>();
        }
    }
}
