// Stands in for the company's server: the queries of the online reconsignment between companies (the distribution
// station's handover list, the received online reconsignments, the online notes waiting to be billed).
using System;
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 交接处理：交给所给网点配送的配转单（配送网点在 stationIds 中，配送公司为本公司或未定），
        /// 每单一行，转站一方为配转单本身；condition 为运单号或货名中的文字
        /// </summary>
        private int GetHandoverList(int companyUserId, List<string> stationIds, string condition, out List<PickUpReconsignmentDTO> pickUpReconsignmentList)
        {
            lock (m_data)
            {
                pickUpReconsignmentList = m_data.ReconsignmentNotes
                    .Where(r => stationIds != null && stationIds.Contains(r.DistributionStationId) && (r.DistributionCompanyUserId == null || r.DistributionCompanyUserId == companyUserId)
                        && (Has(r.ConsignmentNoteNumber, condition) || Has(r.GoodsName, condition)))
                    .OrderBy(r => r.InputTime)
                    .Select(r => new PickUpReconsignmentDTO
                    {
                        CompanyUserId = r.CompanyUserId, ConsignmentNoteNumber = r.ConsignmentNoteNumber, GoodsName = r.GoodsName, PackageName = r.PackageName,
                        TotalQuantity = (int?)r.TotalQuantity, TotalWeight = r.TotalWeight, TotalVolume = r.TotalVolume, StationId = r.StationId, StationName = r.StationName,
                        CombineState = r.CombineState, TransportCompanyName = r.CarrierPartnerName, TransportCompanyUserId = r.CompanyUserId,
                        TransportReconsignmentNoteId = r.ReconsignmentNoteId, TransportReconsignmentNumber = r.ReconsignmentNoteNumber, TransportReconsignmentState = r.ReconsignmentNoteState,
                        TransportRefuseRemark = r.RefuseRemark, TransportRefuseTime = r.RefuseTime
                    }).ToList();
                return 200;
            }
        }
        /// <summary>
        /// 本公司收到的网上配转运单：运单号、换单号、单号类型、客户单号为空不限，收到时间在 [begin, end) 内
        /// </summary>
        public int GetOnlineReconsignmentListForReceive(int companyUserId, string consignmentNoteNumber, string changeConsignmentNoteNumber, int? noteNumberType, string noteNumber, DateTime begin, DateTime end, out List<ConsignmentRelationDTO> consignmentRelationList)
        {
            lock (m_data)
            {
                consignmentRelationList = m_data.ConsignmentRelations
                    .Where(r => r.CooperationCompanyUserId == companyUserId && r.InputTime >= begin && r.InputTime < end && Is(r.ConsignmentNoteNumber, consignmentNoteNumber)
                        && Is(r.ChangeConsignmentNoteNumber, changeConsignmentNoteNumber) && (noteNumberType == null || r.NoteNumberType == noteNumberType.ToString()) && Is(r.NoteNumber, noteNumber))
                    .OrderBy(r => r.InputTime).ToList();
                return 200;
            }
        }

        /// <summary>
        /// 交给本公司待补录的网上订单：关联到本公司、其配转单还未被拒绝的运单（relationIds 为空时全部），每单带它的配转单
        /// </summary>
        public int GetOnlineNoteInfo(int companyUserId, List<string> relationIds, out List<OnlineConsignmentNoteDTO> onlineNoteList)
        {
            lock (m_data)
            {
                onlineNoteList = (from r in m_data.ConsignmentRelations
                                  join n in m_data.ReconsignmentNotes on r.NoteId equals n.ReconsignmentNoteId
                                  where r.CooperationCompanyUserId == companyUserId && n.RefuseTime == null && (relationIds == null || relationIds.Contains(r.ConsignmentRelationId))
                                  orderby r.InputTime
                                  select new OnlineConsignmentNoteDTO
                                  {
                                      ConsignmentRelationId = r.ConsignmentRelationId, CompanyUserId = r.CompanyUserId ?? 0, ConsignmentNoteId = r.ConsignmentNoteId, ConsignmentNoteNumber = r.ConsignmentNoteNumber,
                                      NoteId = r.NoteId, NoteNumber = r.NoteNumber, NoteNumberType = r.NoteNumberType, OnlineDataTime = r.InputTime, CompanyEeid = string.IsNullOrEmpty(r.CompanyEeId) ? (int?)null : int.Parse(r.CompanyEeId), ConsignorNameChange = r.CompanyName,
                                      GoodsName = r.GoodsName, PackageName = r.PackageName, TotalQuantity = r.TotalQuantity, TotalWeight = r.TotalWeight, TotalVolume = r.TotalVolume, ReconsignmentNote = n
                                  }).ToList();
                return 200;
            }
        }
    }
}
