/*
 * Item type of GetTempConsignmentList's out list; ToString prints it through GetString<T>.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 临时运单。
    /// </summary>
    public class TempConsignmentDTO
    {
        public override string ToString()
        {
            return this.GetString<TempConsignmentDTO>();
        }
    }
}
