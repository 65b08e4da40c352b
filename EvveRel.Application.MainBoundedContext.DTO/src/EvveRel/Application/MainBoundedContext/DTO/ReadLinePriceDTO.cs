/*
 * Item type of the list that GetReadLinePriceListByStationId returns; ToString prints it through
 * GetString<T>.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 线路价格（站点读取）。
    /// </summary>
    public class ReadLinePriceDTO
    {
        public override string ToString()
        {
            return this.GetString<ReadLinePriceDTO>();
        }
    }
}
