// Stands in for the company's server: 单据服务的现金日报部分（登账、现金补录）
using System;
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;
using MT = EvveRel.Application.MainBoundedContext.DTO.StateEnum.MakeupType;

namespace StubServer
{
    public partial class NoteService
    {
        #region 现金日报

        /// <summary>
        /// 运单登账：记登账时间和登账员工，noteStationType 非空时记为该岗位；同一条数据再登账则替换。
        /// 未知员工403，空列表400
        /// </summary>
        public int CheckStationConsignmentDataList(string checkStaffId, int? noteStationType, List<StationConsignmentDataDTO> stationConsignmentDataList)
        {
            return Check(checkStaffId, stationConsignmentDataList, m_data.CheckedConsignmentData, (d, s) =>
            {
                d.CheckTime = DateTime.Now;
                d.CheckStaffId = s.StaffId;
                d.CheckStaffName = s.StaffName;
                d.NoteStationType = noteStationType.HasValue ? noteStationType.Value.ToString() : d.NoteStationType;
            }, (a, b) => a.StationConsignmentDataId == b.StationConsignmentDataId && a.ConsignmentNoteNumber == b.ConsignmentNoteNumber && a.NoteStationType == b.NoteStationType);
        }

        public int CheckStationReconsignmentDataList(string checkStaffId, int? noteStationType, List<StationReconsignmentDataDTO> stationReconsignmentDataList)
        {
            return Check(checkStaffId, stationReconsignmentDataList, m_data.CheckedReconsignmentData, (d, s) =>
            {
                d.CheckTime = DateTime.Now;
                d.CheckStaffId = s.StaffId;
                d.CheckStaffName = s.StaffName;
                d.NoteStationType = noteStationType.HasValue ? noteStationType.Value.ToString() : d.NoteStationType;
            }, (a, b) => a.StationReconsignmentDataId == b.StationReconsignmentDataId && a.ReconsignmentNoteNumber == b.ReconsignmentNoteNumber && a.ConsignmentNoteNumber == b.ConsignmentNoteNumber && a.NoteStationType == b.NoteStationType);
        }

        public int CheckStationOutsourcingDataList(string checkStaffId, List<StationOutsourcingDataDTO> stationOutsourcingDataList)
        {
            return Check(checkStaffId, stationOutsourcingDataList, m_data.CheckedOutsourcingData, (d, s) =>
            {
                d.CheckTime = DateTime.Now;
                d.CheckStaffId = s.StaffId;
                d.CheckStaffName = s.StaffName;
            }, (a, b) => a.StationOutsourcingDataId == b.StationOutsourcingDataId && a.OutsourcingNoteNumber == b.OutsourcingNoteNumber && a.NoteStationType == b.NoteStationType);
        }

        public int CheckStationLoadingDataList(string checkStaffId, List<StationLoadingDataDTO> stationLoadingDataList)
        {
            return Check(checkStaffId, stationLoadingDataList, m_data.CheckedLoadingData, (d, s) =>
            {
                d.CheckTime = DateTime.Now;
                d.CheckStaffId = s.StaffId;
                d.CheckStaffName = s.StaffName;
            }, (a, b) => a.StationLoadingDataId == b.StationLoadingDataId && a.LoadingNoteNumber == b.LoadingNoteNumber && a.NoteStationType == b.NoteStationType);
        }

        /// <summary>
        /// 接货结算登账：登记在已存的接货结算单上；有单据不存在时404，不登任何一张
        /// </summary>
        public int CheckStationPickUpSettlementDataList(string checkStaffId, List<PickUpSettlementNoteDTO> pickUpSettlementNoteList)
        {
            lock (m_data)
            {
                StaffDTO staff = m_data.Staffs.FirstOrDefault(s => s.StaffId == checkStaffId);
                if (staff == null)
                {
                    return 403;
                }
                if (pickUpSettlementNoteList == null || pickUpSettlementNoteList.Count == 0)
                {
                    return 400;
                }
                List<PickUpSettlementNoteDTO> notes = pickUpSettlementNoteList.Select(p => m_data.PickUpSettlementNotes.FirstOrDefault(n => n.PickUpSettlementNoteId == p.PickUpSettlementNoteId)).ToList();
                if (notes.Contains(null))
                {
                    return 404;
                }
                foreach (PickUpSettlementNoteDTO n in notes)
                {
                    n.CheckTime = DateTime.Now;
                    n.CheckStaffId = staff.StaffId;
                    n.CheckStaffName = staff.StaffName;
                }
                return 200;
            }
        }

        /// <summary>
        /// 现金补录：存补录（编ID），回该网点该日全部补录的收入、支出合计和笔数。
        /// 放出、预付款、其他款、其他代付、自定义代付、资金上交为支出，其余为收入；无网点、日期或金额400
        /// </summary>
        public int AddStationCashMakeup(StationCashMakeupDTO stationCashMakeupDTO, out StationCashChangeDTO stationCashChangeDTO)
        {
            stationCashChangeDTO = null;
            StationCashMakeupDTO m = stationCashMakeupDTO;
            if (m == null || string.IsNullOrEmpty(m.StationId) || !m.ReportDate.HasValue || !Amount(m).HasValue)
            {
                return 400;
            }
            lock (m_data)
            {
                m.StationCashMakeupId = NewId();
                m_data.StationCashMakeups.Add(m);
                List<StationCashMakeupDTO> day = m_data.StationCashMakeups.Where(x => x.CompanyUserId == m.CompanyUserId && x.StationId == m.StationId && x.ReportDate.Value.Date == m.ReportDate.Value.Date).ToList();
                string[] expenditure = new[] { MT.PayOut, MT.Prepayment, MT.OtherPayment, MT.OtherExpenditure, MT.CustomExpenditure, MT.FundsTurnedOver }.Select(t => S(t)).ToArray();
                stationCashChangeDTO = new StationCashChangeDTO
                {
                    CompanyUserId = m.CompanyUserId,
                    StationId = m.StationId,
                    StationName = m.StationName,
                    ReportDate = m.ReportDate.Value.Date,
                    MakeupType = m.MakeupType,
                    CashRevenue = day.Where(x => !expenditure.Contains(x.MakeupType)).Sum(x => Amount(x) ?? 0m),
                    CashExpenditure = day.Where(x => expenditure.Contains(x.MakeupType)).Sum(x => Amount(x) ?? 0m),
                    RecordCount = day.Count
                };
                return 200;
            }
        }

        /// <summary>
        /// 删除网点 arg0 在 arg1–arg2 间名为 arg3、类型为 arg4 的自定义收支补录；没有这样的补录为404
        /// </summary>
        public int DeleteStationCashCustomProject(string arg0, DateTime? arg1, DateTime? arg2, string arg3, string arg4, out string info)
        {
            info = null;
            lock (m_data)
            {
                int count = m_data.StationCashMakeups.RemoveAll(m => m.StationId == arg0 && m.MakeupProjectName == arg3 && m.MakeupType == arg4
                    && m.ReportDate.HasValue && (!arg1.HasValue || m.ReportDate >= arg1) && (!arg2.HasValue || m.ReportDate <= arg2));
                if (count == 0)
                {
                    return 404;
                }
                info = arg3;
                return 200;
            }
        }

        /// <summary>
        /// 补录的金额：补缴金额，或传票补录时填的那一项费用
        /// </summary>
        private static decimal? Amount(StationCashMakeupDTO m)
        {
            return m.MakeupAmount ?? m.FreightFeePaid ?? m.HandlingFeePaid ?? m.PickUpPayReceived ?? m.CollectionGoodsPaymentReceived ?? m.ServiceSupplement
                ?? m.ConsignmentSupplement ?? m.ReturnGoodsPayment ?? m.IntermediaryFeePaid ?? m.CompensationFeePaid;
        }

        /// <summary>
        /// 登账：员工须存在（403），列表非空（400）；每条数据记登账信息后存入已登账表，同一条替换旧记录
        /// </summary>
        private int Check<T>(string checkStaffId, List<T> list, List<T> store, Action<T, StaffDTO> mark, Func<T, T, bool> same)
        {
            lock (m_data)
            {
                StaffDTO staff = m_data.Staffs.FirstOrDefault(s => s.StaffId == checkStaffId);
                if (staff == null)
                {
                    return 403;
                }
                if (list == null || list.Count == 0)
                {
                    return 400;
                }
                foreach (T d in list)
                {
                    mark(d, staff);
                    store.RemoveAll(x => same(x, d));
                    store.Add(d);
                }
                return 200;
            }
        }

        #endregion 现金日报
    }
}
