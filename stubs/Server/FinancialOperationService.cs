// Stands in for the company's server: 财务服务
using System;
using System.Collections.Generic;
using System.Linq;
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

        #region 未实现

        public int AddLinePrice(List<LinePriceDTO> linePriceDTOList, List<string> arg1)
        {
            throw new NotImplementedException();
        }

        public int GetUnreadConsignmentNoteListByStationId(string arg0, string arg1, string[] arg2, DateTime? arg3, string arg4, out List<ConsignmentNoteDTO> unreadConsignmentNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnreadLoadingNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, string arg3, out List<LoadingNoteDTO> unreadLoadingNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnreadOutsourcingNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, string arg3, out List<OutsourcingNoteDTO> unreadOutsourcingNoteList)
        {
            throw new NotImplementedException();
        }

        public int GetUnreadReconsignmentNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, out List<ReconsignmentNoteDTO> unreadReconsignmentNoteList)
        {
            throw new NotImplementedException();
        }

        public int AddConcludeConsignmentList(List<ConcludeConsignmentDTO> list)
        {
            throw new NotImplementedException();
        }

        public int GetConsignorOrConsigneeListForConcludeConsignmentNote(int arg0, string arg1, string arg2, int arg3, int arg4, string arg5, int? arg6, out List<string> consignorOrConsigneeList)
        {
            throw new NotImplementedException();
        }

        public int AddRemarkForConclude(ConcludeRemarkDTO concludeRemark, out string remarkMessageId)
        {
            throw new NotImplementedException();
        }

        public int AddConcludeReconsignmentList(List<ConcludeReconsignmentDTO> list)
        {
            throw new NotImplementedException();
        }

        public int AddConcludeLoadingList(List<ConcludeLoadingDTO> list)
        {
            throw new NotImplementedException();
        }

        public int AddConcludePickUpList(List<ConcludePickUpDTO> list)
        {
            throw new NotImplementedException();
        }

        public int CalculateLoadingGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeLoadingDTO loadingConcludeDTO)
        {
            throw new NotImplementedException();
        }

        public int CalculateReconsignmentGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeReconsignmentDTO reconsignmentConcludeDTO)
        {
            throw new NotImplementedException();
        }

        public int GetConcludeConsignmentListByConcludeId(int arg0, string arg1, string settlementProxy, string arg3, out List<ConcludeConsignmentDTO> concludeConsignmentList, out decimal? sumRoyalty)
        {
            throw new NotImplementedException();
        }

        public int GetAccountBalanceList(int companyUserId, out List<AccountBalanceDTO> accountBalanceList)
        {
            throw new NotImplementedException();
        }

        public int GetAccountBalance(string accountBalanceId, out AccountBalanceDTO accountBalance)
        {
            throw new NotImplementedException();
        }

        public int AddPayOrder(PayOrderDTO payOrderDTO, out string newJsonString, out string orderNumber)
        {
            throw new NotImplementedException();
        }

        public int AddPayOrderForAlipay(PayOrderDTO payOrderDTO, out string newJsonString, out string orderNumber)
        {
            throw new NotImplementedException();
        }

        public int ModifyAccountBalanceEarlyWarning2(int arg0, string arg1, int arg2)
        {
            throw new NotImplementedException();
        }

        public int GetInsuranceRecordList(int arg0, int arg1, int? arg2, out List<InsuranceRecordDTO> insuranceRecordList)
        {
            throw new NotImplementedException();
        }

        public int GetTodayPayRecordList(int arg0, DateTime arg1, out List<InsuranceRecordDTO> payRecordList)
        {
            throw new NotImplementedException();
        }

        public int AddSmsRecordBatch(List<SmsRecordDTO> smsRecordList, int arg1, string arg2, int arg3)
        {
            throw new NotImplementedException();
        }

        public int GenerateConsignmentNotePickUpPassword(int arg0, List<string> arg1, List<string> arg2, out Dictionary<string, string> pickUpPasswordList)
        {
            throw new NotImplementedException();
        }

        public int AddFreightInsurancePolicy(FreightInsurancePolicyDTO freightInsurancePolicyDTO, PayOrderDTO payOrderDTO, out string policyNumber, out string policyMessageId)
        {
            throw new NotImplementedException();
        }

        public int GetFreightInsurancePolicyList(string arg0, DateTime arg1, out List<FreightInsurancePolicyDTO> freightInsurancePolicyList)
        {
            throw new NotImplementedException();
        }

        public int GetFreightInsurancePolicy(string policyNumber, out FreightInsurancePolicyDTO freightInsurancePolicy)
        {
            throw new NotImplementedException();
        }

        public int GetFreightInsurancePrintCount(string policyNumber, out int printCount, out int printLimit)
        {
            throw new NotImplementedException();
        }

        public int ModifyFreightInsurancePrintCount(string arg0, int arg1, int arg2)
        {
            throw new NotImplementedException();
        }

        public int AddLiabilityInsurancePolicy(LiabilityInsurancePolicyDTO policy, PayOrderDTO payOrder, out string policyNumber, out string policyMessageId)
        {
            throw new NotImplementedException();
        }

        public int GetLiabilityInsurancePolicyList(string arg0, DateTime searchTime, out List<LiabilityInsurancePolicyDTO> liabilityInsurancePolicyList)
        {
            throw new NotImplementedException();
        }

        public int GetLiabilityInsurancePolicy(string policyNumber, out LiabilityInsurancePolicyDTO liabilityInsurancePolicy)
        {
            throw new NotImplementedException();
        }

        public int GetLiabilityInsurancePrintCount(string policyNumber, out int printCount, out int printLimit)
        {
            throw new NotImplementedException();
        }

        public int ModifyLiabilityInsurancePrintCount(string arg0, int arg1, int arg2)
        {
            throw new NotImplementedException();
        }

        public int GetReadLinePriceListByStationId(int arg0, string arg1, string arg2, out List<ReadLinePriceDTO> readLinePriceList)
        {
            throw new NotImplementedException();
        }

        public int AddConcludeOutsourcingList(List<ConcludeOutsourcingDTO> list)
        {
            throw new NotImplementedException();
        }

        public int AddConcludeHandlingList(List<ConcludeLoadingDTO> concludeLoadingDTOList, List<ConcludeOutsourcingDTO> concludeOutsourcingDTOList)
        {
            throw new NotImplementedException();
        }

        public int CalculateOutsourcingGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeOutsourcingDTO outsourcingConcludeDTO)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
