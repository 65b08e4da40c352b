using System;
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The query screens' requests through the dispatcher to the stand-in server.</summary>
    [Collection("Server")]
    public class ServerQueryTests
    {
        private static ConsignmentNoteDTO Add(string number, string stationId, decimal spotPay)
        {
            CMessage reply = Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = stationId, SpotPay = spotPay }, "1", 1, "", "", 0 });
            Assert.Equal(200, reply.Resut);
            return (ConsignmentNoteDTO)Out(reply, 1);
        }

        private static List<ConsignmentNoteDTO> WaitingForStorage(string stationId)
        {
            return (List<ConsignmentNoteDTO>)Dispatch(EnumUIDataType.GetConsignmentNoteListBySubmitTime, new object[] { stationId, null, new[] { "5" }, null }).ContactObj;
        }

        private static StationCashReportDTO CashReport(string stationId)
        {
            DateTime today = DateTime.Today;
            CMessage reply = Dispatch(EnumUIDataType.StationCashReportInitialization, new object[] { stationId, today.Year, today.Month, today.Day });
            Assert.Equal(200, reply.Resut);
            return (StationCashReportDTO)Out(reply, 3);
        }

        [Fact]
        public void SubmittedNoteWaitsForStorageUntilStored()
        {
            List<string> ids = new List<string> { Add("Q1", "q-st", 0).ConsignmentNoteId };
            Assert.Equal(200, Dispatch(EnumUIDataType.SubmitConsignmentNote, new object[] { ids, "s1", "s1" }).Resut);
            Assert.Equal("Q1", Assert.Single(WaitingForStorage("q-st")).ConsignmentNoteNumber);
            Dispatch(EnumUIDataType.StorageConsignmentNote, new object[] { ids, new StaffDTO { StaffId = "s1", StationId = "q-st" } });
            Assert.Empty(WaitingForStorage("q-st"));
        }

        [Fact]
        public void CashReportAddsTodaysSpotPay()
        {
            StationCashReportDTO before = CashReport("12");
            Add("Q2", "12", 30m);
            Add("Q3", "12", 20m);
            StationCashReportDTO after = CashReport("12");
            Assert.Equal(before.ConsignmentSpotPay + 50m, after.ConsignmentSpotPay);
            Assert.Equal(before.ConsignmentCount + 2, after.ConsignmentCount);
            Assert.Equal(before.StationCashReportId, after.StationCashReportId);
        }
    }
}
