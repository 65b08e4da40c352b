// Stands in for the company's server: 查询服务中统计明细（业务汇总表细节窗口）用到的查询
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 单据中的运单：arg2 为 LOADING（干线单）、OUTSOURCING（外协单）或 PICK_UP_TODAY（提送货结算单）；
        /// arg3 为单号，arg4 为子单号（空不限）；提送货单 arg3 为空时 arg4 的第一项为车牌号或结算对象。
        /// arg1 网点：发车时为单据的网点，到站（arg5）时为到达网点，空不限。其他类型为400
        /// </summary>
        public int GetStatisticsConsignmentListByNote(int arg0, string arg1, string arg2, string arg3, List<string> arg4, bool arg5, out List<StatisticsConsignmentDTO> consignmentList)
        {
            consignmentList = null;
            lock (m_data)
            {
                IEnumerable<string> ids;
                if (arg2 == "LOADING")
                {
                    ids = m_data.LoadingNotes.Where(l => l.CompanyUserId == arg0 && l.LoadingNoteNumber == arg3 && In(l.LoadingNoteSubNumber, arg4) && Is(arg5 ? l.ArrivalStationId : l.StationId, arg1))
                        .SelectMany(l => l.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).Select(d => d.ConsignmentNoteId);
                }
                else if (arg2 == "OUTSOURCING")
                {
                    ids = m_data.OutsourcingNotes.Where(o => OfCompany(arg0, o.StationId) && o.OutsourcingNoteNumber == arg3 && In(o.OutsourcingNoteSubNumber, arg4) && Is(arg5 ? o.ArrivalStationId : o.StationId, arg1))
                        .SelectMany(o => o.OutsourcingNoteDetailList ?? new List<OutsourcingNoteDetailDTO>()).Select(d => d.ConsignmentNoteId);
                }
                else if (arg2 == "PICK_UP_TODAY")
                {
                    string other = arg4 == null ? null : arg4.FirstOrDefault();
                    ids = m_data.PickUpSettlementNotes.Where(s => s.CompanyUserId == arg0 && Is(s.StationId, arg1)
                            && (string.IsNullOrEmpty(arg3) ? (s.VehicleNumber == other || s.SettlementObjectName == other) : s.PickUpSettlementNoteNumber == arg3))
                        .SelectMany(s => s.PickUpSettlementTaskDetailList ?? new List<PickUpSettlementTaskDetailDTO>()).Select(d => d.ConsignmentNoteId);
                }
                else
                {
                    return 400;
                }
                List<string> idList = ids.Distinct().ToList();
                consignmentList = m_data.ConsignmentNotes.Where(n => idList.Contains(n.ConsignmentNoteId)).Select(n => NoteService.Copy(n, new StatisticsConsignmentDTO { CollectionServiceFee = n.ServiceCharge })).ToList();
                return 200;
            }
        }
    }
}
