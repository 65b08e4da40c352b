// Stands in for the company's server: 查询服务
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
    /// 查询服务
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public partial class QueryService : IQueryService
    {
        private readonly DataStore m_data;

        public QueryService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        #region 公司、网点、员工

        public int GetCompanyUser(int companyUserId, out CompanyUserDTO companyUserDTO)
        {
            lock (m_data)
            {
                companyUserDTO = m_data.FindCompanyUser(companyUserId);
                return companyUserDTO == null ? 404 : 200;
            }
        }

        public int GetStationList(int companyUserId, out List<StationDTO> stationList)
        {
            lock (m_data)
            {
                stationList = m_data.Stations.Where(s => s.CompanyUserId == companyUserId).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司的员工（密码为加密后的，客户端解密）
        /// </summary>
        public int InitializeRegistrationCenter(int lastLoginCompanyId, out List<StaffDTO> staffList)
        {
            lock (m_data)
            {
                staffList = m_data.Staffs.Where(s => s.CompanyUserId == lastLoginCompanyId).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司（按公司EEID）的员工和其所在网点
        /// </summary>
        public int InitializeStationRegistrationCenter(int companyEeid, out List<StationStaffDTO> stationStaffList)
        {
            lock (m_data)
            {
                stationStaffList = new List<StationStaffDTO>();
                CompanyUserDTO companyUser = m_data.CompanyUsers.FirstOrDefault(c => c.CompanyEeid == companyEeid);
                if (companyUser == null)
                {
                    return 404;
                }
                foreach (StaffDTO staff in m_data.Staffs.Where(s => s.CompanyUserId == companyUser.CompanyUserId))
                {
                    StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == staff.StationId) ?? new StationDTO();
                    stationStaffList.Add(new StationStaffDTO
                    {
                        StaffId = staff.StaffId,
                        CompanyUserId = staff.CompanyUserId,
                        StaffEeid = staff.StaffEeid,
                        StaffName = staff.StaffName,
                        StaffPostName = staff.StaffPostName,
                        Password = staff.Password,
                        PositionType = staff.PositionType,
                        ModulePermission = staff.ModulePermission,
                        RegisteredTime = staff.RegisteredTime ?? DateTime.MinValue,
                        IsModifyPassword = staff.IsModifyPassword,
                        IsEnabled = staff.IsEnabled,
                        AdditionalPermission = staff.AdditionalPermission,
                        StationId = staff.StationId,
                        StationName = station.StationName ?? staff.StationName,
                        StationCity = station.StationCity,
                        StationAddress = station.StationAddress,
                        StationPhone = station.StationPhone,
                        StationProperty = station.StationProperty,
                        ExperienceIdentification = station.ExperienceIdentification,
                        IsOnline = m_data.Sessions.ContainsValue(staff.StaffEeid),
                    });
                }
                return 200;
            }
        }

        #endregion 公司、网点、员工

        #region 运单

        public int IsExistConsignmentNoteNumber(string consignmentNoteNumber, int companyUserId, out bool exists)
        {
            lock (m_data)
            {
                exists = m_data.ConsignmentNotes.Any(n => n.CompanyUserId == companyUserId && n.ConsignmentNoteNumber == consignmentNoteNumber);
                return 200;
            }
        }

        public int GetConsignmentNoteById(string consignmentNoteId, out ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                consignmentNoteDTO = m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteId == consignmentNoteId);
                return consignmentNoteDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 按运单号（arg0）和公司用户ID（arg1）找运单
        /// </summary>
        public int GetConsignmentNoteByConsignmentNoteNumberAndCompanyUserId(string arg0, int arg1, out ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                consignmentNoteDTO = m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteNumber == arg0 && n.CompanyUserId == arg1);
                return consignmentNoteDTO == null ? 404 : 200;
            }
        }

        #endregion 运单

        #region 车辆

        public int GetVehicleList(int companyUserId, out List<VehicleDTO> vehicleDTOList)
        {
            lock (m_data)
            {
                vehicleDTOList = m_data.Vehicles.Where(v => v.CompanyUserId == companyUserId).ToList();
                return 200;
            }
        }

        public int GetVehicle(string vehicleId, out VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                vehicleDTO = m_data.Vehicles.FirstOrDefault(v => v.VehicleId.ToString() == vehicleId);
                return vehicleDTO == null ? 404 : 200;
            }
        }

        public int GetVehicleByVehicleNumber(string vehicleNumber, int companyUserId, out VehicleDTO vehicleDTO)
        {
            lock (m_data)
            {
                vehicleDTO = m_data.Vehicles.FirstOrDefault(v => v.VehicleNumber == vehicleNumber && v.CompanyUserId == companyUserId);
                return vehicleDTO == null ? 404 : 200;
            }
        }

        #endregion 车辆

        #region 记事、公告

        /// <summary>
        /// 员工的记事（客户端传当前工号）
        /// </summary>
        public int GetStaffLogList(string staffId, out List<StaffLogDTO> staffLogList)
        {
            lock (m_data)
            {
                staffLogList = m_data.StaffLogs.Where(l => l.StaffId == staffId).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点收到的（或发出的）公告，noticeType 为空时不分类型
        /// </summary>
        public int GetNoticeListByStationId(string stationId, string noticeType, out List<NoticeDTO> noticeList)
        {
            lock (m_data)
            {
                noticeList = m_data.Notices.Where(n => (n.ReceiveStationId == stationId || n.StationId == stationId) && (string.IsNullOrEmpty(noticeType) || n.NoticeType == noticeType)).ToList();
                return 200;
            }
        }

        public int GetNotice(long noticeId, out NoticeDTO notice)
        {
            lock (m_data)
            {
                notice = m_data.Notices.FirstOrDefault(n => n.NoticeId == noticeId);
                return notice == null ? 404 : 200;
            }
        }

        #endregion 记事、公告

        #region 短信签名

        public int GetCompanyUserSmsSignature(int companyUserId, out string smsSignature)
        {
            lock (m_data)
            {
                CompanyUserDTO companyUser = m_data.FindCompanyUser(companyUserId);
                smsSignature = companyUser == null ? null : companyUser.SmsSignature;
                return companyUser == null ? 404 : 200;
            }
        }

        #endregion 短信签名

        #region 查询辅助

        /// <summary>
        /// 枚举的数字文本（单据的状态字段存的是它）
        /// </summary>
        private static string S(Enum value)
        {
            return Convert.ToInt32(value).ToString();
        }

        /// <summary>
        /// 条件为空不限，否则相等
        /// </summary>
        private static bool Is(string value, string key)
        {
            return string.IsNullOrEmpty(key) || value == key;
        }

        /// <summary>
        /// 条件为空不限，否则包含（模糊查询）
        /// </summary>
        private static bool Has(string value, string key)
        {
            return string.IsNullOrEmpty(key) || (value != null && value.Contains(key));
        }

        /// <summary>
        /// 条件列表为空不限，否则在列表中
        /// </summary>
        private static bool In(string value, IEnumerable<string> keys)
        {
            return keys == null || !keys.Any(k => !string.IsNullOrEmpty(k)) || keys.Contains(value);
        }

        /// <summary>
        /// 逗号分隔的条件（如多个状态）
        /// </summary>
        private static string[] Split(string keys)
        {
            return string.IsNullOrEmpty(keys) ? null : keys.Split(',');
        }

        /// <summary>
        /// 时间在某年某月（年、月为空或不大于0时不限）
        /// </summary>
        private static bool InMonth(DateTime? time, int? year, int? month)
        {
            return (year == null || year <= 0 || (time != null && time.Value.Year == year)) && (month == null || month <= 0 || (time != null && time.Value.Month == month));
        }

        /// <summary>
        /// 时间在某天（日期为空时不限）
        /// </summary>
        private static bool OnDay(DateTime? time, DateTime? day)
        {
            return day == null || (time != null && time.Value.Date == day.Value.Date);
        }

        /// <summary>
        /// 查询选项：键为DTO属性名且值非空的，属性的文本须包含该值；其他键不限
        /// </summary>
        private static bool Match(object item, Dictionary<string, string> options)
        {
            foreach (KeyValuePair<string, string> option in options ?? new Dictionary<string, string>())
            {
                PropertyInfo property = string.IsNullOrEmpty(option.Value) ? null : item.GetType().GetProperty(option.Key);
                if (property != null && !Has(Convert.ToString(property.GetValue(item, null)), option.Value))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 排序选项：键为属性名，值为 desc 时降序
        /// </summary>
        private static IEnumerable<T> Order<T>(IEnumerable<T> items, Dictionary<string, string> orders)
        {
            IOrderedEnumerable<T> sorted = null;
            foreach (KeyValuePair<string, string> order in orders ?? new Dictionary<string, string>())
            {
                PropertyInfo property = typeof(T).GetProperty(order.Key);
                if (property == null)
                {
                    continue;
                }
                Func<T, object> key = item => property.GetValue(item, null);
                bool desc = string.Equals(order.Value, "desc", StringComparison.OrdinalIgnoreCase);
                sorted = sorted == null ? (desc ? items.OrderByDescending(key) : items.OrderBy(key)) : (desc ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
            }
            return sorted ?? items;
        }

        /// <summary>
        /// 分页：页号从1起；每页条数为空或不大于0时不分页
        /// </summary>
        private static List<T> Page<T>(IEnumerable<T> items, int? pageIndex, int? pageSize, out int totalPageCount)
        {
            List<T> all = items.ToList();
            int size = pageSize ?? 0;
            totalPageCount = size > 0 ? (all.Count + size - 1) / size : 1;
            return size > 0 ? all.Skip(Math.Max((pageIndex ?? 1) - 1, 0) * size).Take(size).ToList() : all;
        }

        /// <summary>
        /// 网点属于公司（公司ID不大于0时不限）
        /// </summary>
        private bool OfCompany(int companyUserId, string stationId)
        {
            return companyUserId <= 0 || m_data.Stations.Any(s => s.StationId == stationId && s.CompanyUserId == companyUserId);
        }

        /// <summary>
        /// 不重复的非空文本，按包含的文本筛选、排序
        /// </summary>
        /// <summary>
        /// 调用者公司的运单
        /// </summary>
        private IEnumerable<ConsignmentNoteDTO> CallerNotes()
        {
            int? company = m_data.CallerCompanyUserId();
            return m_data.ConsignmentNotes.Where(n => n.CompanyUserId == company);
        }

        private static List<string> Names(IEnumerable<string> names, string nameLike)
        {
            return names.Where(n => !string.IsNullOrEmpty(n) && Has(n, nameLike)).Distinct().OrderBy(n => n).ToList();
        }

        private static List<BatchLoadingDTO> Batches(IEnumerable<LoadingNoteDTO> notes)
        {
            return notes.GroupBy(l => l.BatchNumber ?? l.LoadingNoteNumber).Select(g =>
            {
                LoadingNoteDTO f = g.First();
                return new BatchLoadingDTO
                {
                    LoadingNoteNumber = f.LoadingNoteNumber, BatchNumber = g.Key, VehicleNumber = f.VehicleNumber, DriverName = f.DriverName, DriverMobile = f.DriverMobile,
                    DepartureTime = f.DepartureTime, TotalVehicleFee = g.Sum(l => l.TotalVehicleFee), DeparturePayVehicleFee = g.Sum(l => l.DeparturePayVehicleFee),
                    DepartureHandlingFee = g.Sum(l => l.DepartureHandlingFee), DeparturePayHandlingFee = g.Sum(l => l.DeparturePayHandlingFee), DepartureResponsiblePersonName = f.DepartureResponsiblePersonName,
                    StaffId = f.StaffId, StaffName = f.StaffName, StationId = f.StationId, StationName = f.StationName, ReconciliationStationId = f.ReconciliationStationId, ReconciliationStationName = f.ReconciliationStationName,
                    ArrivalDate = f.ArrivalDate, ArrivalPayVehicleFee = g.Sum(l => l.ArrivalPayVehicleFee), ArrivalHandlingFee = g.Sum(l => l.ArrivalHandlingFee), ArrivalPayHandlingFee = g.Sum(l => l.ArrivalPayHandlingFee),
                    ArrivalResponsiblePersonName = f.ArrivalResponsiblePersonName, TotalVotes = g.Sum(l => l.TotalVotes), TotalQuantity = g.Sum(l => l.TotalQuantity), TotalWeight = g.Sum(l => l.TotalWeight), TotalVolume = g.Sum(l => l.TotalVolume),
                    CurrentState = f.LoadingNoteState, LineTransportNumber = f.LineTransportNumber, StartLocation = f.StartLocation, ArrivalLocation = f.ArrivalLocation, TrailerNumber = f.TrailerNumber, LoadingNoteList = g.ToList(),
                };
            }).ToList();
        }

        private static List<BatchOutsourcingDTO> Batches(IEnumerable<OutsourcingNoteDTO> notes)
        {
            return notes.GroupBy(o => o.BatchNumber ?? o.OutsourcingNoteNumber).Select(g =>
            {
                OutsourcingNoteDTO f = g.First();
                return new BatchOutsourcingDTO
                {
                    OutsourcingNoteNumber = f.OutsourcingNoteNumber, BatchNumber = g.Key, CarrierPartnerName = f.CarrierPartnerName, ReceiveStationId = f.ReceiveStationId, ReceiveStationName = f.ReceiveStationName,
                    ContactName = f.ContactName, ContactMobile = f.ContactMobile, ContactPhone = f.ContactPhone, ContactAddress = f.ContactAddress, DepartureTime = f.DepartureTime,
                    OutsourcingFreightFee = g.Sum(o => o.OutsourcingFreightFee), DeparturePayFreightFee = g.Sum(o => o.DeparturePayFreightFee), DepartureHandlingFee = g.Sum(o => o.DepartureHandlingFee), DeparturePayHandlingFee = g.Sum(o => o.DeparturePayHandlingFee),
                    DepartureResponsiblePersonName = f.DepartureResponsiblePersonName, StaffId = f.StaffId, StaffName = f.StaffName, StationId = f.StationId, StationName = f.StationName, ArrivalDate = f.ArrivalDate,
                    ArrivalPayFreightFee = g.Sum(o => o.ArrivalPayFreightFee), ArrivalHandlingFee = g.Sum(o => o.ArrivalHandlingFee), ArrivalPayHandlingFee = g.Sum(o => o.ArrivalPayHandlingFee), ArrivalResponsiblePersonName = f.ArrivalResponsiblePersonName,
                    TotalQuantity = g.Sum(o => (long?)(o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Sum(d => d.OutsourcingQuantity)), TotalWeight = g.Sum(o => o.TotalWeight), TotalVolume = g.Sum(o => o.TotalVolume),
                    CurrentState = f.OutsourcingNoteState, OutsourcingNoteList = g.ToList(),
                };
            }).ToList();
        }

        private static List<BatchReconsignmentDTO> Batches(IEnumerable<ReconsignmentNoteDTO> notes)
        {
            return notes.GroupBy(r => r.BatchNumber ?? r.ReconsignmentNoteNumber).Select(g =>
            {
                ReconsignmentNoteDTO f = g.First();
                return new BatchReconsignmentDTO
                {
                    ReconsignmentNoteNumber = f.ReconsignmentNoteNumber, BatchNumber = g.Key, CarrierPartnerCompanyId = f.CarrierPartnerCompanyId, CarrierPartnerName = f.CarrierPartnerName, ReceiveStationId = f.ReceiveStationId,
                    ReceiveStationName = f.ReceiveStationName, ContactName = f.ContactName, ContactPhone = f.ContactPhone, ContactAddress = f.ContactAddress, DepartureTime = f.DepartureTime,
                    TotalReconsignmentFee = g.Sum(r => r.TotalReconsignmentFee), PayReconsignmentFee = g.Sum(r => r.PayReconsignmentFee), DepartureHandlingFee = g.Sum(r => r.DepartureHandlingFee), DeparturePayHandlingFee = g.Sum(r => r.DeparturePayHandlingFee),
                    ResponsiblePersonName = f.ResponsiblePersonName, StaffId = f.StaffId, StaffName = f.StaffName, StationId = f.StationId, StationName = f.StationName,
                    TotalQuantity = g.Sum(r => r.TotalQuantity), TotalWeight = g.Sum(r => r.TotalWeight), TotalVolume = g.Sum(r => r.TotalVolume), TotalVotes = g.Sum(r => r.TotalVotes),
                    IsOnlineType = f.IsOnlineType, CurrentState = f.ReconsignmentNoteState, ReconsignmentNoteList = g.ToList(),
                };
            }).ToList();
        }

        /// <summary>
        /// 单据（干线、外协、配转）明细里的运单ID
        /// </summary>
        private List<string> NoteIdsOf(string noteId)
        {
            LoadingNoteDTO loading = m_data.LoadingNotes.FirstOrDefault(l => l.LoadingNoteId == noteId);
            if (loading != null)
            {
                return (loading.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Select(d => d.ConsignmentNoteId).ToList();
            }
            OutsourcingNoteDTO outsourcing = m_data.OutsourcingNotes.FirstOrDefault(o => o.OutsourcingNoteId == noteId);
            if (outsourcing != null)
            {
                return (outsourcing.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Select(d => d.ConsignmentNoteId).ToList();
            }
            ReconsignmentNoteDTO reconsignment = m_data.ReconsignmentNotes.FirstOrDefault(r => r.ReconsignmentNoteId == noteId);
            return reconsignment == null ? new List<string>() : (reconsignment.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Select(d => d.ConsignmentNoteId).ToList();
        }

        #endregion 查询辅助

        #region 运单查询

        /// <summary>
        /// 今日收货（订单处理）：arg0 开单网点，arg1 运单号（模糊），arg2 客户端选服务用的标记（不参与查询），arg3 公司用户ID；
        /// 今日在该网点开的、未作废的运单分三列：全部，待处理（未提交），已委托（已配中转）；各列的条数
        /// </summary>
        public int GetConsignmentNoteListByTodayReceipt(string arg0, string arg1, string arg2, int arg3, out List<ConsignmentNoteDTO> receiptList, out List<ConsignmentNoteDTO> waitList, out List<ConsignmentNoteDTO> entrustedList, out int totalCount, out int waitCount, out int entrustedCount)
        {
            lock (m_data)
            {
                receiptList = Received(arg0, arg1, null, arg3).Where(n => OnDay(n.InputTime, DateTime.Today)).ToList();
                waitList = receiptList.Where(n => string.IsNullOrEmpty(n.ConsignmentState) || n.ConsignmentState == S(StateEnum.ConsignmentState.NotSubmit)).ToList();
                entrustedList = receiptList.Where(n => !string.IsNullOrEmpty(n.ReconsignmentNoteId)).ToList();
                totalCount = receiptList.Count;
                waitCount = waitList.Count;
                entrustedCount = entrustedList.Count;
                return 200;
            }
        }

        /// <summary>
        /// 历史收货（订单处理）：arg0 开单网点，arg1 运单号（模糊），arg2 所在月份为开单月份（日期框只选月份），arg3 运单状态（为空不限），arg4 公司用户ID；不含作废的
        /// </summary>
        public int GetConsignmentNoteListByHistoryReceipt(string arg0, string arg1, DateTime arg2, string arg3, int arg4, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = Received(arg0, arg1, arg3, arg4).Where(n => InMonth(n.InputTime, arg2.Year, arg2.Month)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 在网点开的、未作废的运单
        /// </summary>
        private IEnumerable<ConsignmentNoteDTO> Received(string stationId, string number, string state, int companyUserId)
        {
            return m_data.ConsignmentNotes.Where(n => (companyUserId <= 0 || n.CompanyUserId == companyUserId) && n.StationId == stationId && Has(n.ConsignmentNoteNumber, number) && Is(n.ConsignmentState, state) && n.ConsignmentState != S(StateEnum.ConsignmentState.Invalid));
        }

        /// <summary>
        /// 运单条款（按运单ID或运单号）
        /// </summary>
        public int GetConsignmentNoteArticle(string arg, out string artilce)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO note = m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteId == arg || n.ConsignmentNoteNumber == arg);
                artilce = note == null ? null : note.ConsignmentNoteArticle;
                return note == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 运单跟踪：arg0 公司用户ID，arg1 运单号（模糊），arg2 托运人，arg3 收货人，arg4 最多条数
        /// </summary>
        public int GetConsignmentNoteListByConsignmentNoteNumber(int arg0, string arg1, string arg2, string arg3, int? arg4, out List<ConsignmentNoteTrackingDTO> trackingList)
        {
            lock (m_data)
            {
                IEnumerable<ConsignmentNoteTrackingDTO> list = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && Has(n.ConsignmentNoteNumber, arg1) && Has(n.ConsignorName, arg2) && Has(n.ConsigneeName, arg3)).OrderByDescending(n => n.InputTime).Select(n => new ConsignmentNoteTrackingDTO
                {
                    InputTime = n.InputTime, ConsignmentNoteNumber = n.ConsignmentNoteNumber, GoodsName = n.GoodsName, TotalQuantity = n.TotalQuantity, ArrivalLocation = n.ArrivalLocation,
                    ConsignorName = n.ConsignorName, ConsigneeName = n.ConsigneeName, StationName = n.CurrentStationName ?? n.StationName, WorkTime = n.ModifyTime ?? n.InputTime, GoodsState = n.ConsignmentState,
                });
                trackingList = (arg4 > 0 ? list.Take(arg4.Value) : list).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 运单及其变更：arg0 公司用户ID，arg1 运单号，arg2 网点（为空不限）
        /// </summary>
        public int GetConsignmentNoteAndChange(int arg0, string arg1, string arg2, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && n.ConsignmentNoteNumber == arg1 && (string.IsNullOrEmpty(arg2) || n.StationId == arg2 || n.CurrentStationId == arg2)).ToList();
                return noteList.Count == 0 ? 404 : 200;
            }
        }

        /// <summary>
        /// 作废运单：arg0 网点，arg1 所在月份为作废月份（订单处理的日期框只选月份）
        /// </summary>
        public int GetInvalidConsignmentNoteList(string arg0, DateTime arg1, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = m_data.ConsignmentNotes.Where(n => n.StationId == arg0 && n.ConsignmentState == S(StateEnum.ConsignmentState.Invalid) && InMonth(n.InvalidTime ?? n.ModifyTime, arg1.Year, arg1.Month)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 待入库运单：arg0 网点，arg1 线路ID（为空不限），range[0] 最近几天，sharedReceiptTime 此时间之后提交的；状态为已提交
        /// </summary>
        public int GetConsignmentNoteListBySubmitTime(string arg0, string arg1, string[] range, DateTime? sharedReceiptTime, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                int days;
                DateTime since = sharedReceiptTime ?? (range != null && range.Length > 0 && int.TryParse(range[0], out days) ? DateTime.Today.AddDays(1 - days) : DateTime.MinValue);
                noteList = m_data.ConsignmentNotes.Where(n => n.StationId == arg0 && Is(n.LineId, arg1) && n.ConsignmentState == S(StateEnum.ConsignmentState.HasSubmitted) && (n.ConsignmentSubmitTime ?? n.InputTime) >= since).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 回单确认记录：arg0 公司用户ID，arg1 运单号（模糊），arg2 查询选项；由运单的回单确认字段得出
        /// </summary>
        public int GetConsignmentReceiptConfirmListByNumber(int arg0, string arg1, Dictionary<string, string> arg2, out List<ConsignmentReceiptConfirmDTO> receiptConfirmList)
        {
            lock (m_data)
            {
                receiptConfirmList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && n.ReceiptConfirmTime != null && Has(n.ConsignmentNoteNumber, arg1)).Select(n => new ConsignmentReceiptConfirmDTO
                {
                    ConsignmentReceiptConfirmId = n.ConsignmentNoteId, ConsignmentNoteNumber = n.ConsignmentNoteNumber, CompanyUserId = n.CompanyUserId, StationId = n.ReceiptConfirmStationId, StationName = n.ReceiptConfirmStationName,
                    ReceiptConfirmTime = n.ReceiptConfirmTime, ReceiptConfirmStaffId = n.ReceiptConfirmStaffId, ReceiptConfirmStaffName = n.ReceiptConfirmStaffName, ReceiptConfirmType = n.ReceiptConfirmType,
                }).Where(r => Match(r, arg2)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 运单号模糊查询：arg0 公司用户ID，arg1 网点（开单或当前所在），arg2 运单号，arg3 托运人，arg4 收货人，arg5 查询选项
        /// </summary>
        public int GetConsignmentNoteListByNumberFuzzy(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && (string.IsNullOrEmpty(arg1) || n.StationId == arg1 || n.CurrentStationId == arg1) && Has(n.ConsignmentNoteNumber, arg2) && Has(n.ConsignorName, arg3) && Has(n.ConsigneeName, arg4) && Match(n, arg5)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 按运单号列表取运单（键为运单号）：arg0 公司用户ID，arg1 网点（为空不限），arg2 运单号；arg3、arg4 为客户端的显示标记
        /// </summary>
        public int GetConsignmentNoteListByNumberList(int arg0, string arg1, List<string> arg2, int arg3, int arg4, out Dictionary<string, ConsignmentNoteDTO> consignmentNoteDictionary)
        {
            lock (m_data)
            {
                consignmentNoteDictionary = new Dictionary<string, ConsignmentNoteDTO>();
                foreach (ConsignmentNoteDTO note in m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && (arg2 ?? new List<string>()).Contains(n.ConsignmentNoteNumber) && (string.IsNullOrEmpty(arg1) || n.StationId == arg1 || n.CurrentStationId == arg1)))
                {
                    consignmentNoteDictionary[note.ConsignmentNoteNumber] = note;
                }
                return 200;
            }
        }

        /// <summary>
        /// 单据（干线、外协、配转）的运单：键为单据ID，值为运单号对应的运单
        /// </summary>
        public int GetConsignmentNoteListByNoteIdList(List<string> list, out Dictionary<string, Dictionary<string, ConsignmentNoteDTO>> consignmentNoteDictionary)
        {
            lock (m_data)
            {
                consignmentNoteDictionary = new Dictionary<string, Dictionary<string, ConsignmentNoteDTO>>();
                foreach (string noteId in list ?? new List<string>())
                {
                    List<string> ids = NoteIdsOf(noteId);
                    consignmentNoteDictionary[noteId] = m_data.ConsignmentNotes.Where(n => ids.Contains(n.ConsignmentNoteId)).GroupBy(n => n.ConsignmentNoteNumber).ToDictionary(g => g.Key, g => g.First());
                }
                return 200;
            }
        }

        /// <summary>
        /// 选单：arg0 网点，arg1 运单号，arg2 托运人，arg3 收货人，arg4 到达站，arg5 查询选项；
        /// 同号的运单列出；该号无人用时作为新单号，本网点已有时为顶替单号，多于一张时为重复单号
        /// </summary>
        public int GetConsignmentNoteByNumberSelect(string arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<ConsignmentNoteDTO> displaceNoteList, out string newConsignmentNoteNumber, out string displaceConsignmentNoteNumber, out string duplicatedConsignmentNoteNumber)
        {
            lock (m_data)
            {
                displaceNoteList = m_data.ConsignmentNotes.Where(n => n.ConsignmentNoteNumber == arg1 && Has(n.ConsignorName, arg2) && Has(n.ConsigneeName, arg3) && Is(n.ArrivalStationId, arg4) && Match(n, arg5)).ToList();
                newConsignmentNoteNumber = displaceNoteList.Count == 0 ? arg1 : null;
                displaceConsignmentNoteNumber = displaceNoteList.Any(n => n.StationId == arg0 || n.CurrentStationId == arg0) ? arg1 : null;
                duplicatedConsignmentNoteNumber = displaceNoteList.Count > 1 ? arg1 : null;
                return 200;
            }
        }

        /// <summary>
        /// 下一个运单号提示：arg transportId 为开单网点；公司已用的最大数字单号加一，至少八位（开单界面取单号的后五位）
        /// </summary>
        public int GetConsignmentNoteNumber(int companyUserId, string transportId, out string tips)
        {
            lock (m_data)
            {
                long number;
                long last = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == companyUserId && (string.IsNullOrEmpty(transportId) || n.StationId == transportId)).Select(n => long.TryParse(n.ConsignmentNoteNumber, out number) ? number : 0).DefaultIfEmpty(0).Max();
                tips = Math.Max(last + 1, 10000001).ToString();
                return 200;
            }
        }

        #endregion 运单查询

        #region 分单

        /// <summary>
        /// 分单记录（按分单号，arg0 为网点，为空不限）
        /// </summary>
        public int GetConsignmentNoteSplitRecordBySplitNumber(string arg0, string arg1, out List<ConsignmentNoteSplitRecordDTO> splitRecordList)
        {
            lock (m_data)
            {
                splitRecordList = m_data.SplitRecords.Where(r => r.SplitNumber == arg1 && (string.IsNullOrEmpty(arg0) || r.CurrentStationId == arg0 || r.SplitStationId == arg0)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 运单（arg1 运单ID或运单号）的分单记录
        /// </summary>
        public int GetConsignmentNoteSplitRecordList(int arg0, string arg1, out List<ConsignmentNoteSplitRecordDTO> splitRecordList)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO note = m_data.ConsignmentNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && (n.ConsignmentNoteId == arg1 || n.ConsignmentNoteNumber == arg1));
                splitRecordList = note == null ? new List<ConsignmentNoteSplitRecordDTO>() : m_data.SplitRecords.Where(r => r.ConsignmentNoteId == note.ConsignmentNoteId).ToList();
                return note == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 新分单号：运单号-（已有的分单号数加一）
        /// </summary>
        public int GetNewConsignmentNoteSplitNumber(int arg0, string arg1, out string splitNumber)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO note = m_data.ConsignmentNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && (n.ConsignmentNoteNumber == arg1 || n.ConsignmentNoteId == arg1));
                splitNumber = note == null ? null : note.ConsignmentNoteNumber + "-" + (m_data.SplitRecords.Where(r => r.ConsignmentNoteId == note.ConsignmentNoteId).Select(r => r.SplitNumber).Distinct().Count() + 1);
                return note == null ? 404 : 200;
            }
        }

        #endregion 分单

        #region 货物、客户

        /// <summary>
        /// 调用者公司的客户最近发的货物：arg0 托运人，arg1 收货人（客户ID或名称，为空不限）
        /// </summary>
        public int GetGoodsByCustomer(string arg0, string arg1, out GoodsDTO goodsDTO)
        {
            lock (m_data)
            {
                string consignor = CustomerName(arg0), consignee = CustomerName(arg1);
                ConsignmentNoteDTO note = CallerNotes().Where(n => Is(n.ConsignorName, consignor) && Is(n.ConsigneeName, consignee) && !string.IsNullOrEmpty(n.GoodsName)).OrderByDescending(n => n.InputTime).FirstOrDefault();
                goodsDTO = note == null ? null : new GoodsDTO { GoodsName = note.GoodsName, PackageName = note.PackageName, StationId = note.StationId, StaffId = note.StaffId, InputTime = note.InputTime };
                return note == null ? 404 : 200;
            }
        }

        private string CustomerName(string idOrName)
        {
            CompanyCustomerDTO customer = m_data.Customers.FirstOrDefault(c => c.CompanyCustomerId.ToString() == idOrName);
            return customer == null ? idOrName : customer.CustomerName;
        }

        /// <summary>
        /// 客户：name 名称，mobile 手机或电话，userNumber 公司用户ID，address 地址（均为空不限、模糊）；已删除的不列
        /// </summary>
        public int GetCompanyCustomersByNameOrMobile(string name, string mobile, string userNumber, string address, out List<CompanyCustomerDTO> customers)
        {
            lock (m_data)
            {
                customers = m_data.Customers.Where(c => c.DeleteTime == null && Has(c.CustomerName, name) && (Has(c.Mobile, mobile) || Has(c.Phone, mobile)) && Is(c.CompanyUserId.ToString(), userNumber) && Has(c.Address, address)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 调用者公司的客户：name 名称，address 地址（模糊），pageType 客户类型
        /// </summary>
        public int GetCompanyCustomersByCustomer(string name, string address, string pageType, out List<CompanyCustomerDTO> customers)
        {
            lock (m_data)
            {
                int? company = m_data.CallerCompanyUserId();
                customers = m_data.Customers.Where(c => c.CompanyUserId == company && c.DeleteTime == null && Has(c.CustomerName, name) && Has(c.Address, address) && Is(c.CustomerType, pageType)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 调用者公司用过的签收凭证名（totalVehicleTransportTheme 为客户端的界面主题，不参与查询）
        /// </summary>
        public int GetSignCertificateName(string nameLike, string totalVehicleTransportTheme, out List<string> signCertificatList)
        {
            lock (m_data)
            {
                signCertificatList = Names(CallerNotes().Select(n => n.SignCertificateName), nameLike);
                return 200;
            }
        }

        /// <summary>
        /// 调用者公司用过的货物名称（运单及其明细）
        /// </summary>
        public int GetGoodsNames(string nameLike, string totalVehicleTransportTheme, out List<string> goodsNameList)
        {
            lock (m_data)
            {
                goodsNameList = Names(CallerNotes().Select(n => n.GoodsName).Concat(CallerNotes().SelectMany(n => (n.ConsignmentNoteDetailList ?? new List<ConsignmentNoteDetailDTO>()).Select(d => d.GoodsName))), nameLike);
                return 200;
            }
        }

        /// <summary>
        /// 调用者公司用过的包装名称（运单及其明细）
        /// </summary>
        public int GetPackageName(string nameLike, string totalVehicleTransportTheme, out List<string> packageNameList)
        {
            lock (m_data)
            {
                packageNameList = Names(CallerNotes().Select(n => n.PackageName).Concat(CallerNotes().SelectMany(n => (n.ConsignmentNoteDetailList ?? new List<ConsignmentNoteDetailDTO>()).Select(d => d.PackageName))), nameLike);
                return 200;
            }
        }

        /// <summary>
        /// 运单的备注：arg0 公司用户ID，arg1 运单ID；员工备注为客户备注，其他类型为系统备注
        /// </summary>
        public int GetGoodsRemarkList(int arg0, string arg1, out List<GoodsRemarkDTO> customerList, out List<GoodsRemarkDTO> systemList)
        {
            lock (m_data)
            {
                List<GoodsRemarkDTO> remarks = m_data.GoodsRemarks.Where(r => r.CompanyUserId == arg0 && (r.ConsignmentNoteId == arg1 || r.ConsignmentNoteNumber == arg1)).OrderBy(r => r.InputTime).ToList();
                customerList = remarks.Where(r => r.RemarkType == (short)StateEnum.RemarkType.StaffRemark).ToList();
                systemList = remarks.Except(customerList).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 最近的备注：arg0 公司用户ID，arg1 运单ID，arg2 员工备注最多条数；systemRemark 为最近的系统备注
        /// </summary>
        public int GetGoodsRemarkLast(int arg0, string arg1, int arg2, out List<GoodsRemarkDTO> customerList, out string systemRemark, out int customerCount)
        {
            List<GoodsRemarkDTO> all, system;
            GetGoodsRemarkList(arg0, arg1, out all, out system);
            customerCount = all.Count;
            customerList = all.AsEnumerable().Reverse().Take(arg2 > 0 ? arg2 : all.Count).ToList();
            systemRemark = system.Select(r => r.Remark).LastOrDefault();
            return 200;
        }

        /// <summary>
        /// 网点图片备注：arg0 公司用户ID，arg1 运单ID，arg2 网点
        /// </summary>
        public int GetStationImageRemark(int arg0, string arg1, string arg2, out GoodsRemarkDTO galleryRemarkDTO)
        {
            lock (m_data)
            {
                galleryRemarkDTO = m_data.GoodsRemarks.LastOrDefault(r => r.CompanyUserId == arg0 && r.ConsignmentNoteId == arg1 && Is(r.StationId, arg2) && r.RemarkType == (short)StateEnum.RemarkType.StationPictureRemark);
                return galleryRemarkDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 按类型的备注：arg0 公司用户ID，arg1 运单ID，arg2 分单号，arg3 网点（均为空不限），arg4 备注类型
        /// </summary>
        public int GetGoodsRemarkListByType(int arg0, string arg1, string arg2, string arg3, short[] arg4, out List<GoodsRemarkDTO> goodsRemarkList)
        {
            lock (m_data)
            {
                goodsRemarkList = m_data.GoodsRemarks.Where(r => r.CompanyUserId == arg0 && Is(r.ConsignmentNoteId, arg1) && Is(r.SplitNumber, arg2) && Is(r.StationId, arg3) && (arg4 == null || arg4.Length == 0 || arg4.Contains(r.RemarkType ?? 0))).OrderBy(r => r.InputTime).ToList();
                return 200;
            }
        }

        #endregion 货物、客户

        #region 网点、到达站

        /// <summary>
        /// 开单可选的到达站：公司的其他网点；transportIdList 与之一一对应，"1" 为可选（启用），"0" 为停用（界面置灰）
        /// </summary>
        public int GetArrivalStationList(int companyUserId, string inputStationId, out List<StationDTO> stations, out List<string> transportIdList)
        {
            lock (m_data)
            {
                stations = m_data.Stations.Where(s => s.CompanyUserId == companyUserId && s.StationId != inputStationId).ToList();
                transportIdList = stations.Select(s => s.IsEnabled == "0" ? "0" : "1").ToList();
                return 200;
            }
        }

        /// <summary>
        /// 起始站（arg0）同公司的其他网点，arg1 为网点名称（模糊）
        /// </summary>
        public int GetArrivalStationListByStartStationId(string arg0, string arg1, out List<StationDTO> stationList)
        {
            lock (m_data)
            {
                StationDTO start = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                stationList = start == null ? new List<StationDTO>() : m_data.Stations.Where(s => s.CompanyUserId == start.CompanyUserId && s.StationId != arg0 && Has(s.StationName, arg1)).ToList();
                return start == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 接货运单的到达站（ID对应名称）：arg0 公司用户ID，arg1 网点，arg2 运单状态
        /// </summary>
        public int GetStationListByPickUp(int arg0, string arg1, string[] arg2, out Dictionary<string, string> arrivalStationSearchList)
        {
            lock (m_data)
            {
                arrivalStationSearchList = new Dictionary<string, string>();
                foreach (ConsignmentNoteDTO note in PickUpNotesOf(arg0, arg1, arg2).Where(n => !string.IsNullOrEmpty(n.ArrivalStationId)))
                {
                    arrivalStationSearchList[note.ArrivalStationId] = note.ArrivalStationName;
                }
                return 200;
            }
        }

        /// <summary>
        /// 接货运单：arg0 公司用户ID，arg1 网点，arg2 到达站，arg3 运单状态，arg4 运单号（模糊）
        /// </summary>
        public int GetConsignmentNoteListByPickUp(int arg0, string arg1, string arg2, string[] arg3, string arg4, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = PickUpNotesOf(arg0, arg1, arg3).Where(n => Is(n.ArrivalStationId, arg2) && Has(n.ConsignmentNoteNumber, arg4)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点的接货运单（有接货预约或计划接货的）
        /// </summary>
        private IEnumerable<ConsignmentNoteDTO> PickUpNotesOf(int companyUserId, string stationId, string[] states)
        {
            return m_data.ConsignmentNotes.Where(n => n.CompanyUserId == companyUserId && (n.CurrentStationId ?? n.StationId) == stationId && (n.PlanPickUpTime != null || m_data.PickUpAppointmentNotes.Any(p => p.ConsignmentNoteId == n.ConsignmentNoteId)) && In(n.ConsignmentState, states));
        }

        #endregion 网点、到达站

        #region 到货

        /// <summary>
        /// 到达站的运单：arg0 到达站，arg1 开单网点（为空不限），arg2 运单状态（逗号分隔，为空不限），searchOption 查询选项
        /// </summary>
        private IEnumerable<ConsignmentNoteDTO> ArrivalNotes(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption)
        {
            string[] states = Split(arg2);
            return m_data.ConsignmentNotes.Where(n => n.ArrivalStationId == arg0 && Is(n.StationId, arg1) && In(n.ConsignmentState, states) && Match(n, searchOption));
        }

        public int GetConsignmentNoteListByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption, out List<ConsignmentNoteDTO> consignmentNoteList)
        {
            lock (m_data)
            {
                consignmentNoteList = ArrivalNotes(arg0, arg1, arg2, searchOption).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 同上，分页：arg4 页号，arg5 每页条数（arg6、arg7 为行号范围，不用）
        /// </summary>
        public int GetConsignmentNoteListByPageByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> searchOption, int? arg4, int? arg5, int? arg6, int? arg7, out List<ConsignmentNoteDTO> consignmentNoteList, out int totalPageCount)
        {
            lock (m_data)
            {
                consignmentNoteList = Page(ArrivalNotes(arg0, arg1, arg2, searchOption).OrderByDescending(n => n.InputTime), arg4, arg5, out totalPageCount);
                return 200;
            }
        }

        /// <summary>
        /// 同上的运单号，分页；字典为运单号对应运单ID
        /// </summary>
        public int GetConsignmentNoteNumberListByPageByArrivalStationId(string arg0, string arg1, string arg2, Dictionary<string, string> arg3, int? arg4, int? arg5, int? arg6, int? arg7, out Dictionary<string, string> consignmentNoteNumberDictionary, out List<string> consignmentNoteNumberList, out int totalPageCount)
        {
            lock (m_data)
            {
                List<ConsignmentNoteDTO> page = Page(ArrivalNotes(arg0, arg1, arg2, arg3).OrderByDescending(n => n.InputTime), arg4, arg5, out totalPageCount);
                consignmentNoteNumberList = page.Select(n => n.ConsignmentNoteNumber).ToList();
                consignmentNoteNumberDictionary = page.GroupBy(n => n.ConsignmentNoteNumber).ToDictionary(g => g.Key, g => g.First().ConsignmentNoteId);
                return 200;
            }
        }

        /// <summary>
        /// 同上的合计（件数、重量、体积和各项费用），票数在 SplitCount
        /// </summary>
        public int GetConsignmentNoteListCountByArrivalStationId(string arg0, string arg1, string arg2, out ConsignmentNoteDTO consignmentDTO)
        {
            lock (m_data)
            {
                List<ConsignmentNoteDTO> notes = ArrivalNotes(arg0, arg1, arg2, null).ToList();
                consignmentDTO = new ConsignmentNoteDTO
                {
                    ArrivalStationId = arg0, SplitCount = (short)notes.Count, TotalQuantity = notes.Sum(n => n.TotalQuantity), TotalWeight = notes.Sum(n => n.TotalWeight), TotalVolume = notes.Sum(n => n.TotalVolume),
                    TotalFreightFee = notes.Sum(n => n.TotalFreightFee), TotalPayment = notes.Sum(n => n.TotalPayment), PickUpPay = notes.Sum(n => n.PickUpPay), CollectionGoodsPayment = notes.Sum(n => n.CollectionGoodsPayment),
                };
                return 200;
            }
        }

        private static readonly string[] InTransitStates = { S(StateEnum.LoadingNoteState.HasDeparture), S(StateEnum.LoadingNoteState.InTransit) };

        /// <summary>
        /// 发往网点（leaving 时为网点发出）、在途（已发车、运输中）而未确认到达的干线单
        /// </summary>
        private IEnumerable<LoadingNoteDTO> InTransitLoadings(string stationId, bool leaving = false)
        {
            return m_data.LoadingNotes.Where(l => (leaving ? l.StationId : l.ArrivalStationId) == stationId && InTransitStates.Contains(l.LoadingNoteState) && l.ConfirmArrivalTime == null);
        }

        /// <summary>
        /// 发往网点（leaving 时为网点发出）、已外协或在途而未确认到达的外协单
        /// </summary>
        private IEnumerable<OutsourcingNoteDTO> InTransitOutsourcings(string stationId, bool leaving = false)
        {
            string[] states = { S(StateEnum.OutsourcingNoteState.HasOutsourced), S(StateEnum.OutsourcingNoteState.InTransit), S(StateEnum.OutsourcingNoteState.在途) };
            return m_data.OutsourcingNotes.Where(o => (leaving ? o.StationId : o.ArrivalStationId ?? o.ReceiveStationId) == stationId && states.Contains(o.OutsourcingNoteState) && o.ConfirmArrivalTime == null);
        }

        /// <summary>
        /// 在途到货：arg0 到达站，arg1 提问的平台（StateEnum.ClientLocate，调度计划为 Distribute），
        /// arg2 单据所在平台（StateEnum.LoadingPlatform：发货平台为网点发出的，到货平台为发往网点的），arg3 页码（一页列出全部）；
        /// 待到车数为在途干线车次数，待入库数为已到达未入库的运单数，待外协到货数为在途外协单数
        /// </summary>
        public int GetNoteListByInTransit(string arg0, string arg1, string arg2, int arg3, out List<BatchLoadingDTO> batchVehicleList, out List<BatchOutsourcingDTO> batchOutsourcingList, out List<BatchReconsignmentDTO> batchReconsignmentList, out int waitArrivalCount, out int waitWarehouseCount, out int waitOutsourcingCount)
        {
            lock (m_data)
            {
                bool leaving = arg2 == S(StateEnum.LoadingPlatform.DeliveryPlatform);
                batchVehicleList = Batches(InTransitLoadings(arg0, leaving));
                batchOutsourcingList = Batches(InTransitOutsourcings(arg0, leaving));
                batchReconsignmentList = Batches(m_data.ReconsignmentNotes.Where(r => (leaving ? r.StationId : r.DistributionStationId ?? r.ReceiveStationId) == arg0 && r.ReconsignmentNoteState == S(StateEnum.ReconsignmentNoteState.HasCommissioned)));
                waitArrivalCount = batchVehicleList.Count;
                waitWarehouseCount = m_data.ConsignmentNotes.Count(n => n.ArrivalStationId == arg0 && n.CurrentStationId == arg0 && n.ArrivalStorageTime == null && n.DeliveryTime == null && n.ConsignmentState != S(StateEnum.ConsignmentState.Invalid));
                waitOutsourcingCount = batchOutsourcingList.Count;
                return 200;
            }
        }

        /// <summary>
        /// 网点未确认的在途到车数（干线车次和外协单）
        /// </summary>
        public int GetUnreadInTransitArrivalNumber(string stationId, out int? waitArrivalCount)
        {
            lock (m_data)
            {
                waitArrivalCount = Batches(InTransitLoadings(stationId)).Count + InTransitOutsourcings(stationId).Count();
                return 200;
            }
        }

        /// <summary>
        /// 车辆发往网点的在途干线单：arg0 公司用户ID，arg1 到达站，arg2 车牌号；单号以逗号连接，运费为合计，终点为最后一站
        /// </summary>
        public int GetLoadingNoteNumberInTransitByVehicleNumber(int arg0, string arg1, string arg2, out string newJsonString, out decimal? transportFee, out string endStationCode, out string endStationName)
        {
            lock (m_data)
            {
                List<LoadingNoteDTO> notes = InTransitLoadings(arg1).Where(l => l.CompanyUserId == arg0 && l.VehicleNumber == arg2).ToList();
                LoadingNoteDTO last = notes.LastOrDefault();
                newJsonString = string.Join(",", notes.Select(l => l.LoadingNoteNumber));
                transportFee = notes.Sum(l => l.TotalVehicleFee);
                endStationCode = last == null ? null : last.DestinationStationId ?? last.ArrivalStationId;
                endStationName = last == null ? null : last.DestinationStationName ?? last.ArrivalStationName;
                return last == null ? 404 : 200;
            }
        }

        #endregion 到货

        #region 干线（配载）

        public int GetLoadingNote(string loadingNoteId, out LoadingNoteDTO loadingNoteResultDTO)
        {
            lock (m_data)
            {
                loadingNoteResultDTO = m_data.LoadingNotes.FirstOrDefault(l => l.LoadingNoteId == loadingNoteId);
                return loadingNoteResultDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 网点发出的干线单：arg0 网点，arg1 状态，arg2 车牌号（为空不限）
        /// </summary>
        public int GetLoadingNoteList(string arg0, string[] arg1, string arg2, out List<LoadingNoteDTO> loadingNoteListResult)
        {
            lock (m_data)
            {
                loadingNoteListResult = m_data.LoadingNotes.Where(l => l.StationId == arg0 && In(l.LoadingNoteState, arg1) && Is(l.VehicleNumber, arg2)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 干线单：arg0 公司用户ID，arg1 单号（模糊），arg2 车牌号，arg3 单据ID，arg4 网点，arg5 到达站，arg6 批次号，arg7 状态，arg8 查询选项，
        /// arg9 平台（到货平台时 arg4 为到达站，否则为发车站）；条件为空不限
        /// </summary>
        public int GetLoadingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<LoadingNoteDTO> loadingNoteList)
        {
            lock (m_data)
            {
                bool arrival = arg9 == (int)StateEnum.LoadingPlatform.ArrivalPlatform;
                loadingNoteList = m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && Has(l.LoadingNoteNumber, arg1) && Has(l.VehicleNumber, arg2) && In(l.LoadingNoteId, arg3) && Is(arrival ? l.ArrivalStationId : l.StationId, arg4)
                    && Is(l.ArrivalStationId, arg5) && Is(l.BatchNumber, arg6) && In(l.LoadingNoteState, arg7) && Match(l, arg8)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 原始干线单（同 GetLoadingNoteListByNumber：保存的就是原单）
        /// </summary>
        public int GetOriginalLoadingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<LoadingNoteDTO> loadingNoteDTOList)
        {
            return GetLoadingNoteListByNumber(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, out loadingNoteDTOList);
        }

        /// <summary>
        /// 月度干线车次：arg0 发车网点，arg1 年，arg2 月（按发车时间，未发车的按录入时间），arg3 车牌号，arg4 状态，arg5 到达站，arg6 查询选项
        /// </summary>
        public int GetLoadingNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, string arg5, Dictionary<string, string> arg6, out List<BatchLoadingDTO> batchLoadingDTOList)
        {
            lock (m_data)
            {
                batchLoadingDTOList = Batches(m_data.LoadingNotes.Where(l => l.StationId == arg0 && InMonth(l.DepartureTime ?? l.InputTime, arg1, arg2) && Has(l.VehicleNumber, arg3) && In(l.LoadingNoteState, Split(arg4)) && Is(l.ArrivalStationId, arg5) && Match(l, arg6)));
                return 200;
            }
        }

        /// <summary>
        /// 配载中的车次：arg0 发车网点，arg1 车牌号，arg2 批次号，arg3 状态，arrivalRange 到达站，searchOptions 查询选项，arg6 公司用户ID
        /// </summary>
        public int GetLoadingNoteListByBatchLoading(string arg0, string arg1, string arg2, string arg3, string[] arrivalRange, Dictionary<string, string> searchOptions, int arg6, out List<BatchLoadingDTO> batchVehicleList)
        {
            lock (m_data)
            {
                batchVehicleList = Batches(m_data.LoadingNotes.Where(l => (arg6 <= 0 || l.CompanyUserId == arg6) && l.StationId == arg0 && Has(l.VehicleNumber, arg1) && Is(l.BatchNumber, arg2) && In(l.LoadingNoteState, Split(arg3)) && In(l.ArrivalStationId, arrivalRange) && Match(l, searchOptions)));
                return 200;
            }
        }

        private static readonly string[] NotDepartedStates = { S(StateEnum.LoadingNoteState.NotLoading), S(StateEnum.LoadingNoteState.HasLoading), S(StateEnum.LoadingNoteState.PendingDeparture) };

        /// <summary>
        /// 待发车的车次：装车完未发车（待装车、装车中、待发车）的干线单，按批次
        /// </summary>
        public int GetLoadingVehicleListByPendingDeparture(int arg0, string arg1, Dictionary<string, string> arg2, out List<BatchLoadingDTO> batchVehicleResultList)
        {
            lock (m_data)
            {
                batchVehicleResultList = Batches(m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && l.StationId == arg1 && NotDepartedStates.Contains(l.LoadingNoteState) && Match(l, arg2)));
                return 200;
            }
        }

        /// <summary>
        /// 待发车的车次数
        /// </summary>
        public int GetPendingDepartureNumber(int arg0, string arg1, out int? waitDepartureCount)
        {
            lock (m_data)
            {
                waitDepartureCount = Batches(m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && l.StationId == arg1 && NotDepartedStates.Contains(l.LoadingNoteState))).Count;
                return 200;
            }
        }

        /// <summary>
        /// 月度用过的车牌号：arg0 公司用户ID，arg1 网点，arg2 年，arg3 月，arg4 车牌号（模糊），arg5 状态，arg6 查询选项，arg7 最多条数（不大于0不限）
        /// </summary>
        public int GetVehicleNumberListByMonth(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, int arg7, out List<string> vehicleNumberList)
        {
            lock (m_data)
            {
                vehicleNumberList = Names(m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && (l.StationId == arg1 || l.ArrivalStationId == arg1) && InMonth(l.DepartureTime ?? l.InputTime, arg2, arg3) && In(l.LoadingNoteState, Split(arg5)) && Match(l, arg6)).Select(l => l.VehicleNumber), arg4);
                vehicleNumberList = arg7 > 0 ? vehicleNumberList.Take(arg7).ToList() : vehicleNumberList;
                return 200;
            }
        }

        /// <summary>
        /// 车牌号匹配：arg0 公司用户ID，arg1 网点，arg2 车牌号，arg3 司机，arg4 司机手机（均模糊），arg5 查询选项；取自车辆和干线单
        /// </summary>
        public int GetVehicleNumberList(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<VehicleNumberMatchDTO> vehicleNumberList)
        {
            lock (m_data)
            {
                vehicleNumberList = m_data.Vehicles.Where(v => v.CompanyUserId == arg0 && v.DeleteTime == null).Select(v => new VehicleNumberMatchDTO { CompanyUserId = v.CompanyUserId, StationId = v.StationId, VehicleNumber = v.VehicleNumber, DriverName = v.DriverName, DriverMobile = v.DriverMobile })
                    .Concat(m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && l.StationId == arg1).Select(l => new VehicleNumberMatchDTO { CompanyUserId = l.CompanyUserId, StationId = l.StationId, VehicleNumber = l.VehicleNumber, DriverName = l.DriverName, DriverMobile = l.DriverMobile }))
                    .Where(m => !string.IsNullOrEmpty(m.VehicleNumber) && Has(m.VehicleNumber, arg2) && Has(m.DriverName, arg3) && Has(m.DriverMobile, arg4) && Match(m, arg5))
                    .GroupBy(m => m.VehicleNumber + "|" + m.DriverName).Select(g => g.First()).ToList();
                return 200;
            }
        }

        #endregion 干线（配载）

        #region 外协、配转

        public int GetOutsourcingNote(string outsourcingNoteId, out OutsourcingNoteDTO outsourcingNoteDTO)
        {
            lock (m_data)
            {
                outsourcingNoteDTO = m_data.OutsourcingNotes.FirstOrDefault(o => o.OutsourcingNoteId == outsourcingNoteId);
                return outsourcingNoteDTO == null ? 404 : 200;
            }
        }

        public int GetReconsignmentNote(string reconsignmentNoteId, out ReconsignmentNoteDTO reconsignmentNoteDTO)
        {
            lock (m_data)
            {
                reconsignmentNoteDTO = m_data.ReconsignmentNotes.FirstOrDefault(r => r.ReconsignmentNoteId == reconsignmentNoteId);
                return reconsignmentNoteDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 外协单：arg0 公司用户ID，arg1 起始站，arg2 目的站，arg3 单据ID，arg4 承运商（模糊），arg5 关键字（单号，模糊），arg6 批次号，arg7 状态，arg8 查询选项，
        /// arg9 正式表（1）；条件为空不限（外发联运交货窗口的查询条件）
        /// </summary>
        public int GetOutsourcingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<OutsourcingNoteDTO> outsourcingNoteList)
        {
            lock (m_data)
            {
                outsourcingNoteList = m_data.OutsourcingNotes.Where(o => OfCompany(arg0, o.StationId) && Is(o.StationId, arg1) && Is(o.ArrivalStationId, arg2) && In(o.OutsourcingNoteId, arg3)
                    && Has(o.CarrierPartnerName, arg4) && Has(o.OutsourcingNoteNumber, arg5) && Is(o.BatchNumber, arg6) && In(o.OutsourcingNoteState, arg7) && Match(o, arg8)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 原始外协单（同 GetOutsourcingNoteListByNumber）
        /// </summary>
        public int GetOriginalOutsourcingNoteListByNumber(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6, string[] arg7, Dictionary<string, string> arg8, int arg9, out List<OutsourcingNoteDTO> outsourcingNoteDTOList)
        {
            return GetOutsourcingNoteListByNumber(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, out outsourcingNoteDTOList);
        }

        /// <summary>
        /// 月度外协单：arg0 网点，arg1 年，arg2 月，arg3 运单号，arg4 外协单号（模糊），arg5 出发还是到达（ClientLocate，到达按到达站），arg7 查询选项；arg6、arg8 客户端不填（不读）；条件为空不限
        /// </summary>
        public int GetOutsourcingNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, int arg8, out List<OutsourcingNoteDTO> outsourcingNoteDTOList)
        {
            lock (m_data)
            {
                bool arrival = arg5 == ((int)StateEnum.ClientLocate.Target).ToString();
                outsourcingNoteDTOList = m_data.OutsourcingNotes.Where(o => (arrival ? o.ArrivalStationId : o.StationId) == arg0 && InMonth(arrival ? o.ArrivalDate ?? o.DepartureTime : o.DepartureTime ?? o.InputTime, arg1, arg2)
                    && (string.IsNullOrEmpty(arg3) || (o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Any(d => d.ConsignmentNoteNumber == arg3)) && Has(o.OutsourcingNoteNumber, arg4)
                    && Match(o, arg7)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 外协单按状态：arg0 公司用户ID，arg1 网点，arg2 承运商，arg3 收货网点，arg4 状态，arg5 平台（到货平台按到达站），arg6 查询选项
        /// </summary>
        public int GetOutsourcingNoteListByState(int arg0, string arg1, string arg2, string arg3, string[] arg4, int arg5, Dictionary<string, string> arg6, out List<OutsourcingNoteDTO> outsourcingNoteDTOList)
        {
            bool arrival = arg5 == (int)StateEnum.LoadingPlatform.ArrivalPlatform;
            int result = GetOutsourcingNoteListByNumber(arg0, arrival ? null : arg1, arrival ? arg1 : null, null, arg2, null, null, arg4, arg6, arg5, out outsourcingNoteDTOList);
            outsourcingNoteDTOList = outsourcingNoteDTOList.Where(o => Is(o.ReceiveStationId, arg3)).ToList();
            return result;
        }

        /// <summary>
        /// 外协单按承运商分批：arg2 外协单状态（为空时未外协、待外协），arg3 页号，arg4 每页批次数（不大于0不分页）；合计为单数和批次数
        /// </summary>
        public int GetOutsourcingNoteListForWaitOutsourcing(int arg0, string arg1, string arg2, int arg3, int arg4, out List<BatchOutsourcingDTO> batchOutsourcingList, out int totalNoteCount, out int vehicleCount)
        {
            lock (m_data)
            {
                string[] states = string.IsNullOrEmpty(arg2) ? new[] { S(StateEnum.OutsourcingNoteState.NotOutsourcing), S(StateEnum.OutsourcingNoteState.WaitOutsourcing) } : new[] { arg2 };
                List<OutsourcingNoteDTO> notes = m_data.OutsourcingNotes.Where(o => OfCompany(arg0, o.StationId) && o.StationId == arg1 && states.Contains(o.OutsourcingNoteState)).ToList();
                List<BatchOutsourcingDTO> batches = Batches(notes);
                int pages;
                totalNoteCount = notes.Count;
                vehicleCount = batches.Count;
                batchOutsourcingList = Page(batches, arg3, arg4, out pages);
                return 200;
            }
        }

        /// <summary>
        /// 配转单：arg0 公司用户ID（本公司的和交给本公司配送的），arg1 网点，arg2 单据ID，arg3 承运商（模糊），arg4 关键字（单号，模糊），arg5 运单号，arg6 状态，arg7 查询选项，
        /// arg8 平台（到货平台时 arg1 为收货网点，否则为发出网点）；条件为空不限（外发联运交货窗口的查询条件）
        /// </summary>
        public int GetReconsignmentNoteListByNumber(int arg0, string arg1, List<string> arg2, string arg3, string arg4, string arg5, string[] arg6, Dictionary<string, string> arg7, int arg8, out List<ReconsignmentNoteDTO> reconsignmentNoteList)
        {
            lock (m_data)
            {
                bool arrival = arg8 == (int)StateEnum.ReconsignmentPlatform.ArrivalPlatform;
                reconsignmentNoteList = m_data.ReconsignmentNotes.Where(r => (arg0 <= 0 || r.CompanyUserId == arg0 || r.DistributionCompanyUserId == arg0) && Is(arrival ? r.ReceiveStationId : r.StationId, arg1) && In(r.ReconsignmentNoteId, arg2) && Has(r.CarrierPartnerName, arg3)
                    && Has(r.ReconsignmentNoteNumber, arg4) && (string.IsNullOrEmpty(arg5) || r.ConsignmentNoteNumber == arg5 || (r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Any(d => d.ConsignmentNoteNumber == arg5))
                    && In(r.ReconsignmentNoteState, arg6) && Match(r, arg7)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 月度配转单：arg0 网点，arg1 年，arg2 月，arg3 运单号，arg4 承运商（模糊），arg5 查询选项，arg6 平台（到货平台按收货网点）；条件为空不限
        /// </summary>
        public int GetReconsignmentNoteListByMonth(string arg0, int arg1, int arg2, string arg3, string arg4, Dictionary<string, string> arg5, int arg6, out List<ReconsignmentNoteDTO> reconsignmentNoteDTOList)
        {
            lock (m_data)
            {
                bool arrival = arg6 == (int)StateEnum.ReconsignmentPlatform.ArrivalPlatform;
                reconsignmentNoteDTOList = m_data.ReconsignmentNotes.Where(r => (arrival ? r.ReceiveStationId : r.StationId) == arg0 && InMonth(r.DepartureTime ?? r.InputTime, arg1, arg2)
                    && (string.IsNullOrEmpty(arg3) || r.ConsignmentNoteNumber == arg3 || (r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Any(d => d.ConsignmentNoteNumber == arg3)) && Has(r.CarrierPartnerName, arg4) && Match(r, arg5)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 配转单按状态：arg0 公司用户ID，arg1 网点，arg2 承运商，arg3 状态，arg4 平台，arg5 查询选项
        /// </summary>
        public int GetReconsignmentNoteListByState(int arg0, string arg1, string arg2, string[] arg3, int arg4, Dictionary<string, string> arg5, out List<ReconsignmentNoteDTO> reconsignmentNoteDTOList)
        {
            return GetReconsignmentNoteListByNumber(arg0, arg1, null, arg2, null, null, arg3, arg5, arg4, out reconsignmentNoteDTOList);
        }

        /// <summary>
        /// 配转单按承运商分批：arg2 配转单状态（为空时待委托、已排班），arg3 页号，arg4 每页批次数；合计为单数和批次数
        /// </summary>
        public int GetReconsignmentNoteListForWaitCommissione(int arg0, string arg1, string arg2, int arg3, int arg4, out List<BatchReconsignmentDTO> batchReconsignmentList, out int totalNoteCount, out int vehicleCount)
        {
            lock (m_data)
            {
                string[] states = string.IsNullOrEmpty(arg2) ? new[] { S(StateEnum.ReconsignmentNoteState.NotCommissioned), S(StateEnum.ReconsignmentNoteState.WaitCommissioned) } : new[] { arg2 };
                List<ReconsignmentNoteDTO> notes = m_data.ReconsignmentNotes.Where(r => r.CompanyUserId == arg0 && r.StationId == arg1 && states.Contains(r.ReconsignmentNoteState)).ToList();
                List<BatchReconsignmentDTO> batches = Batches(notes);
                int pages;
                totalNoteCount = notes.Count;
                vehicleCount = batches.Count;
                batchReconsignmentList = Page(batches, arg3, arg4, out pages);
                return 200;
            }
        }

        /// <summary>
        /// 承运商名称匹配：arg0 公司用户ID，arg1 网点，arg2 名称，arg3 联系人，arg4 电话（均模糊，为空不限），arg5 查询选项；取自公司的承运商
        /// </summary>
        public int GetCarrierNameList(int arg0, string arg1, string arg2, string arg3, string arg4, Dictionary<string, string> arg5, out List<CarrierNameMatchDTO> carrierNameList)
        {
            lock (m_data)
            {
                carrierNameList = m_data.Carriers.Where(c => c.CompanyUserId == arg0 && Is(c.StationId, arg1) && Has(c.CarrierPartnerName, arg2) && Has(c.ContactName, arg3) && (Has(c.ContactMobile, arg4) || Has(c.ContactPhone, arg4)))
                    .Select(c => new CarrierNameMatchDTO { StationId = c.StationId, CarrierPartnerName = c.CarrierPartnerName, ContactName = c.ContactName, ContactMobile = c.ContactMobile, ContactPhone = c.ContactPhone })
                    .Where(c => Match(c, arg5)).GroupBy(c => c.CarrierPartnerName).Select(g => g.First()).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 月度用过的承运商：arg0 公司用户ID，arg1 网点，arg2 名称（模糊），arg3 外协单状态，arg4 配转单状态，arg5 年，arg6 月，arg7 查询选项，
        /// arg8 承运商类型（外协、配转，其他为两者）
        /// </summary>
        public int GetCarrierNameListByMonth(int arg0, string arg1, string arg2, string arg3, string arg4, int? arg5, int? arg6, Dictionary<string, string> arg7, int arg8, out List<string> carrierNameList)
        {
            lock (m_data)
            {
                IEnumerable<string> outsourcing = m_data.OutsourcingNotes.Where(o => OfCompany(arg0, o.StationId) && o.StationId == arg1 && In(o.OutsourcingNoteState, Split(arg3)) && InMonth(o.DepartureTime ?? o.InputTime, arg5, arg6) && Match(o, arg7)).Select(o => o.CarrierPartnerName);
                IEnumerable<string> reconsignment = m_data.ReconsignmentNotes.Where(r => r.CompanyUserId == arg0 && r.StationId == arg1 && In(r.ReconsignmentNoteState, Split(arg4)) && InMonth(r.DepartureTime ?? r.InputTime, arg5, arg6) && Match(r, arg7)).Select(r => r.CarrierPartnerName);
                carrierNameList = Names(arg8 == (int)StateEnum.CarrierType.Outsourcing ? outsourcing : arg8 == (int)StateEnum.CarrierType.Reconsignment ? reconsignment : outsourcing.Concat(reconsignment), arg2);
                return 200;
            }
        }

        /// <summary>
        /// 公司的承运商：arg1 网点，arg2 承运商类型，arg3 名称，arg4 联系人，arg5 电话（模糊），arg6 收货网点（均为空不限），arg7 查询选项，arg8 最多条数（不大于0不限）
        /// </summary>
        public int GetCompanyCarrierList(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, int arg8, out List<CompanyCarrierDTO> companyCarrierList)
        {
            lock (m_data)
            {
                IEnumerable<CompanyCarrierDTO> carriers = m_data.Carriers.Where(c => c.CompanyUserId == arg0 && Is(c.StationId, arg1) && Is(c.CarrierType, arg2) && Has(c.CarrierPartnerName, arg3) && Has(c.ContactName, arg4)
                    && (Has(c.ContactPhone, arg5) || Has(c.ContactMobile, arg5)) && Is(c.ReceiveStationId, arg6) && Match(c, arg7)).OrderByDescending(c => c.InputTime);
                companyCarrierList = (arg8 > 0 ? carriers.Take(arg8) : carriers).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 配转信息：arg0 公司用户ID，arg1 网点，arg2 配转单号，arg3 运单号，arg4 承运商（均模糊）
        /// </summary>
        public int GetReconsignmentInfoList(int arg0, string arg1, string arg2, string arg3, string arg4, out List<ReconsignmentInfoDTO> reconsignmentInfoResultList)
        {
            lock (m_data)
            {
                reconsignmentInfoResultList = ReconsignmentInfosOf(arg0, arg1).Where(i => Has(i.ReconsignmentNoteNumber, arg2) && Has(i.ConsignmentNoteNumber, arg3) && Has(i.CarrierPartnerName, arg4)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 配转信息：arg0 公司用户ID，arg1 网点，arg2 配转单号，arg3 运单号（列表为空不限），arg4 承运商
        /// </summary>
        public int GetReconsignmentInfo(int arg0, string arg1, List<string> arg2, List<string> arg3, string arg4, out List<ReconsignmentInfoDTO> reconsignmentInfoList)
        {
            lock (m_data)
            {
                reconsignmentInfoList = ReconsignmentInfosOf(arg0, arg1).Where(i => In(i.ReconsignmentNoteNumber, arg2) && In(i.ConsignmentNoteNumber, arg3) && Has(i.CarrierPartnerName, arg4)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 保存的配转信息：属网点的配转单的，或记着该网点名的
        /// </summary>
        private IEnumerable<ReconsignmentInfoDTO> ReconsignmentInfosOf(int companyUserId, string stationId)
        {
            StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == stationId);
            return m_data.ReconsignmentInfos.Where(i => m_data.ReconsignmentNotes.Any(r => r.ReconsignmentNoteNumber == i.ReconsignmentNoteNumber && r.CompanyUserId == companyUserId && Is(r.StationId, stationId))
                || (station != null && station.CompanyUserId == companyUserId && i.StationName == station.StationName));
        }

        #endregion 外协、配转

        #region 派送

        /// <summary>
        /// 月度派送：arg0 公司用户ID，arg1 派送网点，arg2 运单状态（不大于0不限），arg3 年，arg4 月（按派送时间），arg5 运单号（模糊），arg6 查询选项
        /// </summary>
        public int GetConsignmentNoteDeliveryListByMonth(int arg0, string arg1, int arg2, int? arg3, int? arg4, string arg5, Dictionary<string, string> arg6, out List<ConsignmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && n.DeliveryStationId == arg1 && n.DeliveryTime != null && (arg2 <= 0 || n.ConsignmentState == arg2.ToString()) && InMonth(n.DeliveryTime, arg3, arg4) && Has(n.ConsignmentNoteNumber, arg5) && Match(n, arg6)).ToList();
                return 200;
            }
        }

        #endregion 派送

        #region 接货

        public int GetPickUpAppointmentNote(string pickUpAppointmentNoteId, out PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            lock (m_data)
            {
                pickUpAppointmentNote = m_data.PickUpAppointmentNotes.FirstOrDefault(p => p.PickUpAppointmentNoteId == pickUpAppointmentNoteId);
                return pickUpAppointmentNote == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 接货排班：arg0 网点，arg1 状态（不大于0时列出未作废的），arg2 托运人或联系人（模糊），arg3 查询选项；
        /// complete 为已完成数，wait 为预约未接货和已安排数
        /// </summary>
        public int GetPickUpAppointmentNoteListByScheduling(string arg0, int arg1, string arg2, Dictionary<string, string> arg3, out int complete, out int wait, out List<PickUpAppointmentNoteDTO> appointmentNoteList)
        {
            lock (m_data)
            {
                List<PickUpAppointmentNoteDTO> notes = m_data.PickUpAppointmentNotes.Where(p => p.StationId == arg0).ToList();
                string deleted = S(StateEnum.PickUpAppointmentNoteState.HasDeleted);
                complete = notes.Count(p => p.PickUpAppointmentNoteState == S(StateEnum.PickUpAppointmentNoteState.HaveCompleted));
                wait = notes.Count(p => p.PickUpAppointmentNoteState == S(StateEnum.PickUpAppointmentNoteState.AppointmentNotPickUp) || p.PickUpAppointmentNoteState == S(StateEnum.PickUpAppointmentNoteState.HasArranged));
                appointmentNoteList = notes.Where(p => (arg1 > 0 ? p.PickUpAppointmentNoteState == arg1.ToString() : p.PickUpAppointmentNoteState != deleted) && (Has(p.ConsignorName, arg2) || Has(p.ContactName, arg2)) && Match(p, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 车辆的接货任务：arg0 公司用户ID，arg1 网点，arg2 车牌号，arg3 状态（不大于0不限）；
        /// 待约合计为网点预约未接货、未排班的票数、重量、体积和关联运单的代收货款，planVehicle 为该车的计划接货车辆
        /// </summary>
        public int GetPickUpAppointmentNoteListByVehicleNumber(int arg0, string arg1, string arg2, int arg3, out int? waitBookCount, out long? waitBookWeight, out decimal? waitBookVolume, out decimal? waitBookCollectionMoney, out PlanPickUpVehicleDTO planVehicle, out List<PickUpAppointmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                List<PickUpAppointmentNoteDTO> waiting = m_data.PickUpAppointmentNotes.Where(p => p.CompanyUserId == arg0 && p.StationId == arg1 && p.PickUpAppointmentNoteState == S(StateEnum.PickUpAppointmentNoteState.AppointmentNotPickUp) && p.SchedulingTime == null).ToList();
                waitBookCount = waiting.Count;
                waitBookWeight = (long?)waiting.Sum(p => p.Weight);
                waitBookVolume = waiting.Sum(p => p.Volume);
                waitBookCollectionMoney = m_data.ConsignmentNotes.Where(n => waiting.Any(p => p.ConsignmentNoteId == n.ConsignmentNoteId)).Sum(n => n.CollectionGoodsPayment);
                planVehicle = m_data.PlanPickUpVehicles.FirstOrDefault(v => v.CompanyUserId == arg0 && v.StationId == arg1 && v.VehicleNumber == arg2);
                noteList = m_data.PickUpAppointmentNotes.Where(p => p.CompanyUserId == arg0 && p.StationId == arg1 && p.VehicleNumber == arg2 && (arg3 <= 0 || p.PickUpAppointmentNoteState == arg3.ToString())).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 作废的接货预约：arg0 网点，arg1 查询选项
        /// </summary>
        public int GetPickUpAppointmentNoteListByDelete(string arg0, Dictionary<string, string> arg1, out List<PickUpAppointmentNoteDTO> noteList)
        {
            lock (m_data)
            {
                noteList = m_data.PickUpAppointmentNotes.Where(p => p.StationId == arg0 && p.PickUpAppointmentNoteState == S(StateEnum.PickUpAppointmentNoteState.HasDeleted) && Match(p, arg1)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点的计划接货车辆：arg1 查询选项
        /// </summary>
        public int GetPlanPickUpVehicleListByStationId(string arg0, Dictionary<string, string> arg1, out List<PlanPickUpVehicleDTO> planVehicleList)
        {
            lock (m_data)
            {
                planVehicleList = m_data.PlanPickUpVehicles.Where(v => v.StationId == arg0 && Match(v, arg1)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 车辆及其计划接货：arg0 公司用户ID，arg1 网点，arg2 车牌号，arg3 不用
        /// </summary>
        public int GetVehicleInfoByVehicleNumber(int arg0, string arg1, string arg2, int arg3, out VehicleDTO vehicleDTO, out PlanPickUpVehicleDTO planPickUpVehicleDTO)
        {
            lock (m_data)
            {
                vehicleDTO = m_data.Vehicles.FirstOrDefault(v => v.CompanyUserId == arg0 && v.VehicleNumber == arg2 && v.DeleteTime == null);
                planPickUpVehicleDTO = m_data.PlanPickUpVehicles.FirstOrDefault(v => v.CompanyUserId == arg0 && v.StationId == arg1 && v.VehicleNumber == arg2);
                return vehicleDTO == null && planPickUpVehicleDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 网点计划接货的车辆：arg2 查询选项（按车辆属性）
        /// </summary>
        public int GetPlanVehicleList(int arg0, string arg1, Dictionary<string, string> arg2, out List<VehicleDTO> vehicleDTOList)
        {
            return GetVehicleListByPlanPickUp(arg0, arg1, null, arg2, out vehicleDTOList);
        }

        /// <summary>
        /// 计划接货的车辆：arg0 公司用户ID，arg1 网点，arg2 车牌号（模糊），arg3 查询选项；车辆资料取自登记的车辆，司机、起止时间、呼叫状态取自计划接货
        /// </summary>
        public int GetVehicleListByPlanPickUp(int arg0, string arg1, string arg2, Dictionary<string, string> arg3, out List<VehicleDTO> planVehicleList)
        {
            lock (m_data)
            {
                planVehicleList = new List<VehicleDTO>();
                foreach (PlanPickUpVehicleDTO plan in m_data.PlanPickUpVehicles.Where(v => v.CompanyUserId == arg0 && v.StationId == arg1 && Has(v.VehicleNumber, arg2)))
                {
                    VehicleDTO stored = m_data.Vehicles.FirstOrDefault(v => v.CompanyUserId == arg0 && v.VehicleNumber == plan.VehicleNumber) ?? new VehicleDTO();
                    VehicleDTO vehicle = new VehicleDTO
                    {
                        VehicleId = stored.VehicleId, CompanyUserId = arg0, VehicleNumber = plan.VehicleNumber, BrandModel = stored.BrandModel, Load = stored.Load, Volume = stored.Volume, VehicleType = stored.VehicleType, DriverId = stored.DriverId,
                        DriverName = plan.DriverName ?? stored.DriverName, DriverMobile = plan.DriverMobile ?? stored.DriverMobile, StationId = plan.StationId, StationName = plan.StationName, StartTime = plan.StartTime, EndTime = plan.EndTime, CallsState = plan.CallsState,
                    };
                    if (Match(vehicle, arg3))
                    {
                        planVehicleList.Add(vehicle);
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// 新的接货结算单号：网点编号+日期+当天序号
        /// </summary>
        public int GetPickUpSettlementNoteNumber(int arg0, string arg1, string arg2, out string settlementNumber)
        {
            lock (m_data)
            {
                string prefix = arg1 + DateTime.Today.ToString("yyyyMMdd");
                settlementNumber = prefix + (m_data.PickUpSettlementNotes.Count(s => s.CompanyUserId == arg0 && s.PickUpSettlementNoteNumber != null && s.PickUpSettlementNoteNumber.StartsWith(prefix)) + 1).ToString("000");
                return 200;
            }
        }

        /// <summary>
        /// 车辆的接货结算单：arg0 网点，arg1 车牌号（为空不限），arg2 年，arg3 月，arg4 日（不大于0不限），arg5 查询选项
        /// </summary>
        public int GetPickUpSettlementNoteListByVehicleNumber(string arg0, string arg1, int arg2, int arg3, int arg4, Dictionary<string, string> arg5, out List<PickUpSettlementNoteDTO> pickUpSettlementNoteList)
        {
            lock (m_data)
            {
                pickUpSettlementNoteList = m_data.PickUpSettlementNotes.Where(s => s.StationId == arg0 && Is(s.VehicleNumber, arg1) && InMonth(s.SettlementTime, arg2, arg3) && (arg4 <= 0 || (s.SettlementTime != null && s.SettlementTime.Value.Day == arg4)) && Match(s, arg5)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 接货结算单：arg0 单据ID，arg1 单号，arg2 网点，arg3 车牌号（为空不限），arg4、arg5 不用
        /// </summary>
        public int GetPickUpSettlementNote(string arg0, string arg1, string arg2, string arg3, int arg4, int arg5, out PickUpSettlementNoteDTO pickUpSettlementNote)
        {
            lock (m_data)
            {
                pickUpSettlementNote = m_data.PickUpSettlementNotes.FirstOrDefault(s => Is(s.PickUpSettlementNoteId, arg0) && Is(s.PickUpSettlementNoteNumber, arg1) && Is(s.StationId, arg2) && Is(s.VehicleNumber, arg3) && !(string.IsNullOrEmpty(arg0) && string.IsNullOrEmpty(arg1)));
                return pickUpSettlementNote == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 车辆的任务记录：配载（干线单）和接货（接货结算单）
        /// </summary>
        public int GetVehicleTaskRecordList(string vehicleVanId, out List<VehicleTaskRecordDTO> taskList)
        {
            lock (m_data)
            {
                VehicleDTO vehicle = m_data.Vehicles.FirstOrDefault(v => v.VehicleId.ToString() == vehicleVanId || v.VehicleNumber == vehicleVanId);
                string number = vehicle == null ? vehicleVanId : vehicle.VehicleNumber;
                taskList = m_data.LoadingNotes.Where(l => l.VehicleNumber == number).Select(l => new VehicleTaskRecordDTO { TaskTime = l.DepartureTime ?? l.InputTime, NoteId = l.LoadingNoteId, NoteNumber = l.LoadingNoteNumber, NoteType = S(StateEnum.NoteTypeVehicleTaskRecord.LoadingNoteTaskRecord), StationId = l.StationId, StationName = l.StationName, DriverName = l.DriverName, DriverMobile = l.DriverMobile, VehicleFee = l.TotalVehicleFee, TaskState = l.LoadingNoteState })
                    .Concat(m_data.PickUpSettlementNotes.Where(s => s.VehicleNumber == number).Select(s => new VehicleTaskRecordDTO { TaskTime = s.SettlementTime, NoteId = s.PickUpSettlementNoteId, NoteNumber = s.PickUpSettlementNoteNumber, NoteType = S(StateEnum.NoteTypeVehicleTaskRecord.PickUpNoteTaskRecord), StationId = s.StationId, StationName = s.StationName, DriverName = s.DriverName, DriverMobile = s.DriverMobile, VehicleFee = s.SettlementVehicleFee, TaskState = s.NoteState }))
                    .OrderByDescending(t => t.TaskTime).ToList();
                return 200;
            }
        }

        #endregion 接货

        #region 公告、价目、天气

        /// <summary>
        /// 公司的公告：arg0 公司用户ID，arg1 公告类型（为空不限），新的在前
        /// </summary>
        public int GetNoticeList(int arg0, string arg1, out List<NoticeDTO> noticeList)
        {
            lock (m_data)
            {
                noticeList = m_data.Notices.Where(n => n.CompanyUserId == arg0 && Is(n.NoticeType, arg1)).OrderByDescending(n => n.InputTime).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 员工（arg1）未读的公告：发给其网点、其未确认已读的；arg0 公告类型（为空不限）；键为公告ID，值为公告类型
        /// </summary>
        public int GetUnreadNoitceIdList(int[] arg0, string arg1, out Dictionary<long, string> unreadNoitceIdList)
        {
            lock (m_data)
            {
                StaffDTO staff = m_data.Staffs.FirstOrDefault(s => s.StaffId == arg1);
                string stationId = staff == null ? arg1 : staff.StationId;
                unreadNoitceIdList = new Dictionary<long, string>();
                foreach (NoticeDTO notice in m_data.Notices.Where(n => n.ReceiveStationId == stationId && (arg0 == null || arg0.Length == 0 || arg0.Select(t => t.ToString()).Contains(n.NoticeType)) && !m_data.NoticeConfirms.Contains(new KeyValuePair<long, string>(n.NoticeId, arg1))))
                {
                    unreadNoitceIdList[notice.NoticeId] = notice.NoticeType;
                }
                return 200;
            }
        }

        /// <summary>
        /// 员工（arg1）所在网点收到的价目：arg0 为 1 有效的，2 过期的，其他为全部；新的在前
        /// </summary>
        public int GetLinePriceList(int arg0, string arg1, out List<LinePriceDTO> linePriceList)
        {
            lock (m_data)
            {
                StaffDTO staff = m_data.Staffs.FirstOrDefault(s => s.StaffId == arg1);
                string stationId = staff == null ? arg1 : staff.StationId;
                linePriceList = LinePricesOf(stationId).Where(p => arg0 == 1 ? p.PriceValidity == null || p.PriceValidity >= DateTime.Today : arg0 != 2 || p.PriceValidity < DateTime.Today).OrderByDescending(p => p.InputTime).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点收到的价目：arg0 网点，arg1 业务类型（为空不限）
        /// </summary>
        public int GetLinePriceListByStationId(string arg0, string arg1, out List<LinePriceDTO> linePriceDTOList)
        {
            lock (m_data)
            {
                linePriceDTOList = LinePricesOf(arg0).Where(p => Is(p.BusinessType, arg1)).OrderByDescending(p => p.InputTime).ToList();
                return 200;
            }
        }

        public int GetLinePriceListByNoticeId(long noticeId, out List<LinePriceDTO> linePriceList)
        {
            lock (m_data)
            {
                linePriceList = m_data.LinePrices.Where(p => p.NoticeId == noticeId).ToList();
                return 200;
            }
        }

        private IEnumerable<LinePriceDTO> LinePricesOf(string stationId)
        {
            return m_data.LinePrices.Where(p => p.ReceiveStationId == stationId || (p.ReceiveStationIdList != null && p.ReceiveStationIdList.Split(',').Contains(stationId)));
        }

        /// <summary>
        /// 员工或网点（arg）关注的城市天气
        /// </summary>
        public int GetCityWeatherList(string arg, out List<CityWeatherDTO> cityWeatherList)
        {
            lock (m_data)
            {
                cityWeatherList = m_data.CityWeathers.Where(c => c.StaffId == arg || c.StationId == arg).ToList();
                return 200;
            }
        }

        #endregion 公告、价目、天气

        #region 短信

        /// <summary>
        /// 短信发送条数按日：arg0 公司用户ID，arg1 网点（为空为公司全部），arg2 年，arg3 月，searchOptions 查询选项
        /// </summary>
        public int GetSmsRecordCountList(int arg0, string arg1, int arg2, int? arg3, Dictionary<string, string> searchOptions, out List<SmsRecordCountDTO> smsRecordCountList)
        {
            lock (m_data)
            {
                smsRecordCountList = m_data.SmsRecords.Where(s => OfCompany(arg0, s.StationId) && Is(s.StationId, arg1) && InMonth(s.SendTime ?? s.InputTime, arg2, arg3) && Match(s, searchOptions))
                    .GroupBy(s => new { Date = (s.SendTime ?? s.InputTime).Value.ToString("yyyy-MM-dd"), s.StationId }).OrderBy(g => g.Key.Date)
                    .Select(g => new SmsRecordCountDTO { RecordDate = g.Key.Date, StationId = g.Key.StationId, SendCount = g.Count() }).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 短信卡购买记录：arg0 公司用户ID，arg1 年，arg2 月，searchOptions 查询选项
        /// </summary>
        public int GetSmsPayRecordList(int arg0, int arg1, int? arg2, Dictionary<string, string> searchOptions, out List<PayOrderDTO> payOrderList)
        {
            lock (m_data)
            {
                payOrderList = m_data.PayOrders.Where(p => p.CompanyUserId == arg0 && p.OrderType >= (short)StateEnum.OrderType.SMSCardPurchases1 && p.OrderType <= (short)StateEnum.OrderType.SMSCardPurchases4 && InMonth(p.InputTime, arg1, arg2) && Match(p, searchOptions)).OrderByDescending(p => p.InputTime).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 短信记录：arg0 公司用户ID，arg1 网点，arg2 日期，arg3 短信类型，arg4 查询选项
        /// </summary>
        public int GetSmsRecordList(int arg0, string arg1, DateTime? arg2, string[] arg3, Dictionary<string, string> arg4, out List<SmsRecordDTO> smsRecordList)
        {
            lock (m_data)
            {
                smsRecordList = m_data.SmsRecords.Where(s => OfCompany(arg0, s.StationId) && Is(s.StationId, arg1) && OnDay(s.SendTime ?? s.InputTime, arg2) && In(s.SmsType, arg3) && Match(s, arg4)).OrderByDescending(s => s.InputTime).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 单据的短信：arg0 网点（为空不限），arg1 运单号或单据号，arg2 分单号（为空不限）
        /// </summary>
        public int GetSmsRecord(string arg0, string arg1, string arg2, out List<SmsRecordDTO> smsRecordList)
        {
            lock (m_data)
            {
                smsRecordList = m_data.SmsRecords.Where(s => Is(s.StationId, arg0) && (s.ConsignmentNoteNumber == arg1 || s.NoteNumber == arg1) && Is(s.SplitNumber, arg2)).OrderByDescending(s => s.InputTime).ToList();
                return 200;
            }
        }

        #endregion 短信

        #region 保险

        /// <summary>
        /// 保单条码图：保单号的 Code39 条码（黑白条的位图，PNG）
        /// </summary>
        public int GetPolicyByPolicyNumber(string policyNumber, out byte[] barCodeImage)
        {
            lock (m_data)
            {
                barCodeImage = null;
                if (!m_data.FreightInsurancePolicies.Any(p => p.PolicyNumber == policyNumber) && !m_data.LiabilityInsurancePolicies.Any(p => p.PolicyNumber == policyNumber))
                {
                    return 404;
                }
            }
            barCodeImage = BarCode(policyNumber);
            return 200;
        }

        /// <summary>
        /// 异常后重查的货运险（客户端未收到回执时）：该网点员工为运单投的最后一份，arg0 公司用户ID，arg1 网点，arg2 员工，arg3 运单号，arg4 不用；payOrder 为其支付单
        /// </summary>
        public int GetFreightInsuranceForException(int arg0, string arg1, string arg2, string arg3, string arg4, out FreightInsurancePolicyDTO freightInsurancePolicy, out PayOrderDTO payOrder)
        {
            lock (m_data)
            {
                freightInsurancePolicy = m_data.FreightInsurancePolicies.LastOrDefault(p => p.CompanyUserId == arg0 && Is(p.StationId, arg1) && Is(p.StaffId, arg2) && Is(p.ConsignmentNoteNumber, arg3));
                string noteNumber = freightInsurancePolicy == null ? null : freightInsurancePolicy.ConsignmentNoteNumber;
                payOrder = noteNumber == null ? null : m_data.PayOrders.LastOrDefault(o => o.CompanyUserId == arg0 && o.PayRelevantNumber == noteNumber);
                return freightInsurancePolicy == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 异常后重查的责任险：该网点员工为干线单（arg3，状态 arg4）的车辆投的最后一份，arg0 公司用户ID，arg1 网点，arg2 员工；payOrder 为其支付单
        /// </summary>
        public int GetLiabilityInsuranceForException(int arg0, string arg1, string arg2, string arg3, string arg4, out LiabilityInsurancePolicyDTO liabilityInsurancePolicy, out PayOrderDTO payOrder)
        {
            lock (m_data)
            {
                LoadingNoteDTO loading = m_data.LoadingNotes.FirstOrDefault(l => l.LoadingNoteId == arg3 && Is(l.LoadingNoteState, arg4));
                string vehicleNumber = loading == null ? null : loading.VehicleNumber;
                liabilityInsurancePolicy = m_data.LiabilityInsurancePolicies.LastOrDefault(p => p.CompanyUserId == arg0 && Is(p.StationId, arg1) && Is(p.StaffId, arg2) && p.VehicleNumber == vehicleNumber);
                string policyId = liabilityInsurancePolicy == null ? null : liabilityInsurancePolicy.LiabilityInsurancePolicyId;
                payOrder = policyId == null ? null : m_data.PayOrders.LastOrDefault(o => o.CompanyUserId == arg0 && o.PayRelevantNumber == policyId);
                return liabilityInsurancePolicy == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 干线单的投保明细：每条装车明细一条，货物取自运单
        /// </summary>
        public int GetLoadingNoteForLiabilityInsurance(List<string> loadingNoteIdList, out List<LiabilityInsuranceDetailDTO> liabilityInsuranceDetailList)
        {
            lock (m_data)
            {
                liabilityInsuranceDetailList = new List<LiabilityInsuranceDetailDTO>();
                foreach (LoadingNoteDTO loading in m_data.LoadingNotes.Where(l => (loadingNoteIdList ?? new List<string>()).Contains(l.LoadingNoteId)))
                {
                    foreach (LoadingNoteDetailDTO detail in loading.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>())
                    {
                        ConsignmentNoteDTO note = m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteId == detail.ConsignmentNoteId) ?? new ConsignmentNoteDTO();
                        liabilityInsuranceDetailList.Add(new LiabilityInsuranceDetailDTO
                        {
                            CompanyUserId = loading.CompanyUserId, LoadingNoteId = loading.LoadingNoteId, LoadingNoteNumber = loading.LoadingNoteNumber, LoadingNoteDetailId = detail.LoadingNoteDetailId,
                            ConsignmentNoteId = detail.ConsignmentNoteId, ConsignmentNoteNumber = detail.ConsignmentNoteNumber, SplitNumber = detail.SplitNumber, GoodsName = detail.GoodsName, PackageName = detail.PackageName,
                            Quantity = detail.LoadingQuantity, Weight = detail.LoadingWeight, Volume = detail.LoadingVolume, DeclaredValue = detail.TotalDeclaredValue ?? note.TotalDeclaredValue, ArrivalAddress = detail.DeliveryAddress ?? detail.ArrivalLocation,
                            LiabilityInsurancePolicyId = detail.LiabilityInsurancePolicyId,
                        });
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// Code39 条码位图（PNG）：每个字符9条（3宽6窄），字符间一窄空
        /// </summary>
        private static byte[] BarCode(string text)
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";
            string[] codes = { "nnnwwnwnn", "wnnwnnnnw", "nnwwnnnnw", "wnwwnnnnn", "nnnwwnnnw", "wnnwwnnnn", "nnwwwnnnn", "nnnwnnwnw", "wnnwnnwnn", "nnwwnnwnn", "wnnnnwnnw", "nnwnnwnnw", "wnwnnwnnn", "nnnnwwnnw", "wnnnwwnnn", "nnwnwwnnn", "nnnnnwwnw", "wnnnnwwnn", "nnwnnwwnn", "nnnnwwwnn", "wnnnnnnww", "nnwnnnnww", "wnwnnnnwn", "nnnnwnnww", "wnnnwnnwn", "nnwnwnnwn", "nnnnnnwww", "wnnnnnwwn", "nnwnnnwwn", "nnnnwnwwn", "wwnnnnnnw", "nwwnnnnnw", "wwwnnnnnn", "nwnnwnnnw", "wwnnwnnnn", "nwwnwnnnn", "nwnnnnwnw", "wwnnnnwnn", "nwwnnnwnn", "nwnwnwnnn", "nwnwnnnwn", "nwnnnwnwn", "nnnwnwnwn", "nwnnwnwnn" };
            List<bool> bars = new List<bool>();
            foreach (char c in "*" + (text ?? string.Empty).ToUpperInvariant() + "*")
            {
                int index = chars.IndexOf(c);
                string code = codes[index < 0 ? chars.IndexOf('-') : index];
                for (int i = 0; i < code.Length; i++)
                {
                    bars.AddRange(Enumerable.Repeat(i % 2 == 0, code[i] == 'w' ? 3 : 1));
                }
                bars.Add(false);
            }
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(bars.Count * 2 + 20, 60))
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    int bar = (x - 10) / 2;
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        bitmap.SetPixel(x, y, x >= 10 && bar < bars.Count && bars[bar] ? System.Drawing.Color.Black : System.Drawing.Color.White);
                    }
                }
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        #endregion 保险

        #region 统计

        private static bool Delivered(ConsignmentNoteDTO n)
        {
            return n.DeliveryTime != null;
        }

        /// <summary>
        /// 网点一段时间（inPeriod 判断时间）的运营数据：开单（录入）、派送、干线、外协、配转、接货结算的金额合计
        /// </summary>
        private StationOperatingDataDTO OperatingData(StationDTO station, DateTime date, Func<DateTime?, bool> inPeriod)
        {
            string id = station.StationId;
            List<ConsignmentNoteDTO> input = m_data.ConsignmentNotes.Where(n => n.StationId == id && inPeriod(n.InputTime) && n.ConsignmentState != S(StateEnum.ConsignmentState.Invalid)).ToList();
            List<ConsignmentNoteDTO> delivered = m_data.ConsignmentNotes.Where(n => n.DeliveryStationId == id && inPeriod(n.DeliveryTime)).ToList();
            List<LoadingNoteDTO> departed = m_data.LoadingNotes.Where(l => l.StationId == id && inPeriod(l.DepartureTime)).ToList();
            List<LoadingNoteDTO> arrived = m_data.LoadingNotes.Where(l => l.ArrivalStationId == id && inPeriod(l.ArrivalDate)).ToList();
            List<OutsourcingNoteDTO> outsourced = m_data.OutsourcingNotes.Where(o => o.StationId == id && inPeriod(o.DepartureTime)).ToList();
            List<OutsourcingNoteDTO> outsourcingArrived = m_data.OutsourcingNotes.Where(o => o.ArrivalStationId == id && inPeriod(o.ArrivalDate)).ToList();
            List<ReconsignmentNoteDTO> reconsigned = m_data.ReconsignmentNotes.Where(r => r.StationId == id && inPeriod(r.DepartureTime)).ToList();
            List<PickUpSettlementNoteDTO> settled = m_data.PickUpSettlementNotes.Where(s => s.StationId == id && inPeriod(s.SettlementTime)).ToList();
            return new StationOperatingDataDTO
            {
                StationOperatingDataId = id + date.ToString("yyyyMMdd"), CompanyUserId = station.CompanyUserId, StationId = id, StationName = station.StationName, DataDate = date,
                BasicFreightFee = input.Sum(n => n.BasicFreightFee), PickUpFee = input.Sum(n => n.PickUpFee), DeliveryFee = input.Sum(n => n.DeliveryFee), OtherFee = input.Sum(n => n.OtherFee), SpotPay = input.Sum(n => n.SpotPay),
                FreightInsuranceFee = input.Sum(n => n.TotalFreightInsurance), ValueInsuredTransport = input.Sum(n => n.TotalValueInsuredTransport), IntermediaryFee = input.Sum(n => n.IntermediaryFee), IntermediaryFeePaid = input.Sum(n => n.IntermediaryFeePaid),
                PickUpPay = input.Sum(n => n.PickUpPay), CollectionGoodsPayment = input.Sum(n => n.CollectionGoodsPayment), ServiceCharge = input.Sum(n => n.ServiceCharge), AdvanceCollectionGoodsPayment = input.Sum(n => n.AdvanceCollectionGoodsPayment),
                PickUpPayReceived = delivered.Sum(n => n.ArrivalPickUpPay ?? n.PickUpPay), CollectionGoodsPaymentReceived = delivered.Sum(n => n.ArrivalCollectionGoodsPayment ?? n.CollectionGoodsPayment),
                StorageFee = delivered.Sum(n => n.StorageFee), StorageFeePaid = delivered.Sum(n => n.PayStorageFee), DeliveryCharge = delivered.Sum(n => n.DeliveryCharge), DeliveryChargeReceived = delivered.Sum(n => n.PayDeliveryCharge),
                PickUpVehicleFee = settled.Sum(s => s.SettlementVehicleFee), PickUpVehicleFeePaid = settled.Sum(s => s.VehicleFee), PickUpHandling = settled.Sum(s => s.SettlementHandlingFee), PickUpHandlingPaid = settled.Sum(s => s.HandlingFee),
                VehicleFee = departed.Sum(l => l.TotalVehicleFee), DeparturePayVehicleFee = departed.Sum(l => l.DeparturePayVehicleFee), ArrivalPayVehicleFee = arrived.Sum(l => l.ArrivalPayVehicleFee),
                DepartureVehicleHandling = departed.Sum(l => l.DepartureHandlingFee), DepartureVehicleHandlingPaid = departed.Sum(l => l.DeparturePayHandlingFee), ArrivalVehicleHandling = arrived.Sum(l => l.ArrivalHandlingFee), ArrivalVehicleHandlingPaid = arrived.Sum(l => l.ArrivalPayHandlingFee),
                OutsourcingFreightFee = outsourced.Sum(o => o.OutsourcingFreightFee), DeparturePayOutsourcingFee = outsourced.Sum(o => o.DeparturePayFreightFee), ArrivalPayOutsourcingFee = outsourcingArrived.Sum(o => o.ArrivalPayFreightFee),
                DepartureFreightHandling = outsourced.Sum(o => o.DepartureHandlingFee), DepartureFreightHandlingPaid = outsourced.Sum(o => o.DeparturePayHandlingFee), ArrivalFreightHandling = outsourcingArrived.Sum(o => o.ArrivalHandlingFee), ArrivalFreightHandlingPaid = outsourcingArrived.Sum(o => o.ArrivalPayHandlingFee),
                ReconsignmentFee = reconsigned.Sum(r => r.TotalReconsignmentFee), ReconsignmentFeePaid = reconsigned.Sum(r => r.PayReconsignmentFee), ReconsignmentHandling = reconsigned.Sum(r => r.DepartureHandlingFee), ReconsignmentHandlingPaid = reconsigned.Sum(r => r.DeparturePayHandlingFee),
                OutsetPickUpPay = reconsigned.Sum(r => r.OutsetPickUpPay), OutsetCollectionGoodsPayment = reconsigned.Sum(r => r.OutsetCollectionGoodsPayment), DeliveryReconsignmentFeePaid = reconsigned.Sum(r => r.DeliveryPayReconsignmentFee),
            };
        }

        /// <summary>
        /// 网点月度运营数据：arg0 网点，arg1 年，arg2 月，arg3 统计方式（月统计为一行，否则每天一行，无业务的天不列），arg4 查询选项
        /// </summary>
        public int GetStationOperatingDataListByMonth(string arg0, int arg1, int arg2, string arg3, Dictionary<string, string> arg4, out List<StationOperatingDataDTO> stationOperatingDataList)
        {
            lock (m_data)
            {
                stationOperatingDataList = new List<StationOperatingDataDTO>();
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                if (station == null || arg1 < 1 || arg2 < 1 || arg2 > 12)
                {
                    return station == null ? 404 : 400;
                }
                DateTime first = new DateTime(arg1, arg2, 1);
                if (arg3 == S(StateEnum.StatisticalType.MonthStatistical))
                {
                    stationOperatingDataList.Add(OperatingData(station, first, t => InMonth(t, arg1, arg2)));
                }
                else
                {
                    HashSet<DateTime> days = new HashSet<DateTime>(m_data.ConsignmentNotes.Where(n => n.StationId == arg0).Select(n => n.InputTime)
                        .Concat(m_data.ConsignmentNotes.Where(n => n.DeliveryStationId == arg0).Select(n => n.DeliveryTime))
                        .Concat(m_data.LoadingNotes.Where(l => l.StationId == arg0 || l.ArrivalStationId == arg0).SelectMany(l => new[] { l.DepartureTime, l.ArrivalDate }))
                        .Concat(m_data.OutsourcingNotes.Where(o => o.StationId == arg0 || o.ArrivalStationId == arg0).SelectMany(o => new[] { o.DepartureTime, o.ArrivalDate }))
                        .Concat(m_data.ReconsignmentNotes.Where(r => r.StationId == arg0).Select(r => r.DepartureTime))
                        .Concat(m_data.PickUpSettlementNotes.Where(s => s.StationId == arg0).Select(s => s.SettlementTime))
                        .Where(t => InMonth(t, arg1, arg2)).Select(t => t.Value.Date));
                    stationOperatingDataList.AddRange(days.OrderBy(d => d).Select(d => OperatingData(station, d, t => OnDay(t, d))));
                }
                stationOperatingDataList = stationOperatingDataList.Where(d => Match(d, arg4)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司各网点（arg1 为空时全部）上一天的运营数据
        /// </summary>
        public int GetLastStatisticsListForFinancial(int arg0, string arg1, out List<StationOperatingDataDTO> stationOperatingDataList)
        {
            lock (m_data)
            {
                DateTime day = DateTime.Today.AddDays(-1);
                stationOperatingDataList = m_data.Stations.Where(s => s.CompanyUserId == arg0 && Is(s.StationId, arg1)).Select(s => OperatingData(s, day, t => OnDay(t, day))).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点某天的开单（NoteStationType 开单发货岗：当天录入的）和派送（派送岗：当天派送的）数据：arg0 网点，arg1 日期，arg2 岗位（为空两者），arg3 查询选项
        /// </summary>
        public int GetStationConsignmentDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationConsignmentDataDTO> stationConsignmentDataList)
        {
            lock (m_data)
            {
                string receive = S(StateEnum.NoteStationType.ConsignmentReceive), delivery = S(StateEnum.NoteStationType.ConsignmentDelivery);
                stationConsignmentDataList = new List<StationConsignmentDataDTO>();
                foreach (ConsignmentNoteDTO n in m_data.ConsignmentNotes)
                {
                    foreach (string type in new[] { receive, delivery }.Where(t => Is(t, arg2)))
                    {
                        bool isReceive = type == receive;
                        if ((isReceive ? n.StationId : n.DeliveryStationId) == arg0 && OnDay(isReceive ? n.InputTime : n.DeliveryTime, arg1))
                        {
                            stationConsignmentDataList.Add(new StationConsignmentDataDTO
                            {
                                CompanyUserId = n.CompanyUserId, ConsignmentNoteNumber = n.ConsignmentNoteNumber, ArrivalLocation = n.ArrivalLocation, GoodsName = n.GoodsName, TotalQuantity = n.TotalQuantity, TotalWeight = n.TotalWeight, TotalVolume = n.TotalVolume,
                                ConsignorName = n.ConsignorName, ConsigneeName = n.ConsigneeName, DeliveryPersonName = n.DeliveryPersonName, BasicFreightFee = n.BasicFreightFee, PickUpFee = n.PickUpFee, DeliveryFee = n.DeliveryFee, OtherFee = n.OtherFee,
                                SpotPay = n.SpotPay, FreightInsuranceFee = n.TotalFreightInsurance, ValueInsuredTransport = n.TotalValueInsuredTransport, IntermediaryFee = n.IntermediaryFee, IntermediaryFeePaid = n.IntermediaryFeePaid,
                                PickUpPay = n.PickUpPay, PickUpPayReceived = isReceive ? null : n.ArrivalPickUpPay ?? n.PickUpPay, CollectionGoodsPayment = n.CollectionGoodsPayment, CollectionGoodsPaymentReceived = isReceive ? null : n.ArrivalCollectionGoodsPayment ?? n.CollectionGoodsPayment,
                                StorageFee = n.StorageFee, StorageFeePaid = n.PayStorageFee, DeliveryCharge = n.DeliveryCharge, DeliveryChargeReceived = n.PayDeliveryCharge, DataTime = isReceive ? n.InputTime : n.DeliveryTime,
                                NoteStationType = type, StationId = arg0, StationName = isReceive ? n.StationName : n.DeliveryStationName, StaffId = isReceive ? n.StaffId : n.DeliveryStaffId, StaffName = isReceive ? n.StaffName : n.DeliveryStaffName,
                                TotalFreightFee = n.TotalFreightFee, ServiceCharge = n.ServiceCharge, AdvanceCollectionGoodsPayment = n.AdvanceCollectionGoodsPayment, DeliveryPlatform = n.DeliveryPlatform, GetReceiptPay = n.GetReceiptPay, MonthlyStatement = n.MonthlyStatement, DebtPay = n.DebtPay,
                            });
                        }
                    }
                }
                stationConsignmentDataList = stationConsignmentDataList.Where(d => Match(d, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点某天的干线数据：arg2 岗位（干线发货岗：当天发车的，到货岗：当天到货的，为空两者），arg3 查询选项
        /// </summary>
        public int GetStationLoadingDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationLoadingDataDTO> stationLoadingDataList)
        {
            lock (m_data)
            {
                string departure = S(StateEnum.NoteStationType.LoadingDelivery), arrival = S(StateEnum.NoteStationType.LoadingArrival);
                stationLoadingDataList = m_data.LoadingNotes.SelectMany(l => new[] { departure, arrival }.Where(t => Is(t, arg2) && (t == departure ? l.StationId == arg0 && OnDay(l.DepartureTime, arg1) : l.ArrivalStationId == arg0 && OnDay(l.ArrivalDate, arg1))).Select(t => new StationLoadingDataDTO
                {
                    CompanyUserId = l.CompanyUserId, LoadingNoteNumber = l.LoadingNoteNumber, VehicleNumber = l.VehicleNumber, DriverName = l.DriverName, VehicleFee = l.TotalVehicleFee, DeparturePayVehicleFee = l.DeparturePayVehicleFee,
                    DepartureVehicleHandling = l.DepartureHandlingFee, DepartureVehicleHandlingPaid = l.DeparturePayHandlingFee, ArrivalPayVehicleFee = l.ArrivalPayVehicleFee, ArrivalVehicleHandling = l.ArrivalHandlingFee, ArrivalVehicleHandlingPaid = l.ArrivalPayHandlingFee,
                    DataTime = t == departure ? l.DepartureTime : l.ArrivalDate, NoteStationType = t, StationId = arg0, StationName = t == departure ? l.StationName : l.ArrivalStationName, StaffId = t == departure ? l.DepartureStaffId : l.ArrivalStorageStaffId,
                    StaffName = t == departure ? l.DepartureStaffName : l.ArrivalStorageStaffName, ReconciliationStationId = l.ReconciliationStationId, ReconciliationStationName = l.ReconciliationStationName,
                })).Where(d => Match(d, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点某天的外协数据：arg2 岗位（外协发货岗：当天外协发出的，到货岗：当天到货的，为空两者），arg3 查询选项
        /// </summary>
        public int GetStationOutsourcingDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationOutsourcingDataDTO> stationOutsourcingDataList)
        {
            lock (m_data)
            {
                string departure = S(StateEnum.NoteStationType.OutsourcingDelivery), arrival = S(StateEnum.NoteStationType.OutsourcingArrival);
                stationOutsourcingDataList = m_data.OutsourcingNotes.SelectMany(o => new[] { departure, arrival }.Where(t => Is(t, arg2) && (t == departure ? o.StationId == arg0 && OnDay(o.DepartureTime, arg1) : o.ArrivalStationId == arg0 && OnDay(o.ArrivalDate, arg1))).Select(t => new StationOutsourcingDataDTO
                {
                    OutsourcingNoteNumber = o.OutsourcingNoteNumber, CarrierPartnerName = o.CarrierPartnerName, CarrierNumber = o.CarrierNumber, OutsourcingFreightFee = o.OutsourcingFreightFee, DeparturePayOutsourcingFee = o.DeparturePayFreightFee,
                    DepartureFreightHandling = o.DepartureHandlingFee, DepartureFreightHandlingPaid = o.DeparturePayHandlingFee, ArrivalPayOutsourcingFee = o.ArrivalPayFreightFee, ArrivalFreightHandling = o.ArrivalHandlingFee, ArrivalFreightHandlingPaid = o.ArrivalPayHandlingFee,
                    DataTime = t == departure ? o.DepartureTime : o.ArrivalDate, NoteStationType = t, StationId = arg0, StationName = t == departure ? o.StationName : o.ArrivalStationName, StaffId = t == departure ? o.DepartureStaffId : o.ArrivalStorageStaffId,
                    StaffName = t == departure ? o.DepartureStaffName : o.ArrivalStorageStaffName, TerminationFreightFee = o.TerminationFreightFee, TerminateTime = o.TerminateTime,
                    DepartureStationId = o.StationId, DepartureStationName = o.StationName, ArrivalStationId = o.ArrivalStationId, ArrivalStationName = o.ArrivalStationName,
                })).Where(d => Match(d, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点某天发出的配转数据：arg2 岗位（为空或配转岗），arg3 查询选项
        /// </summary>
        public int GetStationReconsignmentDataListByDate(string arg0, DateTime? arg1, string arg2, Dictionary<string, string> arg3, out List<StationReconsignmentDataDTO> stationReconsignmentDataList)
        {
            lock (m_data)
            {
                string type = S(StateEnum.NoteStationType.Reconsignment);
                stationReconsignmentDataList = m_data.ReconsignmentNotes.Where(r => Is(type, arg2) && r.StationId == arg0 && OnDay(r.DepartureTime, arg1)).Select(r => new StationReconsignmentDataDTO
                {
                    CompanyUserId = r.CompanyUserId, ReconsignmentNoteNumber = r.ReconsignmentNoteNumber, CarrierPartnerName = r.CarrierPartnerName, ReconsignmentFee = r.TotalReconsignmentFee, ReconsignmentFeePaid = r.PayReconsignmentFee,
                    ReconsignmentHandling = r.DepartureHandlingFee, ReconsignmentHandlingPaid = r.DeparturePayHandlingFee, DataTime = r.DepartureTime, NoteStationType = type, StationId = arg0, StationName = r.StationName, StaffId = r.DepartureStaffId, StaffName = r.DepartureStaffName,
                    ConsignmentNoteNumber = r.ConsignmentNoteNumber, OutsetPickUpPay = r.OutsetPickUpPay, OutsetCollectionGoodsPayment = r.OutsetCollectionGoodsPayment, DeliveryReconsignmentFeePaid = r.DeliveryPayReconsignmentFee,
                    PickUpPay = r.TotalPickUpPay, CollectionGoodsPayment = r.TotalCollectionGoodsPayment, PickUpPayReceived = r.PickUpPayReceived, CollectionGoodsPaymentReceived = r.CollectionGoodsPaymentReceived, GoodsName = r.GoodsName,
                    TerminationPickUpFee = r.TerminationPickUpFee, TerminationGoodsPayment = r.TerminationGoodsPayment, TerminationFreightFee = r.TerminationFreightFee, TerminateTime = r.TerminateTime, ServiceCharge = r.ServiceCharge,
                }).Where(d => Match(d, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 各网点今天的业务量：收货（开单）、发货（干线、外协、配转的车次和票数）、到货、派送、回单
        /// </summary>
        public int GetStationOperationCountData(int companyUserId, out List<StationOperationCountDataDTO> stationOperationCountDataList)
        {
            lock (m_data)
            {
                DateTime today = DateTime.Today;
                stationOperationCountDataList = m_data.Stations.Where(s => s.CompanyUserId == companyUserId).Select(s =>
                {
                    StationOperationCountDataDTO c = new StationOperationCountDataDTO { StationOperationCountDataId = s.StationId + today.ToString("yyyyMMdd"), CompanyUserId = companyUserId, StationId = s.StationId, StationName = s.StationName, DataDate = today };
                    List<ConsignmentNoteDTO> received = m_data.ConsignmentNotes.Where(n => n.StationId == s.StationId && OnDay(n.InputTime, today)).ToList();
                    c.CountTransportReceive = received.Count;
                    c.TransportReceiveAmount = received.Sum(n => n.TotalFreightFee);
                    List<LoadingNoteDTO> arrived = m_data.LoadingNotes.Where(l => l.ArrivalStationId == s.StationId && OnDay(l.ArrivalDate, today)).ToList();
                    List<OutsourcingNoteDTO> outsourcingArrived = m_data.OutsourcingNotes.Where(o => o.ArrivalStationId == s.StationId && OnDay(o.ArrivalDate, today)).ToList();
                    c.CountLoadingArrival = Batches(arrived).Count;
                    c.CountLoadingArrivalNote = arrived.Sum(l => (l.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Count);
                    c.CountOutsourcingArrival = outsourcingArrived.Count;
                    c.CountOutsourcingArrivalNote = outsourcingArrived.Sum(o => (o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Count);
                    c.CountDelivery = m_data.ConsignmentNotes.Count(n => n.DeliveryStationId == s.StationId && OnDay(n.DeliveryTime, today));
                    c.CountReceipt = m_data.ConsignmentNotes.Count(n => n.ReceiptConfirmStationId == s.StationId && OnDay(n.ReceiptConfirmTime, today));
                    DeliveryCounts(s.StationId, today, c);
                    return c;
                }).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 发货动态：网点某天发出的干线（车次、票数、车费）、外协（单数、票数、运费）、配转（单数、票数、配转费）
        /// </summary>
        public int GetDeliveryDynamicList(string arg0, DateTime? arg1, out DeliveryDynamicCountDataDTO deliveryDynamicData)
        {
            lock (m_data)
            {
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                DateTime day = arg1 ?? DateTime.Today;
                StationOperationCountDataDTO c = new StationOperationCountDataDTO();
                DeliveryCounts(arg0, day, c);
                deliveryDynamicData = new DeliveryDynamicCountDataDTO
                {
                    StationOperationCountDataId = arg0 + day.ToString("yyyyMMdd"), CompanyUserId = station == null ? 0 : station.CompanyUserId, StationId = arg0, StationName = station == null ? null : station.StationName, DataDate = day,
                    CountLoadingDelivery = c.CountLoadingDelivery, CountLoadingDeliveryNote = c.CountLoadingDeliveryNote, LoadingDeliveryFee = c.LoadingDeliveryFee, CountOutsourcingDelivery = c.CountOutsourcingDelivery,
                    CountOutsourcingDeliveryNote = c.CountOutsourcingDeliveryNote, OutsourcingDeliveryFee = c.OutsourcingDeliveryFee, CountReconsignmentDelivery = c.CountReconsignmentDelivery, CountReconsignmentDeliveryNote = c.CountReconsignmentDeliveryNote, ReconsignmentDeliveryFee = c.ReconsignmentDeliveryFee,
                };
                return station == null ? 404 : 200;
            }
        }

        private void DeliveryCounts(string stationId, DateTime day, StationOperationCountDataDTO c)
        {
            List<LoadingNoteDTO> departed = m_data.LoadingNotes.Where(l => l.StationId == stationId && OnDay(l.DepartureTime, day)).ToList();
            List<OutsourcingNoteDTO> outsourced = m_data.OutsourcingNotes.Where(o => o.StationId == stationId && OnDay(o.DepartureTime, day)).ToList();
            List<ReconsignmentNoteDTO> reconsigned = m_data.ReconsignmentNotes.Where(r => r.StationId == stationId && OnDay(r.DepartureTime, day)).ToList();
            c.CountLoadingDelivery = Batches(departed).Count;
            c.CountLoadingDeliveryNote = departed.Sum(l => (l.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Count);
            c.LoadingDeliveryFee = departed.Sum(l => l.TotalVehicleFee);
            c.CountOutsourcingDelivery = outsourced.Count;
            c.CountOutsourcingDeliveryNote = outsourced.Sum(o => (o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Count);
            c.OutsourcingDeliveryFee = outsourced.Sum(o => o.OutsourcingFreightFee);
            c.CountReconsignmentDelivery = reconsigned.Count;
            c.CountReconsignmentDeliveryNote = reconsigned.Sum(r => (r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Count);
            c.ReconsignmentDeliveryFee = reconsigned.Sum(r => r.TotalReconsignmentFee);
        }

        /// <summary>
        /// 货物发货动态：该DTO只带网点与日期
        /// </summary>
        public int GetGoodsDeliveryDynamicList(string arg0, DateTime? arg1, out GoodsDeliveryDynamicCountDataDTO goodsDeliveryDynamicData)
        {
            lock (m_data)
            {
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                DateTime day = arg1 ?? DateTime.Today;
                goodsDeliveryDynamicData = new GoodsDeliveryDynamicCountDataDTO { StationOperationCountDataId = arg0 + day.ToString("yyyyMMdd"), StationId = arg0, StationName = station == null ? null : station.StationName, DataDate = day };
                return station == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 收货动态（该DTO不带字段）
        /// </summary>
        public int GetReceiveDynamicList(string arg0, DateTime? arg1, out ReceiveDynamicCountDataDTO receiveDynamicData)
        {
            receiveDynamicData = new ReceiveDynamicCountDataDTO();
            return 200;
        }

        /// <summary>
        /// 到货动态（该DTO不带字段）
        /// </summary>
        public int GetArrivalDynamicList(string arg0, DateTime? arg1, out ArrivalDynamicCountDataDTO arrivalDynamicData)
        {
            arrivalDynamicData = new ArrivalDynamicCountDataDTO();
            return 200;
        }

        /// <summary>
        /// 公司的统计状态：上次统计在今天的日统计时间之后为 1（已统计），否则 0
        /// </summary>
        public int GetStatisticsStateByCompanyUserId(int companyUserId, out int statisticsState)
        {
            lock (m_data)
            {
                CompanyUserDTO company = m_data.FindCompanyUser(companyUserId);
                DateTime due = DateTime.Today + (company == null || company.DailyStatisticalTime == null ? TimeSpan.Zero : company.DailyStatisticalTime.Value.TimeOfDay);
                statisticsState = company != null && company.LastStatisticalTime >= due ? 1 : 0;
                return company == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 在途车辆：公司已发车未确认到达的干线车次，每车次一条（该DTO不带字段）
        /// </summary>
        public int GetInTransitVehicleList(int arg, out List<InTransitVehicleDTO> inTransitVehicleList)
        {
            lock (m_data)
            {
                inTransitVehicleList = Batches(m_data.LoadingNotes.Where(l => l.CompanyUserId == arg && InTransitStates.Contains(l.LoadingNoteState) && l.ConfirmArrivalTime == null)).Select(b => new InTransitVehicleDTO()).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 导出统计数据：arg0 公司用户ID，arg1 网点，arg2–arg3 起止时间（按录入时间，空为不限），arg4 导出类型（变更的、原始的、两者），arg5 单号（模糊），
        /// arg6–arg10 分别为运单、干线、外协、配转、接货结算的查询选项
        /// </summary>
        public int GetExportStatisticDataList(int arg0, string arg1, DateTime? arg2, DateTime? arg3, int arg4, string arg5, Dictionary<string, string> arg6, Dictionary<string, string> arg7, Dictionary<string, string> arg8, Dictionary<string, string> arg9, Dictionary<string, string> arg10, out List<ConsignmentNoteDTO> consignmentNoteList, out List<LoadingNoteDTO> loadingNoteList, out List<OutsourcingNoteDTO> outsourcingNoteList, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out List<PickUpSettlementNoteDTO> pickUpSettlementNoteList)
        {
            lock (m_data)
            {
                Func<DateTime?, bool> inRange = t => (arg2 == null || t >= arg2) && (arg3 == null || t <= arg3);
                Func<string, bool> changed = isModify => arg4 == (int)StateEnum.ExportDataType.Change ? isModify == DataStore.Yes : arg4 != (int)StateEnum.ExportDataType.Original || isModify != DataStore.Yes;
                consignmentNoteList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && Is(n.StationId, arg1) && inRange(n.InputTime) && changed(n.IsModify) && Has(n.ConsignmentNoteNumber, arg5) && Match(n, arg6)).ToList();
                // 运单按统计记录给出：开单时的一条（NoteState 1），已派送的另有派送时的一条（2）
                consignmentNoteList = consignmentNoteList.Select(n => NoteService.Copy(n, new ConsignmentNoteDTO { NoteState = "1" }))
                    .Concat(consignmentNoteList.Where(n => n.DeliveryTime != null).Select(n => NoteService.Copy(n, new ConsignmentNoteDTO { NoteState = "2" }))).ToList();
                loadingNoteList = m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && Is(l.StationId, arg1) && inRange(l.InputTime) && changed(l.IsModify) && Has(l.LoadingNoteNumber, arg5) && Match(l, arg7)).ToList();
                outsourcingNoteList = m_data.OutsourcingNotes.Where(o => OfCompany(arg0, o.StationId) && Is(o.StationId, arg1) && inRange(o.InputTime) && changed(o.IsModify) && Has(o.OutsourcingNoteNumber, arg5) && Match(o, arg8)).ToList();
                reconsignmentNoteList = m_data.ReconsignmentNotes.Where(r => r.CompanyUserId == arg0 && Is(r.StationId, arg1) && inRange(r.InputTime) && changed(r.IsModify) && Has(r.ReconsignmentNoteNumber, arg5) && Match(r, arg9)).ToList();
                pickUpSettlementNoteList = m_data.PickUpSettlementNotes.Where(s => s.CompanyUserId == arg0 && Is(s.StationId, arg1) && inRange(s.SettlementTime) && arg4 != (int)StateEnum.ExportDataType.Change && Has(s.PickUpSettlementNoteNumber, arg5) && Match(s, arg10)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 导出的匹配文字：条件同上，arg5 为输入的文字；运单号、托运人、收货人、干线单号、车牌号中含该文字的
        /// </summary>
        public int GetExportStatisticMatchList(int arg0, string arg1, DateTime? arg2, DateTime? arg3, int arg4, string arg5, out List<string> matchList)
        {
            List<ConsignmentNoteDTO> notes;
            List<LoadingNoteDTO> loadings;
            List<OutsourcingNoteDTO> outsourcings;
            List<ReconsignmentNoteDTO> reconsignments;
            List<PickUpSettlementNoteDTO> settlements;
            GetExportStatisticDataList(arg0, arg1, arg2, arg3, arg4, null, null, null, null, null, null, out notes, out loadings, out outsourcings, out reconsignments, out settlements);
            matchList = Names(notes.SelectMany(n => new[] { n.ConsignmentNoteNumber, n.ConsignorName, n.ConsigneeName }).Concat(loadings.SelectMany(l => new[] { l.LoadingNoteNumber, l.VehicleNumber })), arg5);
            return 200;
        }

        #endregion 统计

        #region 回单

        /// <summary>
        /// 要回单的运单：arg0 公司用户ID，arg1 网点（开单或派送），arg2 年，arg3 月（按录入时间），arg4 运单号，arg5 托运人，arg6 收货人（模糊），
        /// arg7 回单确认方式，arg8 排序，arg9 为“是”时只列已确认的，其他非空值只列未确认的
        /// </summary>
        private IEnumerable<ConsignmentNoteDTO> ReceiptNotes(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, string arg9)
        {
            return m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && n.ReceiptQuantity > 0 && (string.IsNullOrEmpty(arg1) || n.StationId == arg1 || n.DeliveryStationId == arg1) && InMonth(n.InputTime, arg2, arg3)
                && Has(n.ConsignmentNoteNumber, arg4) && Has(n.ConsignorName, arg5) && Has(n.ConsigneeName, arg6) && Is(n.ReceiptConfirmType, arg7) && (string.IsNullOrEmpty(arg9) || (arg9 == DataStore.Yes) == (n.ReceiptConfirmTime != null)));
        }

        public int GetReceiptList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, Dictionary<string, string> arg8, string arg9, out List<ConsignmentNoteDTO> receiptList)
        {
            lock (m_data)
            {
                receiptList = Order(ReceiptNotes(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg9), arg8).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 回单的匹配文字：条件同上（arg8 为确认标记），给了运单号时列运单号，否则给了托运人时列托运人，否则列收货人
        /// </summary>
        public int GetReceiptMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, string arg8, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ReceiptNotes(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8).Select(n => !string.IsNullOrEmpty(arg4) ? n.ConsignmentNoteNumber : !string.IsNullOrEmpty(arg5) ? n.ConsignorName : n.ConsigneeName), null);
                return 200;
            }
        }

        #endregion 回单

        #region 现金日报

        /// <summary>
        /// 算网点某天的现金日报：收入为当天开单的现付、中转费支出，当天派送的到付款、代收货款、仓储费、配送费；
        /// 支出为当天的接货结算、干线发车付与到车付、外协发出付与到货付、配转付；上日余额取之前最近一份日报的本日余额
        /// </summary>
        private StationCashReportDTO ComputeCashReport(StationDTO station, DateTime day, StationCashReportDTO r)
        {
            string id = station.StationId;
            List<ConsignmentNoteDTO> input = m_data.ConsignmentNotes.Where(n => n.StationId == id && OnDay(n.InputTime, day) && n.ConsignmentState != S(StateEnum.ConsignmentState.Invalid)).ToList();
            List<ConsignmentNoteDTO> delivered = m_data.ConsignmentNotes.Where(n => n.DeliveryStationId == id && OnDay(n.DeliveryTime, day)).ToList();
            List<LoadingNoteDTO> departed = m_data.LoadingNotes.Where(l => l.StationId == id && OnDay(l.DepartureTime, day)).ToList();
            List<LoadingNoteDTO> arrived = m_data.LoadingNotes.Where(l => l.ArrivalStationId == id && OnDay(l.ArrivalDate, day)).ToList();
            List<OutsourcingNoteDTO> outsourced = m_data.OutsourcingNotes.Where(o => o.StationId == id && OnDay(o.DepartureTime, day)).ToList();
            List<OutsourcingNoteDTO> outsourcingArrived = m_data.OutsourcingNotes.Where(o => o.ArrivalStationId == id && OnDay(o.ArrivalDate, day)).ToList();
            List<ReconsignmentNoteDTO> reconsigned = m_data.ReconsignmentNotes.Where(x => x.StationId == id && OnDay(x.DepartureTime, day)).ToList();
            List<PickUpSettlementNoteDTO> settled = m_data.PickUpSettlementNotes.Where(s => s.StationId == id && OnDay(s.SettlementTime, day)).ToList();
            StationCashReportDTO previous = m_data.StationCashReports.Where(p => p.StationId == id && p.ReportDate < day.Date).OrderBy(p => p.ReportDate).LastOrDefault();
            r.StationCashReportId = r.StationCashReportId ?? m_data.NextId().ToString();
            r.CompanyUserId = station.CompanyUserId;
            r.StationId = id;
            r.StationName = station.StationName;
            r.ReportDate = day.Date;
            r.PreviousBalance = previous == null ? 0 : previous.CurrentBalance ?? 0;
            r.ConsignmentSpotPay = input.Sum(n => n.SpotPay ?? 0);
            r.ConsignmentSpotPayCount = input.Count(n => n.SpotPay > 0);
            r.IntermediaryFeePaid = input.Sum(n => n.IntermediaryFeePaid ?? 0);
            r.IntermediaryFeePaidCount = input.Count(n => n.IntermediaryFeePaid > 0);
            r.ConsignmentPickUpPay = delivered.Sum(n => n.ArrivalPickUpPay ?? n.PickUpPay ?? 0);
            r.ConsignmentPickUpPayCount = delivered.Count(n => (n.ArrivalPickUpPay ?? n.PickUpPay) > 0);
            r.CollectionGoodsPayment = delivered.Sum(n => n.ArrivalCollectionGoodsPayment ?? n.CollectionGoodsPayment ?? 0);
            r.CollectionGoodsPaymentCount = delivered.Count(n => (n.ArrivalCollectionGoodsPayment ?? n.CollectionGoodsPayment) > 0);
            r.StorageFee = delivered.Sum(n => n.PayStorageFee ?? n.StorageFee ?? 0);
            r.StorageFeeCount = delivered.Count(n => (n.PayStorageFee ?? n.StorageFee) > 0);
            r.DeliveryCharge = delivered.Sum(n => n.PayDeliveryCharge ?? n.DeliveryCharge ?? 0);
            r.DeliveryChargeCount = delivered.Count(n => (n.PayDeliveryCharge ?? n.DeliveryCharge) > 0);
            r.PickUpCost = settled.Sum(s => (s.SettlementVehicleFee ?? 0) + (s.SettlementHandlingFee ?? 0) + (s.SettlementOtherFee ?? 0));
            r.PickUpCostCount = settled.Count;
            r.DepartureVehicleCost = departed.Sum(l => (l.DeparturePayVehicleFee ?? 0) + (l.DeparturePayHandlingFee ?? 0));
            r.DepartureVehicleCostCount = departed.Count;
            r.ArrivalVehicleCost = arrived.Sum(l => (l.ArrivalPayVehicleFee ?? 0) + (l.ArrivalPayHandlingFee ?? 0));
            r.ArrivalVehicleCostCount = arrived.Count;
            r.DepartureOutsourcingCost = outsourced.Sum(o => (o.DeparturePayFreightFee ?? 0) + (o.DeparturePayHandlingFee ?? 0));
            r.DepartureOutsourcingCostCount = outsourced.Count;
            r.ArrivalOutsourcingCost = outsourcingArrived.Sum(o => (o.ArrivalPayFreightFee ?? 0) + (o.ArrivalPayHandlingFee ?? 0));
            r.ArrivalOutsourcingCostCount = outsourcingArrived.Count;
            r.ReconsignmentCost = reconsigned.Sum(x => (x.PayReconsignmentFee ?? 0) + (x.DeparturePayHandlingFee ?? 0));
            r.ReconsignmentCostCount = reconsigned.Count;
            r.ConsignmentCount = input.Count;
            r.DeliveryCount = delivered.Count;
            r.LoadingCount = departed.Count;
            r.OutsourcingCount = outsourced.Count;
            r.ReconsignmentCount = reconsigned.Count;
            r.PickUpSettlementCount = settled.Count;
            decimal revenue = r.ConsignmentSpotPay.Value + r.ConsignmentPickUpPay.Value + r.CollectionGoodsPayment.Value + r.StorageFee.Value + r.DeliveryCharge.Value;
            decimal expenditure = r.IntermediaryFeePaid.Value + r.PickUpCost.Value + r.DepartureVehicleCost.Value + r.ArrivalVehicleCost.Value + r.DepartureOutsourcingCost.Value + r.ArrivalOutsourcingCost.Value + r.ReconsignmentCost.Value;
            r.ConsignmentRevenueCount = revenue;
            r.CurrentBalance = r.PreviousBalance + revenue - expenditure + (r.FundsSupplement ?? 0) - (r.FundsTurnedOver ?? 0);
            return r;
        }

        /// <summary>
        /// 现金日报初始化：arg0 网点，arg1–arg3 年月日；存下（或重算未提交的）该天的日报。
        /// 最近派送日、最近日报日（之前的）、最近开单日取自网点的单据
        /// </summary>
        public int StationCashReportInitialization(string arg0, int arg1, int arg2, int arg3, out DateTime? lastDeliveryDate, out DateTime? lastStationCashDate, out DateTime? lastReceiveDate, out StationCashReportDTO stationCashReportDTO)
        {
            lock (m_data)
            {
                lastDeliveryDate = lastStationCashDate = lastReceiveDate = null;
                stationCashReportDTO = null;
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                DateTime day;
                if (station == null || !DateTime.TryParse(string.Format("{0:0000}-{1:00}-{2:00}", arg1, arg2, arg3), out day))
                {
                    return station == null ? 404 : 400;
                }
                lastDeliveryDate = m_data.ConsignmentNotes.Where(n => n.DeliveryStationId == arg0).Max(n => n.DeliveryTime);
                lastReceiveDate = m_data.ConsignmentNotes.Where(n => n.StationId == arg0).Max(n => n.InputTime);
                lastStationCashDate = m_data.StationCashReports.Where(r => r.StationId == arg0 && r.ReportDate < day).Max(r => r.ReportDate);
                stationCashReportDTO = m_data.StationCashReports.FirstOrDefault(r => r.StationId == arg0 && r.ReportDate == day);
                if (stationCashReportDTO == null)
                {
                    stationCashReportDTO = ComputeCashReport(station, day, new StationCashReportDTO { DataSubmitState = "1" });
                    m_data.StationCashReports.Add(stationCashReportDTO);
                }
                else if (stationCashReportDTO.DataSubmitState != "2")
                {
                    ComputeCashReport(station, day, stationCashReportDTO);
                }
                return 200;
            }
        }

        /// <summary>
        /// 网点某天（arg1，空为今天）的现金日报：存下的，没有则现算（不存）
        /// </summary>
        public int GetStationCashReportByDate(string arg0, DateTime? arg1, out StationCashReportDTO stationCashReportDTO)
        {
            lock (m_data)
            {
                DateTime day = (arg1 ?? DateTime.Today).Date;
                StationDTO station = m_data.Stations.FirstOrDefault(s => s.StationId == arg0);
                stationCashReportDTO = m_data.StationCashReports.FirstOrDefault(r => r.StationId == arg0 && r.ReportDate == day) ?? (station == null ? null : ComputeCashReport(station, day, new StationCashReportDTO { DataSubmitState = "1" }));
                return stationCashReportDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 公司各网点（arg1 为空时全部）最近的一份现金日报，没有则为今天现算的
        /// </summary>
        public int GetLastCashReportListForFinancial(int arg0, string arg1, out List<StationCashReportDTO> stationCashReportList)
        {
            lock (m_data)
            {
                stationCashReportList = m_data.Stations.Where(s => s.CompanyUserId == arg0 && Is(s.StationId, arg1))
                    .Select(s => m_data.StationCashReports.Where(r => r.StationId == s.StationId).OrderBy(r => r.ReportDate).LastOrDefault() ?? ComputeCashReport(s, DateTime.Today, new StationCashReportDTO { DataSubmitState = "1" })).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点的调整数据：arg0 网点，arg1 统计项目（StatisticType，为空不限），arg2 查询选项
        /// </summary>
        public int GetCashDetailList(string arg0, string arg1, Dictionary<string, string> arg2, out List<StationAdjustmentDataDTO> cashDetailList)
        {
            lock (m_data)
            {
                cashDetailList = m_data.StationAdjustments.Where(a => a.StationId == arg0 && Is(a.StatisticType, arg1) && Match(a, arg2)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 现金明细：arg0 网点，arg1 统计项目（现付、到付、仓储费、代收货款、配送费、中转费），arg2 查询选项（键 ReportDate 为日期，空为今天）；
        /// 现付与中转费取当天开单的，其余取当天派送的；金额不为0的运单各一条，带其调整备注
        /// </summary>
        public int GetCashDetailListByType(string arg0, string arg1, Dictionary<string, string> arg2, out List<CashDetailDTO> cashDetailList)
        {
            lock (m_data)
            {
                string text;
                DateTime day;
                day = arg2 != null && arg2.TryGetValue("ReportDate", out text) && DateTime.TryParse(text, out day) ? day.Date : DateTime.Today;
                Func<ConsignmentNoteDTO, decimal?> amount;
                bool atInput = arg1 == S(StateEnum.StatisticType.ConsignmentSpotPay) || arg1 == S(StateEnum.StatisticType.IntermediaryFeePaid);
                int type;
                int.TryParse(arg1, out type);
                switch (type)
                {
                    case (int)StateEnum.StatisticType.ConsignmentSpotPay: amount = n => n.SpotPay; break;
                    case (int)StateEnum.StatisticType.IntermediaryFeePaid: amount = n => n.IntermediaryFeePaid; break;
                    case (int)StateEnum.StatisticType.ConsignmentPickUpPay: amount = n => n.ArrivalPickUpPay ?? n.PickUpPay; break;
                    case (int)StateEnum.StatisticType.StorageFee: amount = n => n.PayStorageFee ?? n.StorageFee; break;
                    case (int)StateEnum.StatisticType.CollectionGoodsPayment: amount = n => n.ArrivalCollectionGoodsPayment ?? n.CollectionGoodsPayment; break;
                    case (int)StateEnum.StatisticType.DeliveryCharge: amount = n => n.PayDeliveryCharge ?? n.DeliveryCharge; break;
                    default: cashDetailList = new List<CashDetailDTO>(); return 200;
                }
                cashDetailList = m_data.ConsignmentNotes.Where(n => atInput ? n.StationId == arg0 && OnDay(n.InputTime, day) : n.DeliveryStationId == arg0 && OnDay(n.DeliveryTime, day)).Where(n => (amount(n) ?? 0) != 0).Select(n => new CashDetailDTO
                {
                    CompanyUserId = n.CompanyUserId, NoteNumber = n.ConsignmentNoteNumber, NoteNumberType = S(StateEnum.NoteNumberType.ConsignmentNote), ArrivalLocation = n.ArrivalLocation, GoodsName = n.GoodsName, TotalQuantity = n.TotalQuantity,
                    TotalWeight = n.TotalWeight, TotalVolume = n.TotalVolume, BasicFreightFee = n.BasicFreightFee, PickUpFee = n.PickUpFee, DeliveryFee = n.DeliveryFee, OtherFee = n.OtherFee, SpotPay = n.SpotPay,
                    FreightInsuranceFee = n.TotalFreightInsurance, ValueInsuredTransport = n.TotalValueInsuredTransport, IntermediaryFee = n.IntermediaryFee, PickUpPay = n.PickUpPay, PickUpPayReceived = n.ArrivalPickUpPay,
                    CollectionGoodsPayment = n.CollectionGoodsPayment, CollectionGoodsPaymentReceived = n.ArrivalCollectionGoodsPayment, StorageFee = n.StorageFee, StorageFeePaid = n.PayStorageFee, DeliveryCharge = n.DeliveryCharge,
                    DeliveryChargeReceived = n.PayDeliveryCharge, StaffId = atInput ? n.StaffId : n.DeliveryStaffId, StaffName = atInput ? n.StaffName : n.DeliveryStaffName, StatisticType = arg1,
                    AdjustmentRemark = m_data.StationAdjustments.Where(a => a.StationId == arg0 && a.NoteNumber == n.ConsignmentNoteNumber && a.StatisticType == arg1).Select(a => a.AdjustmentRemark).LastOrDefault(),
                }).Where(d => Match(d, arg2)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点某天（按日报日期，无则录入时间）某统计项目（为空不限）的调整数据，arg3 查询选项
        /// </summary>
        public int GetStationAdjustmentDataListByStatisticType(string arg0, DateTime statisticsTime, string arg2, Dictionary<string, string> arg3, out List<StationAdjustmentDataDTO> adjustmentDataList)
        {
            lock (m_data)
            {
                adjustmentDataList = m_data.StationAdjustments.Where(a => a.StationId == arg0 && OnDay(a.ReportDate ?? a.InputTime, statisticsTime) && Is(a.StatisticType, arg2) && Match(a, arg3)).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 结单用的调整数据：arg0 公司用户ID，arg1 网点，arg2 单号，arg3 单号类型，arg4 统计项目，arg5 关联单号（为空不限）
        /// </summary>
        public int GetStationAdjustmentDataListForConclude(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, out List<StationAdjustmentDataDTO> adjustmentDataList)
        {
            lock (m_data)
            {
                adjustmentDataList = m_data.StationAdjustments.Where(a => a.CompanyUserId == arg0 && Is(a.StationId, arg1) && Is(a.NoteNumber, arg2) && Is(a.NoteNumberType, arg3) && Is(a.StatisticType, arg4) && Is(a.RelatedNumber, arg5)).ToList();
                return 200;
            }
        }

        #endregion 现金日报

        #region 财务结单

        /// <summary>
        /// 结单标记：已终止、有变更、已到（可结单）、未到
        /// </summary>
        private static int ConcludeFlag(DateTime? terminateTime, string isModify, bool arrived)
        {
            return (int)(terminateTime != null ? StateEnum.ConcludeFlag.TerminatedData : isModify == DataStore.Yes ? StateEnum.ConcludeFlag.ChangeData : arrived ? StateEnum.ConcludeFlag.CanConcluded : StateEnum.ConcludeFlag.NotArrive);
        }

        /// <summary>
        /// 公司未结单的单据（按单号类型；handling 为装卸车费结单：干线和外协的装卸费未结的），按单据时间的年月（空为不限）
        /// </summary>
        private IEnumerable<ConcludeNoteDTO> UnConcluded(StateEnum.NoteNumberType type, bool handling, int company, int? year, int? month)
        {
            string t = S(type);
            switch (type)
            {
                case StateEnum.NoteNumberType.ConsignmentNote:
                    return m_data.ConsignmentNotes.Where(n => n.CompanyUserId == company && n.FinancialConcludeState != DataStore.Yes && n.ConsignmentState != S(StateEnum.ConsignmentState.Invalid) && InMonth(n.InputTime, year, month)).Select(n => new ConcludeNoteDTO
                    {
                        CompanyUserId = company, NoteId = n.ConsignmentNoteId, NoteNumber = n.ConsignmentNoteNumber, NoteNumberType = t, DataTime = n.InputTime, RelatedNumber = n.ArrivalStationName, RelatedName = n.ConsignorName, TotalFreightFee = n.TotalFreightFee,
                        ReconciliationStationId = n.StationId, ReconciliationStationName = n.StationName, ArrivalLocation = n.ArrivalLocation, terminateTime = n.TerminateTime, ConcludeFlag = ConcludeFlag(n.TerminateTime, n.IsModify, Delivered(n)),
                    });
                case StateEnum.NoteNumberType.LoadingNote:
                    return m_data.LoadingNotes.Where(l => l.CompanyUserId == company && (handling ? l.FinancialConcludeHandlingState : l.FinancialConcludeState) != DataStore.Yes && (!handling || l.DepartureHandlingFee > 0 || l.ArrivalHandlingFee > 0) && InMonth(l.DepartureTime ?? l.InputTime, year, month)).Select(l => new ConcludeNoteDTO
                    {
                        CompanyUserId = company, NoteId = l.LoadingNoteId, NoteNumber = l.LoadingNoteNumber, NoteNumberType = t, DataTime = l.DepartureTime ?? l.InputTime, RelatedNumber = l.VehicleNumber, RelatedName = l.DriverName, TotalFreightFee = l.TotalVehicleFee,
                        TotalHandlingFee = (l.DepartureHandlingFee ?? 0) + (l.ArrivalHandlingFee ?? 0), ReconciliationStationId = l.ReconciliationStationId ?? l.StationId, ReconciliationStationName = l.ReconciliationStationName ?? l.StationName,
                        ReconciliationTime = l.ReconciliationTime, ReconciliationRemark = l.ReconciliationRemark, ArrivalLocation = l.ArrivalLocation, ConcludeFlag = ConcludeFlag(null, l.IsModify, l.ArrivalDate != null),
                    });
                case StateEnum.NoteNumberType.OutsourcingNote:
                    return m_data.OutsourcingNotes.Where(o => OfCompany(company, o.StationId) && (handling ? o.FinancialConcludeHandlingState : o.FinancialConcludeState) != DataStore.Yes && (!handling || o.DepartureHandlingFee > 0 || o.ArrivalHandlingFee > 0) && InMonth(o.DepartureTime ?? o.InputTime, year, month)).Select(o => new ConcludeNoteDTO
                    {
                        CompanyUserId = company, NoteId = o.OutsourcingNoteId, NoteNumber = o.OutsourcingNoteNumber, NoteNumberType = t, DataTime = o.DepartureTime ?? o.InputTime, RelatedName = o.CarrierPartnerName, CarrierNumber = o.CarrierNumber, TotalFreightFee = o.OutsourcingFreightFee,
                        TotalHandlingFee = (o.DepartureHandlingFee ?? 0) + (o.ArrivalHandlingFee ?? 0), ReconciliationStationId = o.StationId, ReconciliationStationName = o.StationName, terminateTime = o.TerminateTime, ConcludeFlag = ConcludeFlag(o.TerminateTime, o.IsModify, o.ArrivalDate != null),
                    });
                case StateEnum.NoteNumberType.ReconsignmentNote:
                    return m_data.ReconsignmentNotes.Where(r => r.CompanyUserId == company && r.FinancialConcludeState != DataStore.Yes && InMonth(r.DepartureTime ?? r.InputTime, year, month)).Select(r => new ConcludeNoteDTO
                    {
                        CompanyUserId = company, NoteId = r.ReconsignmentNoteId, NoteNumber = r.ReconsignmentNoteNumber, NoteNumberType = t, DataTime = r.DepartureTime ?? r.InputTime, RelatedNumber = r.ConsignmentNoteNumber, RelatedName = r.CarrierPartnerName,
                        TotalFreightFee = r.TotalReconsignmentFee, TotalHandlingFee = r.DepartureHandlingFee, ReconciliationStationId = r.StationId, ReconciliationStationName = r.StationName, terminateTime = r.TerminateTime,
                        ConcludeFlag = ConcludeFlag(r.TerminateTime, r.IsModify, r.DeliveryTime != null || r.ReconsignmentNoteState == S(StateEnum.ReconsignmentNoteState.HaveDelivered)),
                    });
                default:
                    return m_data.PickUpSettlementNotes.Where(s => s.CompanyUserId == company && s.FinancialConcludeState != DataStore.Yes && InMonth(s.SettlementTime, year, month)).Select(s => new ConcludeNoteDTO
                    {
                        CompanyUserId = company, NoteId = s.PickUpSettlementNoteId, NoteNumber = s.PickUpSettlementNoteNumber, NoteNumberType = t, DataTime = s.SettlementTime, RelatedNumber = s.VehicleNumber, RelatedName = s.DriverName,
                        TotalFreightFee = s.SettlementVehicleFee, TotalHandlingFee = s.SettlementHandlingFee, ReconciliationStationId = s.StationId, ReconciliationStationName = s.StationName, ConcludeFlag = (int)StateEnum.ConcludeFlag.CanConcluded,
                    });
            }
        }

        /// <summary>
        /// 未结单列表：按年月，text 为单号、关联单号或关联名称（模糊）
        /// </summary>
        private List<ConcludeNoteDTO> UnConcludedList(StateEnum.NoteNumberType type, int company, int? year, int? month, string text)
        {
            lock (m_data)
            {
                IEnumerable<ConcludeNoteDTO> notes = type == StateEnum.NoteNumberType.LoadAndUnloading
                    ? UnConcluded(StateEnum.NoteNumberType.LoadingNote, true, company, year, month).Concat(UnConcluded(StateEnum.NoteNumberType.OutsourcingNote, true, company, year, month))
                    : UnConcluded(type, false, company, year, month);
                return notes.Where(c => Has(c.NoteNumber, text) || Has(c.RelatedNumber, text) || Has(c.RelatedName, text)).OrderBy(c => c.DataTime).ToList();
            }
        }

        /// <summary>
        /// 未结单的匹配文字：单号、关联单号、关联名称中含 text 的
        /// </summary>
        private List<string> UnConcludedMatches(StateEnum.NoteNumberType type, int company, int? year, int? month, string text)
        {
            return Names(UnConcludedList(type, company, year, month, null).SelectMany(c => new[] { c.NoteNumber, c.RelatedNumber, c.RelatedName }), text);
        }

        public int GetUnConcludeConsignmentList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            unConcludeNoteList = UnConcludedList(StateEnum.NoteNumberType.ConsignmentNote, arg0, arg1, arg2, arg3);
            return 200;
        }

        public int GetUnConcludeOutsourcingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            unConcludeNoteList = UnConcludedList(StateEnum.NoteNumberType.OutsourcingNote, arg0, arg1, arg2, arg3);
            return 200;
        }

        /// <summary>
        /// 未结单的配转单：arg1 年，arg2 文字
        /// </summary>
        public int GetUnConcludeReconsignmentList(int arg0, int? arg1, string arg2, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            unConcludeNoteList = UnConcludedList(StateEnum.NoteNumberType.ReconsignmentNote, arg0, arg1, null, arg2);
            return 200;
        }

        public int GetUnConcludeLoadingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            unConcludeNoteList = UnConcludedList(StateEnum.NoteNumberType.LoadingNote, arg0, arg1, arg2, arg3);
            return 200;
        }

        /// <summary>
        /// 装卸车费未结单的干线和外协单
        /// </summary>
        public int GetUnConcludeHandlingList(int arg0, int? arg1, int? arg2, string arg3, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            unConcludeNoteList = UnConcludedList(StateEnum.NoteNumberType.LoadAndUnloading, arg0, arg1, arg2, arg3);
            return 200;
        }

        /// <summary>
        /// 未结单的接货结算单：arg1 年，arg2 文字
        /// </summary>
        public int GetUnConcludePickUpList(int arg0, int? arg1, string arg2, out List<ConcludeNoteDTO> unConcludeNoteList)
        {
            unConcludeNoteList = UnConcludedList(StateEnum.NoteNumberType.PickUpSettlementNote, arg0, arg1, null, arg2);
            return 200;
        }

        public int GetUnConcludeConsignmentMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            unConcludeMatchList = UnConcludedMatches(StateEnum.NoteNumberType.ConsignmentNote, arg0, arg1, arg2, arg3);
            return 200;
        }

        public int GetUnConcludeLoadingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            unConcludeMatchList = UnConcludedMatches(StateEnum.NoteNumberType.LoadingNote, arg0, arg1, arg2, arg3);
            return 200;
        }

        public int GetUnConcludeOutsourcingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            unConcludeMatchList = UnConcludedMatches(StateEnum.NoteNumberType.OutsourcingNote, arg0, arg1, arg2, arg3);
            return 200;
        }

        public int GetUnConcludeReconsignmentMatchList(int arg0, int? arg1, string arg2, out List<string> unConcludeMatchList)
        {
            unConcludeMatchList = UnConcludedMatches(StateEnum.NoteNumberType.ReconsignmentNote, arg0, arg1, null, arg2);
            return 200;
        }

        public int GetUnConcludeHandlingMatchList(int arg0, int? arg1, int? arg2, string arg3, out List<string> unConcludeMatchList)
        {
            unConcludeMatchList = UnConcludedMatches(StateEnum.NoteNumberType.LoadAndUnloading, arg0, arg1, arg2, arg3);
            return 200;
        }

        public int GetUnConcludePickUpMatchList(int arg0, int? arg1, string arg2, out List<string> unConcludeMatchList)
        {
            unConcludeMatchList = UnConcludedMatches(StateEnum.NoteNumberType.PickUpSettlementNote, arg0, arg1, null, arg2);
            return 200;
        }

        /// <summary>
        /// 干线结单记录（不含装卸车费结单）：arg1 年，arg2 月（按结单时间），arg3 单号或车牌号（模糊）
        /// </summary>
        public int GetConcludeLoadingListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeLoadingDTO> concludeLoadingList)
        {
            lock (m_data)
            {
                concludeLoadingList = m_data.ConcludeLoadings.Where(c => c.CompanyUserId == arg0 && c.ConcludeType != S(StateEnum.ConcludeType.Handling) && InMonth(c.ConcludeTime ?? c.NoteTime, arg1, arg2) && (Has(c.LoadingNoteNumber, arg3) || Has(c.VehicleNumber, arg3))).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 配转结单记录：arg1 年，arg2 月（按结单时间），arg3 配转单号、运单号或承运商（模糊）
        /// </summary>
        public int GetConcludeReconsignmentListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeReconsignmentDTO> concludeReconsignmentList)
        {
            lock (m_data)
            {
                concludeReconsignmentList = m_data.ConcludeReconsignments.Where(c => c.CompanyUserId == arg0 && InMonth(c.ConcludeTime ?? c.NoteTime, arg1, arg2) && (Has(c.ReconsignmentNoteNumber, arg3) || Has(c.ConsignmentNoteNumber, arg3) || Has(c.CarrierPartnerName, arg3))).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 外协结单记录（ConcludeOutsourcingDTO 不带字段，无从按条件筛选）
        /// </summary>
        public int GetConcludeOutsourcingListForGrossProfit(int arg0, int arg1, int? arg2, string arg3, out List<ConcludeOutsourcingDTO> concludeOutsourcingList)
        {
            lock (m_data)
            {
                concludeOutsourcingList = m_data.ConcludeOutsourcings.ToList();
                return 200;
            }
        }

        /// <summary>
        /// 网点的费用结单记录：arg0 网点，arg1 年，arg2 月，arg3 日（按结单时间，空或0不限），arg4 单号类型（开单、干线、配转，为空全部）
        /// </summary>
        public int GetFeeConcludeRecordListByDate(string arg0, int arg1, int? arg2, int? arg3, string arg4, out List<FeeConcludeRecordDTO> feeConcludeRecordList)
        {
            lock (m_data)
            {
                Func<DateTime?, bool> inPeriod = t => InMonth(t, arg1, arg2) && (arg3 == null || arg3 <= 0 || (t != null && t.Value.Day == arg3));
                string consignment = S(StateEnum.NoteNumberType.ConsignmentNote), loading = S(StateEnum.NoteNumberType.LoadingNote), reconsignment = S(StateEnum.NoteNumberType.ReconsignmentNote);
                feeConcludeRecordList = m_data.ConcludeConsignments.Where(c => c.StationId == arg0 && inPeriod(c.ConcludeTime)).Select(c => new FeeConcludeRecordDTO
                {
                    CompanyUserId = c.CompanyUserId, StationId = c.StationId, StationName = c.StationName, ProcessingTime = c.ConcludeTime, NoteNumber = c.ConsignmentNoteNumber, NoteNumberType = consignment, Amount = c.ConcludeActualFreightFee,
                    ReconciliationRemark = c.ReconciliationRemark, BasicFreightFee = c.BasicFreightFee, PickUpFee = c.PickUpFee, DeliveryFee = c.DeliveryFee, OtherFee = c.OtherFee, ValueInsuredTransport = c.ValueInsuredTransport,
                    StorageFee = c.StorageFee, DeliveryCharge = c.DeliveryCharge, ServiceCharge = c.ServiceCharge, ConcludeRemark = c.ConcludeRemark, StaffId = c.StaffId, StaffName = c.StaffName,
                }).Concat(m_data.ConcludeLoadings.Where(c => c.StationId == arg0 && inPeriod(c.ConcludeTime)).Select(c => new FeeConcludeRecordDTO
                {
                    CompanyUserId = c.CompanyUserId, StationId = c.StationId, StationName = c.StationName, ProcessingTime = c.ConcludeTime, NoteNumber = c.LoadingNoteNumber, NoteNumberType = loading, VehicleNumber = c.VehicleNumber,
                    Amount = (c.ConcludeVehicleFee ?? 0) + (c.ConcludeHandlingFee ?? 0), ReconciliationRemark = c.ReconciliationRemark, ConcludeRemark = c.ConcludeRemark, StaffId = c.StaffId, StaffName = c.StaffName,
                })).Concat(m_data.ConcludeReconsignments.Where(c => c.StationId == arg0 && inPeriod(c.ConcludeTime)).Select(c => new FeeConcludeRecordDTO
                {
                    CompanyUserId = c.CompanyUserId, StationId = c.StationId, StationName = c.StationName, ProcessingTime = c.ConcludeTime, NoteNumber = c.ReconsignmentNoteNumber, NoteNumberType = reconsignment, RelatedNumber = c.ConsignmentNoteNumber,
                    carrierNumber = c.CarrierNumber, CarrierPartnerName = c.CarrierPartnerName, Amount = (c.ConcludeReconsignmentFee ?? 0) + (c.ConcludeHandlingFee ?? 0), ReconciliationRemark = c.ReconciliationRemark, ConcludeRemark = c.ConcludeRemark, StaffId = c.StaffId, StaffName = c.StaffName,
                })).Where(r => Is(r.NoteNumberType, arg4)).OrderBy(r => r.ProcessingTime).ToList();
                return 200;
            }
        }

        #endregion 财务结单

        #region 网点结算

        /// <summary>
        /// 合计：数值属性（decimal?、int?、long?）各自相加，其余不填
        /// </summary>
        private static T Total<T>(IEnumerable<T> items) where T : new()
        {
            T total = new T();
            List<T> list = items.ToList();
            foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                if (p.PropertyType == typeof(decimal?))
                {
                    p.SetValue(total, list.Sum(i => (decimal?)p.GetValue(i, null)), null);
                }
                else if (p.PropertyType == typeof(int?))
                {
                    p.SetValue(total, list.Sum(i => (int?)p.GetValue(i, null)), null);
                }
                else if (p.PropertyType == typeof(long?))
                {
                    p.SetValue(total, list.Sum(i => (long?)p.GetValue(i, null)), null);
                }
            }
            return total;
        }

        /// <summary>
        /// 网点待结算的运单（网点为空：公司的各网点，如财务中心）：开单发货岗为该网点当期录入的，派送岗为当期派送的；已结算的（存下的结算记录）代替算出的；补录运费加上该单存下的现金补录（异常处理补录运费）
        /// </summary>
        private IEnumerable<StationConcludeConsignmentDTO> ConcludeConsignmentsOf(int company, string station, int? year, int? month, string type)
        {
            string receive = S(StateEnum.StationConcludeType.ConsignmentReceive), delivery = S(StateEnum.StationConcludeType.ConsignmentDelivery);
            foreach (ConsignmentNoteDTO n in m_data.ConsignmentNotes.Where(n => n.CompanyUserId == company && n.ConsignmentState != S(StateEnum.ConsignmentState.Invalid)))
            {
                foreach (string t in new[] { receive, delivery }.Where(t => Is(t, type)))
                {
                    bool isReceive = t == receive;
                    if (Is(isReceive ? n.StationId : n.DeliveryStationId, station) && InMonth(isReceive ? n.InputTime : n.DeliveryTime, year, month))
                    {
                        yield return m_data.StationConcludeConsignments.LastOrDefault(c => c.StationId == station && c.ConsignmentNoteNumber == n.ConsignmentNoteNumber && c.StationConcludeType == t) ?? new StationConcludeConsignmentDTO
                        {
                            StationConcludeConsignmentId = n.ConsignmentNoteId, CompanyUserId = company, ConsignmentNoteNumber = n.ConsignmentNoteNumber, ConsignorName = n.ConsignorName, ConsigneeName = n.ConsigneeName, GoodsName = n.GoodsName, PackageName = n.PackageName,
                            TotalQuantity = n.TotalQuantity, TotalWeight = n.TotalWeight, TotalVolume = n.TotalVolume, ConsignmentInputTime = n.InputTime, ConsignmentSubmitTime = n.ConsignmentSubmitTime, InputStationId = n.StationId, InputStationName = n.StationName,
                            TerminateTime = n.TerminateTime, ArrivalStorageTime = n.ArrivalStorageTime, DeliveryTime = n.DeliveryTime, DeliveryStationId = n.DeliveryStationId, DeliveryStationName = n.DeliveryStationName, TotalConsignmentPayment = n.TotalPayment,
                            ConsignmentSpotPay = n.SpotPay, ConsignmentPickUpPay = n.PickUpPay, ConsignmentSupplement = m_data.StationAdjustments.Where(a => Is(a.StationId, station) && a.NoteNumber == n.ConsignmentNoteNumber && a.StatisticType == S(StateEnum.StatisticType.异常_异常处理补录运费)).Aggregate(n.ConsignmentSupplement, (sum, a) => (sum ?? 0) + (a.AdjustmentAmount ?? 0)), IntermediaryFee = n.IntermediaryFee, IntermediaryFeePaid = n.IntermediaryFeePaid, CollectionGoodsPayment = n.CollectionGoodsPayment,
                            CollectionGoodsPaymentReceived = isReceive ? null : n.ArrivalCollectionGoodsPayment ?? n.CollectionGoodsPayment, CollectionGoodsPaymentReturn = n.CollectionGoodsPaymentReturn, StorageFee = n.StorageFee, StorageFeeReceived = n.PayStorageFee,
                            DeliveryCharge = n.DeliveryCharge, DeliveryChargeReceived = n.PayDeliveryCharge, StationId = station, StationName = isReceive ? n.StationName : n.DeliveryStationName, NoteStationType = t, StationConcludeType = t,
                            AdvanceCollectionGoodsPayment = n.AdvanceCollectionGoodsPayment, ServiceCharge = n.ServiceCharge, ServiceChargePaid = n.PayServiceCharge, TotalFreightInsurance = n.TotalFreightInsurance, TotalValueInsuredTransport = n.TotalValueInsuredTransport,
                            TotalFreightFee = n.TotalFreightFee, DeliveryPersonName = n.DeliveryPersonName, PickUpPay = n.PickUpPay,
                        };
                    }
                }
            }
        }

        /// <summary>
        /// 网点待结算的干线单：发货岗为当期发车的，到货岗为当期到货的，对账岗为对账网点是该网点的；已结算的代替算出的
        /// </summary>
        private IEnumerable<StationConcludeLoadingDTO> ConcludeLoadingsOf(int company, string station, int? year, int? month, string type)
        {
            string departure = S(StateEnum.StationConcludeType.LoadingDeparture), arrival = S(StateEnum.StationConcludeType.LoadingArrival), reconciliation = S(StateEnum.StationConcludeType.LoadingReconciliation);
            foreach (LoadingNoteDTO l in m_data.LoadingNotes.Where(l => l.CompanyUserId == company))
            {
                foreach (string t in new[] { departure, arrival, reconciliation }.Where(t => Is(t, type)))
                {
                    if (t == departure ? Is(l.StationId, station) && InMonth(l.DepartureTime, year, month) : t == arrival ? Is(l.ArrivalStationId, station) && InMonth(l.ArrivalDate, year, month) : Is(l.ReconciliationStationId, station) && InMonth(l.ReconciliationTime ?? l.DepartureTime, year, month))
                    {
                        yield return m_data.StationConcludeLoadings.LastOrDefault(c => c.StationId == station && c.LoadingNoteNumber == l.LoadingNoteNumber && c.StationConcludeType == t) ?? new StationConcludeLoadingDTO
                        {
                            StationConcludeLoadingId = l.LoadingNoteId, CompanyUserId = company, LoadingNoteNumber = l.LoadingNoteNumber, VehicleNumber = l.VehicleNumber, DriverName = l.DriverName, TotalVotes = l.TotalVotes, TotalQuantity = l.TotalQuantity,
                            TotalWeight = l.TotalWeight, TotalVolume = l.TotalVolume, ReconciliationStationId = l.ReconciliationStationId, ReconciliationStationName = l.ReconciliationStationName, DepartureTime = l.DepartureTime, DepartureStationId = l.StationId,
                            DepartureStationName = l.StationName, ArrivalDate = l.ArrivalDate, ArrivalStationId = l.ArrivalStationId, ArrivalStationName = l.ArrivalStationName, TotalVehicleFee = l.TotalVehicleFee, DeparturePayVehicleFee = l.DeparturePayVehicleFee,
                            ArrivalPayVehicleFee = l.ArrivalPayVehicleFee, DepartureVehicleHandling = l.DepartureHandlingFee, DepartureVehicleHandlingPaid = l.DeparturePayHandlingFee, ArrivalVehicleHandling = l.ArrivalHandlingFee, ArrivalVehicleHandlingPaid = l.ArrivalPayHandlingFee,
                            StationId = station, StationName = t == arrival ? l.ArrivalStationName : t == departure ? l.StationName : l.ReconciliationStationName, NoteStationType = t, StationConcludeType = t,
                        };
                    }
                }
            }
        }

        /// <summary>
        /// 网点待结算的外协单：发货岗为当期发出的，到货岗为当期到货的；已结算的代替算出的
        /// </summary>
        private IEnumerable<StationConcludeOutsourcingDTO> ConcludeOutsourcingsOf(int company, string station, int? year, int? month, string type)
        {
            string departure = S(StateEnum.StationConcludeType.OutsourcingDeparture), arrival = S(StateEnum.StationConcludeType.OutsourcingArrival);
            foreach (OutsourcingNoteDTO o in m_data.OutsourcingNotes.Where(o => OfCompany(company, o.StationId)))
            {
                foreach (string t in new[] { departure, arrival }.Where(t => Is(t, type)))
                {
                    if (t == departure ? Is(o.StationId, station) && InMonth(o.DepartureTime, year, month) : Is(o.ArrivalStationId, station) && InMonth(o.ArrivalDate, year, month))
                    {
                        yield return m_data.StationConcludeOutsourcings.LastOrDefault(c => c.StationId == station && c.OutsourcingNoteNumber == o.OutsourcingNoteNumber && c.StationConcludeType == t) ?? new StationConcludeOutsourcingDTO
                        {
                            StationConcludeOutsourcingId = o.OutsourcingNoteId, CompanyUserId = company, OutsourcingNoteNumber = o.OutsourcingNoteNumber, CarrierPartnerName = o.CarrierPartnerName, CarrierNumber = o.CarrierNumber,
                            TotalVotes = (o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Count, TotalQuantity = (o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Sum(d => d.OutsourcingQuantity), TotalWeight = o.TotalWeight, TotalVolume = o.TotalVolume,
                            DepartureTime = o.DepartureTime, DepartureStationId = o.StationId, DepartureStationName = o.StationName, ArrivalDate = o.ArrivalDate, ArrivalStationId = o.ArrivalStationId, ArrivalStationName = o.ArrivalStationName,
                            OutsourcingFreightFee = o.OutsourcingFreightFee, DeparturePayOutsourcingFee = o.DeparturePayFreightFee, ArrivalPayOutsourcingFee = o.ArrivalPayFreightFee, DepartureFreightHandling = o.DepartureHandlingFee, DepartureFreightHandlingPaid = o.DeparturePayHandlingFee,
                            ArrivalFreightHandling = o.ArrivalHandlingFee, ArrivalFreightHandlingPaid = o.ArrivalPayHandlingFee, StationId = station, StationName = t == departure ? o.StationName : o.ArrivalStationName, NoteStationType = t, StationConcludeType = t,
                            IsOnlineType = o.IsOnlineType, TerminateTime = o.TerminateTime, TerminationFreightFee = o.TerminationFreightFee,
                        };
                    }
                }
            }
        }

        /// <summary>
        /// 网点待结算的配转单（配转岗：当期委托发出的）；已结算的代替算出的
        /// </summary>
        private IEnumerable<StationConcludeReconsignmentDTO> ConcludeReconsignmentsOf(int company, string station, int? year, int? month, string type)
        {
            string t = S(StateEnum.StationConcludeType.ReconsignmentDeparture);
            return m_data.ReconsignmentNotes.Where(r => Is(t, type) && r.CompanyUserId == company && Is(r.StationId, station) && InMonth(r.DepartureTime, year, month)).Select(r => m_data.StationConcludeReconsignments.LastOrDefault(c => c.StationId == station && c.ReconsignmentNoteNumber == r.ReconsignmentNoteNumber) ?? new StationConcludeReconsignmentDTO
            {
                StationConcludeReconsignmentId = r.ReconsignmentNoteId, CompanyUserId = company, ReconsignmentNoteNumber = r.ReconsignmentNoteNumber, CarrierPartnerName = r.CarrierPartnerName, ConsignmentNoteNumber = r.ConsignmentNoteNumber,
                GoodsName = r.GoodsName, PackageName = r.PackageName, TotalVotes = r.TotalVotes, TotalQuantity = r.TotalQuantity, TotalWeight = r.TotalWeight, TotalVolume = r.TotalVolume, ReceiptQuantity = r.ReceiptQuantity, DepartureTime = r.DepartureTime,
                DepartureStationId = r.StationId, DepartureStationName = r.StationName, PickUpPay = r.TotalPickUpPay, PickUpPayReceived = r.PickUpPayReceived, CollectionGoodsPayment = r.TotalCollectionGoodsPayment, CollectionGoodsPaymentReceived = r.CollectionGoodsPaymentReceived,
                ReconsignmentFee = r.TotalReconsignmentFee, ReconsignmentFeePaid = r.PayReconsignmentFee, StationId = station, StationName = r.StationName, NoteStationType = t, StationConcludeType = t, IsOnlineType = r.IsOnlineType, TerminateTime = r.TerminateTime,
                ServiceCharge = r.ServiceCharge, ServiceChargeReceived = r.PayServiceCharge, TerminationPickUpFee = r.TerminationPickUpFee, TerminationGoodsPayment = r.TerminationGoodsPayment, TerminationFreightFee = r.TerminationFreightFee,
            });
        }

        /// <summary>
        /// 网点待结算的接货结算单（接货岗：当期结算的）；已结算的代替算出的
        /// </summary>
        private IEnumerable<StationConcludePickUpDTO> ConcludePickUpsOf(int company, string station, int? year, int? month, string type)
        {
            string t = S(StateEnum.StationConcludeType.PickUpSettlement);
            return m_data.PickUpSettlementNotes.Where(s => Is(t, type) && s.CompanyUserId == company && Is(s.StationId, station) && InMonth(s.SettlementTime, year, month)).Select(s => m_data.StationConcludePickUps.LastOrDefault(c => c.StationId == station && c.PickUpSettlementNoteNumber == s.PickUpSettlementNoteNumber) ?? new StationConcludePickUpDTO
            {
                StationConcludePickUpId = s.PickUpSettlementNoteId, CompanyUserId = s.CompanyUserId, PickUpSettlementNoteNumber = s.PickUpSettlementNoteNumber, VehicleNumber = s.VehicleNumber, DriverName = s.DriverName, SettlementTime = s.SettlementTime, SettlementStationId = s.StationId,
                SettlementStationName = s.StationName, SettlementVehicleFee = s.SettlementVehicleFee, SettlementHandlingFee = s.SettlementHandlingFee, SettlementOtherFee = s.SettlementOtherFee, StationId = station, StationName = s.StationName,
                NoteStationType = t, StationConcludeType = t, VehicleFee = s.VehicleFee, HandlingFee = s.HandlingFee, OtherFee = s.OtherFee, SettlementObjectName = s.SettlementObjectName, PickUpSettlementFeeDetailList = s.PickUpSettlementFeeDetailList,
            });
        }

        /// <summary>
        /// 网点待结算的装卸车费：发货站的为当期发出的干线、外协单，到货站的为当期到货的；只列有装卸费的
        /// </summary>
        private IEnumerable<StationConcludeHandlingDTO> ConcludeHandlingsOf(int company, string station, int? year, int? month, string type)
        {
            bool departure = Is(S(StateEnum.StationConcludeType.DepartureHandling), type), arrival = Is(S(StateEnum.StationConcludeType.ArrivalHandling), type);
            string loadingType = departure && arrival ? null : S(departure ? StateEnum.StationConcludeType.LoadingDeparture : StateEnum.StationConcludeType.LoadingArrival);
            string outsourcingType = departure && arrival ? null : S(departure ? StateEnum.StationConcludeType.OutsourcingDeparture : StateEnum.StationConcludeType.OutsourcingArrival);
            return ConcludeLoadingsOf(company, station, year, month, loadingType).Where(l => l.StationConcludeType != S(StateEnum.StationConcludeType.LoadingReconciliation) && (l.DepartureVehicleHandling > 0 || l.ArrivalVehicleHandling > 0)).Select(l => new StationConcludeHandlingDTO
            {
                NoteId = l.StationConcludeLoadingId, NoteNumber = l.LoadingNoteNumber, NoteNumberType = S(StateEnum.NoteNumberType.LoadingNote), DataTime = l.StationConcludeType == S(StateEnum.StationConcludeType.LoadingDeparture) ? l.DepartureTime : l.ArrivalDate,
                StationConcludeLoadingDTO = m_data.StationConcludeLoadings.LastOrDefault(c => c.StationId == station && c.LoadingNoteNumber == l.LoadingNoteNumber && c.StationConcludeType == HandlingTypeOf(l.StationConcludeType)) ?? l,
            }).Concat(ConcludeOutsourcingsOf(company, station, year, month, outsourcingType).Where(o => o.DepartureFreightHandling > 0 || o.ArrivalFreightHandling > 0).Select(o => new StationConcludeHandlingDTO
            {
                NoteId = o.StationConcludeOutsourcingId, NoteNumber = o.OutsourcingNoteNumber, NoteNumberType = S(StateEnum.NoteNumberType.OutsourcingNote), DataTime = o.StationConcludeType == S(StateEnum.StationConcludeType.OutsourcingDeparture) ? o.DepartureTime : o.ArrivalDate,
                StationConcludeOutsourcingDTO = m_data.StationConcludeOutsourcings.LastOrDefault(c => c.StationId == station && c.OutsourcingNoteNumber == o.OutsourcingNoteNumber && c.StationConcludeType == HandlingTypeOf(o.StationConcludeType)) ?? o,
            }));
        }

        /// <summary>
        /// 发货（到货）结算对应的装卸车费结算类别：已结算的装卸车费代替算出的
        /// </summary>
        private static string HandlingTypeOf(string type)
        {
            return S(type == S(StateEnum.StationConcludeType.LoadingDeparture) || type == S(StateEnum.StationConcludeType.OutsourcingDeparture) ? StateEnum.StationConcludeType.DepartureHandling : StateEnum.StationConcludeType.ArrivalHandling);
        }

        private IEnumerable<StationConcludeConsignmentDTO> ConcludeConsignments(int company, string station, int? year, int? month, string number, string consignor, string consignee, string type)
        {
            return ConcludeConsignmentsOf(company, station, year, month, type).Where(c => Has(c.ConsignmentNoteNumber, number) && Has(c.ConsignorName, consignor) && Has(c.ConsigneeName, consignee));
        }

        private IEnumerable<StationConcludeLoadingDTO> ConcludeLoadings(int company, string station, int? year, int? month, string number, string vehicle, string driver, string type)
        {
            return ConcludeLoadingsOf(company, station, year, month, type).Where(c => Has(c.LoadingNoteNumber, number) && Has(c.VehicleNumber, vehicle) && Has(c.DriverName, driver));
        }

        private IEnumerable<StationConcludeOutsourcingDTO> ConcludeOutsourcings(int company, string station, int? year, int? month, string number, string carrier, string type)
        {
            return ConcludeOutsourcingsOf(company, station, year, month, type).Where(c => Has(c.OutsourcingNoteNumber, number) && Has(c.CarrierPartnerName, carrier));
        }

        private IEnumerable<StationConcludeReconsignmentDTO> ConcludeReconsignments(int company, string station, int? year, int? month, string number, string carrier, string type)
        {
            return ConcludeReconsignmentsOf(company, station, year, month, type).Where(c => (Has(c.ReconsignmentNoteNumber, number) || Has(c.ConsignmentNoteNumber, number)) && Has(c.CarrierPartnerName, carrier));
        }

        private IEnumerable<StationConcludePickUpDTO> ConcludePickUps(int company, string station, int? year, int? month, string number, string vehicle, string driver, string type)
        {
            return ConcludePickUpsOf(company, station, year, month, type).Where(c => Has(c.PickUpSettlementNoteNumber, number) && Has(c.VehicleNumber, vehicle) && Has(c.DriverName, driver));
        }

        private IEnumerable<StationConcludeHandlingDTO> ConcludeHandlings(int company, string station, int? year, int? month, string number, string noteNumberType, string type)
        {
            return ConcludeHandlingsOf(company, station, year, month, type).Where(c => Has(c.NoteNumber, number) && Is(c.NoteNumberType, noteNumberType));
        }

        /// <summary>
        /// 运单结算：arg0 公司用户ID，arg1 网点，arg2 年，arg3 月，arg4 运单号，arg5 托运人，arg6 收货人（模糊），arg7 排序，arg8 结算类型（StationConcludeType，为空不限）
        /// </summary>
        public int GetStationConcludeConsignmentList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludeConsignmentDTO> concludeList)
        {
            lock (m_data)
            {
                concludeList = Order(ConcludeConsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg8), arg7).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 同上，分页：arg9 页号，arg10 每页条数（arg11、arg12 为行号范围，不用）
        /// </summary>
        public int GetStationConcludeConsignmentListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg11, int? arg12, out List<StationConcludeConsignmentDTO> concludeList, out int totalPageCount)
        {
            lock (m_data)
            {
                concludeList = Page(Order(ConcludeConsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg8), arg7), arg9, arg10, out totalPageCount);
                return 200;
            }
        }

        /// <summary>
        /// 同上的合计（arg7 结算类型）
        /// </summary>
        public int GetStationConcludeConsignmentListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludeConsignmentDTO concludeConsignment)
        {
            lock (m_data)
            {
                concludeConsignment = Total(ConcludeConsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7));
                return 200;
            }
        }

        /// <summary>
        /// 匹配文字：给了运单号时列运单号，否则给了托运人时列托运人，否则列收货人（arg7 结算类型）
        /// </summary>
        public int GetStationConcludeConsignmentMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ConcludeConsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7).Select(c => !string.IsNullOrEmpty(arg4) ? c.ConsignmentNoteNumber : !string.IsNullOrEmpty(arg5) ? c.ConsignorName : c.ConsigneeName), null);
                return 200;
            }
        }

        /// <summary>
        /// 一条运单结算：arg2 结算记录ID或运单号，arg3 结算类型
        /// </summary>
        public int GetStationConcludeConsignmentById(int arg0, string arg1, string arg2, string arg3, out StationConcludeConsignmentDTO concludeConsignment)
        {
            lock (m_data)
            {
                concludeConsignment = ConcludeConsignmentsOf(arg0, arg1, null, null, arg3).FirstOrDefault(c => c.StationConcludeConsignmentId == arg2 || c.ConsignmentNoteNumber == arg2);
                return concludeConsignment == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 干线结算：arg4 干线单号，arg5 车牌号，arg6 司机（模糊），arg7 排序，arg8 结算类型；其余同运单结算
        /// </summary>
        public int GetStationConcludeLoadingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludeLoadingDTO> concludeList)
        {
            lock (m_data)
            {
                concludeList = Order(ConcludeLoadings(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg8), arg7).ToList();
                return 200;
            }
        }

        public int GetStationConcludeLoadingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg102, int? arg11, out List<StationConcludeLoadingDTO> concludeList, out int totalPageCount)
        {
            lock (m_data)
            {
                concludeList = Page(Order(ConcludeLoadings(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg8), arg7), arg9, arg10, out totalPageCount);
                return 200;
            }
        }

        public int GetStationConcludeLoadingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludeLoadingDTO concludeLoading)
        {
            lock (m_data)
            {
                concludeLoading = Total(ConcludeLoadings(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7));
                return 200;
            }
        }

        /// <summary>
        /// 匹配文字：给了单号时列单号，否则给了车牌号时列车牌号，否则列司机
        /// </summary>
        public int GetStationConcludeLoadingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ConcludeLoadings(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7).Select(c => !string.IsNullOrEmpty(arg4) ? c.LoadingNoteNumber : !string.IsNullOrEmpty(arg5) ? c.VehicleNumber : c.DriverName), null);
                return 200;
            }
        }

        public int GetStationConcludeLoadingById(int arg0, string arg1, string arg2, string arg3, out StationConcludeLoadingDTO concludeLoading)
        {
            lock (m_data)
            {
                concludeLoading = ConcludeLoadingsOf(arg0, arg1, null, null, arg3).FirstOrDefault(c => c.StationConcludeLoadingId == arg2 || c.LoadingNoteNumber == arg2);
                return concludeLoading == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 外协结算：arg4 外协单号，arg5 承运商（模糊），arg6 排序，arg7 结算类型；其余同运单结算
        /// </summary>
        public int GetStationConcludeOutsourcingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeOutsourcingDTO> concludeList)
        {
            lock (m_data)
            {
                concludeList = Order(ConcludeOutsourcings(arg0, arg1, arg2, arg3, arg4, arg5, arg7), arg6).ToList();
                return 200;
            }
        }

        public int GetStationConcludeOutsourcingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeOutsourcingDTO> concludeList, out int totalPageCount)
        {
            lock (m_data)
            {
                concludeList = Page(Order(ConcludeOutsourcings(arg0, arg1, arg2, arg3, arg4, arg5, arg7), arg6), arg8, arg9, out totalPageCount);
                return 200;
            }
        }

        public int GetStationConcludeOutsourcingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeOutsourcingDTO concludeOutsourcing)
        {
            lock (m_data)
            {
                concludeOutsourcing = Total(ConcludeOutsourcings(arg0, arg1, arg2, arg3, arg4, arg5, arg6));
                return 200;
            }
        }

        public int GetStationConcludeOutsourcingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ConcludeOutsourcings(arg0, arg1, arg2, arg3, arg4, arg5, arg6).Select(c => !string.IsNullOrEmpty(arg4) ? c.OutsourcingNoteNumber : c.CarrierPartnerName), null);
                return 200;
            }
        }

        public int GetStationConcludeOutsourcingById(int arg0, string arg1, string arg2, string arg3, out StationConcludeOutsourcingDTO concludeOutsourcing)
        {
            lock (m_data)
            {
                concludeOutsourcing = ConcludeOutsourcingsOf(arg0, arg1, null, null, arg3).FirstOrDefault(c => c.StationConcludeOutsourcingId == arg2 || c.OutsourcingNoteNumber == arg2);
                return concludeOutsourcing == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 配转结算：arg4 配转单号或运单号，arg5 承运商（模糊），arg6 排序，arg7 结算类型；其余同运单结算
        /// </summary>
        public int GetStationConcludeReconsignmentList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeReconsignmentDTO> concludeList)
        {
            lock (m_data)
            {
                concludeList = Order(ConcludeReconsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg7), arg6).ToList();
                return 200;
            }
        }

        public int GetStationConcludeReconsignmentListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeReconsignmentDTO> concludeList, out int totalPageCount)
        {
            lock (m_data)
            {
                concludeList = Page(Order(ConcludeReconsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg7), arg6), arg8, arg9, out totalPageCount);
                return 200;
            }
        }

        public int GetStationConcludeReconsignmentListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeReconsignmentDTO concludeReconsignment)
        {
            lock (m_data)
            {
                concludeReconsignment = Total(ConcludeReconsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg6));
                return 200;
            }
        }

        public int GetStationConcludeReconsignmentMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ConcludeReconsignments(arg0, arg1, arg2, arg3, arg4, arg5, arg6).SelectMany(c => !string.IsNullOrEmpty(arg4) ? new[] { c.ReconsignmentNoteNumber, c.ConsignmentNoteNumber } : new[] { c.CarrierPartnerName }), arg4);
                return 200;
            }
        }

        public int GetStationConcludeReconsignmentById(int arg0, string arg1, string arg2, string arg3, out StationConcludeReconsignmentDTO concludeReconsignment)
        {
            lock (m_data)
            {
                concludeReconsignment = ConcludeReconsignmentsOf(arg0, arg1, null, null, arg3).FirstOrDefault(c => c.StationConcludeReconsignmentId == arg2 || c.ReconsignmentNoteNumber == arg2);
                return concludeReconsignment == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 接货结算的结算：arg4 结算单号，arg5 车牌号，arg6 司机（模糊），arg7 排序，arg8 结算类型；其余同运单结算
        /// </summary>
        public int GetStationConcludePickUpList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, out List<StationConcludePickUpDTO> concludeList)
        {
            lock (m_data)
            {
                concludeList = Order(ConcludePickUps(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg8), arg7).ToList();
                return 200;
            }
        }

        public int GetStationConcludePickUpListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, Dictionary<string, string> arg7, string arg8, int? arg9, int? arg10, int? arg102, int? arg11, out List<StationConcludePickUpDTO> concludeList, out int totalPageCount)
        {
            lock (m_data)
            {
                concludeList = Page(Order(ConcludePickUps(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg8), arg7), arg9, arg10, out totalPageCount);
                return 200;
            }
        }

        public int GetStationConcludePickUpListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out StationConcludePickUpDTO concludePickUp)
        {
            lock (m_data)
            {
                concludePickUp = Total(ConcludePickUps(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7));
                return 200;
            }
        }

        public int GetStationConcludePickUpMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, string arg7, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ConcludePickUps(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7).Select(c => !string.IsNullOrEmpty(arg4) ? c.PickUpSettlementNoteNumber : !string.IsNullOrEmpty(arg5) ? c.VehicleNumber : c.DriverName), null);
                return 200;
            }
        }

        public int GetStationConcludePickUpById(int arg0, string arg1, string arg2, string arg3, out StationConcludePickUpDTO concludePickUp)
        {
            lock (m_data)
            {
                concludePickUp = ConcludePickUpsOf(arg0, arg1, null, null, arg3).FirstOrDefault(c => c.StationConcludePickUpId == arg2 || c.PickUpSettlementNoteNumber == arg2);
                return concludePickUp == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 装卸车费结算：arg4 单号（模糊），arg5 单号类型（干线、外协，为空两者），arg6 排序，arg7 结算类型（发货站、到货站装卸车费）；其余同运单结算
        /// </summary>
        public int GetStationConcludeHandlingList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, out List<StationConcludeHandlingDTO> concludeList)
        {
            lock (m_data)
            {
                concludeList = Order(ConcludeHandlings(arg0, arg1, arg2, arg3, arg4, arg5, arg7), arg6).ToList();
                return 200;
            }
        }

        public int GetStationConcludeHandlingListByPage(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, Dictionary<string, string> arg6, string arg7, int? arg8, int? arg9, int? arg10, int? arg11, out List<StationConcludeHandlingDTO> concludeList, out int totalPageCount)
        {
            lock (m_data)
            {
                concludeList = Page(Order(ConcludeHandlings(arg0, arg1, arg2, arg3, arg4, arg5, arg7), arg6), arg8, arg9, out totalPageCount);
                return 200;
            }
        }

        /// <summary>
        /// 装卸车费合计：干线的、外协的各合计一份
        /// </summary>
        public int GetStationConcludeHandlingListCount(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out StationConcludeHandlingDTO concludeHandling)
        {
            lock (m_data)
            {
                List<StationConcludeHandlingDTO> list = ConcludeHandlings(arg0, arg1, arg2, arg3, arg4, arg5, arg6).ToList();
                concludeHandling = new StationConcludeHandlingDTO
                {
                    StationConcludeLoadingDTO = Total(list.Where(h => h.StationConcludeLoadingDTO != null).Select(h => h.StationConcludeLoadingDTO)),
                    StationConcludeOutsourcingDTO = Total(list.Where(h => h.StationConcludeOutsourcingDTO != null).Select(h => h.StationConcludeOutsourcingDTO)),
                };
                return 200;
            }
        }

        public int GetStationConcludeHandlingMatchList(int arg0, string arg1, int? arg2, int? arg3, string arg4, string arg5, string arg6, out List<string> matchList)
        {
            lock (m_data)
            {
                matchList = Names(ConcludeHandlings(arg0, arg1, arg2, arg3, null, arg5, arg6).Select(c => c.NoteNumber), arg4);
                return 200;
            }
        }

        #endregion 网点结算
    }
}
