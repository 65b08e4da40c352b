// Stands in for the company's server: 单据服务
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;
using CS = EvveRel.Application.MainBoundedContext.DTO.StateEnum.ConsignmentState;
using GS = EvveRel.Application.MainBoundedContext.DTO.StateEnum.GoodsState;

namespace StubServer
{
    /// <summary>
    /// 单据服务。状态字段存 StateEnum 枚举值的数字文本；参数未具名的操作按 staffId、staffName 在前的次序取用
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public partial class NoteService : INoteService
    {
        private readonly DataStore m_data;

        public NoteService(DataStore data)
        {
            m_data = data;
        }

        public void Dispose()
        {
        }

        #region 运单

        /// <summary>
        /// 保存运单：已有的运单ID则改，否则新增（编运单ID，未给运单号时编号）；同公司运单号重复409。
        /// 委托方、收货方记为客户，始发地、到达地记为地区
        /// </summary>
        public int AddConsignmentNote02(ConsignmentNoteDTO consignmentNote, string companyUserCode, int operationType, string stationCode, string diviedStationCode, int htmlCode, out string errorMessage, out ConsignmentNoteDTO refeshConsignmentNote)
        {
            errorMessage = string.Empty;
            refeshConsignmentNote = null;
            lock (m_data)
            {
                int index = m_data.ConsignmentNotes.FindIndex(n => n.ConsignmentNoteId == consignmentNote.ConsignmentNoteId);
                if (m_data.ConsignmentNotes.Any(n => n.ConsignmentNoteId != consignmentNote.ConsignmentNoteId && n.CompanyUserId == consignmentNote.CompanyUserId && n.ConsignmentNoteNumber == consignmentNote.ConsignmentNoteNumber))
                {
                    return 409;
                }
                if (index >= 0)
                {
                    m_data.ConsignmentNotes[index] = consignmentNote;
                }
                else
                {
                    consignmentNote.ConsignmentNoteId = Guid.NewGuid().ToString("N");
                    if (string.IsNullOrEmpty(consignmentNote.ConsignmentNoteNumber))
                    {
                        consignmentNote.ConsignmentNoteNumber = m_data.NextId().ToString();
                    }
                    consignmentNote.InputTime = consignmentNote.InputTime ?? DateTime.Now;
                    m_data.ConsignmentNotes.Add(consignmentNote);
                }
                Remember(consignmentNote);
                refeshConsignmentNote = consignmentNote;
                return 200;
            }
        }

        /// <summary>
        /// 保存计划开单（计划状态未提交，开单人为 staffDTO）并生成它的接货预约单
        /// </summary>
        public int AddConsignmentNoteForPlan(ConsignmentNoteDTO consignmentNoteDTO, StaffDTO staffDTO, int arg2, out string errorMessage, out ConsignmentNoteDTO consignmentNoteDTO2)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO n = consignmentNoteDTO;
                n.PlanConsignmentState = n.PlanConsignmentState ?? S(StateEnum.PlanConsignmentState.NotSubmit);
                n.StaffId = n.StaffId ?? staffDTO.StaffId;
                n.StaffName = n.StaffName ?? staffDTO.StaffName;
                n.StationId = n.StationId ?? staffDTO.StationId;
                n.StationName = n.StationName ?? staffDTO.StationName;
                int code = AddConsignmentNote02(n, null, 0, null, null, 0, out errorMessage, out consignmentNoteDTO2);
                if (code == 200 && !m_data.PickUpAppointmentNotes.Any(a => a.ConsignmentNoteId == n.ConsignmentNoteId))
                {
                    m_data.PickUpAppointmentNotes.Add(new PickUpAppointmentNoteDTO
                    {
                        PickUpAppointmentNoteId = NewId(), CompanyUserId = n.CompanyUserId, ConsignmentNoteId = n.ConsignmentNoteId, ConsignmentNoteNumber = n.ConsignmentNoteNumber,
                        PickUpAppointmentTime = n.PlanPickUpTime, PickUpAddress = n.PlanPickUpAddress ?? n.AttnAddress, ConsignorName = n.ConsignorName,
                        ContactName = n.PlanPickUpContactName ?? n.AttnName, ContactPhone = n.PlanPickUpContactPhone ?? n.AttnPhone, ContactMobile = n.AttnMobile,
                        GoodsName = n.GoodsName, PackageName = n.PackageName, Quantity = n.TotalQuantity, Weight = n.TotalWeight, Volume = n.TotalVolume,
                        ArrivalLocation = n.ArrivalLocation, ConsigneeName = n.ConsigneeName, StaffId = n.StaffId, StaffName = n.StaffName, StationId = n.StationId, StationName = n.StationName,
                        InputTime = DateTime.Now, PickUpAppointmentNoteState = S(StateEnum.PickUpAppointmentNoteState.AppointmentNotPickUp)
                    });
                }
                return code;
            }
        }

        public int ModifyConsignmentNoteNoCopy(ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                int index = m_data.ConsignmentNotes.FindIndex(n => n.ConsignmentNoteId == consignmentNoteDTO.ConsignmentNoteId);
                if (index < 0)
                {
                    return 404;
                }
                consignmentNoteDTO.ModifyTime = DateTime.Now;
                m_data.ConsignmentNotes[index] = consignmentNoteDTO;
                Remember(consignmentNoteDTO);
                return 200;
            }
        }

        public int ModifyConsignmentNoteNoCopyForPlan(ConsignmentNoteDTO consignmentNoteDTO, int arg1)
        {
            return ModifyConsignmentNoteNoCopy(consignmentNoteDTO);
        }

        public int ModifyConsignmentNoteNoCopyForFormal(ConsignmentNoteDTO consignmentNoteDTO, int arg1)
        {
            return ModifyConsignmentNoteNoCopy(consignmentNoteDTO);
        }

        /// <summary>
        /// 改运单，并记下变更备注（有备注时）
        /// </summary>
        public int ModifyConsignmentNote2(ConsignmentNoteDTO consignmentNoteDTO, GoodsRemarkDTO goodsRemarkDTO, out string remarkMessageId)
        {
            remarkMessageId = string.Empty;
            int code = ModifyConsignmentNoteNoCopy(consignmentNoteDTO);
            return code == 200 && goodsRemarkDTO != null ? AddGoodsRemark(goodsRemarkDTO, out remarkMessageId) : code;
        }

        public int SubmitConsignmentNoteByPlan(List<string> arg0)
        {
            lock (m_data)
            {
                return ForEach(arg0, Note, n => { n.PlanConsignmentState = S(StateEnum.PlanConsignmentState.HasSubmitted); n.PlanConsignmentSubmitTime = DateTime.Now; });
            }
        }

        /// <summary>
        /// 提交运单（审核通过）：状态已提交，记提交时间与开票跟踪
        /// </summary>
        public int SubmitConsignmentNote(List<string> consignmentNoteIdList, string submitBy, string inputBy)
        {
            lock (m_data)
            {
                return ForEach(consignmentNoteIdList, Note, n =>
                {
                    n.ConsignmentState = S(CS.HasSubmitted);
                    n.ConsignmentSubmitTime = DateTime.Now;
                    n.ConsignmentSubmitTimeFirst = n.ConsignmentSubmitTimeFirst ?? n.ConsignmentSubmitTime;
                    Track(n, GS.Bill, n.StationId, n.StationName, null);
                });
            }
        }

        public int InvalidConsignmentNote(string noteId, string invalidBy, string arg2, string arg3)
        {
            lock (m_data)
            {
                return ForEach(new[] { noteId }, Note, n => { n.ConsignmentState = S(CS.Invalid); n.InvalidTime = DateTime.Now; });
            }
        }

        /// <summary>
        /// 返货（按运单ID或运单号）：状态已返货，返货次数加一并记返货人
        /// </summary>
        public int ReturnConsignmentNote(string noteNumber, StaffDTO staffDTO)
        {
            lock (m_data)
            {
                return ForEach(new[] { noteNumber }, Note, n =>
                {
                    n.ConsignmentState = S(CS.HasReturned);
                    n.ReturnCount = (short)((n.ReturnCount ?? 0) + 1);
                    n.ReturnTime = DateTime.Now;
                    n.ReturnStaffId = staffDTO.StaffId;
                    n.ReturnStaffName = staffDTO.StaffName;
                    n.ReturnStationId = staffDTO.StationId;
                    n.ReturnStationName = staffDTO.StationName;
                });
            }
        }

        /// <summary>
        /// 入库：状态待配载（仓库中的货），当前站点为入库人的站点，余量为全部货物
        /// </summary>
        public int StorageConsignmentNote(List<string> noteIdList, StaffDTO staffDTO)
        {
            lock (m_data)
            {
                return ForEach(noteIdList, Note, n =>
                {
                    n.ConsignmentState = S(CS.HasReceived);
                    n.StorageTime = DateTime.Now;
                    n.StorageStaffId = staffDTO.StaffId;
                    n.StorageStaffName = staffDTO.StaffName;
                    n.StorageStationId = n.CurrentStationId = staffDTO.StationId;
                    n.StorageStationName = n.CurrentStationName = staffDTO.StationName;
                    n.RemainderQuantity = n.RemainderQuantity ?? n.TotalQuantity;
                    n.RemainderWeight = n.RemainderWeight ?? n.TotalWeight;
                    n.RemainderVolume = n.RemainderVolume ?? n.TotalVolume;
                });
            }
        }

        /// <summary>
        /// 终止运单：arg1 终止备注，arg2、arg3 终止接货费与其他费用
        /// </summary>
        public int TerminatedConsignmentNote(string arg0, string arg1, decimal? arg2, decimal? arg3, StaffDTO staffDTO)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg0 }, Note, n =>
                {
                    n.ConsignmentState = S(CS.HasTerminated);
                    n.TerminateTime = DateTime.Now;
                    n.TerminationRemark = arg1;
                    n.TerminationPickUpFee = arg2;
                    n.TerminationOtherFee = arg3;
                    n.TerminateStaffId = staffDTO.StaffId;
                    n.TerminateStaffName = staffDTO.StaffName;
                    n.TerminateStationId = staffDTO.StationId;
                    n.TerminateStationName = staffDTO.StationName;
                    Track(n, GS.TerminateBill, staffDTO.StationId, staffDTO.StationName, arg1);
                });
            }
        }

        /// <summary>
        /// 改计划开单并定送货方式（arg1，StateEnum.PlanDeliveryType）；接货预约单记下送货方式与地址
        /// </summary>
        public int ModifyConsignmentNoteForPlanDelivery(ConsignmentNoteDTO consignmentNoteDTO, int arg1, string arg2)
        {
            lock (m_data)
            {
                int code = ModifyConsignmentNoteNoCopy(consignmentNoteDTO);
                foreach (PickUpAppointmentNoteDTO a in m_data.PickUpAppointmentNotes.Where(a => a.ConsignmentNoteId == consignmentNoteDTO.ConsignmentNoteId))
                {
                    a.PlanDeliveryType = arg1.ToString();
                    a.PlanDeliveryAddress = consignmentNoteDTO.DeliveryAddress;
                    a.PlanDeliveryContactName = consignmentNoteDTO.DeliveryContactName;
                    a.PlanDeliveryContactPhone = consignmentNoteDTO.DeliveryContactMobile;
                }
                return code;
            }
        }

        /// <summary>
        /// 改计划开单并委托他人：保存计划委托的配转单，运单记下它
        /// </summary>
        public int ModifyConsignmentNoteForPlanCommissioned(ConsignmentNoteDTO consignmentNoteDTO, ReconsignmentNoteDTO reconsignmentNoteDTO, string arg2)
        {
            lock (m_data)
            {
                int code = ModifyConsignmentNoteNoCopy(consignmentNoteDTO);
                if (code == 200)
                {
                    ReconsignmentNoteDTO r = NewReconsignment(reconsignmentNoteDTO, consignmentNoteDTO.CompanyUserId);
                    r.ReconsignmentNoteState = S(StateEnum.ReconsignmentNoteState.PlanCommissioned);
                    r.ConsignmentNoteNumber = consignmentNoteDTO.ConsignmentNoteNumber;
                    consignmentNoteDTO.ReconsignmentNoteId = r.ReconsignmentNoteId;
                    consignmentNoteDTO.ReconsignmentNoteNumber = r.ReconsignmentNoteNumber;
                    consignmentNoteDTO.ReconsignmentNoteState = r.ReconsignmentNoteState;
                }
                return code;
            }
        }

        /// <summary>
        /// 改计划开单并回站入库
        /// </summary>
        public int ModifyConsignmentNoteForPlanStorage(ConsignmentNoteDTO consignmentNoteDTO, string arg1)
        {
            lock (m_data)
            {
                int code = ModifyConsignmentNoteNoCopy(consignmentNoteDTO);
                if (code == 200)
                {
                    consignmentNoteDTO.ConsignmentState = S(CS.HasReceived);
                    consignmentNoteDTO.StorageTime = DateTime.Now;
                    consignmentNoteDTO.RemainderQuantity = consignmentNoteDTO.RemainderQuantity ?? consignmentNoteDTO.TotalQuantity;
                }
                return code;
            }
        }

        /// <summary>
        /// 公司（arg0）、站点（arg1，空为全部）运单中含关键字（arg2）的委托方名，arg3 为收货方客户类型时取收货方名；arg4 为条数上限
        /// </summary>
        public int GetConsignorOrConsigneeListForConsignmentNote(int arg0, string arg1, string arg2, string arg3, int arg4, int arg5, int? arg6, out List<string> nameList)
        {
            lock (m_data)
            {
                nameList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && (string.IsNullOrEmpty(arg1) || n.StationId == arg1))
                    .Select(n => arg3 == S(StateEnum.CustomerType.ConsigneeCustomer) ? n.ConsigneeName : n.ConsignorName)
                    .Where(s => !string.IsNullOrEmpty(s) && s.Contains(arg2 ?? string.Empty)).Distinct().Take(arg4 > 0 ? arg4 : int.MaxValue).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 公司（arg0）的运单号 arg1，开单、当前或到达站点为 arg2（空为不限）
        /// </summary>
        public int GetConsignmentNoteByConsignmentNoteNumberAndStationId(int arg0, string arg1, string arg2, string arg3, out ConsignmentNoteDTO consignmentNoteDTO)
        {
            lock (m_data)
            {
                consignmentNoteDTO = m_data.ConsignmentNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && n.ConsignmentNoteNumber == arg1
                    && (string.IsNullOrEmpty(arg2) || n.StationId == arg2 || n.CurrentStationId == arg2 || n.ArrivalStationId == arg2));
                return consignmentNoteDTO == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 公司（arg0）委托方或收货方名含 arg1 的运单（跟踪摘要）
        /// </summary>
        public int GetConsignmentNoteListByConsignorOrConsignee(int arg0, string arg1, string arg2, string arg3, int arg4, int arg5, out List<ConsignmentNoteTrackingDTO> trackingList)
        {
            lock (m_data)
            {
                trackingList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId == arg0 && ((n.ConsignorName ?? string.Empty).Contains(arg1 ?? string.Empty) || (n.ConsigneeName ?? string.Empty).Contains(arg1 ?? string.Empty)))
                    .Select(n => new ConsignmentNoteTrackingDTO
                    {
                        InputTime = n.InputTime, ConsignmentNoteNumber = n.ConsignmentNoteNumber, GoodsName = n.GoodsName, TotalQuantity = n.TotalQuantity, ArrivalLocation = n.ArrivalLocation,
                        ConsignorName = n.ConsignorName, ConsigneeName = n.ConsigneeName, StationName = n.CurrentStationName ?? n.StationName, WorkTime = n.ModifyTime ?? n.InputTime, GoodsState = n.ConsignmentState
                    }).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 单据ID（运单、干线、外协、配转）对应的单号，逗号分隔
        /// </summary>
        public int GetNoteNumberForList(List<string> noteIdList, out string noteNumberForList)
        {
            lock (m_data)
            {
                noteNumberForList = string.Join(",", noteIdList.Select(id => Note(id)?.ConsignmentNoteNumber ?? Loading(id)?.LoadingNoteNumber ?? Outsourcing(id)?.OutsourcingNoteNumber ?? Reconsignment(id)?.ReconsignmentNoteNumber).Where(s => s != null));
                return 200;
            }
        }

        /// <summary>
        /// 干线、外协、配转单ID对应的子单号（无子单号时为单号）
        /// </summary>
        public int GetNoteSubNumberForList(List<string> arg0, string arg1, out Dictionary<string, string> noteSubNumberDictionary)
        {
            lock (m_data)
            {
                noteSubNumberDictionary = new Dictionary<string, string>();
                foreach (string id in arg0.Distinct())
                {
                    LoadingNoteDTO l = Loading(id);
                    OutsourcingNoteDTO o = Outsourcing(id);
                    ReconsignmentNoteDTO r = Reconsignment(id);
                    string number = l != null ? l.LoadingNoteSubNumber ?? l.LoadingNoteNumber : o != null ? o.OutsourcingNoteSubNumber ?? o.OutsourcingNoteNumber : r?.ReconsignmentNoteSubNumber ?? r?.ReconsignmentNoteNumber;
                    if (number != null)
                    {
                        noteSubNumberDictionary[id] = number;
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// 按货名（arg0 含其文字）取货物分类：已开运单中的货名及其货物明细的类别码与货运险费率；arg2 为条数上限
        /// </summary>
        public int GetGoodsClassifyByGoodsName(string arg0, string arg1, int arg2, out List<GoodsClassifyDTO> goodsClassifyList)
        {
            lock (m_data)
            {
                goodsClassifyList = m_data.ConsignmentNotes.Where(n => n.CompanyUserId.ToString() == arg1)
                    .SelectMany(n => (n.ConsignmentNoteDetailList ?? new List<ConsignmentNoteDetailDTO>()).Select(d => new { Name = d.GoodsName ?? n.GoodsName, d.GoodsTypeCode, d.FreightInsuranceRate }))
                    .Where(g => g.Name != null && g.Name.Contains(arg0 ?? string.Empty)).GroupBy(g => g.Name)
                    .Select(g => new GoodsClassifyDTO { GoodsClassifyId = g.Key, GoodsName = g.Key, GoodsTypeCode = g.Select(x => x.GoodsTypeCode).FirstOrDefault(c => c != null), FreightInsuranceRate = g.Select(x => x.FreightInsuranceRate).FirstOrDefault(r => r != null) })
                    .Take(arg2 > 0 ? arg2 : int.MaxValue).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 站点（arg0）暂存运单：暂存单不经本服务保存，没有可报的
        /// </summary>
        public int GetTempConsignmentList(string arg0, string arg1, out List<TempConsignmentDTO> tempConsignmentList)
        {
            tempConsignmentList = new List<TempConsignmentDTO>();
            return 200;
        }

        #endregion 运单

        #region 客户、地区

        /// <summary>
        /// 删除客户（arg1 为客户ID）
        /// </summary>
        public int DeleteCompanyCustomer(string arg0, long arg1)
        {
            lock (m_data)
            {
                return m_data.Customers.RemoveAll(c => c.CompanyCustomerId == arg1) > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 地区名单：站点或公司为 arg0（空为不限）、名称含 arg1、类型为 arg2（StateEnum.TransportAreaType，空为不限），arg4 为条数上限
        /// </summary>
        public int GetAreaNameList(string arg0, string arg1, string arg2, Dictionary<string, string> arg3, int? arg4, out List<TransportAreaDTO> transportAreaDTOList)
        {
            lock (m_data)
            {
                transportAreaDTOList = m_data.TransportAreas.Where(a => (string.IsNullOrEmpty(arg0) || a.StationId == arg0 || a.CompanyUserId.ToString() == arg0)
                    && a.AreaName.Contains(arg1 ?? string.Empty) && (string.IsNullOrEmpty(arg2) || a.TransportAreaType == arg2)).Take(arg4 > 0 ? arg4.Value : int.MaxValue).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 删除地区（arg2 为地区ID）
        /// </summary>
        public int DeleteTransportArea(string arg0, string arg1, long arg2)
        {
            lock (m_data)
            {
                return m_data.TransportAreas.RemoveAll(a => a.TransportAreaId == arg2) > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 记下运单的委托方、收货方（客户）及始发地、到达地（地区），已有的不重记
        /// </summary>
        private void Remember(ConsignmentNoteDTO n)
        {
            AddCustomer(n, StateEnum.CustomerType.ConsignorCustomer, n.ConsignorName, n.AttnName, n.AttnMobile, n.AttnPhone, n.AttnAddress);
            AddCustomer(n, StateEnum.CustomerType.ConsigneeCustomer, n.ConsigneeName, n.ContactName, n.ContactMobile, n.ContactPhone, n.ContactAddress);
            AddArea(n, StateEnum.TransportAreaType.StartLocation, n.StartLocation, null, null);
            AddArea(n, StateEnum.TransportAreaType.ArrivalLocation, n.ArrivalLocation, n.ArrivalStationId, n.ArrivalStationName);
        }

        private void AddCustomer(ConsignmentNoteDTO n, StateEnum.CustomerType type, string name, string contact, string mobile, string phone, string address)
        {
            if (!string.IsNullOrEmpty(name) && !m_data.Customers.Any(c => c.CompanyUserId == n.CompanyUserId && c.CustomerType == S(type) && c.CustomerName == name && c.Mobile == mobile))
            {
                m_data.Customers.Add(new CompanyCustomerDTO { CompanyCustomerId = m_data.NextId(), CompanyUserId = n.CompanyUserId, StationId = n.StationId, StaffId = n.StaffId, CustomerType = S(type), CustomerName = name, ContactName = contact, Mobile = mobile, Phone = phone, Address = address, InputTime = DateTime.Now });
            }
        }

        private void AddArea(ConsignmentNoteDTO n, StateEnum.TransportAreaType type, string name, string arrivalStationId, string arrivalStationName)
        {
            if (!string.IsNullOrEmpty(name) && !m_data.TransportAreas.Any(a => a.CompanyUserId == n.CompanyUserId && a.StationId == n.StationId && a.TransportAreaType == S(type) && a.AreaName == name))
            {
                m_data.TransportAreas.Add(new TransportAreaDTO { TransportAreaId = m_data.NextId(), CompanyUserId = n.CompanyUserId, StationId = n.StationId, StaffId = n.StaffId, TransportAreaType = S(type), AreaName = name, InputTime = DateTime.Now, ArrivalStationId = arrivalStationId, ArrivalStationName = arrivalStationName });
            }
        }

        #endregion 客户、地区

        #region 记事、备注、跟踪

        public int AddStaffLog(StaffLogDTO newObj)
        {
            lock (m_data)
            {
                newObj.StaffLogId = m_data.NextId();
                m_data.StaffLogs.Add(newObj);
                return 200;
            }
        }

        public int AddGoodsRemark(GoodsRemarkDTO newObj, out string remarkId)
        {
            lock (m_data)
            {
                remarkId = newObj.GoodsRemarkId = NewId();
                newObj.InputTime = newObj.InputTime ?? DateTime.Now;
                m_data.GoodsRemarks.Add(newObj);
                return 200;
            }
        }

        /// <summary>
        /// 图片备注：图片名（arg3）记入备注的图片路径；图片内容不保存
        /// </summary>
        public int AddImage2(GoodsRemarkDTO goodsRemarkDTO, byte[] arg1, int arg2, string arg3, out string remarkId, out string systemRemarkId)
        {
            goodsRemarkDTO.ImagePath = goodsRemarkDTO.ImagePath ?? arg3;
            goodsRemarkDTO.RemarkType = goodsRemarkDTO.RemarkType ?? (short)StateEnum.RemarkType.StationPictureRemark;
            systemRemarkId = string.Empty;
            return AddGoodsRemark(goodsRemarkDTO, out remarkId);
        }

        /// <summary>
        /// 删除图片备注（arg0 为备注ID）
        /// </summary>
        public int DeleteImage(string arg0, string arg1)
        {
            lock (m_data)
            {
                return m_data.GoodsRemarks.RemoveAll(r => r.GoodsRemarkId == arg0) > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 运单（arg1 为运单ID或运单号）的货物跟踪记录，按时间先后
        /// </summary>
        public int GetGoodsTrackingList(int arg0, string arg1, out List<GoodsTrackingDTO> goodsTrackingList)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO note = Note(arg1);
                goodsTrackingList = note == null ? new List<GoodsTrackingDTO>() : m_data.GoodsTrackings.Where(g => g.ConsignmentNoteId == note.ConsignmentNoteId).OrderBy(g => g.InputTime).ToList();
                return note == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 客服加的跟踪：运单号 arg1，站点 arg2、arg3，动态文字 arg4
        /// </summary>
        public int AddGoodsTrackingForCustomerService(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg1 }, Note, n => Track(n, GS.DepartureLogisticDynamic, arg2, arg3, arg4));
            }
        }

        /// <summary>
        /// 记一条货物跟踪
        /// </summary>
        private void Track(ConsignmentNoteDTO n, GS state, string stationId, string stationName, string dynamic)
        {
            m_data.GoodsTrackings.Add(new GoodsTrackingDTO
            {
                GoodsTrackingId = NewId(), CompanyUserId = n.CompanyUserId, ConsignmentNoteId = n.ConsignmentNoteId, ConsignmentNoteNumber = n.ConsignmentNoteNumber, StationId = stationId, StationName = stationName,
                GoodsState = (short)state, InputTime = DateTime.Now, ArrivalStationId = n.ArrivalStationId, ArrivalStationName = n.ArrivalStationName, ConsigneeName = n.ConsigneeName, LogisticDynamic = dynamic
            });
        }

        #endregion 记事、备注、跟踪

        #region 接货预约

        private PickUpAppointmentNoteDTO Appointment(string id)
        {
            return m_data.PickUpAppointmentNotes.FirstOrDefault(a => a.PickUpAppointmentNoteId == id);
        }

        public int ModifyPickUpAppointmentNote(PickUpAppointmentNoteDTO newObj)
        {
            lock (m_data)
            {
                newObj.ModifyTime = DateTime.Now;
                return Replace(m_data.PickUpAppointmentNotes, newObj, a => a.PickUpAppointmentNoteId == newObj.PickUpAppointmentNoteId);
            }
        }

        /// <summary>
        /// 排班：存入排定的车辆等，排班方式为 arg2（StateEnum.SchedulingType）；预约单的状态不变（派送站的新订单按排班时间认出已排的单，重开时可改、可重做）；给客户的短信存为一批未发送的短信记录
        /// </summary>
        public int SchedulingPickUpAppointmentNote(PickUpAppointmentNoteDTO pickUpAppointmentNoteDTO, List<SmsRecordDTO> smsRecordDTOList, int arg2)
        {
            lock (m_data)
            {
                if (Appointment(pickUpAppointmentNoteDTO.PickUpAppointmentNoteId) == null)
                {
                    return 404;
                }
                pickUpAppointmentNoteDTO.PickUpAppointmentNoteState = Appointment(pickUpAppointmentNoteDTO.PickUpAppointmentNoteId).PickUpAppointmentNoteState;
                pickUpAppointmentNoteDTO.SchedulingTime = pickUpAppointmentNoteDTO.SchedulingTime ?? DateTime.Now;
                pickUpAppointmentNoteDTO.SchedulingType = arg2.ToString();
                if (smsRecordDTOList != null && smsRecordDTOList.Count > 0)
                {
                    new FinancialOperationService(m_data).AddSmsRecordBatch(smsRecordDTOList, pickUpAppointmentNoteDTO.CompanyUserId, pickUpAppointmentNoteDTO.StationId, 0);
                }
                return Replace(m_data.PickUpAppointmentNotes, pickUpAppointmentNoteDTO, a => a.PickUpAppointmentNoteId == pickUpAppointmentNoteDTO.PickUpAppointmentNoteId);
            }
        }

        /// <summary>
        /// 作废接货预约单（可恢复）
        /// </summary>
        public int ModifyPickUpAppointmentNoteForDelete(string arg0, int arg1)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg0 }, Appointment, a => { a.PickUpAppointmentNoteState = S(StateEnum.PickUpAppointmentNoteState.HasDeleted); a.DeleteTime = DateTime.Now; });
            }
        }

        /// <summary>
        /// 终止接货预约单，其运单一并终止（arg1 终止备注，arg3、arg4 终止接货费与其他费用）
        /// </summary>
        public int TerminatedPickUpAppointmentNote(string arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, StaffDTO staffDTO, int arg6)
        {
            lock (m_data)
            {
                int code = ForEach(new[] { arg0 }, Appointment, a => a.PickUpAppointmentNoteState = S(StateEnum.PickUpAppointmentNoteState.HasTerminated));
                string noteId = code == 200 ? Appointment(arg0).ConsignmentNoteId : null;
                return noteId != null && Note(noteId) != null ? TerminatedConsignmentNote(noteId, arg1, arg3, arg4, staffDTO) : code;
            }
        }

        /// <summary>
        /// 恢复作废的接货预约单（arg 为逗号分隔的ID）
        /// </summary>
        public int ModifyPickUpAppointmentNoteListForRestore(string arg)
        {
            lock (m_data)
            {
                return ForEach(arg.Split(','), Appointment, a => { a.PickUpAppointmentNoteState = S(StateEnum.PickUpAppointmentNoteState.AppointmentNotPickUp); a.DeleteTime = null; });
            }
        }

        /// <summary>
        /// 彻底删除接货预约单（arg 为逗号分隔的ID）
        /// </summary>
        public int RemovePickUpAppointmentNoteByDelete(string arg)
        {
            lock (m_data)
            {
                string[] ids = arg.Split(',');
                return m_data.PickUpAppointmentNotes.RemoveAll(a => ids.Contains(a.PickUpAppointmentNoteId)) > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 重新排班：撤去排定的车辆，回到预约未接货
        /// </summary>
        public int ModifyPickUpAppointmentNoteForRescheduling(string arg)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg }, Appointment, a =>
                {
                    a.PickUpAppointmentNoteState = S(StateEnum.PickUpAppointmentNoteState.AppointmentNotPickUp);
                    a.SchedulingTime = null;
                    a.VehicleId = null;
                    a.VehicleNumber = a.DriverId = a.DriverName = a.DriverMobile = a.VehicleContactName = a.VehicleContactMobile = null;
                });
            }
        }

        /// <summary>
        /// 接货结算：编ID与结算单号，结算到的接货预约单记结算时间
        /// </summary>
        public int AddPickUpSettlement(PickUpSettlementNoteDTO pickUpSettlementNoteDTO)
        {
            lock (m_data)
            {
                PickUpSettlementNoteDTO s = pickUpSettlementNoteDTO;
                s.PickUpSettlementNoteId = NewId();
                s.PickUpSettlementNoteNumber = string.IsNullOrEmpty(s.PickUpSettlementNoteNumber) ? m_data.NextId().ToString() : s.PickUpSettlementNoteNumber;
                s.SettlementTime = s.SettlementTime ?? DateTime.Now;
                foreach (PickUpSettlementTaskDetailDTO d in s.PickUpSettlementTaskDetailList ?? new List<PickUpSettlementTaskDetailDTO>())
                {
                    d.PickUpSettlementNoteId = s.PickUpSettlementNoteId;
                    d.PickUpSettlementNoteNumber = s.PickUpSettlementNoteNumber;
                    PickUpAppointmentNoteDTO a = Appointment(d.PickUpAppointmentNoteId);
                    if (a != null)
                    {
                        a.SettlementTime = s.SettlementTime;
                    }
                }
                m_data.PickUpSettlementNotes.Add(s);
                return 200;
            }
        }

        #endregion 接货预约

        #region 锁定

        /// <summary>
        /// 把单据锁给本人：他人已锁时409并带回锁定者，单据不存在404
        /// </summary>
        private int Lock<T>(T note, string resourceId, int companyUserId, short type, string staffId, string staffName, string stationId, string stationName, out string userId, out string inputUserName, out T locked) where T : class
        {
            userId = inputUserName = null;
            locked = null;
            if (note == null)
            {
                return 404;
            }
            ResourcesOccupiedDTO held = m_data.Locks.FirstOrDefault(l => l.ResourceId == resourceId);
            if (held != null && held.StaffId != staffId)
            {
                userId = held.StaffId;
                inputUserName = held.StaffName;
                return 409;
            }
            if (held == null)
            {
                m_data.Locks.Add(new ResourcesOccupiedDTO { ResourcesOccupiedId = NewId(), CompanyUserId = companyUserId, ResourceType = type, ResourceId = resourceId, OccupiedTime = DateTime.Now, OccupiedType = (short)StateEnum.OccupiedType.Lock, StaffId = staffId, StaffName = staffName, StationId = stationId, StationName = stationName });
            }
            userId = staffId;
            inputUserName = staffName;
            locked = note;
            return 200;
        }

        /// <summary>
        /// 他人锁着的单据：单据ID对应锁定记录
        /// </summary>
        private Dictionary<string, ResourcesOccupiedDTO> Occupied(IEnumerable<string> ids, string staffId)
        {
            return m_data.Locks.Where(l => ids.Contains(l.ResourceId) && l.StaffId != staffId).GroupBy(l => l.ResourceId).ToDictionary(g => g.Key, g => g.First());
        }

        /// <summary>
        /// 取运单（arg0 为ID或单号）并锁给 arg1（员工ID）、arg2（员工名）
        /// </summary>
        public int GetUnlockedConsignmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out ConsignmentNoteDTO displaceNoteDTO)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO note = Note(arg0);
                return Lock(note, note?.ConsignmentNoteId, note?.CompanyUserId ?? 0, arg3, arg1, arg2, inputStationId, inputStationName, out userId, out inputUserName, out displaceNoteDTO);
            }
        }

        /// <summary>
        /// 取运单连同其分单记录并锁给 arg2（员工ID）、arg3（员工名）
        /// </summary>
        public int GetUnlockedConsignmentNoteSplitRecord(string arg0, int arg1, string arg2, string arg3, string inputStationId, string inputStationName, short arg4, out string userId, out string inputUserName, out ConsignmentNoteDTO splitRecord)
        {
            lock (m_data)
            {
                ConsignmentNoteDTO note = Note(arg0);
                if (note != null)
                {
                    note.ConsignmentNoteSplitRecordList = m_data.SplitRecords.Where(s => s.ConsignmentNoteId == note.ConsignmentNoteId).ToList();
                }
                return Lock(note, note?.ConsignmentNoteId, arg1, arg4, arg2, arg3, inputStationId, inputStationName, out userId, out inputUserName, out splitRecord);
            }
        }

        public int GetUnlockedLoadingNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out LoadingNoteDTO loadingNoteLocking)
        {
            lock (m_data)
            {
                LoadingNoteDTO note = Loading(arg0) ?? m_data.LoadingNotes.FirstOrDefault(l => l.LoadingNoteNumber == arg0);
                return Lock(note, note?.LoadingNoteId, note?.CompanyUserId ?? 0, arg3, arg1, arg2, inputStationId, inputStationName, out userId, out inputUserName, out loadingNoteLocking);
            }
        }

        public int GetUnlockedPickUpAppointmentNote(string arg0, string arg1, string arg2, string inputStationId, string inputStationName, short arg3, out string userId, out string inputUserName, out PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            lock (m_data)
            {
                PickUpAppointmentNoteDTO note = Appointment(arg0);
                int code = Lock(note, arg0, note?.CompanyUserId ?? 0, arg3, arg1, arg2, inputStationId, inputStationName, out userId, out inputUserName, out pickUpAppointmentNote);
                if (code == 200)
                {
                    // 带回锁定记录，解锁时按它的ID
                    pickUpAppointmentNote.Locker = m_data.Locks.First(l => l.ResourceId == arg0);
                }
                return code;
            }
        }

        /// <summary>
        /// 解除本人对单据的锁（noteId 为单据ID或锁定记录的ID）；unlocked 为单据已无人锁定
        /// </summary>
        public int UnlockNote(string noteId, string staffId, out bool unlocked)
        {
            lock (m_data)
            {
                ResourcesOccupiedDTO byId = m_data.Locks.FirstOrDefault(l => l.ResourcesOccupiedId == noteId);
                noteId = byId != null ? byId.ResourceId : noteId;
                m_data.Locks.RemoveAll(l => l.ResourceId == noteId && l.StaffId == staffId);
                unlocked = !m_data.Locks.Any(l => l.ResourceId == noteId);
                return 200;
            }
        }

        /// <summary>
        /// 批量锁定（arg1 员工ID，arg4 员工名）：他人锁着的列入 lockSelectionNote 并回409，其余锁给本人
        /// </summary>
        public int BatchLockNote(int arg0, string arg1, List<string> arg2, short arg3, string arg4, string arg5, string inputStationId, string inputStationName, out Dictionary<string, ResourcesOccupiedDTO> lockSelectionNote, out string userId, out string inputUserName)
        {
            lock (m_data)
            {
                lockSelectionNote = Occupied(arg2, arg1);
                foreach (string id in arg2.Except(lockSelectionNote.Keys))
                {
                    string locked;
                    Lock(id, id, arg0, arg3, arg1, arg4, inputStationId, inputStationName, out userId, out inputUserName, out locked);
                }
                userId = arg1;
                inputUserName = arg4;
                return lockSelectionNote.Count == 0 ? 200 : 409;
            }
        }

        /// <summary>
        /// 占用网点（arg1）的权限资源（arg2，如外包、中转的待发、已发列表）给 arg4（员工ID）、arg5（员工名）；arg3 不读；他人占着时409，resourcesOccupation 为占用记录
        /// </summary>
        public int GetResourcesOccupiedByPermissions(int arg0, string arg1, string arg2, string arg3, string arg4, string arg5, short arg6, out ResourcesOccupiedDTO resourcesOccupation)
        {
            lock (m_data)
            {
                string userId, userName, locked;
                string resourceId = arg1 + "/" + arg2;
                int code = Lock(resourceId, resourceId, arg0, arg6, arg4, arg5, arg1, null, out userId, out userName, out locked);
                resourcesOccupation = m_data.Locks.FirstOrDefault(l => l.ResourceId == resourceId);
                return code;
            }
        }

        #endregion 锁定

        #region 配载（干线、外协、配转共用）

        private LoadingNoteDTO Loading(string id)
        {
            return m_data.LoadingNotes.FirstOrDefault(n => n.LoadingNoteId == id);
        }

        private OutsourcingNoteDTO Outsourcing(string id)
        {
            return m_data.OutsourcingNotes.FirstOrDefault(n => n.OutsourcingNoteId == id);
        }

        private ReconsignmentNoteDTO Reconsignment(string id)
        {
            return m_data.ReconsignmentNotes.FirstOrDefault(n => n.ReconsignmentNoteId == id);
        }

        private ConsignmentNoteDTO NoteOf(ConsignmentNoteSplitRecordDTO split)
        {
            return Note(split.ConsignmentNoteId ?? split.ConsignmentNoteNumber);
        }

        /// <summary>
        /// 不能再配载的运单状态：作废、返货、终止、已送达及签收、接货已删除
        /// </summary>
        private static readonly CS[] s_unloadableStates = { CS.Invalid, CS.BeReturned, CS.HasReturned, CS.BeTerminated, CS.HasTerminated, CS.HaveDelivered, CS.DeliveryNoReceipt, CS.DeliveryNotSignedReceipt, CS.DeliverySignedReceipt, CS.PickUpHasDeleted };

        /// <summary>
        /// 分单装上配载单：运单都在（否则404）、都可配载且所装件数不超过余量（否则400）才动；未给件数的装余下全部，
        /// 重量体积按件数分摊；运单扣余量，状态装车中（仍有余量为部分发货）；分单记为装车中并存入分单记录；每个分单交 add 生成明细
        /// </summary>
        private int Load(IEnumerable<ConsignmentNoteSplitRecordDTO> splits, Action<ConsignmentNoteDTO, ConsignmentNoteSplitRecordDTO> add)
        {
            List<ConsignmentNoteSplitRecordDTO> list = (splits ?? new ConsignmentNoteSplitRecordDTO[0]).ToList();
            if (list.Any(s => NoteOf(s) == null))
            {
                return 404;
            }
            foreach (IGrouping<ConsignmentNoteDTO, ConsignmentNoteSplitRecordDTO> g in list.GroupBy(NoteOf))
            {
                int remainder = g.Key.RemainderQuantity ?? g.Key.TotalQuantity ?? 0;
                if (s_unloadableStates.Any(state => g.Key.ConsignmentState == S(state)) || remainder <= 0 || g.Sum(s => s.Quantity ?? remainder) > remainder)
                {
                    return 400;
                }
            }
            foreach (ConsignmentNoteSplitRecordDTO split in list)
            {
                ConsignmentNoteDTO note = NoteOf(split);
                int remainder = note.RemainderQuantity ?? note.TotalQuantity ?? 0;
                split.Quantity = split.Quantity ?? remainder;
                split.Weight = split.Weight ?? Share(note.TotalWeight, split.Quantity, note.TotalQuantity);
                split.Volume = split.Volume ?? Share(note.TotalVolume, split.Quantity, note.TotalQuantity);
                note.RemainderQuantity = remainder - split.Quantity;
                note.ConsignmentState = S(note.RemainderQuantity > 0 ? CS.PartialShipments : CS.HasLoading);
                split.ConsignmentNoteId = note.ConsignmentNoteId;
                split.ConsignmentNoteNumber = note.ConsignmentNoteNumber;
                split.CompanyUserId = note.CompanyUserId;
                split.SplitState = S(StateEnum.SplitState.HasLoading);
                split.SplitTime = split.SplitTime ?? DateTime.Now;
                m_data.SplitRecords.RemoveAll(s => s.ConsignmentNoteSplitRecordId == split.ConsignmentNoteSplitRecordId);
                split.ConsignmentNoteSplitRecordId = split.ConsignmentNoteSplitRecordId ?? NewId();
                m_data.SplitRecords.Add(split);
                add(note, split);
            }
            return 200;
        }

        private static decimal? Share(decimal? total, int? part, int? whole)
        {
            return whole > 0 ? total * part / whole : total;
        }

        /// <summary>
        /// 明细从配载单取下：运单加回余量（全部回库为待配载，否则部分发货），其装车中的分单记为已取消
        /// </summary>
        private ConsignmentNoteDTO Unload(string consignmentNoteId, int? quantity, string splitNumber)
        {
            ConsignmentNoteDTO note = Note(consignmentNoteId);
            if (note != null)
            {
                note.RemainderQuantity = (note.RemainderQuantity ?? 0) + (quantity ?? 0);
                note.ConsignmentState = S(note.RemainderQuantity < note.TotalQuantity ? CS.PartialShipments : CS.HasReceived);
                foreach (ConsignmentNoteSplitRecordDTO s in m_data.SplitRecords.Where(s => s.ConsignmentNoteId == note.ConsignmentNoteId && s.SplitNumber == splitNumber && s.SplitState == S(StateEnum.SplitState.HasLoading)))
                {
                    s.SplitState = S(StateEnum.SplitState.HasCanceled);
                }
            }
            return note;
        }

        /// <summary>
        /// 配载单发车：其运单（没有余量的）状态已发车，记发货跟踪
        /// </summary>
        private void Depart(IEnumerable<string> consignmentNoteIds, string stationId, string stationName)
        {
            foreach (ConsignmentNoteDTO n in consignmentNoteIds.Distinct().Select(Note).Where(n => n != null))
            {
                n.ConsignmentState = S(n.RemainderQuantity > 0 ? CS.PartialShipments : CS.HasDeparture);
                Track(n, GS.Departure, stationId, stationName, null);
            }
        }

        /// <summary>
        /// 运单到货入库：当前站点改为到货站，状态已送达，记入库人与到货跟踪
        /// </summary>
        private void StoreArrived(string consignmentNoteId, string stationId, string stationName, string staffId, string staffName)
        {
            ConsignmentNoteDTO n = Note(consignmentNoteId);
            if (n != null)
            {
                n.ConsignmentState = S(CS.HaveDelivered);
                n.ArrivalStorageTime = DateTime.Now;
                n.ArrivalStorageStaffId = staffId;
                n.ArrivalStorageStaffName = staffName;
                n.ArrivalStorageStationId = n.CurrentStationId = stationId;
                n.ArrivalStorageStationName = n.CurrentStationName = stationName;
                Track(n, GS.Arrival, stationId, stationName, null);
            }
        }

        private static readonly string[] s_carrierFields = { "CarrierPartnerCompanyId", "CarrierPartnerName", "ReceiveStationId", "ReceiveStationName", "ContactName", "ContactMobile", "ContactPhone", "ContactAddress" };

        /// <summary>
        /// 承运商填入外协单或配转单，并记入公司的承运商（同名同类型的不重记）
        /// </summary>
        private void SetCarrier(object note, CompanyCarrierDTO carrier, StateEnum.CarrierType type)
        {
            if (carrier == null)
            {
                return;
            }
            foreach (string name in s_carrierFields)
            {
                note.GetType().GetProperty(name).SetValue(note, typeof(CompanyCarrierDTO).GetProperty(name).GetValue(carrier, null), null);
            }
            carrier.CarrierType = carrier.CarrierType ?? S(type);
            if (!m_data.Carriers.Any(c => c.CompanyUserId == carrier.CompanyUserId && c.CarrierType == carrier.CarrierType && c.CarrierPartnerName == carrier.CarrierPartnerName))
            {
                carrier.CompanyCarrierId = m_data.NextId();
                carrier.InputTime = carrier.InputTime ?? DateTime.Now;
                m_data.Carriers.Add(carrier);
            }
        }

        #endregion 配载（干线、外协、配转共用）

        #region 干线

        /// <summary>
        /// 新建干线配载单（编ID，未给单号时编号，状态待装车）；newJsonString 为存下的单据（JSON）
        /// </summary>
        public int AddLoadingNote(LoadingNoteDTO loadingNoteDTO, int arg1, out string newJsonString, out string loadingNumber)
        {
            lock (m_data)
            {
                LoadingNoteDTO n = loadingNoteDTO;
                newJsonString = loadingNumber = null;
                if (m_data.LoadingNotes.Any(o => o.CompanyUserId == n.CompanyUserId && o.LoadingNoteNumber == n.LoadingNoteNumber))
                {
                    return 409;
                }
                n.LoadingNoteId = NewId();
                loadingNumber = n.LoadingNoteNumber = string.IsNullOrEmpty(n.LoadingNoteNumber) ? m_data.NextId().ToString() : n.LoadingNoteNumber;
                n.InputTime = n.InputTime ?? DateTime.Now;
                n.LoadingNoteState = n.LoadingNoteState ?? S(StateEnum.LoadingNoteState.NotLoading);
                n.LoadingNoteDetailList = n.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>();
                n.LoadingNoteDetailList.ForEach(d => { d.LoadingNoteId = n.LoadingNoteId; d.LoadingNoteDetailId = d.LoadingNoteDetailId ?? NewId(); });
                m_data.LoadingNotes.Add(n);
                newJsonString = Json(n);
                return 200;
            }
        }

        /// <summary>
        /// 分单装上干线单（arg0）；loadingNoteDetailDTO 为最后生成的明细
        /// </summary>
        public int LoadingNoteL2R(string arg0, List<ConsignmentNoteSplitRecordDTO> splitRecordList, string arg2, string arg3, int arg4, int arg5, out LoadingNoteDetailDTO loadingNoteDetailDTO)
        {
            lock (m_data)
            {
                LoadingNoteDetailDTO last = null;
                LoadingNoteDTO loading = Loading(arg0);
                int code = loading == null ? 404 : Load(splitRecordList, (note, split) => last = LoadingDetail(loading, note, split));
                loadingNoteDetailDTO = last;
                return code;
            }
        }

        private LoadingNoteDetailDTO LoadingDetail(LoadingNoteDTO loading, ConsignmentNoteDTO note, ConsignmentNoteSplitRecordDTO split)
        {
            LoadingNoteDetailDTO detail = Copy(note, new LoadingNoteDetailDTO { LoadingNoteDetailId = NewId(), LoadingNoteId = loading.LoadingNoteId, SplitNumber = split.SplitNumber, LoadingQuantity = split.Quantity, LoadingWeight = split.Weight, LoadingVolume = split.Volume, LoadingTime = DateTime.Now, DetailState = S(StateEnum.LoadingNoteDetailState.NotDelivery) });
            (loading.LoadingNoteDetailList = loading.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Add(detail);
            // 查车新建的干线单没有到站：取所装第一票的到站（到站的在途按它列出）
            loading.ArrivalStationName = loading.ArrivalStationId == null ? note.ArrivalStationName : loading.ArrivalStationName;
            loading.ArrivalStationId = loading.ArrivalStationId ?? note.ArrivalStationId;
            Totals(loading);
            loading.LoadingNoteState = loading.LoadingNoteState == S(StateEnum.LoadingNoteState.NotLoading) ? S(StateEnum.LoadingNoteState.HasLoading) : loading.LoadingNoteState;
            return detail;
        }

        private static void Totals(LoadingNoteDTO n)
        {
            n.TotalVotes = n.LoadingNoteDetailList.Select(d => d.ConsignmentNoteId).Distinct().Count();
            n.TotalQuantity = n.LoadingNoteDetailList.Sum(d => d.LoadingQuantity ?? 0);
            n.TotalWeight = n.LoadingNoteDetailList.Sum(d => d.LoadingWeight ?? 0);
            n.TotalVolume = n.LoadingNoteDetailList.Sum(d => d.LoadingVolume ?? 0);
        }

        /// <summary>
        /// 从干线单取下明细（key 为运单ID或明细ID），返回最后退回的运单；没有这样的明细为null
        /// </summary>
        private ConsignmentNoteDTO Unload(LoadingNoteDTO loading, string key)
        {
            ConsignmentNoteDTO refresh = null;
            foreach (LoadingNoteDetailDTO d in (loading?.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Where(d => d.ConsignmentNoteId == key || d.LoadingNoteDetailId == key).ToList())
            {
                loading.LoadingNoteDetailList.Remove(d);
                refresh = Unload(d.ConsignmentNoteId, d.LoadingQuantity, d.SplitNumber);
                Totals(loading);
            }
            return refresh;
        }

        /// <summary>
        /// 从干线单（arg0）取下运单（arg1 为运单ID或明细ID）
        /// </summary>
        public int LoadingNoteR2L(string arg0, string arg1, int arg2, out ConsignmentNoteDTO refreshConsignmentNote)
        {
            lock (m_data)
            {
                refreshConsignmentNote = Unload(Loading(arg0), arg1);
                return refreshConsignmentNote == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 批量装车：键为干线单ID，值为要装的分单（arg2 员工ID）；他人锁着的运单不装，列入 resourcesOccupiedDictionary
        /// </summary>
        public int LoadingNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, Dictionary<string, int> arg1, string arg2, string arg3, short arg4, string arg5, string arg6, string arg7, string arg8, int arg9, out List<LoadingNoteDTO> loadingNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            List<LoadingNoteDetailDTO> details;
            return LoadingBatch(arg0, arg2, out loadingNoteList, out details, out resourcesOccupiedDictionary);
        }

        private int LoadingBatch(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> splits, string staffId, out List<LoadingNoteDTO> loadingNoteList, out List<LoadingNoteDetailDTO> details, out Dictionary<string, ResourcesOccupiedDTO> occupied)
        {
            lock (m_data)
            {
                List<LoadingNoteDetailDTO> added = details = new List<LoadingNoteDetailDTO>();
                loadingNoteList = splits.Keys.Select(Loading).ToList();
                occupied = Occupied(splits.Values.SelectMany(s => s).Select(s => NoteOf(s)?.ConsignmentNoteId), staffId);
                if (loadingNoteList.Contains(null))
                {
                    return 404;
                }
                Dictionary<string, ResourcesOccupiedDTO> skip = occupied;
                foreach (LoadingNoteDTO loading in loadingNoteList)
                {
                    int code = Load(splits[loading.LoadingNoteId].Where(s => !skip.ContainsKey(NoteOf(s)?.ConsignmentNoteId ?? string.Empty)), (note, split) => added.Add(LoadingDetail(loading, note, split)));
                    if (code != 200)
                    {
                        return code;
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// 按运单号批量装车：键为运单号，值为干线单ID（装余下全部）
        /// </summary>
        public int LoadingNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, Dictionary<string, int> arg1, string arg2, string arg3, short arg4, string arg5, string arg6, string arg7, string arg8, int arg9, out List<LoadingNoteDetailDTO> loadingNoteDetailList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            List<LoadingNoteDTO> notes;
            return LoadingBatch(ByTarget(arg0), arg2, out notes, out loadingNoteDetailList, out resourcesOccupiedDictionary);
        }

        /// <summary>
        /// 运单号→目标单ID 转为 目标单ID→分单（每个运单余下全部）
        /// </summary>
        private static Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> ByTarget(Dictionary<string, string> numberToTarget)
        {
            return numberToTarget.GroupBy(p => p.Value).ToDictionary(g => g.Key, g => g.Select(p => new ConsignmentNoteSplitRecordDTO { ConsignmentNoteNumber = p.Key }).ToList());
        }

        /// <summary>
        /// 批量卸下：键为干线单ID，值为要取下的明细（arg1 员工ID）；他人锁着的运单不动；一个也没取下时，有他人锁着的409，否则404
        /// </summary>
        public int LoadingNoteBatchR2L(Dictionary<string, List<LoadingNoteDetailDTO>> arg0, string arg1, short arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8, string arg9, out List<ConsignmentNoteDTO> refreshConsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            lock (m_data)
            {
                Dictionary<string, ResourcesOccupiedDTO> occupied = resourcesOccupiedDictionary = Occupied(arg0.Values.SelectMany(d => d).Select(d => d.ConsignmentNoteId), arg1);
                refreshConsignmentNoteList = arg0.SelectMany(p => p.Value.Where(d => !occupied.ContainsKey(d.ConsignmentNoteId ?? string.Empty)).Select(d => Unload(Loading(p.Key), d.LoadingNoteDetailId ?? d.ConsignmentNoteId))).Where(n => n != null).ToList();
                return refreshConsignmentNoteList.Count > 0 ? 200 : occupied.Count > 0 ? 409 : 404;
            }
        }

        /// <summary>
        /// 删除干线单，其运单退回库存
        /// </summary>
        public int DeleteLoadingNote(string loadingNoteId)
        {
            lock (m_data)
            {
                LoadingNoteDTO loading = Loading(loadingNoteId);
                if (loading == null)
                {
                    return 404;
                }
                foreach (LoadingNoteDetailDTO d in loading.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>())
                {
                    Unload(d.ConsignmentNoteId, d.LoadingQuantity, d.SplitNumber);
                }
                m_data.LoadingNotes.Remove(loading);
                m_data.Locks.RemoveAll(l => l.ResourceId == loadingNoteId);
                return 200;
            }
        }

        public int ModifyLoadingNoteList(List<LoadingNoteDTO> loadingNoteDTOList, int arg1)
        {
            lock (m_data)
            {
                return ReplaceAll(m_data.LoadingNotes, loadingNoteDTOList, n => n.LoadingNoteId);
            }
        }

        public int BatchModifyLoadingNoteList(List<string> arg0, Dictionary<string, object> arg1)
        {
            lock (m_data)
            {
                return ForEach(arg0, Loading, n => Assign(n, arg1));
            }
        }

        /// <summary>
        /// 改一批车（公司 arg0、批次 arg1，车牌 arg2 与站点 arg3 空为不限）的干线单的字段
        /// </summary>
        public int BatchModifyLoadingNoteListForTotalVehicleFee(int arg0, string arg1, string arg2, string arg3, Dictionary<string, object> arg4)
        {
            lock (m_data)
            {
                List<LoadingNoteDTO> batch = m_data.LoadingNotes.Where(n => n.CompanyUserId == arg0 && n.BatchNumber == arg1 && (string.IsNullOrEmpty(arg2) || n.VehicleNumber == arg2) && (string.IsNullOrEmpty(arg3) || n.StationId == arg3)).ToList();
                batch.ForEach(n => Assign(n, arg4));
                return batch.Count == 0 ? 404 : 200;
            }
        }

        /// <summary>
        /// 合并到货的干线单须同批一起发车：同批次另有合并单不在列表中的，列为失败
        /// </summary>
        private List<string> MergerArrivalFails(List<string> ids)
        {
            return ids.Where(id => Loading(id).IsMergerLoading == "1" && m_data.LoadingNotes.Any(o => o.BatchNumber == Loading(id).BatchNumber && o.IsMergerLoading == "1" && !ids.Contains(o.LoadingNoteId))).ToList();
        }

        /// <summary>
        /// 干线单发车（arg1 员工ID，arg2 员工名）：合并到货检查失败的不发，列入 mergerArrivalFailList
        /// </summary>
        public int ModifyLoadingNoteListForDeparture(List<string> arg0, string arg1, string arg2, int arg3, out List<string> mergerArrivalFailList)
        {
            lock (m_data)
            {
                int code = CheckLoadingNoteListMergerArrivalForDeparture(arg0, arg3, out mergerArrivalFailList);
                if (code != 200)
                {
                    return code;
                }
                foreach (LoadingNoteDTO n in arg0.Except(mergerArrivalFailList).Select(Loading))
                {
                    n.LoadingNoteState = S(StateEnum.LoadingNoteState.HasDeparture);
                    n.DepartureTime = DateTime.Now;
                    n.DepartureStaffId = arg1;
                    n.DepartureStaffName = arg2;
                    Depart((n.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Select(d => d.ConsignmentNoteId), n.StationId, n.StationName);
                }
                return 200;
            }
        }

        public int CheckLoadingNoteListMergerArrivalForDeparture(List<string> arg0, int arg1, out List<string> mergerArrivalFailList)
        {
            lock (m_data)
            {
                bool known = arg0.All(id => Loading(id) != null);
                mergerArrivalFailList = known ? MergerArrivalFails(arg0) : new List<string>();
                return known ? 200 : 404;
            }
        }

        /// <summary>
        /// 干线单换车：arg1 车牌、arg2 司机、arg3 司机手机
        /// </summary>
        public int SaveLoadingNoteListForChange(List<string> arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            lock (m_data)
            {
                return ForEach(arg0, Loading, n => { n.VehicleNumber = arg1; n.DriverName = arg2; n.DriverMobile = arg3; n.IsModify = "1"; });
            }
        }

        public int LoadingNoteListChange(string arg0, string arg1, string arg2, string arg3)
        {
            return SaveLoadingNoteListForChange(new List<string> { arg0 }, arg1, arg2, arg3, null, null);
        }

        /// <summary>
        /// 变更前的干线单（当前存着的样子）
        /// </summary>
        public int GenerateLoadingNoteListChangeBackup(List<string> list, out List<LoadingNoteDTO> loadingNoteList)
        {
            lock (m_data)
            {
                loadingNoteList = list.Select(Loading).ToList();
                return loadingNoteList.Contains(null) ? 404 : 200;
            }
        }

        #endregion 干线

        #region 外协

        /// <summary>
        /// 新建外协单（编ID，未给单号时编号，状态未外协）；newJsonString 为存下的单据（JSON）
        /// </summary>
        public int AddOutsourcingNote(OutsourcingNoteDTO outsourcingNoteDTO, int arg1, out string newJsonString, out string outsourcingNumber)
        {
            lock (m_data)
            {
                OutsourcingNoteDTO n = outsourcingNoteDTO;
                newJsonString = outsourcingNumber = null;
                if (m_data.OutsourcingNotes.Any(o => o.CompanyUserId == n.CompanyUserId && o.OutsourcingNoteNumber == n.OutsourcingNoteNumber))
                {
                    return 409;
                }
                n.OutsourcingNoteId = NewId();
                outsourcingNumber = n.OutsourcingNoteNumber = string.IsNullOrEmpty(n.OutsourcingNoteNumber) ? m_data.NextId().ToString() : n.OutsourcingNoteNumber;
                n.InputTime = n.InputTime ?? DateTime.Now;
                n.OutsourcingNoteState = n.OutsourcingNoteState ?? S(StateEnum.OutsourcingNoteState.NotOutsourcing);
                n.OutsourcingNoteDetailList = n.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>();
                n.OutsourcingNoteDetailList.ForEach(d => { d.OutsourcingNoteId = n.OutsourcingNoteId; d.OutsourcingNoteDetailId = d.OutsourcingNoteDetailId ?? NewId(); });
                m_data.OutsourcingNotes.Add(n);
                newJsonString = Json(n);
                return 200;
            }
        }

        private OutsourcingNoteDetailDTO OutsourcingDetail(OutsourcingNoteDTO outsourcing, ConsignmentNoteDTO note, ConsignmentNoteSplitRecordDTO split)
        {
            OutsourcingNoteDetailDTO detail = Copy(note, new OutsourcingNoteDetailDTO { OutsourcingNoteDetailId = NewId(), OutsourcingNoteId = outsourcing.OutsourcingNoteId, SplitNumber = split.SplitNumber, OutsourcingQuantity = split.Quantity, OutsourcingWeight = split.Weight, OutsourcingVolume = split.Volume, LoadingTime = DateTime.Now, StatusColor = (note.LogisticsLabel ?? string.Empty).PadRight(5, '0') });
            (outsourcing.OutsourcingNoteDetailList = outsourcing.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Add(detail);
            Totals(outsourcing);
            outsourcing.OutsourcingNoteState = outsourcing.OutsourcingNoteState == S(StateEnum.OutsourcingNoteState.NotOutsourcing) ? S(StateEnum.OutsourcingNoteState.WaitOutsourcing) : outsourcing.OutsourcingNoteState;
            return detail;
        }

        private static void Totals(OutsourcingNoteDTO n)
        {
            n.TotalVotes = n.OutsourcingNoteDetailList.Select(d => d.ConsignmentNoteId).Distinct().Count();
            n.TotalQuantity = n.OutsourcingNoteDetailList.Sum(d => d.OutsourcingQuantity ?? 0);
            n.TotalWeight = n.OutsourcingNoteDetailList.Sum(d => d.OutsourcingWeight ?? 0);
            n.TotalVolume = n.OutsourcingNoteDetailList.Sum(d => d.OutsourcingVolume ?? 0);
        }

        private ConsignmentNoteDTO Unload(OutsourcingNoteDTO outsourcing, string key)
        {
            ConsignmentNoteDTO refresh = null;
            foreach (OutsourcingNoteDetailDTO d in (outsourcing?.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Where(d => d.ConsignmentNoteId == key || d.OutsourcingNoteDetailId == key).ToList())
            {
                outsourcing.OutsourcingNoteDetailList.Remove(d);
                refresh = Unload(d.ConsignmentNoteId, d.OutsourcingQuantity, d.SplitNumber);
                Totals(outsourcing);
            }
            return refresh;
        }

        /// <summary>
        /// 分单装上外协单（arg0）；outsourcingNoteDetailDTO 为最后生成的明细
        /// </summary>
        public int OutsourcingNoteL2R(string arg0, List<ConsignmentNoteSplitRecordDTO> splitRecordList, string arg2, string arg3, int arg4, out OutsourcingNoteDetailDTO outsourcingNoteDetailDTO)
        {
            lock (m_data)
            {
                OutsourcingNoteDetailDTO last = null;
                OutsourcingNoteDTO outsourcing = Outsourcing(arg0);
                int code = outsourcing == null ? 404 : Load(splitRecordList, (note, split) => last = OutsourcingDetail(outsourcing, note, split));
                outsourcingNoteDetailDTO = last;
                return code;
            }
        }

        public int OutsourcingNoteR2L(string arg0, string arg1, int arg2, out ConsignmentNoteDTO refreshConsignmentNote)
        {
            lock (m_data)
            {
                refreshConsignmentNote = Unload(Outsourcing(arg0), arg1);
                return refreshConsignmentNote == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 批量外协：键为外协单ID，值为分单（arg1 员工ID）；他人锁着的运单不装
        /// </summary>
        public int OutsourcingNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, string arg1, string arg2, short arg3, string arg4, string arg5, string arg6, string arg7, int arg8, out List<OutsourcingNoteDTO> outsourcingNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            List<OutsourcingNoteDetailDTO> details;
            return OutsourcingBatch(arg0, arg1, out outsourcingNoteList, out details, out resourcesOccupiedDictionary);
        }

        private int OutsourcingBatch(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> splits, string staffId, out List<OutsourcingNoteDTO> outsourcingNoteList, out List<OutsourcingNoteDetailDTO> details, out Dictionary<string, ResourcesOccupiedDTO> occupied)
        {
            lock (m_data)
            {
                List<OutsourcingNoteDetailDTO> added = details = new List<OutsourcingNoteDetailDTO>();
                outsourcingNoteList = splits.Keys.Select(Outsourcing).ToList();
                occupied = Occupied(splits.Values.SelectMany(s => s).Select(s => NoteOf(s)?.ConsignmentNoteId), staffId);
                if (outsourcingNoteList.Contains(null))
                {
                    return 404;
                }
                Dictionary<string, ResourcesOccupiedDTO> skip = occupied;
                foreach (OutsourcingNoteDTO outsourcing in outsourcingNoteList)
                {
                    int code = Load(splits[outsourcing.OutsourcingNoteId].Where(s => !skip.ContainsKey(NoteOf(s)?.ConsignmentNoteId ?? string.Empty)), (note, split) => added.Add(OutsourcingDetail(outsourcing, note, split)));
                    if (code != 200)
                    {
                        return code;
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// 按运单号批量外协：键为运单号，值为外协单ID
        /// </summary>
        public int OutsourcingNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, string arg1, string arg2, short arg3, string arg4, string arg5, string arg6, string arg7, int arg8, out List<OutsourcingNoteDetailDTO> outsourcingNoteDetailList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            List<OutsourcingNoteDTO> notes;
            return OutsourcingBatch(ByTarget(arg0), arg1, out notes, out outsourcingNoteDetailList, out resourcesOccupiedDictionary);
        }

        public int OutsourcingNoteBatchR2L(Dictionary<string, List<OutsourcingNoteDetailDTO>> arg0, string arg1, short arg2, string arg3, string arg4, string arg5, string arg6, int arg7, string arg8, string arg9, out List<ConsignmentNoteDTO> refreshConsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            lock (m_data)
            {
                Dictionary<string, ResourcesOccupiedDTO> occupied = resourcesOccupiedDictionary = Occupied(arg0.Values.SelectMany(d => d).Select(d => d.ConsignmentNoteId), arg1);
                refreshConsignmentNoteList = arg0.SelectMany(p => p.Value.Where(d => !occupied.ContainsKey(d.ConsignmentNoteId ?? string.Empty)).Select(d => Unload(Outsourcing(p.Key), d.OutsourcingNoteDetailId ?? d.ConsignmentNoteId))).Where(n => n != null).ToList();
                return refreshConsignmentNoteList.Count > 0 ? 200 : occupied.Count > 0 ? 409 : 404;
            }
        }

        public int DeleteOutsourcingNote(string outsourcingNoteId)
        {
            lock (m_data)
            {
                OutsourcingNoteDTO outsourcing = Outsourcing(outsourcingNoteId);
                if (outsourcing == null)
                {
                    return 404;
                }
                foreach (OutsourcingNoteDetailDTO d in outsourcing.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>())
                {
                    Unload(d.ConsignmentNoteId, d.OutsourcingQuantity, d.SplitNumber);
                }
                m_data.OutsourcingNotes.Remove(outsourcing);
                m_data.Locks.RemoveAll(l => l.ResourceId == outsourcingNoteId);
                return 200;
            }
        }

        public int ModifyOutsourcingNoteList(List<OutsourcingNoteDTO> outsourcingNoteDTOList, int arg1)
        {
            lock (m_data)
            {
                return ReplaceAll(m_data.OutsourcingNotes, outsourcingNoteDTOList, n => n.OutsourcingNoteId);
            }
        }

        public int BatchModifyOutsourcingNoteList(List<string> arg0, Dictionary<string, object> arg1)
        {
            lock (m_data)
            {
                return ForEach(arg0, Outsourcing, n => Assign(n, arg1));
            }
        }

        /// <summary>
        /// 外协单定下承运商，未外协的转为待外协
        /// </summary>
        public int SaveOutsourcingNoteList(List<string> arg0, int arg1, CompanyCarrierDTO companyCarrierDTO)
        {
            lock (m_data)
            {
                return ForEach(arg0, Outsourcing, n =>
                {
                    SetCarrier(n, companyCarrierDTO, StateEnum.CarrierType.Outsourcing);
                    n.PlanSaveTime = DateTime.Now;
                    n.OutsourcingNoteState = n.OutsourcingNoteState == S(StateEnum.OutsourcingNoteState.NotOutsourcing) ? S(StateEnum.OutsourcingNoteState.WaitOutsourcing) : n.OutsourcingNoteState;
                });
            }
        }

        /// <summary>
        /// 外协发车（arg1 员工ID，arg2 员工名）：状态已外协，其运单已发车
        /// </summary>
        public int ModifyOutsourcingNoteListForDeparture(List<string> arg0, string arg1, string arg2)
        {
            lock (m_data)
            {
                return ForEach(arg0, Outsourcing, n =>
                {
                    n.OutsourcingNoteState = S(StateEnum.OutsourcingNoteState.HasOutsourced);
                    n.DepartureTime = DateTime.Now;
                    n.DepartureStaffId = arg1;
                    n.DepartureStaffName = arg2;
                    Depart((n.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Select(d => d.ConsignmentNoteId), n.StationId, n.StationName);
                });
            }
        }

        /// <summary>
        /// 外协单换承运：arg1 承运商名、arg2 联系人、arg3 联系手机
        /// </summary>
        public int SaveOutsourcingNoteListForChange(List<string> arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            lock (m_data)
            {
                return ForEach(arg0, Outsourcing, n => { n.CarrierPartnerName = arg1; n.ContactName = arg2; n.ContactMobile = arg3; n.IsModify = "1"; });
            }
        }

        public int GenerateOutsourcingNoteListChangeBackup(List<string> list, out List<OutsourcingNoteDTO> outsourcingNoteList)
        {
            lock (m_data)
            {
                outsourcingNoteList = list.Select(Outsourcing).ToList();
                return outsourcingNoteList.Contains(null) ? 404 : 200;
            }
        }

        #endregion 外协

        #region 配转

        /// <summary>
        /// 存下新配转单：编ID与单号，待委托，公司为 companyUserId
        /// </summary>
        private ReconsignmentNoteDTO NewReconsignment(ReconsignmentNoteDTO r, int companyUserId)
        {
            r = r ?? new ReconsignmentNoteDTO();
            r.ReconsignmentNoteId = NewId();
            r.CompanyUserId = r.CompanyUserId == 0 ? companyUserId : r.CompanyUserId;
            r.ReconsignmentNoteNumber = string.IsNullOrEmpty(r.ReconsignmentNoteNumber) ? m_data.NextId().ToString() : r.ReconsignmentNoteNumber;
            r.InputTime = r.InputTime ?? DateTime.Now;
            r.ReconsignmentNoteState = r.ReconsignmentNoteState ?? S(StateEnum.ReconsignmentNoteState.NotCommissioned);
            r.ReconsignmentNoteDetailList = r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>();
            m_data.ReconsignmentNotes.Add(r);
            return r;
        }

        /// <summary>
        /// 取已有配转单（id），没有则按承运商与经办人新建一张
        /// </summary>
        private ReconsignmentNoteDTO ReconsignmentFor(string id, CompanyCarrierDTO carrier, int companyUserId, string staffId, string staffName, string stationId, string stationName)
        {
            ReconsignmentNoteDTO r = Reconsignment(id);
            if (r == null)
            {
                r = NewReconsignment(new ReconsignmentNoteDTO { StaffId = staffId, StaffName = staffName, StationId = stationId, StationName = stationName }, companyUserId);
                SetCarrier(r, carrier, StateEnum.CarrierType.Reconsignment);
            }
            return r;
        }

        private void ReconsignmentDetail(ReconsignmentNoteDTO r, ConsignmentNoteDTO note, ConsignmentNoteSplitRecordDTO split)
        {
            r.ReconsignmentNoteDetailList = r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>();
            r.ReconsignmentNoteDetailList.Add(Copy(note, new ReconsignmentNoteDetailDTO { ReconsignmentNoteDetailId = NewId(), ReconsignmentNoteId = r.ReconsignmentNoteId, SplitNumber = split.SplitNumber, ReconsignmentQuantity = split.Quantity, ReconsignmentWeight = split.Weight, ReconsignmentVolume = split.Volume, LoadingTime = DateTime.Now, ConsignmentInputTime = note.InputTime, DetailState = S(StateEnum.ReconsignmentNoteDetailState.NotDelivery) }));
            r.TotalVotes = r.ReconsignmentNoteDetailList.Select(d => d.ConsignmentNoteId).Distinct().Count();
            r.TotalQuantity = r.ReconsignmentNoteDetailList.Sum(d => d.ReconsignmentQuantity ?? 0);
            r.TotalWeight = r.ReconsignmentNoteDetailList.Sum(d => d.ReconsignmentWeight ?? 0);
            r.TotalVolume = r.ReconsignmentNoteDetailList.Sum(d => d.ReconsignmentVolume ?? 0);
            r.ConsignmentNoteNumber = r.ConsignmentNoteNumber ?? note.ConsignmentNoteNumber;
            r.GoodsName = r.GoodsName ?? note.GoodsName;
            r.PackageName = r.PackageName ?? note.PackageName;
            note.ReconsignmentNoteId = r.ReconsignmentNoteId;
            note.ReconsignmentNoteNumber = r.ReconsignmentNoteNumber;
            note.ReconsignmentNoteState = r.ReconsignmentNoteState;
        }

        /// <summary>
        /// 从配转单取下运单（key 为运单ID或明细ID）；取空的配转单删去
        /// </summary>
        private ConsignmentNoteDTO Unload(ReconsignmentNoteDTO r, string key)
        {
            ConsignmentNoteDTO refresh = null;
            foreach (ReconsignmentNoteDetailDTO d in (r?.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Where(d => d.ConsignmentNoteId == key || d.ReconsignmentNoteDetailId == key).ToList())
            {
                r.ReconsignmentNoteDetailList.Remove(d);
                refresh = Unload(d.ConsignmentNoteId, d.ReconsignmentQuantity, d.SplitNumber) ?? refresh;
                if (refresh != null)
                {
                    refresh.ReconsignmentNoteId = refresh.ReconsignmentNoteNumber = refresh.ReconsignmentNoteState = null;
                }
            }
            if (r != null && r.ReconsignmentNoteDetailList.Count == 0)
            {
                m_data.ReconsignmentNotes.Remove(r);
            }
            return refresh;
        }

        /// <summary>
        /// 分单装入配转单 arg0（不存在则新建，承运商 companyCarrierDTO）；arg1 为运单ID，未给分单时配转其余下全部；
        /// arg3 公司，arg4–arg7 员工ID、员工名、站点ID、站点名
        /// </summary>
        public int ReconsignmentNoteL2R2(string arg0, string arg1, List<ConsignmentNoteSplitRecordDTO> consignmentNoteSplitRecordDTOList, int arg3, string arg4, string arg5, string arg6, string arg7, CompanyCarrierDTO companyCarrierDTO, int arg9, out ReconsignmentNoteDTO reconsignmentNoteResult)
        {
            lock (m_data)
            {
                List<ConsignmentNoteSplitRecordDTO> splits = consignmentNoteSplitRecordDTOList != null && consignmentNoteSplitRecordDTOList.Count > 0 ? consignmentNoteSplitRecordDTOList : new List<ConsignmentNoteSplitRecordDTO> { new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = arg1 } };
                reconsignmentNoteResult = null;
                if (splits.Any(s => NoteOf(s) == null))
                {
                    return 404;
                }
                ReconsignmentNoteDTO r = reconsignmentNoteResult = ReconsignmentFor(arg0, companyCarrierDTO, arg3, arg4, arg5, arg6, arg7);
                return Load(splits, (note, split) => ReconsignmentDetail(r, note, split));
            }
        }

        /// <summary>
        /// 批量配转：键为配转单ID（没有的按承运商新建），值为分单；arg3–arg4 员工ID、员工名，arg6–arg7 站点，arg10 公司；他人锁着的运单不配
        /// </summary>
        public int ReconsignmentNoteBatchL2R(Dictionary<string, List<ConsignmentNoteSplitRecordDTO>> arg0, Dictionary<string, int> arg1, CompanyCarrierDTO companyCarrierDTO, string arg3, string arg4, short arg5, string arg6, string arg7, string arg8, string arg9, int arg10, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            lock (m_data)
            {
                Dictionary<string, ResourcesOccupiedDTO> occupied = resourcesOccupiedDictionary = Occupied(arg0.Values.SelectMany(s => s).Select(s => NoteOf(s)?.ConsignmentNoteId), arg3);
                reconsignmentNoteList = new List<ReconsignmentNoteDTO>();
                if (arg0.Values.SelectMany(s => s).Any(s => NoteOf(s) == null))
                {
                    return 404;
                }
                foreach (KeyValuePair<string, List<ConsignmentNoteSplitRecordDTO>> pair in arg0)
                {
                    List<ConsignmentNoteSplitRecordDTO> splits = pair.Value.Where(s => !occupied.ContainsKey(NoteOf(s).ConsignmentNoteId)).ToList();
                    if (splits.Count > 0)
                    {
                        ReconsignmentNoteDTO r = ReconsignmentFor(pair.Key, companyCarrierDTO, arg10, arg3, arg4, arg6, arg7);
                        Load(splits, (note, split) => ReconsignmentDetail(r, note, split));
                        reconsignmentNoteList.Add(r);
                    }
                }
                return 200;
            }
        }

        /// <summary>
        /// 按运单号批量配转：键为运单号，值为配转单ID（没有的新建）
        /// </summary>
        public int ReconsignmentNoteBatchConsignmentNoteNumberL2R(Dictionary<string, string> arg0, Dictionary<string, int> arg1, CompanyCarrierDTO companyCarrierDTO, string arg3, string arg4, short arg5, string arg6, string arg7, string arg8, string arg9, int arg10, out List<ReconsignmentNoteDTO> reconsignmentNoteList, out Dictionary<string, ResourcesOccupiedDTO> resourcesOccupiedDictionary)
        {
            return ReconsignmentNoteBatchL2R(ByTarget(arg0), arg1, companyCarrierDTO, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10, out reconsignmentNoteList, out resourcesOccupiedDictionary);
        }

        public int ReconsignmentNoteR2L(string arg0, string arg1, out ConsignmentNoteDTO refreshConsignmentNote)
        {
            lock (m_data)
            {
                refreshConsignmentNote = Unload(Reconsignment(arg0), arg1);
                return refreshConsignmentNote == null ? 404 : 200;
            }
        }

        /// <summary>
        /// 批量取下：键为配转单ID，值为运单ID；一个也没取下时404
        /// </summary>
        public int ReconsignmentNoteBatchR2L(Dictionary<string, List<string>> arg0, string arg1, string arg2, string arg3, string arg4, out List<ConsignmentNoteDTO> refreshConsignmentNoteList)
        {
            lock (m_data)
            {
                refreshConsignmentNoteList = arg0.SelectMany(p => p.Value.Select(id => Unload(Reconsignment(p.Key), id))).Where(n => n != null).ToList();
                return refreshConsignmentNoteList.Count > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 改配转明细（arg0 为明细ID）的字段
        /// </summary>
        public int ModifyReconsignmentNoteDetail(string arg0, Dictionary<string, object> arg1)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg0 }, id => m_data.ReconsignmentNotes.SelectMany(r => r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).FirstOrDefault(d => d.ReconsignmentNoteDetailId == id), d => Assign(d, arg1));
            }
        }

        public int ModifyReconsignmentNoteList(List<ReconsignmentNoteDTO> reconsignmentNoteDTOList, int arg1)
        {
            lock (m_data)
            {
                return ReplaceAll(m_data.ReconsignmentNotes, reconsignmentNoteDTOList, n => n.ReconsignmentNoteId);
            }
        }

        public int BatchModifyReconsignmentNoteList(List<string> arg0, Dictionary<string, object> arg1)
        {
            lock (m_data)
            {
                return ForEach(arg0, Reconsignment, n => Assign(n, arg1));
            }
        }

        public int SaveReconsignmentNoteList(List<string> arg0, CompanyCarrierDTO companyCarrierDTO)
        {
            lock (m_data)
            {
                return ForEach(arg0, Reconsignment, n => SetCarrier(n, companyCarrierDTO, StateEnum.CarrierType.Reconsignment));
            }
        }

        /// <summary>
        /// 配转发车（arg1 员工ID，arg2 员工名，arg3 逐单要改的字段）：状态已委托，其运单已发车
        /// </summary>
        public int ModifyReconsignmentNoteListForDeparture(List<string> arg0, string arg1, string arg2, List<Dictionary<string, object>> arg3)
        {
            lock (m_data)
            {
                int index = 0;
                return ForEach(arg0, Reconsignment, n =>
                {
                    Assign(n, arg3 != null && index < arg3.Count ? arg3[index] : null);
                    index++;
                    n.ReconsignmentNoteState = S(StateEnum.ReconsignmentNoteState.HasCommissioned);
                    n.DepartureTime = DateTime.Now;
                    n.DepartureStaffId = arg1;
                    n.DepartureStaffName = arg2;
                    List<string> noteIds = (n.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Select(d => d.ConsignmentNoteId).ToList();
                    noteIds.Select(Note).Where(c => c != null).ToList().ForEach(c => c.ReconsignmentNoteState = n.ReconsignmentNoteState);
                    Depart(noteIds, n.StationId, n.StationName);
                });
            }
        }

        /// <summary>
        /// 存配转资料（按配转单号，已有409）；未填的项由该配转单及其运单补上
        /// </summary>
        public int AddReconsignmentInfo(ReconsignmentInfoDTO reconsignmentInfoDTO, out ReconsignmentInfoDTO reconsignmentInfoResutDTO)
        {
            lock (m_data)
            {
                ReconsignmentInfoDTO info = reconsignmentInfoResutDTO = reconsignmentInfoDTO;
                if (m_data.ReconsignmentInfos.Any(i => i.ReconsignmentNoteNumber == info.ReconsignmentNoteNumber))
                {
                    return 409;
                }
                ReconsignmentNoteDTO r = m_data.ReconsignmentNotes.FirstOrDefault(n => n.ReconsignmentNoteNumber == info.ReconsignmentNoteNumber);
                if (r != null)
                {
                    Copy(Note(r.ConsignmentNoteNumber) ?? new ConsignmentNoteDTO(), info);
                    Copy(r, info);
                }
                info.InputTime = info.InputTime ?? DateTime.Now;
                m_data.ReconsignmentInfos.Add(info);
                return 200;
            }
        }

        public int ModifyReconsignmentInfo(ReconsignmentInfoDTO reconsignmentInfoDTO)
        {
            lock (m_data)
            {
                return Replace(m_data.ReconsignmentInfos, reconsignmentInfoDTO, i => i.ReconsignmentNoteNumber == reconsignmentInfoDTO.ReconsignmentNoteNumber);
            }
        }

        #endregion 配转

        #region 到货、送货、回单

        /// <summary>
        /// 确认到车（arg1 员工ID，arg2 员工名）
        /// </summary>
        public int LoadingNoteConfirmArrival(List<string> arg0, string arg1, string arg2)
        {
            lock (m_data)
            {
                return ForEach(arg0, Loading, n => n.ConfirmArrivalTime = n.ArrivalTime = n.ArrivalTime ?? DateTime.Now);
            }
        }

        /// <summary>
        /// 干线到货入库：arg0 为运单ID或明细ID，arg1 干线单ID，arg3–arg5 到付派车费、装卸费、付装卸费，arg6 负责人，arg7、arg8 员工ID、员工名
        /// </summary>
        public int LoadingNoteArrivalStorage(List<string> arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, decimal? arg5, string arg6, string arg7, string arg8, string arg9)
        {
            lock (m_data)
            {
                LoadingNoteDTO n = Loading(arg1);
                List<LoadingNoteDetailDTO> details = (n?.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Where(d => arg0.Contains(d.ConsignmentNoteId) || arg0.Contains(d.LoadingNoteDetailId)).ToList();
                if (details.Count == 0)
                {
                    return 404;
                }
                Arrive(n, details, arg3, arg4, arg5, arg6, arg7, arg8);
                return 200;
            }
        }

        /// <summary>
        /// 干线单（arg0）整车到货入库：arg2–arg4 到付派车费、装卸费、付装卸费，arg5 负责人，arg6、arg7 员工ID、员工名
        /// </summary>
        public int LoadingNoteArrivalStorageAll(List<string> arg0, string arg1, decimal? arg2, decimal? arg3, decimal? arg4, string arg5, string arg6, string arg7, string arg8)
        {
            lock (m_data)
            {
                return ForEach(arg0, Loading, n => Arrive(n, n.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>(), arg2, arg3, arg4, arg5, arg6, arg7));
            }
        }

        /// <summary>
        /// 到货入库：记到货费用与入库人，明细已送达，运单入到货站；明细全到则干线单已送达
        /// </summary>
        private void Arrive(LoadingNoteDTO n, List<LoadingNoteDetailDTO> details, decimal? payVehicleFee, decimal? handlingFee, decimal? payHandlingFee, string responsible, string staffId, string staffName)
        {
            n.ArrivalDate = n.ArrivalDate ?? DateTime.Now;
            n.ArrivalPayVehicleFee = payVehicleFee;
            n.ArrivalHandlingFee = handlingFee;
            n.ArrivalPayHandlingFee = payHandlingFee;
            n.ArrivalResponsiblePersonName = responsible;
            n.ArrivalStorageStaffId = staffId;
            n.ArrivalStorageStaffName = staffName;
            foreach (LoadingNoteDetailDTO d in details)
            {
                d.DetailState = S(StateEnum.LoadingNoteDetailState.HaveDelivered);
                StoreArrived(d.ConsignmentNoteId, n.ArrivalStationId, n.ArrivalStationName, staffId, staffName);
            }
            if (n.LoadingNoteDetailList.All(d => d.DetailState == S(StateEnum.LoadingNoteDetailState.HaveDelivered)))
            {
                n.LoadingNoteState = S(StateEnum.LoadingNoteState.HaveDelivered);
            }
        }

        /// <summary>
        /// 外协到货入库：arg0 为运单ID或明细ID，arg1 外协单ID，arg3–arg5 到付运费、装卸费、付装卸费，arg6 负责人，arg7、arg8 员工ID、员工名
        /// </summary>
        public int OutsourcingNoteDetailArrivalStorage(List<string> arg0, string arg1, string arg2, decimal? arg3, decimal? arg4, decimal? arg5, string arg6, string arg7, string arg8, string arg9)
        {
            lock (m_data)
            {
                OutsourcingNoteDTO n = Outsourcing(arg1);
                List<OutsourcingNoteDetailDTO> details = (n?.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Where(d => arg0.Contains(d.ConsignmentNoteId) || arg0.Contains(d.OutsourcingNoteDetailId)).ToList();
                if (details.Count == 0)
                {
                    return 404;
                }
                n.ArrivalDate = n.ArrivalDate ?? DateTime.Now;
                n.ArrivalPayFreightFee = arg3;
                n.ArrivalHandlingFee = arg4;
                n.ArrivalPayHandlingFee = arg5;
                n.ArrivalResponsiblePersonName = arg6;
                n.ArrivalStorageStaffId = arg7;
                n.ArrivalStorageStaffName = arg8;
                foreach (OutsourcingNoteDetailDTO d in details)
                {
                    d.ArrivalDate = DateTime.Now;
                    d.ArrivalStorageStaffId = arg7;
                    d.ArrivalStorageStaffName = arg8;
                    StoreArrived(d.ConsignmentNoteId, n.ArrivalStationId, n.ArrivalStationName, arg7, arg8);
                }
                if (n.OutsourcingNoteDetailList.All(d => d.ArrivalDate != null))
                {
                    n.OutsourcingNoteState = S(StateEnum.OutsourcingNoteState.HaveDelivered);
                }
                return 200;
            }
        }

        /// <summary>
        /// 干线或外协明细（arg0）上的到货异常图片：arg3 图片名，arg4、arg5 员工ID、员工名；图片内容不保存
        /// </summary>
        public int AddImageForArriveException(string arg0, byte[] arg1, int arg2, string arg3, string arg4, string arg5, out string arrivalExceptionImageId)
        {
            lock (m_data)
            {
                string imageId = arrivalExceptionImageId = NewId();
                return ForEach(new[] { arg0 }, ArrivalDetail, d => Assign(d, new Dictionary<string, object> { { "AbnormalImagePath", arg3 }, { "AbnormalImageActualPath", imageId }, { "AbnormalInputTime", DateTime.Now }, { "AbnormalStaffId", arg4 }, { "AbnormalStaffName", arg5 } }));
            }
        }

        /// <summary>
        /// 去掉明细（arg0）上的到货异常图片
        /// </summary>
        public int DeleteImageForArriveException(string arg0, string arg1)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg0 }, ArrivalDetail, d => Assign(d, new Dictionary<string, object> { { "AbnormalImagePath", null }, { "AbnormalImageActualPath", null } }));
            }
        }

        private object ArrivalDetail(string detailId)
        {
            return (object)m_data.LoadingNotes.SelectMany(n => n.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).FirstOrDefault(d => d.LoadingNoteDetailId == detailId)
                ?? m_data.OutsourcingNotes.SelectMany(n => n.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).FirstOrDefault(d => d.OutsourcingNoteDetailId == detailId);
        }

        /// <summary>
        /// 送货或签收：送货信息记入运单；要回单（arg1 为 1）而未签收（arg2 为 0）的为未签收回单，否则已签收
        /// </summary>
        public int ModifyConsignmentNoteForDeliveryOrSignedReceipt(ConsignmentNoteDeliveryDTO consignmentNoteDeliveryDTO, int arg1, int arg2)
        {
            lock (m_data)
            {
                return ForEach(new[] { consignmentNoteDeliveryDTO.ConsignmentNoteId ?? consignmentNoteDeliveryDTO.ConsignmentNoteNumber }, Note, n =>
                {
                    Copy(consignmentNoteDeliveryDTO, n, true);
                    n.DeliveryTime = n.DeliveryTime ?? DateTime.Now;
                    n.ConsignmentState = S(arg1 == 1 && arg2 == 0 ? CS.DeliveryNotSignedReceipt : CS.DeliverySignedReceipt);
                    Track(n, GS.Delivery, n.DeliveryStationId, n.DeliveryStationName, null);
                });
            }
        }

        /// <summary>
        /// 送货或签收，运单所在的干线、配转明细一并改为已送达（或未签收回单）
        /// </summary>
        public int ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt(ConsignmentNoteDeliveryDTO consignmentNoteDeliveryDTO, int arg1, int arg2, string arg3, string arg4)
        {
            lock (m_data)
            {
                int code = ModifyConsignmentNoteForDeliveryOrSignedReceipt(consignmentNoteDeliveryDTO, arg1, arg2);
                if (code != 200)
                {
                    return code;
                }
                ConsignmentNoteDTO n = Note(consignmentNoteDeliveryDTO.ConsignmentNoteId ?? consignmentNoteDeliveryDTO.ConsignmentNoteNumber);
                string state = S(n.ConsignmentState == S(CS.DeliveryNotSignedReceipt) ? StateEnum.LoadingNoteDetailState.DeliveryNotSignedReceipt : StateEnum.LoadingNoteDetailState.HaveDelivered);
                m_data.LoadingNotes.SelectMany(l => l.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Where(d => d.ConsignmentNoteId == n.ConsignmentNoteId).ToList().ForEach(d => d.DetailState = state);
                m_data.ReconsignmentNotes.SelectMany(r => r.ReconsignmentNoteDetailList ?? new List<ReconsignmentNoteDetailDTO>()).Where(d => d.ConsignmentNoteId == n.ConsignmentNoteId).ToList().ForEach(d => d.DetailState = state);
                return 200;
            }
        }

        /// <summary>
        /// 退仓：运单（arg0）回到库存（当前站点、余量为全部），干线明细（arg1 为明细ID）记退仓人（arg3、arg4）与备注（arg2）
        /// </summary>
        public int ModifyConsignmentNoteAndDetailForReturnStorage(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg0 }, Note, n =>
                {
                    n.ConsignmentState = S(CS.HasReceived);
                    n.RemainderQuantity = n.TotalQuantity;
                    foreach (LoadingNoteDetailDTO d in m_data.LoadingNotes.SelectMany(l => l.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Where(d => d.LoadingNoteDetailId == arg1))
                    {
                        d.ReturnTime = DateTime.Now;
                        d.ReturnRemark = arg2;
                        d.ReturnStaffId = arg3;
                        d.ReturnStaffName = arg4;
                        d.ReturnStationId = n.CurrentStationId;
                        d.ReturnStationName = n.CurrentStationName;
                    }
                    Track(n, GS.ReturnStorage, n.CurrentStationId, n.CurrentStationName, arg2);
                });
            }
        }

        /// <summary>
        /// 回单确认或签收：arg1、arg2 员工ID、员工名，arg3 运单ID，arg4 确认方式（StateEnum.ReceiptConfirmType），arg5、arg6 站点
        /// </summary>
        public int ConfirmOrSignReceipt(int arg0, string arg1, string arg2, List<string> arg3, string arg4, string arg5, string arg6)
        {
            lock (m_data)
            {
                return ForEach(arg3, Note, n =>
                {
                    n.ReceiptConfirmTime = DateTime.Now;
                    n.ReceiptConfirmStaffId = arg1;
                    n.ReceiptConfirmStaffName = arg2;
                    n.ReceiptConfirmType = arg4;
                    n.ReceiptConfirmStationId = arg5;
                    n.ReceiptConfirmStationName = arg6;
                });
            }
        }

        #endregion 到货、送货、回单

        #region 站点结算、调整、资金

        public int AddStationConcludeConsignment(StationConcludeConsignmentDTO concludeConsignment)
        {
            return Add(m_data.StationConcludeConsignments, concludeConsignment, c =>
            {
                c.StationConcludeConsignmentId = NewId();
                c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                // 运单记下本网点的结算（发货岗或派送岗）
                foreach (ConsignmentNoteDTO n in m_data.ConsignmentNotes.Where(n => n.CompanyUserId == c.CompanyUserId && n.ConsignmentNoteNumber == c.ConsignmentNoteNumber))
                {
                    if (c.StationConcludeType == ((int)StateEnum.StationConcludeType.ConsignmentDelivery).ToString()) n.ConcludeDeliveryId = c.StationConcludeConsignmentId;
                    else n.ConcludeReceiveId = c.StationConcludeConsignmentId;
                }
            });
        }

        public int AddStationConcludeReconsignment(StationConcludeReconsignmentDTO stationConcludeReconsignmentDTO)
        {
            return Add(m_data.StationConcludeReconsignments, stationConcludeReconsignmentDTO, c =>
            {
                c.StationConcludeReconsignmentId = NewId();
                c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                m_data.ReconsignmentNotes.Where(n => n.CompanyUserId == c.CompanyUserId && n.ReconsignmentNoteNumber == c.ReconsignmentNoteNumber).ToList().ForEach(n => n.ConcludeDepartureId = c.StationConcludeReconsignmentId);
            });
        }

        public int AddStationConcludeOutsourcing(StationConcludeOutsourcingDTO concludeOutsourcing)
        {
            return Add(m_data.StationConcludeOutsourcings, concludeOutsourcing, c =>
            {
                c.StationConcludeOutsourcingId = NewId();
                c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                foreach (OutsourcingNoteDTO n in m_data.OutsourcingNotes.Where(n => n.OutsourcingNoteNumber == c.OutsourcingNoteNumber && (n.StationId == c.StationId || n.ArrivalStationId == c.StationId)))
                {
                    MarkConcluded(c.StationConcludeType, c.StationConcludeOutsourcingId, v => n.ConcludeDepartureId = v, v => n.ConcludeArrivalId = v, v => n.ConcludeDepartureHandlingId = v, v => n.ConcludeArrivalHandlingId = v);
                }
            });
        }

        public int AddStationConcludeLoading(StationConcludeLoadingDTO concludeLoading)
        {
            return Add(m_data.StationConcludeLoadings, concludeLoading, c =>
            {
                c.StationConcludeLoadingId = NewId();
                c.ConcludeTime = c.ConcludeTime ?? DateTime.Now;
                foreach (LoadingNoteDTO n in m_data.LoadingNotes.Where(n => n.CompanyUserId == c.CompanyUserId && n.LoadingNoteNumber == c.LoadingNoteNumber))
                {
                    MarkConcluded(c.StationConcludeType, c.StationConcludeLoadingId, v => n.ConcludeDepartureId = v, v => n.ConcludeArrivalId = v, v => n.ConcludeDepartureHandlingId = v, v => n.ConcludeArrivalHandlingId = v);
                }
            });
        }

        public int AddStationConcludePickUp(StationConcludePickUpDTO concludePickUp)
        {
            return Add(m_data.StationConcludePickUps, concludePickUp, c => { c.StationConcludePickUpId = NewId(); c.ConcludeTime = c.ConcludeTime ?? DateTime.Now; });
        }

        /// <summary>
        /// 干线、外协单按结算类别记下本网点的结算：发货、到货或其装卸车费
        /// </summary>
        private static void MarkConcluded(string type, string id, Action<string> departure, Action<string> arrival, Action<string> departureHandling, Action<string> arrivalHandling)
        {
            Action<string> mark = type == S(StateEnum.StationConcludeType.LoadingDeparture) || type == S(StateEnum.StationConcludeType.OutsourcingDeparture) ? departure
                : type == S(StateEnum.StationConcludeType.LoadingArrival) || type == S(StateEnum.StationConcludeType.OutsourcingArrival) ? arrival
                : type == S(StateEnum.StationConcludeType.DepartureHandling) ? departureHandling : type == S(StateEnum.StationConcludeType.ArrivalHandling) ? arrivalHandling : null;
            if (mark != null)
            {
                mark(id);
            }
        }

        /// <summary>
        /// 各统计项取自单据的哪一金额
        /// </summary>
        private static readonly Dictionary<string, string> s_auditAmounts = new Dictionary<string, string>
        {
            { "101", "SpotPay" }, { "102", "PickUpPay" }, { "103", "StorageFee" }, { "104", "CollectionGoodsPayment" }, { "105", "DeliveryCharge" }, { "108", "ServiceCharge" },
            { "202", "DeparturePayVehicleFee" }, { "203", "DeparturePayFreightFee" }, { "204", "PayReconsignmentFee" }, { "205", "ArrivalPayVehicleFee" }, { "206", "ArrivalPayFreightFee" }, { "207", "IntermediaryFeePaid" }
        };

        /// <summary>
        /// 审核单号：公司 arg0、站点 arg1、日期 arg2、单号 arg3、单号类型 arg4（StateEnum.NoteNumberType）、统计项 arg5；
        /// 已有的调整照旧列出，没有则列出一条以单据金额为原金额的新调整；单据不存在404
        /// </summary>
        public int CheckNoteNumberForAudit(int arg0, string arg1, DateTime? arg2, string arg3, string arg4, string arg5, out List<StationAdjustmentDataDTO> adjustmentDataList)
        {
            lock (m_data)
            {
                adjustmentDataList = new List<StationAdjustmentDataDTO>();
                object note = arg4 == "2" ? m_data.LoadingNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && n.LoadingNoteNumber == arg3)
                    : arg4 == "3" ? m_data.OutsourcingNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && n.OutsourcingNoteNumber == arg3)
                    : arg4 == "4" ? m_data.ReconsignmentNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && n.ReconsignmentNoteNumber == arg3)
                    : (object)m_data.ConsignmentNotes.FirstOrDefault(n => n.CompanyUserId == arg0 && n.ConsignmentNoteNumber == arg3);
                if (note == null)
                {
                    return 404;
                }
                adjustmentDataList.AddRange(m_data.StationAdjustments.Where(a => a.StationId == arg1 && a.NoteNumber == arg3 && a.StatisticType == arg5));
                string amount;
                PropertyInfo property = s_auditAmounts.TryGetValue(arg5 ?? string.Empty, out amount) ? note.GetType().GetProperty(amount) : null;
                if (adjustmentDataList.Count == 0)
                {
                    adjustmentDataList.Add(new StationAdjustmentDataDTO { CompanyUserId = arg0, StationId = arg1, ReportDate = arg2, NoteNumber = arg3, NoteNumberType = arg4, StatisticType = arg5, OriginalAmount = property?.GetValue(note, null) as decimal? });
                }
                return 200;
            }
        }

        /// <summary>
        /// 存调整（有ID则改，否则新增）；带回同站同日该统计项调整的笔数与金额，及其余调整的笔数与金额
        /// </summary>
        public int ChangeStationAdjustmentData(StationAdjustmentDataDTO stationAdjustmentDataDTO, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            return ChangeStationAdjustmentDataList(new List<StationAdjustmentDataDTO> { stationAdjustmentDataDTO }, out noteCount, out noteCollectMoney, out otherNoteCount, out otherNoteCollectMoney);
        }

        public int ChangeStationAdjustmentDataList(List<StationAdjustmentDataDTO> list, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            lock (m_data)
            {
                foreach (StationAdjustmentDataDTO a in list)
                {
                    m_data.StationAdjustments.RemoveAll(o => a.StationAdjustmentDataId != null && o.StationAdjustmentDataId == a.StationAdjustmentDataId);
                    a.StationAdjustmentDataId = a.StationAdjustmentDataId ?? NewId();
                    a.InputTime = a.InputTime ?? DateTime.Now;
                    m_data.StationAdjustments.Add(a);
                }
                AdjustmentTotals(list.FirstOrDefault(), out noteCount, out noteCollectMoney, out otherNoteCount, out otherNoteCollectMoney);
                return list.Count == 0 ? 400 : 200;
            }
        }

        public int DeleteStationAdjustmentData(string adjustmentDataId, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            lock (m_data)
            {
                StationAdjustmentDataDTO a = m_data.StationAdjustments.FirstOrDefault(o => o.StationAdjustmentDataId == adjustmentDataId);
                m_data.StationAdjustments.Remove(a);
                AdjustmentTotals(a, out noteCount, out noteCollectMoney, out otherNoteCount, out otherNoteCollectMoney);
                return a == null ? 404 : 200;
            }
        }

        private void AdjustmentTotals(StationAdjustmentDataDTO basis, out int? noteCount, out decimal? noteCollectMoney, out int? otherNoteCount, out decimal? otherNoteCollectMoney)
        {
            List<StationAdjustmentDataDTO> day = basis == null ? new List<StationAdjustmentDataDTO>() : m_data.StationAdjustments.Where(a => a.StationId == basis.StationId && a.ReportDate?.Date == basis.ReportDate?.Date).ToList();
            List<StationAdjustmentDataDTO> same = day.Where(a => a.StatisticType == basis.StatisticType).ToList();
            noteCount = same.Count;
            noteCollectMoney = same.Sum(a => a.AdjustmentAmount ?? 0);
            otherNoteCount = day.Count - same.Count;
            otherNoteCollectMoney = day.Except(same).Sum(a => a.AdjustmentAmount ?? 0);
        }

        /// <summary>
        /// 站点资金：现金日报 arg0，arg1 为 StateEnum.CashAuditType 的补录（CashMakeup）时记补款，否则记上交；arg2 金额，arg3 经办人，arg4 负责人
        /// </summary>
        public int ModifyStationFunds(string arg0, string arg1, decimal? arg2, string arg3, string arg4, string arg5)
        {
            lock (m_data)
            {
                bool supplement = arg1 == S(StateEnum.CashAuditType.CashMakeup);
                return ForEach(new[] { arg0 }, CashReport, r =>
                {
                    if (supplement)
                    {
                        r.FundsSupplement = arg2;
                        r.AttnNameSupplement = arg3;
                        r.ResponsibleNameSupplemen = arg4;
                    }
                    else
                    {
                        r.FundsTurnedOver = arg2;
                        r.AttnNameTurnedOver = arg3;
                        r.ResponsibleNameTurnedOver = arg4;
                    }
                });
            }
        }

        /// <summary>
        /// 审核现金日报 arg0：arg1 为 StateEnum.StationFundsAuditType（收入或支出审核）
        /// </summary>
        public int ConfirmStationAudit(string arg0, string arg1, string arg2)
        {
            lock (m_data)
            {
                return ForEach(new[] { arg0 }, CashReport, r =>
                {
                    if (arg1 == S(StateEnum.StationFundsAuditType.ExpenditureAudit))
                    {
                        r.ExpenditureAuditTime = DateTime.Now;
                    }
                    else
                    {
                        r.RevenueAuditTime = DateTime.Now;
                    }
                });
            }
        }

        /// <summary>
        /// 网点提交现金日报：提交状态为已提交（"2"），记提交人；提交的日报汇入当天的汇总
        /// </summary>
        public int SubmitStationCashReportList(List<string> arg0, StaffDTO staffDTO)
        {
            lock (m_data)
            {
                return ForEach(arg0, CashReport, r =>
                {
                    r.DataSubmitState = "2";
                    r.StationSubmitTime = DateTime.Now;
                    r.StationStaffId = staffDTO.StaffId;
                    r.StationStaffName = staffDTO.StaffName;
                    r.StationStaffPostName = staffDTO.StaffPostName;
                    r.SummaryReportDate = r.ReportDate;
                });
            }
        }

        private StationCashReportDTO CashReport(string id)
        {
            return m_data.StationCashReports.FirstOrDefault(r => r.StationCashReportId == id);
        }

        #endregion 站点结算、调整、资金

        #region 天气、公告

        public int AddCityWeather(CityWeatherDTO cityWeatherDTO)
        {
            return Add(m_data.CityWeathers, cityWeatherDTO, w => { w.CityWeatherId = m_data.NextId(); w.InputTime = w.InputTime ?? DateTime.Now; });
        }

        public int ModifyCityWeather(CityWeatherDTO cityWeatherDTO)
        {
            lock (m_data)
            {
                return Replace(m_data.CityWeathers, cityWeatherDTO, w => w.CityWeatherId == cityWeatherDTO.CityWeatherId);
            }
        }

        public int DeleteCityWeather(long arg0)
        {
            lock (m_data)
            {
                return m_data.CityWeathers.RemoveAll(w => w.CityWeatherId == arg0) > 0 ? 200 : 404;
            }
        }

        /// <summary>
        /// 记员工（arg1）已读公告 arg0
        /// </summary>
        public int AddNoticeConfirmRecord(long arg0, string arg1, string arg2)
        {
            lock (m_data)
            {
                KeyValuePair<long, string> record = new KeyValuePair<long, string>(arg0, arg1);
                if (!m_data.Notices.Any(n => n.NoticeId == arg0))
                {
                    return 404;
                }
                if (!m_data.NoticeConfirms.Contains(record))
                {
                    m_data.NoticeConfirms.Add(record);
                }
                return 200;
            }
        }

        #endregion 天气、公告

        #region 辅助

        private static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 状态值：枚举值的数字文本
        /// </summary>
        private static string S(Enum state)
        {
            return Convert.ToInt32(state).ToString();
        }

        /// <summary>
        /// 按运单ID或运单号找运单
        /// </summary>
        private ConsignmentNoteDTO Note(string idOrNumber)
        {
            return m_data.ConsignmentNotes.FirstOrDefault(n => n.ConsignmentNoteId == idOrNumber || n.ConsignmentNoteNumber == idOrNumber);
        }

        /// <summary>
        /// 对各ID找到的记录做同一修改：没有ID为400，有找不到的为404（都不改）
        /// </summary>
        private static int ForEach<T>(IEnumerable<string> ids, Func<string, T> find, Action<T> change) where T : class
        {
            List<T> found = (ids ?? new string[0]).Select(find).ToList();
            if (found.Count == 0)
            {
                return 400;
            }
            if (found.Contains(null))
            {
                return 404;
            }
            found.ForEach(change);
            return 200;
        }

        private static int Replace<T>(List<T> list, T item, Predicate<T> same)
        {
            int index = list.FindIndex(same);
            if (index < 0)
            {
                return 404;
            }
            list[index] = item;
            return 200;
        }

        /// <summary>
        /// 按ID整批替换：有不存在的为404（都不换）
        /// </summary>
        private static int ReplaceAll<T>(List<T> list, List<T> items, Func<T, string> id)
        {
            if (items.Any(i => !list.Any(o => id(o) == id(i))))
            {
                return 404;
            }
            items.ForEach(i => list[list.FindIndex(o => id(o) == id(i))] = i);
            return 200;
        }

        private int Add<T>(List<T> list, T item, Action<T> init) where T : class
        {
            lock (m_data)
            {
                if (item == null)
                {
                    return 400;
                }
                init(item);
                list.Add(item);
                return 200;
            }
        }

        /// <summary>
        /// 按属性名赋值（批量修改传来的字段；没有的属性名略过）
        /// </summary>
        private static void Assign(object target, Dictionary<string, object> values)
        {
            foreach (KeyValuePair<string, object> pair in values ?? new Dictionary<string, object>())
            {
                PropertyInfo property = target.GetType().GetProperty(pair.Key);
                Type type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property?.SetValue(target, pair.Value == null ? null : Convert.ChangeType(pair.Value, type, CultureInfo.InvariantCulture), null);
            }
        }

        /// <summary>
        /// 同名同类型的属性值从 source 抄到 target：只填 target 空着的，overwrite 时 source 有值的都抄；集合不抄
        /// </summary>
        internal static T Copy<T>(object source, T target, bool overwrite = false)
        {
            foreach (PropertyInfo to in typeof(T).GetProperties().Where(p => p.CanWrite && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))))
            {
                PropertyInfo from = source.GetType().GetProperty(to.Name);
                object value = from != null && from.PropertyType == to.PropertyType ? from.GetValue(source, null) : null;
                object empty = to.PropertyType.IsValueType ? Activator.CreateInstance(to.PropertyType) : null;
                if (value != null && !value.Equals(empty) && (overwrite || Equals(to.GetValue(target, null), empty)))
                {
                    to.SetValue(target, value, null);
                }
            }
            return target;
        }

        private static string Json(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        #endregion 辅助

        #region 保险

        /// <summary>
        /// 改责任险保单的投保状态：arg1 保单ID，arg2 新状态（arg0、arg3 不用）
        /// </summary>
        public int ModifyInsuranceState(int arg0, string arg1, string arg2, string arg3)
        {
            lock (m_data)
            {
                LiabilityInsurancePolicyDTO policy = m_data.LiabilityInsurancePolicies.FirstOrDefault(p => p.LiabilityInsurancePolicyId == arg1);
                if (policy == null)
                {
                    return 404;
                }
                policy.InsuranceState = arg2;
                return 200;
            }
        }

        #endregion
    }
}
