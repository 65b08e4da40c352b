// Stand-in for the company server's statistics page query (UCDynamicControl): computed from the stored notes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 统计页：开单统计（Receipts_OneStation：网点录入的运单）或干线统计（CarShowById、CarDepartById：网点发出的车；ArriverDelByDate：到达网点的车），
        /// 在统计日期所在的日、月或年内；返回 arg4 页（每页 arg5 条，条数为空时全部）和全部记录的合计
        /// </summary>
        public int GetStatisticsListByPage(int arg0, string arg1, DateTime? arg2, int arg3, int? arg4, int? arg5, Dictionary<string, string> arg6, out int totalCount, out List<StatisticsConsignmentDTO> consignmentList, out List<StatisticsLoadingDTO> loadingList, out StatisticsConsignmentDTO consignmentTotal, out StatisticsLoadingDTO loadingTotal)
        {
            lock (m_data)
            {
                totalCount = 0;
                consignmentList = null;
                loadingList = null;
                consignmentTotal = null;
                loadingTotal = null;
                int pages;
                Func<DateTime?, bool> inPeriod = t => arg2 == null || (t != null && t.Value.Year == arg2.Value.Year
                    && (arg3 == (int)StateEnum.StatisticsTimeType.Year || t.Value.Month == arg2.Value.Month)
                    && (arg3 != (int)StateEnum.StatisticsTimeType.Day || t.Value.Day == arg2.Value.Day));
                switch ((StateEnum.QueryType)arg0)
                {
                    case StateEnum.QueryType.Receipts_OneStation:
                        List<StatisticsConsignmentDTO> notes = Sorted(m_data.ConsignmentNotes.Where(n => Is(n.StationId, arg1) && inPeriod(n.InputTime)).Select(n => NoteService.Copy(n, new StatisticsConsignmentDTO())), arg6);
                        totalCount = notes.Count;
                        consignmentTotal = Total(notes);
                        consignmentList = Page(notes, arg4, arg5, out pages);
                        return 200;
                    case StateEnum.QueryType.CarShowById:
                    case StateEnum.QueryType.CarDepartById:
                    case StateEnum.QueryType.ArriverDelByDate:
                        bool arrival = arg0 == (int)StateEnum.QueryType.ArriverDelByDate;
                        List<StatisticsLoadingDTO> cars = m_data.LoadingNotes.Where(l => arrival ? Is(l.ArrivalStationId, arg1) && inPeriod(l.ArrivalDate) : Is(l.StationId, arg1) && inPeriod(l.DepartureTime))
                            .Select(l => NoteService.Copy(l, new StatisticsLoadingDTO())).ToList();
                        // 票数、运费、中介费、提付、代收：车上的运单合起来
                        foreach (StatisticsLoadingDTO car in cars)
                        {
                            List<LoadingNoteDetailDTO> details = m_data.LoadingNotes.First(l => l.LoadingNoteNumber == car.LoadingNoteNumber).LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>();
                            car.TotalVotes = car.TotalVotes ?? details.Count;
                            car.BasicFreightFee = details.Sum(d => d.BasicFreightFee);
                            car.IntermediaryFee = details.Sum(d => d.IntermediaryFee);
                            car.PickUpPay = details.Sum(d => d.PickUpPay);
                            car.CollectionGoodsPayment = details.Sum(d => d.CollectionGoodsPayment);
                        }
                        cars = Sorted(cars, arg6);
                        totalCount = cars.Count;
                        loadingTotal = Total(cars);
                        loadingList = Page(cars, arg4, arg5, out pages);
                        return 200;
                    default:
                        return 400;
                }
            }
        }

        /// <summary>
        /// 按排序中第一个是记录属性的键排（值 desc 为降序）；没有时按原顺序
        /// </summary>
        private static List<T> Sorted<T>(IEnumerable<T> items, Dictionary<string, string> orderList)
        {
            KeyValuePair<string, string> order = (orderList ?? new Dictionary<string, string>()).FirstOrDefault(o => typeof(T).GetProperty(o.Key) != null);
            if (order.Key == null)
            {
                return items.ToList();
            }
            PropertyInfo property = typeof(T).GetProperty(order.Key);
            return (order.Value == "desc" ? items.OrderByDescending(i => property.GetValue(i, null)) : items.OrderBy(i => property.GetValue(i, null))).ToList();
        }
    }
}
