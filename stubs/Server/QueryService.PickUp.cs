// Stands in for the company's server: 查询服务中提货安排（派送站的新订单）用到的查询
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 派送站的提货预约单。selectType 为“待到货”（WaitArrive）：还没安排的（新预约）和已到货的，
        /// 运单未到，行上不带运单ID；condition 为单号或货名中的文字；“接货”（GetGoods）为交给本站配送的配转单（见 GetHandoverList）。其他 selectType 为400
        /// </summary>
        public int GetPickUpReconsignmentListByDistribution(int companyUserId, List<string> stationIds, string selectType, string condition, out List<PickUpReconsignmentDTO> pickUpReconsignmentList)
        {
            pickUpReconsignmentList = null;
            if (selectType == ((int)StateEnum.DistributionSelectType.GetGoods).ToString())
            {
                return GetHandoverList(companyUserId, stationIds, condition, out pickUpReconsignmentList);
            }
            if (selectType != ((int)StateEnum.DistributionSelectType.WaitArrive).ToString())
            {
                return 400;
            }
            string[] waiting =
            {
                ((int)StateEnum.PickUpAppointmentNoteState.New).ToString(),
                ((int)StateEnum.PickUpAppointmentNoteState.Arrived).ToString()
            };
            lock (m_data)
            {
                pickUpReconsignmentList = m_data.PickUpAppointmentNotes
                    .Where(a => a.CompanyUserId == companyUserId && stationIds != null && stationIds.Contains(a.StationId) && waiting.Contains(a.PickUpAppointmentNoteState)
                        && (string.IsNullOrEmpty(condition) || (a.ConsignmentNoteNumber ?? string.Empty).Contains(condition) || (a.GoodsName ?? string.Empty).Contains(condition)))
                    .OrderBy(a => a.PickUpAppointmentTime)
                    .Select(a => new PickUpReconsignmentDTO
                    {
                        CompanyUserId = a.CompanyUserId, ConsignmentNoteNumber = a.ConsignmentNoteNumber, GoodsName = a.GoodsName, PackageName = a.PackageName,
                        TotalQuantity = a.Quantity, TotalWeight = a.Weight, TotalVolume = a.Volume, StationId = a.StationId, StationName = a.StationName,
                        ArrivalStationName = a.ArrivalLocation, CombineState = a.CombineState, PickUpAppointmentNoteId = a.PickUpAppointmentNoteId,
                        PickUpAppointmentTime = a.PickUpAppointmentTime, PickUpAddress = a.PickUpAddress, SchedulingTime = a.SchedulingTime, SchedulingType = a.SchedulingType,
                        CompleteTime = a.CompleteTime, CompleteDeliveryTime = a.CompleteDeliveryTime
                    }).ToList();
                return 200;
            }
        }
    }
}
