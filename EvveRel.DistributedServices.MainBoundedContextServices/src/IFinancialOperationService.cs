/*
 * Declares a WCF request-reply contract in which each operation returns an int and sends further
 * results back as out parameters in the same reply. Dispose is inherited from IDisposable without
 * OperationContract, so it is not exposed remotely. Parameter names, positional argN included,
 * become message element names, so renaming one breaks callers built against this contract.
 * Several add operations return the new identifier or number through out parameters.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;

namespace EvveRel.DistributedServices.MainBoundedContextServices
{
    /// <summary>
    /// 定义“财务”服务的操作
    /// </summary>
    [ServiceContract]
    public interface IFinancialOperationService : IDisposable
    {
        /// <summary>
        /// Takes one notice and a string list; only the int comes back.
        /// </summary>
        [OperationContract]
        int AddNotice(NoticeDTO noticeDTO, List<string> arg1);

        /// <summary>
        /// The whole price list travels in one message, so its size counts against the binding's
        /// message size limit.
        /// </summary>
        [OperationContract]
        int AddLinePrice(List<LinePriceDTO> linePriceDTOList, List<string> arg1);

        /// <summary>
        /// The string[] and DateTime? arguments may be sent as null; matching notes return through
        /// the out list.
        /// </summary>
        [OperationContract]
        int GetUnreadConsignmentNoteListByStationId(string arg0, string arg1, string[] arg2, DateTime? arg3, string arg4, out List<ConsignmentNoteDTO> unreadConsignmentNoteList);

        [OperationContract]
        int GetUnreadLoadingNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, string arg3, out List<LoadingNoteDTO> unreadLoadingNoteList);

        [OperationContract]
        int GetUnreadOutsourcingNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, string arg3, out List<OutsourcingNoteDTO> unreadOutsourcingNoteList);

        /// <summary>
        /// Unlike the three preceding unread queries, this one has no trailing string after the
        /// date.
        /// </summary>
        [OperationContract]
        int GetUnreadReconsignmentNoteListByStationId(string arg0, string[] arg1, DateTime? arg2, out List<ReconsignmentNoteDTO> unreadReconsignmentNoteList);

        [OperationContract]
        int GetReadLinePriceListByStationId(int arg0, string arg1, string arg2, out List<ReadLinePriceDTO> readLinePriceList);

        [OperationContract]
        int AddConcludeConsignmentList(List<ConcludeConsignmentDTO> list);

        /// <summary>
        /// int? arg6 may be null, which is sent as distinct from 0; only names come back, with no
        /// identifiers.
        /// </summary>
        [OperationContract]
        int GetConsignorOrConsigneeListForConcludeConsignmentNote(int arg0, string arg1, string arg2, int arg3, int arg4, string arg5, int? arg6, out List<string> consignorOrConsigneeList);

        /// <summary>
        /// The new remark's id returns through remarkMessageId.
        /// </summary>
        [OperationContract]
        int AddRemarkForConclude(ConcludeRemarkDTO concludeRemark, out string remarkMessageId);

        [OperationContract]
        int AddConcludeOutsourcingList(List<ConcludeOutsourcingDTO> list);

        [OperationContract]
        int AddConcludeReconsignmentList(List<ConcludeReconsignmentDTO> list);

        [OperationContract]
        int AddConcludeLoadingList(List<ConcludeLoadingDTO> list);

        /// <summary>
        /// Loading and outsourcing lists go in one call, with a single int result for both.
        /// </summary>
        [OperationContract]
        int AddConcludeHandlingList(List<ConcludeLoadingDTO> concludeLoadingDTOList, List<ConcludeOutsourcingDTO> concludeOutsourcingDTOList);

        [OperationContract]
        int AddConcludePickUpList(List<ConcludePickUpDTO> list);

        /// <summary>
        /// The three gross-profit calculations share a shape: an int and four strings in, one
        /// conclude DTO out.
        /// </summary>
        [OperationContract]
        int CalculateLoadingGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeLoadingDTO loadingConcludeDTO);

        [OperationContract]
        int CalculateOutsourcingGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeOutsourcingDTO outsourcingConcludeDTO);

        [OperationContract]
        int CalculateReconsignmentGrossProfit(int arg0, string arg1, string arg2, string arg3, string arg4, out ConcludeReconsignmentDTO reconsignmentConcludeDTO);

        /// <summary>
        /// Two outs come back together: the conclude list and a decimal? sum that may be null.
        /// </summary>
        [OperationContract]
        int GetConcludeConsignmentListByConcludeId(int arg0, string arg1, string settlementProxy, string arg3, out List<ConcludeConsignmentDTO> concludeConsignmentList, out decimal? sumRoyalty);

        [OperationContract]
        int GetAccountBalanceList(int companyUserId, out List<AccountBalanceDTO> accountBalanceList);

        [OperationContract]
        int GetAccountBalance(string accountBalanceId, out AccountBalanceDTO accountBalance);

        /// <summary>
        /// Both pay-order adds return newJsonString and the order number as separate out strings.
        /// </summary>
        [OperationContract]
        int AddPayOrder(PayOrderDTO payOrderDTO, out string newJsonString, out string orderNumber);

        [OperationContract]
        int AddPayOrderForAlipay(PayOrderDTO payOrderDTO, out string newJsonString, out string orderNumber);

        [OperationContract]
        int ModifyAccountBalanceEarlyWarning2(int arg0, string arg1, int arg2);

        [OperationContract]
        int GetInsuranceRecordList(int arg0, int arg1, int? arg2, out List<InsuranceRecordDTO> insuranceRecordList);

        /// <summary>
        /// DateTime arg1 is not nullable, so a value must always be supplied.
        /// </summary>
        [OperationContract]
        int GetTodayPayRecordList(int arg0, DateTime arg1, out List<InsuranceRecordDTO> payRecordList);

        [OperationContract]
        int AddSmsRecordBatch(List<SmsRecordDTO> smsRecordList, int arg1, string arg2, int arg3);

        [OperationContract]
        int ModifyCompanyUserSmsSignature(int companyUserId, string smsSignature);

        /// <summary>
        /// The result is a string-to-string dictionary.
        /// </summary>
        [OperationContract]
        int GenerateConsignmentNotePickUpPassword(int arg0, List<string> arg1, List<string> arg2, out Dictionary<string, string> pickUpPasswordList);

        /// <summary>
        /// The freight and liability policy adds share a shape: a policy DTO and a PayOrderDTO in,
        /// a policy number and a message id out.
        /// </summary>
        [OperationContract]
        int AddFreightInsurancePolicy(FreightInsurancePolicyDTO freightInsurancePolicyDTO, PayOrderDTO payOrderDTO, out string policyNumber, out string policyMessageId);

        [OperationContract]
        int GetFreightInsurancePolicyList(string arg0, DateTime arg1, out List<FreightInsurancePolicyDTO> freightInsurancePolicyList);

        [OperationContract]
        int GetFreightInsurancePolicy(string policyNumber, out FreightInsurancePolicyDTO freightInsurancePolicy);

        /// <summary>
        /// printCount and printLimit arrive in the same reply as two separate ints.
        /// </summary>
        [OperationContract]
        int GetFreightInsurancePrintCount(string policyNumber, out int printCount, out int printLimit);

        [OperationContract]
        int ModifyFreightInsurancePrintCount(string arg0, int arg1, int arg2);

        [OperationContract]
        int AddLiabilityInsurancePolicy(LiabilityInsurancePolicyDTO policy, PayOrderDTO payOrder, out string policyNumber, out string policyMessageId);

        [OperationContract]
        int GetLiabilityInsurancePolicyList(string arg0, DateTime searchTime, out List<LiabilityInsurancePolicyDTO> liabilityInsurancePolicyList);

        [OperationContract]
        int GetLiabilityInsurancePolicy(string policyNumber, out LiabilityInsurancePolicyDTO liabilityInsurancePolicy);

        [OperationContract]
        int GetLiabilityInsurancePrintCount(string policyNumber, out int printCount, out int printLimit);

        [OperationContract]
        int ModifyLiabilityInsurancePrintCount(string arg0, int arg1, int arg2);
    }
}
