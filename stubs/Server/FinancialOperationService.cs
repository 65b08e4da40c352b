// Stands in for the company's server: 财务服务
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;

namespace StubServer
{
    /// <summary>
    /// 财务服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class FinancialOperationService : IFinancialOperationService
    {
        private readonly DataStore m_data;

        public FinancialOperationService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        #region 公告

        /// <summary>
        /// 发公告：给每个接收网点（arg1）存一份
        /// </summary>
        public int AddNotice(NoticeDTO noticeDTO, List<string> arg1)
        {
            lock (m_data)
            {
                long noticeId = m_data.NextId();
                foreach (string receiveStationId in arg1 ?? new List<string>())
                {
                    StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == receiveStationId);
                    m_data.Notices.Add(new NoticeDTO
                    {
                        NoticeId = noticeId,
                        CompanyUserId = noticeDTO.CompanyUserId,
                        NoticeTitle = noticeDTO.NoticeTitle,
                        NoticeContent = noticeDTO.NoticeContent,
                        NoteId = noticeDTO.NoteId,
                        NoticeType = noticeDTO.NoticeType,
                        InputTime = noticeDTO.InputTime ?? DateTime.Now,
                        StationId = noticeDTO.StationId,
                        StaffId = noticeDTO.StaffId,
                        ReceiveStationId = receiveStationId,
                        ReceiveStationName = station == null ? null : station.StationName,
                        NoteIdType = noticeDTO.NoteIdType,
                    });
                }
                return 200;
            }
        }

        #endregion 公告

        #region 短信签名

        public int ModifyCompanyUserSmsSignature(int companyUserId, string smsSignature)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.FindCompanyUser(companyUserId);
                if (companyUser == null)
                {
                    return 404;
                }
                companyUser.SmsSignature = smsSignature;
                return 200;
            }
        }

        #endregion 短信签名

        #region 线路价格

        /// <summary>
        /// 发线路价格：每个价格给每个接收网点（arg1，空为不限网点）存一份，同批的接收网点记在 ReceiveStationIdList
        /// </summary>
        public int AddLinePrice(List<LinePriceDTO> linePriceDTOList, List<string> arg1)
        {
            lock (m_data)
            {
                List<string> stationIds = arg1 != null && arg1.Count > 0 ? arg1 : new List<string> { null };
                foreach (LinePriceDTO linePrice in linePriceDTOList ?? new List<LinePriceDTO>())
                {
                    foreach (string receiveStationId in stationIds)
                    {
                        LinePriceDTO copy = Copy(linePrice);
                        StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == receiveStationId);
                        copy.LinePriceId = m_data.NextId();
                        copy.InputTime = linePrice.InputTime ?? DateTime.Now;
                        copy.ReceiveStationId = receiveStationId;
                        copy.ReceiveStationName = station == null ? null : station.StationName;
                        copy.ReceiveStationIdList = string.Join(",", stationIds);
                        m_data.LinePrices.Add(copy);
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// 网点（arg1）收到的公司（arg0）线路价格，arg2 为承运类型（空为不限）；ReadLinePriceDTO 不带字段，列表只表示条数
        /// </summary>
        public int GetReadLinePriceListByStationId(int arg0, string arg1, string arg2, out List<ReadLinePriceDTO> readLinePriceList)
        {
            lock (m_data)
            {
                readLinePriceList = m_data.LinePrices.Where(p => p.CompanyUserId == arg0 && p.ReceiveStationId == arg1 && (string.IsNullOrEmpty(arg2) || p.BusinessType == arg2)).Select(p => new ReadLinePriceDTO()).ToList();
                return 200;
            }
        }

        #endregion 线路价格

        #region 未读单据

        /// <summary>
        /// 到达本网点（arg0）的运单：arg1 开单网点（空为不限），arg2 运单状态（空为不限），arg3 之后开的；arg4 不用
        /// </summary>
        public int GetUnreadConsignmentNoteListByStationId(string arg0, string arg1, string[] arg2, DateTime? arg3, string arg4, out List<ConsignmentNoteDTO> unreadConsignmentNoteList)
        {
            lock (m_data)
            {
                unreadConsignmentNoteList = m_data.ConsignmentNotes.Where(n => n.ArrivalStationId == arg0 && (string.IsNullOrEmpty(arg1) || n.StationId == arg1) && Unread(n.ConsignmentState, n.InputTime, arg2, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 到达本网点（arg0，到达站或目的站）的装车单：arg1 状态（空为不限），arg2 之后开的；arg3 不用
        /// </summary>
        public int GetUnreadLoadingNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, string arg3, out List<LoadingNoteDTO> unreadLoadingNoteList)
        {
            lock (m_data)
            {
                unreadLoadingNoteList = m_data.LoadingNotes.Where(n => (n.ArrivalStationId == arg0 || n.DestinationStationId == arg0) && Unread(n.LoadingNoteState, n.InputTime, arg1, arg2)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 到达本网点（arg0，到达站或接收站）的外协单：arg1 状态（空为不限），arg2 之后开的；arg3 不用
        /// </summary>
        public int GetUnreadOutsourcingNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, string arg3, out List<OutsourcingNoteDTO> unreadOutsourcingNoteList)
        {
            lock (m_data)
            {
                unreadOutsourcingNoteList = m_data.OutsourcingNotes.Where(n => (n.ArrivalStationId == arg0 || n.ReceiveStationId == arg0) && Unread(n.OutsourcingNoteState, n.InputTime, arg1, arg2)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 本网点（arg0）接收的配转单：arg1 状态（空为不限），arg2 之后开的
        /// </summary>
        public int GetUnreadReconsignmentNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, out List<ReconsignmentNoteDTO> unreadReconsignmentNoteList)
        {
            lock (m_data)
            {
                unreadReconsignmentNoteList = m_data.ReconsignmentNotes.Where(n => n.ReceiveStationId == arg0 && Unread(n.ReconsignmentNoteState, n.InputTime, arg1, arg2)).ToList();
                return 200;
            }
        }

        private static bool Unread(string state, DateTime? inputTime, string[] states, DateTime? since)
        {
            return (states == null || states.Length == 0 || states.Contains(state)) && (since == null || inputTime > since);
        }

        #endregion 未读单据

        #region 结单

        /// <summary>
        /// 开单数据结单：每条的运单（本公司的运单号）都须存在，否则整批404；记录编号存下，运单标为已结单
        /// </summary>
        public int AddConcludeConsignmentList(List<ConcludeConsignmentDTO> list)
        {
            lock (m_data)
            {
                return Conclude(list, m_data.ConcludeConsignments, c => m_data.ConsignmentNotes.FirstOrDefault(n => n.CompanyUserId == c.CompanyUserId && n.ConsignmentNoteNumber == c.ConsignmentNoteNumber), (c, n) =>
                {
                    c.ConcludeConsignmentId = m_data.NextId().ToString();
                    c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                    n.FinancialConcludeState = DataStore.Yes;
                });
            }
        }

        /// <summary>
        /// 干线结单：装车单须存在；装车单标为已结单，记下结单ID
        /// </summary>
        public int AddConcludeLoadingList(List<ConcludeLoadingDTO> list)
        {
            lock (m_data)
            {
                return Conclude(list, m_data.ConcludeLoadings, c => FindLoadingNote(c.CompanyUserId, c.LoadingNoteNumber), (c, n) =>
                {
                    c.ConcludeLoadingId = m_data.NextId().ToString();
                    c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                    n.FinancialConcludeState = DataStore.Yes;
                    n.FinancialConcludeRecordId = c.ConcludeLoadingId;
                });
            }
        }

        /// <summary>
        /// 装卸车费结单：干线的装车单标为装卸费已结单；外协部分（ConcludeOutsourcingDTO 不带字段）照存
        /// </summary>
        public int AddConcludeHandlingList(List<ConcludeLoadingDTO> concludeLoadingDTOList, List<ConcludeOutsourcingDTO> concludeOutsourcingDTOList)
        {
            lock (m_data)
            {
                int result = Conclude(concludeLoadingDTOList ?? new List<ConcludeLoadingDTO>(), m_data.ConcludeLoadings, c => FindLoadingNote(c.CompanyUserId, c.LoadingNoteNumber), (c, n) =>
                {
                    c.ConcludeLoadingId = m_data.NextId().ToString();
                    c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                    n.FinancialConcludeHandlingState = DataStore.Yes;
                });
                return result == 200 ? this.AddConcludeOutsourcingList(concludeOutsourcingDTOList ?? new List<ConcludeOutsourcingDTO>()) : result;
            }
        }

        /// <summary>
        /// 外协结单：ConcludeOutsourcingDTO 不带字段（对不上外协单），照存
        /// </summary>
        public int AddConcludeOutsourcingList(List<ConcludeOutsourcingDTO> list)
        {
            lock (m_data)
            {
                if (list == null)
                {
                    return 400;
                }
                m_data.ConcludeOutsourcings.AddRange(list);
                return 200;
            }
        }

        /// <summary>
        /// 配转结单：配转单须存在；配转单标为已结单，记下结单ID
        /// </summary>
        public int AddConcludeReconsignmentList(List<ConcludeReconsignmentDTO> list)
        {
            lock (m_data)
            {
                return Conclude(list, m_data.ConcludeReconsignments, c => FindReconsignmentNote(c.CompanyUserId, c.ReconsignmentNoteNumber), (c, n) =>
                {
                    c.ConcludeReconsignmentId = m_data.NextId().ToString();
                    c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                    n.FinancialConcludeState = DataStore.Yes;
                    n.FinancialConcludeRecordId = c.ConcludeReconsignmentId;
                });
            }
        }

        /// <summary>
        /// 接货结算结单：接货结算单须存在；结算单标为已结单，记下结单ID
        /// </summary>
        public int AddConcludePickUpList(List<ConcludePickUpDTO> list)
        {
            lock (m_data)
            {
                return Conclude(list, m_data.ConcludePickUps, c => m_data.PickUpSettlementNotes.FirstOrDefault(n => n.CompanyUserId == c.CompanyUserId && n.PickUpSettlementNoteNumber == c.PickUpSettlementNoteNumber), (c, n) =>
                {
                    c.ConcludePickUpId = m_data.NextId().ToString();
                    c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                    n.FinancialConcludeState = DataStore.Yes;
                    n.ConcludePickUpSettlementId = c.ConcludePickUpId;
                });
            }
        }

        /// <summary>
        /// 结单一批：每条记录的单据都找到才结（否则404，什么也不存）；conclude 给记录编号并标记单据
        /// </summary>
        private static int Conclude<TRecord, TNote>(List<TRecord> list, List<TRecord> records, Func<TRecord, TNote> findNote, Action<TRecord, TNote> conclude) where TNote : class
        {
            if (list == null)
            {
                return 400;
            }
            List<TNote> notes = list.Select(findNote).ToList();
            if (notes.Contains(null))
            {
                return 404;
            }
            for (int i = 0; i < list.Count; i++)
            {
                conclude(list[i], notes[i]);
            }
            records.AddRange(list);
            return 200;
        }

        /// <summary>
        /// 结单的委托方（arg5 为 ReconciliationObject.ConsigneeName 时为收货方）名单：公司 arg0、开单网点 arg1（空为不限）、
        /// 名称含 arg2、开单年 arg3 月 arg4（0为不限）的未结单运单，至多 arg6 个
        /// </summary>
        public int GetConsignorOrConsigneeListForConcludeConsignmentNote(int arg0, string arg1, string arg2, int arg3, int arg4, string arg5, int? arg6, out List<string> consignorOrConsigneeList)
        {
            lock (m_data)
            {
                bool consignee = arg5 == ((int)StateEnum.ReconciliationObject.ConsigneeName).ToString();
                consignorOrConsigneeList = m_data.ConsignmentNotes
                    .Where(n => n.CompanyUserId == arg0 && (string.IsNullOrEmpty(arg1) || n.StationId == arg1) && n.FinancialConcludeState != DataStore.Yes
                        && (arg3 <= 0 || (n.InputTime.HasValue && n.InputTime.Value.Year == arg3)) && (arg4 <= 0 || (n.InputTime.HasValue && n.InputTime.Value.Month == arg4)))
                    .Select(n => consignee ? n.ConsigneeName : n.ConsignorName)
                    .Where(name => !string.IsNullOrEmpty(name) && (string.IsNullOrEmpty(arg2) || name.Contains(arg2)))
                    .Distinct().Take(arg6 ?? int.MaxValue).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 结单备注：无ID为新增（编ID），有ID为修改（不存在404）；返回备注ID
        /// </summary>
        public int AddRemarkForConclude(ConcludeRemarkDTO concludeRemark, out string remarkMessageId)
        {
            lock (m_data)
            {
                remarkMessageId = null;
                if (string.IsNullOrEmpty(concludeRemark.ConcludeRemarkId))
                {
                    concludeRemark.ConcludeRemarkId = m_data.NextId().ToString();
                    m_data.ConcludeRemarks.Add(concludeRemark);
                }
                else
                {
                    int index = m_data.ConcludeRemarks.FindIndex(r => r.ConcludeRemarkId == concludeRemark.ConcludeRemarkId);
                    if (index < 0)
                    {
                        return 404;
                    }
                    m_data.ConcludeRemarks[index] = concludeRemark;
                }
                remarkMessageId = concludeRemark.ConcludeRemarkId;
                return 200;
            }
        }

        /// <summary>
        /// 某次结单（arg1：网点收货/派送结单ID或结单ID）的开单数据，arg3 为结单类型（空为不限）；提成合计为服务费之和
        /// </summary>
        public int GetConcludeConsignmentListByConcludeId(int arg0, string arg1, string settlementProxy, string arg3, out List<ConcludeConsignmentDTO> concludeConsignmentList, out decimal? sumRoyalty)
        {
            lock (m_data)
            {
                concludeConsignmentList = m_data.ConcludeConsignments.Where(c => c.CompanyUserId == arg0 && (c.ConcludeReceiveId == arg1 || c.ConcludeDeliveryId == arg1 || c.ConcludeConsignmentId == arg1) && (string.IsNullOrEmpty(arg3) || c.ConcludeType == arg3)).ToList();
                sumRoyalty = concludeConsignmentList.Sum(c => c.ServiceCharge ?? 0);
                return 200;
            }
        }

        #endregion 结单

        #region 毛利

        /// <summary>
        /// 干线毛利（装车单 arg1）：运费（装车明细的总运费之和）减车费和两端装卸费；毛利率为毛利占运费的百分数。
        /// 该单已结单时写在结单记录上；arg3、arg4 为计算人工号、姓名；arg2 不用
        /// </summary>
        public int CalculateLoadingGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeLoadingDTO loadingConcludeDTO)
        {
            lock (m_data)
            {
                loadingConcludeDTO = null;
                LoadingNoteDTO note = FindLoadingNote(arg0, arg1);
                if (note == null)
                {
                    return 404;
                }
                decimal income = (note.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Sum(d => d.TotalFreightFee ?? 0);
                decimal profit = income - (note.TotalVehicleFee ?? 0) - (note.DepartureHandlingFee ?? 0) - (note.ArrivalHandlingFee ?? 0);
                loadingConcludeDTO = m_data.ConcludeLoadings.LastOrDefault(c => c.CompanyUserId == arg0 && c.LoadingNoteNumber == arg1)
                    ?? new ConcludeLoadingDTO { CompanyUserId = arg0, LoadingNoteNumber = arg1, VehicleNumber = note.VehicleNumber, TotalVehicleFee = note.TotalVehicleFee, NoteTime = note.InputTime };
                loadingConcludeDTO.CountConcludeActualFreightFee = income;
                loadingConcludeDTO.GrossProfit = profit;
                loadingConcludeDTO.GrossProfitMargin = Margin(profit, income);
                loadingConcludeDTO.GrossProfitCalculateTime = DateTime.Now;
                loadingConcludeDTO.CalculateStaffId = arg3;
                loadingConcludeDTO.CalculateStaffName = arg4;
                return 200;
            }
        }

        /// <summary>
        /// 配转毛利（配转单 arg1）：运费（配转明细的总运费之和）减配转费和装卸费；其余同干线毛利
        /// </summary>
        public int CalculateReconsignmentGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeReconsignmentDTO reconsignmentConcludeDTO)
        {
            lock (m_data)
            {
                reconsignmentConcludeDTO = null;
                ReconsignmentNoteDTO note = FindReconsignmentNote(arg0, arg1);
                if (note == null)
                {
                    return 404;
                }
                decimal income = (note.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Sum(d => d.TotalFreightFee ?? 0);
                decimal profit = income - (note.TotalReconsignmentFee ?? 0) - (note.DepartureHandlingFee ?? 0);
                reconsignmentConcludeDTO = m_data.ConcludeReconsignments.LastOrDefault(c => c.CompanyUserId == arg0 && c.ReconsignmentNoteNumber == arg1)
                    ?? new ConcludeReconsignmentDTO { CompanyUserId = arg0, ReconsignmentNoteNumber = arg1, CarrierPartnerName = note.CarrierPartnerName, TotalReconsignmentFee = note.TotalReconsignmentFee, NoteTime = note.InputTime };
                reconsignmentConcludeDTO.CountConcludeActualFreightFee = income;
                reconsignmentConcludeDTO.GrossProfit = profit;
                reconsignmentConcludeDTO.GrossProfitMargin = Margin(profit, income);
                reconsignmentConcludeDTO.GrossProfitCalculateTime = DateTime.Now;
                reconsignmentConcludeDTO.CalculateStaffId = arg3;
                reconsignmentConcludeDTO.CalculateStaffName = arg4;
                return 200;
            }
        }

        /// <summary>
        /// 外协毛利（外协单 arg1）：外协单须存在；ConcludeOutsourcingDTO 不带字段，带不回毛利
        /// </summary>
        public int CalculateOutsourcingGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeOutsourcingDTO outsourcingConcludeDTO)
        {
            lock (m_data)
            {
                bool exists = m_data.OutsourcingNotes.Any(n => n.CompanyUserId == arg0 && n.OutsourcingNoteNumber == arg1);
                outsourcingConcludeDTO = exists ? new ConcludeOutsourcingDTO() : null;
                return exists ? 200 : 404;
            }
        }

        private static decimal? Margin(decimal profit, decimal income)
        {
            return income == 0 ? (decimal?)null : Math.Round(profit * 100 / income, 2);
        }

        private LoadingNoteDTO FindLoadingNote(int companyUserId, string loadingNoteNumber)
        {
            return m_data.LoadingNotes.FirstOrDefault(n => n.CompanyUserId == companyUserId && n.LoadingNoteNumber == loadingNoteNumber);
        }

        private ReconsignmentNoteDTO FindReconsignmentNote(int companyUserId, string reconsignmentNoteNumber)
        {
            return m_data.ReconsignmentNotes.FirstOrDefault(n => n.CompanyUserId == companyUserId && n.ReconsignmentNoteNumber == reconsignmentNoteNumber);
        }

        #endregion 毛利

        #region 账户、支付

        public int GetAccountBalanceList(int companyUserId, out List<AccountBalanceDTO> accountBalanceList)
        {
            lock (m_data)
            {
                m_data.FindAccount(companyUserId, null);
                accountBalanceList = m_data.AccountBalances.Where(a => a.CompanyUserId == companyUserId).ToList();
                return 200;
            }
        }

        public int GetAccountBalance(string accountBalanceId, out AccountBalanceDTO accountBalance)
        {
            lock (m_data)
            {
                accountBalance = m_data.AccountBalances.FirstOrDefault(a => a.AccountBalanceId == accountBalanceId);
                return accountBalance == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 网银支付单：记下并编订单号；保险充值即加到账户余额（本服务器没有支付网关，newJsonString 为空）
        /// </summary>
        public int AddPayOrder(PayOrderDTO payOrderDTO, out string newJsonString, out string orderNumber)
        {
            lock (m_data)
            {
                newJsonString = string.Empty;
                int result = this.Pay(payOrderDTO, payOrderDTO.OrderType == (short)StateEnum.OrderType.InsuranceRecharge ? payOrderDTO.RechargeAmount ?? 0 : 0);
                orderNumber = payOrderDTO.OrderNumber;
                return result;
            }
        }

        /// <summary>
        /// 支付宝支付单：同网银支付单
        /// </summary>
        public int AddPayOrderForAlipay(PayOrderDTO payOrderDTO, out string newJsonString, out string orderNumber)
        {
            return this.AddPayOrder(payOrderDTO, out newJsonString, out orderNumber);
        }

        /// <summary>
        /// 改公司（arg0）账户（arg1）的余额预警值（arg2）
        /// </summary>
        public int ModifyAccountBalanceEarlyWarning2(int arg0, string arg1, int arg2)
        {
            lock (m_data)
            {
                AccountBalanceDTO account = m_data.FindAccount(arg0, arg1);
                if (account == null)
                {
                    return 404;
                }
                account.EarlyWarning = arg2;
                return 200;
            }
        }

        /// <summary>
        /// 保险账户记录（公司 arg0，年 arg1）：arg2 有值时该月逐日，否则逐月；每期的充值、货运险、责任险合计和期末余额
        /// </summary>
        public int GetInsuranceRecordList(int arg0, int arg1, int? arg2, out List<InsuranceRecordDTO> insuranceRecordList)
        {
            lock (m_data)
            {
                List<PayOrderDTO> orders = m_data.PayOrders.Where(o => o.CompanyUserId == arg0).OrderBy(o => o.InputTime).ToList();
                insuranceRecordList = orders.Where(o => o.InputTime.Value.Year == arg1 && (arg2 == null || o.InputTime.Value.Month == arg2))
                    .GroupBy(o => o.InputTime.Value.ToString(arg2 == null ? "yyyy-MM" : "yyyy-MM-dd"))
                    .Select(g => Record(g.Key, g, orders.Where(o => o.InputTime <= g.Last().InputTime))).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司（arg0）某日（arg1）的每笔保险账户收支及其后的余额
        /// </summary>
        public int GetTodayPayRecordList(int arg0, DateTime arg1, out List<InsuranceRecordDTO> payRecordList)
        {
            lock (m_data)
            {
                List<PayOrderDTO> orders = m_data.PayOrders.Where(o => o.CompanyUserId == arg0).OrderBy(o => o.InputTime).ToList();
                payRecordList = orders.Where(o => o.InputTime.Value.Date == arg1.Date)
                    .Select(o => Record(o.InputTime.Value.ToString("yyyy-MM-dd HH:mm:ss"), new[] { o }, orders.Take(orders.IndexOf(o) + 1))).ToList();
                return 200;
            }
        }

        private static InsuranceRecordDTO Record(string queryTime, IEnumerable<PayOrderDTO> orders, IEnumerable<PayOrderDTO> ordersToDate)
        {
            return new InsuranceRecordDTO
            {
                QueryTime = queryTime,
                TotalRecharge = Total(orders, StateEnum.OrderType.InsuranceRecharge),
                TotalCargoInsurance = Total(orders, StateEnum.OrderType.FreightInsuranceExpenditure),
                TotalLiabilityInsurance = Total(orders, StateEnum.OrderType.LiabilityInsuranceExpenditure),
                Balance = (int)(Total(ordersToDate, StateEnum.OrderType.InsuranceRecharge) - Total(ordersToDate, StateEnum.OrderType.FreightInsuranceExpenditure) - Total(ordersToDate, StateEnum.OrderType.LiabilityInsuranceExpenditure)),
            };
        }

        private static decimal Total(IEnumerable<PayOrderDTO> orders, StateEnum.OrderType type)
        {
            return orders.Where(o => o.OrderType == (short)type).Sum(o => (decimal)((type == StateEnum.OrderType.InsuranceRecharge ? o.RechargeAmount : o.PaymentAmount) ?? 0));
        }

        /// <summary>
        /// 记支付单：账户（未给为保险账户）余额加 change（不足402），编订单号存下
        /// </summary>
        private int Pay(PayOrderDTO payOrder, int change)
        {
            AccountBalanceDTO account = m_data.FindAccount(payOrder.CompanyUserId, payOrder.AccountBalanceId);
            if (account == null)
            {
                return 404;
            }
            if ((account.Balance ?? 0) + change < 0)
            {
                return 402;
            }
            account.Balance = (account.Balance ?? 0) + change;
            payOrder.AccountBalanceId = account.AccountBalanceId;
            payOrder.PayOrderId = m_data.NextId().ToString();
            payOrder.InputTime = payOrder.InputTime ?? DateTime.Now;
            payOrder.OrderNumber = payOrder.InputTime.Value.ToString("yyyyMMdd") + payOrder.PayOrderId;
            m_data.PayOrders.Add(payOrder);
            return 200;
        }

        #endregion 账户、支付

        #region 短信、提货密码

        /// <summary>
        /// 存一批短信记录（公司 arg1，未给网点的记为 arg2）：同一批号，未给发送状态的为未发送；arg3 不用
        /// </summary>
        public int AddSmsRecordBatch(List<SmsRecordDTO> smsRecordList, int arg1, string arg2, int arg3)
        {
            lock (m_data)
            {
                string batchNumber = m_data.NextId().ToString();
                foreach (SmsRecordDTO smsRecord in smsRecordList ?? new List<SmsRecordDTO>())
                {
                    smsRecord.SmsRecordId = m_data.NextId().ToString();
                    smsRecord.SmsBatchNumber = batchNumber;
                    smsRecord.CompanyUserId = arg1;
                    smsRecord.StationId = smsRecord.StationId ?? arg2;
                    smsRecord.InputTime = smsRecord.InputTime ?? DateTime.Now;
                    smsRecord.SendState = smsRecord.SendState ?? ((int)StateEnum.SendState.NotSending).ToString();
                    m_data.SmsRecords.Add(smsRecord);
                }
                return 200;
            }
        }

        private static readonly Random s_random = new Random();

        /// <summary>
        /// 提货密码：公司 arg0 的运单（arg1 为运单号或运单ID）各得一个六位数字密码，记在运单上；一张也没有404；arg2 不用
        /// </summary>
        public int GenerateConsignmentNotePickUpPassword(int arg0, List<string> arg1, List<string> arg2, out Dictionary<string, string> pickUpPasswordList)
        {
            lock (m_data)
            {
                pickUpPasswordList = new Dictionary<string, string>();
                foreach (ConsignmentNoteDTO note in m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && arg1 != null && (arg1.Contains(n.ConsignmentNoteNumber) || arg1.Contains(n.ConsignmentNoteId))))
                {
                    note.PickUpPassword = s_random.Next(1000000).ToString("D6");
                    note.IsNeedPasswordPickUp = DataStore.Yes;
                    pickUpPasswordList[note.ConsignmentNoteNumber] = note.PickUpPassword;
                }
                return pickUpPasswordList.Count == 0 ? 404 : 200;
            }
        }

        #endregion 短信、提货密码

        #region 保险

        /// <summary>
        /// 货运险投保：从账户扣保费（payOrderDTO.PaymentAmount，余额不足402），编保单号存下；支付单记运单号
        /// </summary>
        public int AddFreightInsurancePolicy(FreightInsurancePolicyDTO freightInsurancePolicyDTO, PayOrderDTO payOrderDTO, out string policyNumber, out string policyMessageId)
        {
            lock (m_data)
            {
                policyNumber = policyMessageId = null;
                payOrderDTO.OrderType = payOrderDTO.OrderType ?? (short)StateEnum.OrderType.FreightInsuranceExpenditure;
                int result = this.Pay(payOrderDTO, -(payOrderDTO.PaymentAmount ?? 0));
                if (result != 200)
                {
                    return result;
                }
                freightInsurancePolicyDTO.FreightInsurancePolicyId = policyMessageId = m_data.NextId().ToString();
                freightInsurancePolicyDTO.PolicyNumber = policyNumber = "F" + policyMessageId;
                payOrderDTO.PayRelevantNumber = freightInsurancePolicyDTO.ConsignmentNoteNumber;
                freightInsurancePolicyDTO.InputTime = freightInsurancePolicyDTO.InputTime ?? DateTime.Now;
                m_data.FreightInsurancePolicies.Add(freightInsurancePolicyDTO);
                m_data.MarkInsured(freightInsurancePolicyDTO.CompanyUserId, freightInsurancePolicyDTO.ConsignmentNoteNumber, policyMessageId, policyNumber);
                return 200;
            }
        }

        /// <summary>
        /// 网点（arg0）某日（arg1）投的货运险
        /// </summary>
        public int GetFreightInsurancePolicyList(string arg0, DateTime arg1, out List<FreightInsurancePolicyDTO> freightInsurancePolicyList)
        {
            return this.GetPolicyList(m_data.FreightInsurancePolicies, arg0, arg1, out freightInsurancePolicyList);
        }

        public int GetFreightInsurancePolicy(string policyNumber, out FreightInsurancePolicyDTO freightInsurancePolicy)
        {
            return this.GetPolicy(m_data.FreightInsurancePolicies, policyNumber, out freightInsurancePolicy);
        }

        /// <summary>
        /// 保单原件已打印次数和可打印次数
        /// </summary>
        public int GetFreightInsurancePrintCount(string policyNumber, out int printCount, out int printLimit)
        {
            return this.GetPrintCount(m_data.FreightInsurancePolicies, policyNumber, out printCount, out printLimit);
        }

        /// <summary>
        /// 记打印（保单 arg0）：arg1 为1是原件（超过可打印次数400），否则副本；arg2 为打印份数
        /// </summary>
        public int ModifyFreightInsurancePrintCount(string arg0, int arg1, int arg2)
        {
            return this.ModifyPrintCount(m_data.FreightInsurancePolicies, arg0, arg1, arg2);
        }

        /// <summary>
        /// 责任险投保：同货运险，支付单记保单ID
        /// </summary>
        public int AddLiabilityInsurancePolicy(LiabilityInsurancePolicyDTO policy, PayOrderDTO payOrder, out string policyNumber, out string policyMessageId)
        {
            lock (m_data)
            {
                policyNumber = policyMessageId = null;
                payOrder.OrderType = payOrder.OrderType ?? (short)StateEnum.OrderType.LiabilityInsuranceExpenditure;
                int result = this.Pay(payOrder, -(payOrder.PaymentAmount ?? 0));
                if (result != 200)
                {
                    return result;
                }
                policy.LiabilityInsurancePolicyId = policyMessageId = m_data.NextId().ToString();
                policy.PolicyNumber = policyNumber = "L" + policyMessageId;
                payOrder.PayRelevantNumber = policy.LiabilityInsurancePolicyId;
                policy.InputTime = policy.InputTime ?? DateTime.Now;
                m_data.LiabilityInsurancePolicies.Add(policy);
                return 200;
            }
        }

        /// <summary>
        /// 网点（arg0）某日投的责任险
        /// </summary>
        public int GetLiabilityInsurancePolicyList(string arg0, DateTime searchTime, out List<LiabilityInsurancePolicyDTO> liabilityInsurancePolicyList)
        {
            return this.GetPolicyList(m_data.LiabilityInsurancePolicies, arg0, searchTime, out liabilityInsurancePolicyList);
        }

        public int GetLiabilityInsurancePolicy(string policyNumber, out LiabilityInsurancePolicyDTO liabilityInsurancePolicy)
        {
            return this.GetPolicy(m_data.LiabilityInsurancePolicies, policyNumber, out liabilityInsurancePolicy);
        }

        public int GetLiabilityInsurancePrintCount(string policyNumber, out int printCount, out int printLimit)
        {
            return this.GetPrintCount(m_data.LiabilityInsurancePolicies, policyNumber, out printCount, out printLimit);
        }

        /// <summary>
        /// 记打印：同货运险
        /// </summary>
        public int ModifyLiabilityInsurancePrintCount(string arg0, int arg1, int arg2)
        {
            return this.ModifyPrintCount(m_data.LiabilityInsurancePolicies, arg0, arg1, arg2);
        }

        // 以下 policies 为货运险或责任险的保单表：两种保单的网点、投保时间、保单号、打印次数和打印时间同名，经 dynamic 读写

        private int GetPolicyList<T>(List<T> policies, string stationId, DateTime day, out List<T> policyList)
        {
            lock (m_data)
            {
                policyList = policies.Where(p => ((dynamic)p).StationId == stationId && ((DateTime?)((dynamic)p).InputTime)?.Date == day.Date).ToList();
                return 200;
            }
        }

        private int GetPolicy<T>(List<T> policies, string policyNumber, out T policy) where T : class
        {
            lock (m_data)
            {
                policy = policies.FirstOrDefault(p => ((dynamic)p).PolicyNumber == policyNumber);
                return policy == null ? 404 : 200;
            }
        }

        private int GetPrintCount<T>(List<T> policies, string policyNumber, out int printCount, out int printLimit) where T : class
        {
            T policy;
            int result = this.GetPolicy(policies, policyNumber, out policy);
            printCount = policy == null ? 0 : ((short?)((dynamic)policy).PrintOriginalCount) ?? 0;
            printLimit = DataStore.PolicyPrintLimit;
            return result;
        }

        private int ModifyPrintCount<T>(List<T> policies, string policyNumber, int original, int copies) where T : class
        {
            lock (m_data)
            {
                T found;
                if (this.GetPolicy(policies, policyNumber, out found) != 200)
                {
                    return 404;
                }
                dynamic policy = found;
                if (original != 1)
                {
                    policy.PrintDuplicateCount = (short)(((short?)policy.PrintDuplicateCount ?? 0) + copies);
                    policy.PrintDuplicateTime = DateTime.Now;
                    return 200;
                }
                if (((short?)policy.PrintOriginalCount ?? 0) + copies > DataStore.PolicyPrintLimit)
                {
                    return 400;
                }
                policy.PrintOriginalCount = (short)(((short?)policy.PrintOriginalCount ?? 0) + copies);
                policy.PrintOriginalTime = DateTime.Now;
                return 200;
            }
        }

        #endregion 保险

        /// <summary>
        /// 浅拷贝
        /// </summary>
        private static T Copy<T>(T item)
        {
            return (T)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }
    }
}
