// Stands in for the company's server: its financial tables (line prices, conclusions, remarks, insurance
// account, pay orders, policies, SMS records), kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        /// <summary>
        /// 保险账户的账户名（客户端按此名找保险账户）
        /// </summary>
        public const string InsuranceAccountName = "rxn.insurance";

        /// <summary>
        /// 保单原件可打印的次数
        /// </summary>
        public const int PolicyPrintLimit = 3;

        /// <summary>
        /// “是”的文字值：单据已结单（FinancialConcludeState、FinancialConcludeHandlingState）、账户已启用等
        /// </summary>
        public static readonly string Yes = ((int)StateEnum.EnumBool.Yes).ToString();

        /// <summary>
        /// 线路价格：每个接收网点一份
        /// </summary>
        public readonly List<LinePriceDTO> LinePrices = new List<LinePriceDTO>();

        public readonly List<ConcludeConsignmentDTO> ConcludeConsignments = new List<ConcludeConsignmentDTO>();

        /// <summary>
        /// 干线结单和装卸车费结单（ConcludeType 区分）
        /// </summary>
        public readonly List<ConcludeLoadingDTO> ConcludeLoadings = new List<ConcludeLoadingDTO>();

        public readonly List<ConcludeOutsourcingDTO> ConcludeOutsourcings = new List<ConcludeOutsourcingDTO>();

        public readonly List<ConcludeReconsignmentDTO> ConcludeReconsignments = new List<ConcludeReconsignmentDTO>();

        public readonly List<ConcludePickUpDTO> ConcludePickUps = new List<ConcludePickUpDTO>();

        public readonly List<ConcludeRemarkDTO> ConcludeRemarks = new List<ConcludeRemarkDTO>();

        public readonly List<AccountBalanceDTO> AccountBalances = new List<AccountBalanceDTO>();

        public readonly List<PayOrderDTO> PayOrders = new List<PayOrderDTO>();

        public readonly List<FreightInsurancePolicyDTO> FreightInsurancePolicies = new List<FreightInsurancePolicyDTO>();

        public readonly List<LiabilityInsurancePolicyDTO> LiabilityInsurancePolicies = new List<LiabilityInsurancePolicyDTO>();

        public readonly List<SmsRecordDTO> SmsRecords = new List<SmsRecordDTO>();

        /// <summary>
        /// 公司的账户：未给账户ID时为保险账户（公司首次用到时开户，余额0）；找不到为null
        /// </summary>
        public AccountBalanceDTO FindAccount(int companyUserId, string accountBalanceId)
        {
            bool insurance = string.IsNullOrEmpty(accountBalanceId);
            AccountBalanceDTO account = AccountBalances.FirstOrDefault(a => a.CompanyUserId == companyUserId && (insurance ? a.AccountName == InsuranceAccountName : a.AccountBalanceId == accountBalanceId));
            if (account == null && insurance && FindCompanyUser(companyUserId) != null)
            {
                account = new AccountBalanceDTO { AccountBalanceId = NextId().ToString(), CompanyUserId = companyUserId, AccountName = InsuranceAccountName, Balance = 0, EarlyWarning = 0, IsEnabled = Yes };
                AccountBalances.Add(account);
            }
            return account;
        }
    }
}
