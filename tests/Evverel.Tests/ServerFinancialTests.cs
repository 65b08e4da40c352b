using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;
using Xunit;

namespace Evverel.Tests
{
    [Collection("Server")]
    public class ServerFinancialTests : IClassFixture<StubServerTests.Hosting>
    {
        private static readonly IFinancialOperationService Financial = new ChannelFactory<IFinancialOperationService>(new BasicHttpBinding(), "http://127.0.0.1:8781/FinancialOperationService").CreateChannel();

        [Fact]
        public void LinePriceReachesOnlyItsReceivingStations()
        {
            List<ReadLinePriceDTO> read;
            Assert.Equal(200, Financial.AddLinePrice(new List<LinePriceDTO> { new LinePriceDTO { CompanyUserId = 1, StartLocation = "杭州", ArrivalLocation = "上海" } }, new List<string> { "11" }));
            Assert.Equal(200, Financial.GetReadLinePriceListByStationId(1, "11", null, out read));
            Assert.Single(read);
            Assert.Equal(200, Financial.GetReadLinePriceListByStationId(1, "12", null, out read));
            Assert.Empty(read);
        }

        [Fact]
        public void ConclusionNeedsAStoredNote()
        {
            INoteService notes = new ChannelFactory<INoteService>(new BasicHttpBinding(), "http://127.0.0.1:8781/NoteService").CreateChannel();
            string error;
            ConsignmentNoteDTO saved;
            List<ConcludeConsignmentDTO> found;
            decimal? royalty;
            Assert.Equal(200, notes.AddConsignmentNote02(new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = "C1" }, "1", 1, "10", "", 0, out error, out saved));
            Assert.Equal(404, Financial.AddConcludeConsignmentList(new List<ConcludeConsignmentDTO> { new ConcludeConsignmentDTO { CompanyUserId = 1, ConsignmentNoteNumber = "none" } }));
            Assert.Equal(200, Financial.AddConcludeConsignmentList(new List<ConcludeConsignmentDTO> { new ConcludeConsignmentDTO { CompanyUserId = 1, ConsignmentNoteNumber = "C1", ConcludeReceiveId = "R1" } }));
            Assert.Equal(200, Financial.GetConcludeConsignmentListByConcludeId(1, "R1", null, null, out found, out royalty));
            Assert.Equal("C1", Assert.Single(found).ConsignmentNoteNumber);
        }

        [Fact]
        public void PremiumComesOffTheInsuranceBalance()
        {
            string json, orderNumber, policyNumber, policyId;
            List<AccountBalanceDTO> accounts;
            AccountBalanceDTO account;
            Assert.Equal(200, Financial.AddPayOrder(new PayOrderDTO { CompanyUserId = 1, OrderType = (short)StateEnum.OrderType.InsuranceRecharge, RechargeAmount = 100 }, out json, out orderNumber));
            Assert.Equal(200, Financial.AddFreightInsurancePolicy(new FreightInsurancePolicyDTO { CompanyUserId = 1, StationId = "10" }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 30 }, out policyNumber, out policyId));
            Assert.Equal(402, Financial.AddFreightInsurancePolicy(new FreightInsurancePolicyDTO { CompanyUserId = 1 }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 80 }, out policyNumber, out policyId));
            Assert.Equal(200, Financial.GetAccountBalanceList(1, out accounts));
            Assert.Equal(200, Financial.GetAccountBalance(Assert.Single(accounts).AccountBalanceId, out account));
            Assert.Equal(70, account.Balance);
        }
    }
}
