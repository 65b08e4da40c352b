/*
 * Data type whose ToString passes its own class to GetString<T>, printing public readable
 * properties as Name{...}.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 收货动态统计数据。
    /// </summary>
    public class ReceiveDynamicCountDataDTO
    {
        public override string ToString()
        {
            return this.GetString<ReceiveDynamicCountDataDTO>();
        }
    }
}
