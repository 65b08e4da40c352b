/*
 * Data type exchanged by three financial operations; ToString prints its public readable
 * properties through GetString<T>.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 外协结单数据（外协毛利计算、结单提交）。
    /// </summary>
    public class ConcludeOutsourcingDTO
    {
        public override string ToString()
        {
            return this.GetString<ConcludeOutsourcingDTO>();
        }
    }
}
