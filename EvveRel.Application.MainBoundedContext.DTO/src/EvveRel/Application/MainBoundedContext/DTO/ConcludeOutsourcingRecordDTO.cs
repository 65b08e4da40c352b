/*
 * Data type whose ToString passes its own class as T, so a derived instance prints only these
 * properties.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 外发结算记录（外包单对应的结算）。
    /// </summary>
    public class ConcludeOutsourcingRecordDTO
    {
        public override string ToString()
        {
            return this.GetString<ConcludeOutsourcingRecordDTO>();
        }
    }
}
