using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The line price, conclusion and insurance screens' requests through the dispatcher.</summary>
    [Collection("Server")]
    public class FinancialTests
    {
        [Fact]
        public void LinePriceReachesOnlyItsReceivingStations()
        {
            Assert.Equal(200, Dispatch(EnumUIDataType.AddLinePrice, new object[] { new List<LinePriceDTO> { new LinePriceDTO { CompanyUserId = 1, StartLocation = "杭州", ArrivalLocation = "上海" } }, new List<string> { "11" } }).Resut);
            Assert.Single((List<ReadLinePriceDTO>)Dispatch(EnumUIDataType.GetReadLinePriceListByStationId, new object[] { 1, "11", null }).ContactObj);
            Assert.Empty((List<ReadLinePriceDTO>)Dispatch(EnumUIDataType.GetReadLinePriceListByStationId, new object[] { 1, "12", null }).ContactObj);
        }

        [Fact]
        public void ConclusionNeedsAStoredNote()
        {
            Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = "C1" }, "1", 1, "10", "", 0 });
            Assert.Equal(404, Dispatch(EnumUIDataType.AddConcludeConsignmentList, new List<ConcludeConsignmentDTO> { new ConcludeConsignmentDTO { CompanyUserId = 1, ConsignmentNoteNumber = "none" } }).Resut);
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConcludeConsignmentList, new List<ConcludeConsignmentDTO> { new ConcludeConsignmentDTO { CompanyUserId = 1, ConsignmentNoteNumber = "C1", ConcludeReceiveId = "R1" } }).Resut);
            List<ConcludeConsignmentDTO> found = (List<ConcludeConsignmentDTO>)Out(Dispatch(EnumUIDataType.GetConcludeConsignmentListByConcludeId, new object[] { 1, "R1", null, null }), 1);
            Assert.Equal("C1", Assert.Single(found).ConsignmentNoteNumber);
        }

        [Fact]
        public void PremiumComesOffTheInsuranceBalance()
        {
            Assert.Equal(200, Dispatch(EnumUIDataType.AddPayOrder, new PayOrderDTO { CompanyUserId = 1, PaymentMode = (short)StateEnum.PaymentMode.Bank, OrderType = (short)StateEnum.OrderType.InsuranceRecharge, RechargeAmount = 100 }).Resut);
            Assert.Equal(200, Dispatch(EnumUIDataType.AddFreightInsurancePolicy, new object[] { new FreightInsurancePolicyDTO { CompanyUserId = 1, StationId = "10" }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 30 } }).Resut);
            Assert.Equal(402, Dispatch(EnumUIDataType.AddFreightInsurancePolicy, new object[] { new FreightInsurancePolicyDTO { CompanyUserId = 1 }, new PayOrderDTO { CompanyUserId = 1, PaymentAmount = 80 } }).Resut);
            AccountBalanceDTO account = Assert.Single((List<AccountBalanceDTO>)Dispatch(EnumUIDataType.GetAccountBalanceList, 1).ContactObj);
            Assert.Equal(70, ((AccountBalanceDTO)Dispatch(EnumUIDataType.GetAccountBalance, account.AccountBalanceId).ContactObj).Balance);
        }
    }
}
