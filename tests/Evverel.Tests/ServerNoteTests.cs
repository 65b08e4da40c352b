using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;
using Xunit;

namespace Evverel.Tests
{
    [Collection("Server")]
    public class ServerNoteTests : IClassFixture<StubServerTests.Hosting>
    {
        private static readonly INoteService s_notes = new ChannelFactory<INoteService>(new BasicHttpBinding(), "http://127.0.0.1:8781/NoteService").CreateChannel();
        private static readonly StaffDTO s_staff = new StaffDTO { StaffId = "s1", StaffName = "A", StationId = "st1", StationName = "S" };

        private static ConsignmentNoteDTO Stored(string number)
        {
            string error;
            ConsignmentNoteDTO note;
            s_notes.AddConsignmentNote02(new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, TotalQuantity = 10, TotalWeight = 50 }, "1", 1, "", "", 0, out error, out note);
            Assert.Equal(200, s_notes.StorageConsignmentNote(new List<string> { note.ConsignmentNoteId }, s_staff));
            return note;
        }

        [Fact]
        public void PartLoadedNoteDepartsAndArrives()
        {
            ConsignmentNoteDTO note = Stored("N1");
            string json, number, user, userName;
            LoadingNoteDTO loading = new LoadingNoteDTO { CompanyUserId = 1, ArrivalStationId = "st2" };
            Assert.Equal(200, s_notes.AddLoadingNote(loading, 0, out json, out number));
            s_notes.GetUnlockedLoadingNote(number, "s1", "A", "st1", "S", 1, out user, out userName, out loading);
            LoadingNoteDetailDTO detail;
            Assert.Equal(200, s_notes.LoadingNoteL2R(loading.LoadingNoteId, new List<ConsignmentNoteSplitRecordDTO> { new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = note.ConsignmentNoteId, Quantity = 4 } }, "s1", "A", 1, 1, out detail));
            Assert.Equal(20m, detail.LoadingWeight);
            List<string> fails;
            Assert.Equal(200, s_notes.ModifyLoadingNoteListForDeparture(new List<string> { loading.LoadingNoteId }, "s1", "A", 1, out fails));
            Assert.Equal(200, s_notes.LoadingNoteArrivalStorageAll(new List<string> { loading.LoadingNoteId }, null, null, null, null, null, "s2", "B", null));
            List<GoodsTrackingDTO> tracking;
            s_notes.GetGoodsTrackingList(1, "N1", out tracking);
            Assert.Equal(new short?[] { 11, 14 }, tracking.Select(t => t.GoodsState));
            s_notes.GetUnlockedConsignmentNote("N1", "s1", "A", "st1", "S", 4, out user, out userName, out note);
            Assert.Equal(6, note.RemainderQuantity);
            Assert.Equal("st2", note.CurrentStationId);
        }

        [Fact]
        public void NoteLockedByAnotherIsRefused()
        {
            ConsignmentNoteDTO note = Stored("N2"), locked;
            string user, userName;
            Assert.Equal(200, s_notes.GetUnlockedConsignmentNote("N2", "s1", "A", "st1", "S", 4, out user, out userName, out locked));
            Assert.Equal(409, s_notes.GetUnlockedConsignmentNote("N2", "s9", "Z", "st1", "S", 4, out user, out userName, out locked));
            Assert.Equal("s1", user);
            Assert.Equal(404, s_notes.ReturnConsignmentNote("no-such-note", s_staff));
        }
    }
}
