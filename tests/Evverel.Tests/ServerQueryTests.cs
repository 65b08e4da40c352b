using System;
using System.Collections.Generic;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;
using Xunit;

namespace Evverel.Tests
{
    [Collection("Server")]
    public class ServerQueryTests : IClassFixture<StubServerTests.Hosting>
    {
        private static readonly INoteService s_notes = new ChannelFactory<INoteService>(new BasicHttpBinding(), "http://127.0.0.1:8781/NoteService").CreateChannel();
        private static readonly IQueryService s_query = new ChannelFactory<IQueryService>(new BasicHttpBinding(), "http://127.0.0.1:8781/QueryService").CreateChannel();

        private static ConsignmentNoteDTO Add(string number, string stationId, decimal spotPay)
        {
            string error;
            ConsignmentNoteDTO note;
            Assert.Equal(200, s_notes.AddConsignmentNote02(new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = stationId, SpotPay = spotPay }, "1", 1, "", "", 0, out error, out note));
            return note;
        }

        [Fact]
        public void SubmittedNoteWaitsForStorageUntilStored()
        {
            ConsignmentNoteDTO note = Add("Q1", "q-st", 0);
            List<ConsignmentNoteDTO> waiting;
            Assert.Equal(200, s_notes.SubmitConsignmentNote(new List<string> { note.ConsignmentNoteId }, "s1", "s1"));
            s_query.GetConsignmentNoteListBySubmitTime("q-st", null, new[] { "5" }, null, out waiting);
            Assert.Equal("Q1", Assert.Single(waiting).ConsignmentNoteNumber);
            s_notes.StorageConsignmentNote(new List<string> { note.ConsignmentNoteId }, new StaffDTO { StaffId = "s1", StationId = "q-st" });
            s_query.GetConsignmentNoteListBySubmitTime("q-st", null, new[] { "5" }, null, out waiting);
            Assert.Empty(waiting);
        }

        [Fact]
        public void UnknownRecordsAreRefused()
        {
            LoadingNoteDTO loading;
            List<ConsignmentNoteSplitRecordDTO> splits;
            StationCashReportDTO report;
            DateTime? a, b, c;
            Assert.Equal(404, s_query.GetLoadingNote("no-such-note", out loading));
            Assert.Equal(404, s_query.GetConsignmentNoteSplitRecordList(1, "no-such-note", out splits));
            Assert.Equal(404, s_query.StationCashReportInitialization("no-such-station", 2020, 1, 1, out a, out b, out c, out report));
        }

        [Fact]
        public void CashReportAddsTodaysSpotPay()
        {
            DateTime today = DateTime.Today;
            DateTime? a, b, c;
            StationCashReportDTO before, after;
            Assert.Equal(200, s_query.StationCashReportInitialization("12", today.Year, today.Month, today.Day, out a, out b, out c, out before));
            Add("Q2", "12", 30m);
            Add("Q3", "12", 20m);
            s_query.StationCashReportInitialization("12", today.Year, today.Month, today.Day, out a, out b, out c, out after);
            Assert.Equal(before.ConsignmentSpotPay + 50m, after.ConsignmentSpotPay);
            Assert.Equal(before.ConsignmentCount + 2, after.ConsignmentCount);
            Assert.Equal(before.StationCashReportId, after.StationCashReportId);
        }
    }
}
