// Stands in for the company's server: 查询服务（托盘使用记录）
using System;
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 托盘使用记录：调用者公司的托运单在开单日（InputTime）startDate 至 endDate 当天内所用的托盘，一个托盘一条；
        /// stationId 为空时所有网点。已付费（IsPaymentFees 为"1"）的托盘付费金额即其使用费；界面的列：开单日、开单人，
        /// 每个托盘数量、耗费各1，备注为托运单号
        /// </summary>
        public int GetConsignmentTrayUseRecord(string stationId, DateTime startDate, DateTime endDate, out List<ConsignmentTrayUseRecordDTO> consignmentTrayUseRecordList)
        {
            lock (m_data)
            {
                int? companyUserId = m_data.CallerCompanyUserId();
                consignmentTrayUseRecordList = m_data.ConsignmentNotes
                    .Where(n => n.ConsignmentTrayDetailList != null && (companyUserId == null || n.CompanyUserId == companyUserId) && (string.IsNullOrEmpty(stationId) || n.StationId == stationId)
                        && n.InputTime >= startDate.Date && n.InputTime < endDate.Date.AddDays(1))
                    .SelectMany(n => n.ConsignmentTrayDetailList.Select(t => new ConsignmentTrayUseRecordDTO
                    {
                        CompanyUserId = n.CompanyUserId,
                        StationId = n.StationId,
                        StationName = n.StationName,
                        ConsignmentNoteId = n.ConsignmentNoteId,
                        ConsignmentNoteNumber = n.ConsignmentNoteNumber,
                        TrayNumber = t.TrayNumber,
                        TrayUseFee = t.TrayUseFee,
                        PaymentAmount = t.IsPaymentFees == "1" ? t.TrayUseFee : null,
                        OperateDate = n.InputTime,
                        TrayOperateType = "开单使用",
                        TrayCode = t.TrayNumber,
                        TrayQuantity = 1,
                        ConsumedQuantityStation = 1,
                        Remark = n.ConsignmentNoteNumber,
                        OperatorName = n.StaffName
                    })).ToList();
                return 200;
            }
        }
    }
}
