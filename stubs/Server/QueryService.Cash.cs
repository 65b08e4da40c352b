// Stands in for the company's server: 查询服务中站存资金收支（资金预算）用到的一段时间的现金日报
using System;
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;
using MT = EvveRel.Application.MainBoundedContext.DTO.StateEnum.MakeupType;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 网点 arg0 从 arg1 到 arg2（到今天为止）每天的现金日报：已提交的照存，其余由当天的单据重算后存下；
        /// 登账金额（…Check）取单据之和，当天的补录按项目名列入自定义收入、支出，合计为其它收入、支出，结存随之增减
        /// </summary>
        public int GetStationCashReportList(string arg0, DateTime? arg1, DateTime? arg2, out List<StationCashReportDTO> stationCashReportList)
        {
            stationCashReportList = null;
            lock (m_data)
            {
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                if (station == null || !arg1.HasValue || !arg2.HasValue || arg2 < arg1)
                {
                    return station == null ? 404 : 400;
                }
                string[] expenditure = new[] { MT.PayOut, MT.Prepayment, MT.OtherPayment, MT.OtherExpenditure, MT.CustomExpenditure, MT.FundsTurnedOver }.Select(t => S(t)).ToArray();
                stationCashReportList = new List<StationCashReportDTO>();
                for (DateTime day = arg1.Value.Date; day <= arg2.Value && day <= DateTime.Today; day = day.AddDays(1))
                {
                    StationCashReportDTO r = m_data.StationCashReports.FirstOrDefault(x => x.StationId == arg0 && x.ReportDate == day);
                    if (r == null || r.StationSubmitTime == null)
                    {
                        if (r == null)
                        {
                            r = new StationCashReportDTO { DataSubmitState = "1" };
                            m_data.StationCashReports.Add(r);
                        }
                        ComputeCashReport(station, day, r);
                        r.ConsignmentSpotPayCheck = r.ConsignmentSpotPay;
                        r.ConsignmentPickUpPayCheck = r.ConsignmentPickUpPay;
                        r.CollectionGoodsPaymentCheck = r.CollectionGoodsPayment;
                        r.ServiceChargeCheck = r.StorageFee + r.DeliveryCharge;
                        r.IntermediaryFeePaidCheck = r.IntermediaryFeePaid;
                        r.PickUpCostCheck = r.PickUpCost;
                        r.VehicleCostCheck = r.DepartureVehicleCost + r.ArrivalVehicleCost;
                        r.OutsourcingCostCheck = r.DepartureOutsourcingCost + r.ArrivalOutsourcingCost;
                        r.ReconsignmentCostCheck = r.ReconsignmentCost;
                        List<StationCashMakeupDTO> makeups = m_data.StationCashMakeups.Where(m => m.StationId == arg0 && m.ReportDate.HasValue && m.ReportDate.Value.Date == day).ToList();
                        Func<bool, List<StationCashMakeupDTO>> custom = outgoing => makeups.Where(m => expenditure.Contains(m.MakeupType) == outgoing).GroupBy(m => m.MakeupProjectName)
                            .Select(g => new StationCashMakeupDTO { StationId = arg0, ReportDate = day, MakeupProjectName = g.Key, ExMemo = g.Key, MakeupType = g.First().MakeupType, MakeupAmount = g.Sum(m => m.MakeupAmount ?? 0) }).ToList();
                        r.StationCashMakeupCustomRevenueList = custom(false);
                        r.StationCashMakeupCustomExpenditureList = custom(true);
                        r.OtherRevenueMakeup = r.StationCashMakeupCustomRevenueList.Sum(m => m.MakeupAmount.Value);
                        r.OtherExpenditureMakeup = r.StationCashMakeupCustomExpenditureList.Sum(m => m.MakeupAmount.Value);
                        r.CurrentBalance += r.OtherRevenueMakeup - r.OtherExpenditureMakeup;
                        // 明细报表的明细（加油枪读数等）网点没有记录
                        r.StationCashReportDetails = r.StationCashReportDetails ?? new List<StationCashReportDetailDTO>();
                    }
                    stationCashReportList.Add(r);
                }
                return 200;
            }
        }
    }
}
