using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The note screens' requests through the dispatcher to the stand-in server.</summary>
    [Collection("Server")]
    public class NoteTests
    {
        private static readonly StaffDTO s_staff = new StaffDTO { StaffId = "s1", StaffName = "A", StationId = "st1", StationName = "S" };

        private static ConsignmentNoteDTO Saved(string number)
        {
            CMessage reply = Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, TotalQuantity = 10, TotalWeight = 50 }, "1", 1, "", "", 0 });
            Assert.Equal(200, reply.Resut);
            return (ConsignmentNoteDTO)Out(reply, 1);
        }

        private static ConsignmentNoteDTO Stored(string number)
        {
            ConsignmentNoteDTO note = Saved(number);
            Assert.Equal(200, Dispatch(EnumUIDataType.StorageConsignmentNote, new object[] { new List<string> { note.ConsignmentNoteId }, s_staff }).Resut);
            return note;
        }

        [Fact]
        public void SavedNotesAreFoundEachByItsSender()
        {
            string p1 = Saved("P1").ConsignmentNoteId, p2 = Saved("P2").ConsignmentNoteId;
            Receiver first = Send(EnumUIDataType.GetConsignmentNoteById, p1);
            Receiver second = Send(EnumUIDataType.GetConsignmentNoteById, p2);
            WaitFor(() => first.Reply != null && second.Reply != null);
            Assert.Equal("P1", ((ConsignmentNoteDTO)first.Reply.ContactObj).ConsignmentNoteNumber);
            Assert.Equal("P2", ((ConsignmentNoteDTO)second.Reply.ContactObj).ConsignmentNoteNumber);
            Assert.Equal(true, Dispatch(EnumUIDataType.IsExistConsignmentNoteNumber, new object[] { "P1", 1 }).ContactObj);
        }

        [Fact]
        public void PartLoadedNoteDepartsAndArrives()
        {
            ConsignmentNoteDTO note = Stored("N1");
            string number = (string)Out(Dispatch(EnumUIDataType.AddLoadingNote, new object[] { new LoadingNoteDTO { CompanyUserId = 1, ArrivalStationId = "st2" }, 0 }), 1);
            string loadingId = ((LoadingNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedLoadingNote, new object[] { number, "s1", "A", (short)1 }), 2)).LoadingNoteId;
            List<ConsignmentNoteSplitRecordDTO> part = new List<ConsignmentNoteSplitRecordDTO> { new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = note.ConsignmentNoteId, Quantity = 4 } };
            Assert.Equal(20m, ((LoadingNoteDetailDTO)Dispatch(EnumUIDataType.LoadingNoteL2R, new object[] { loadingId, part, "s1", "A", 1, 1 }).ContactObj).LoadingWeight);
            List<string> loadings = new List<string> { loadingId };
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyLoadingNoteListForDeparture, new object[] { loadings, "s1", "A", 1 }).Resut);
            Assert.Equal(200, Dispatch(EnumUIDataType.LoadingNoteArrivalStorageAll, new object[] { loadings, null, null, null, null, null, "s2", "B", null }).Resut);
            List<GoodsTrackingDTO> tracking = (List<GoodsTrackingDTO>)Dispatch(EnumUIDataType.GetGoodsTrackingList, new object[] { 1, "N1" }).ContactObj;
            Assert.Equal(new short?[] { 11, 14 }, tracking.Select(t => t.GoodsState));
            note = (ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { "N1", "s1", "A", (short)4 }), 2);
            Assert.Equal(6, note.RemainderQuantity);
            Assert.Equal("st2", note.CurrentStationId);
        }

        [Fact]
        public void LoadingMoreThanTheRemainderOrAVoidNoteIsRefused()
        {
            ConsignmentNoteDTO note = Stored("N5"), voided = Stored("N6");
            string number = (string)Out(Dispatch(EnumUIDataType.AddLoadingNote, new object[] { new LoadingNoteDTO { CompanyUserId = 1 }, 0 }), 1);
            string loadingId = ((LoadingNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedLoadingNote, new object[] { number, "s1", "A", (short)1 }), 2)).LoadingNoteId;
            System.Func<string, int, int> load = (id, quantity) => Dispatch(EnumUIDataType.LoadingNoteL2R, new object[] { loadingId, new List<ConsignmentNoteSplitRecordDTO> { new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = id, Quantity = quantity } }, "s1", "A", 1, 1 }).Resut;
            Assert.Equal(200, load(note.ConsignmentNoteId, 4));
            Assert.Equal(400, load(note.ConsignmentNoteId, 7));
            Assert.Equal(6, ((ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { "N5", "s1", "A", (short)4 }), 2)).RemainderQuantity);
            Assert.Equal(200, Dispatch(EnumUIDataType.InvalidConsignmentNote, new object[] { voided.ConsignmentNoteId, "s1" }).Resut);
            Assert.Equal(400, load(voided.ConsignmentNoteId, 1));
        }

        [Fact]
        public void CustomersAndGoodsNamesStayWithTheCallersCompany()
        {
            Assert.Equal(200, Dispatch(EnumUIDataType.LoginByCompanyUser, new object[] { "demo", "123456" }).Resut);
            foreach (int company in new[] { 1, 2 })
            {
                Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = company, ConsignmentNoteNumber = "CO" + company, ConsignorName = "本公司托运" + company, GoodsName = "本公司货物" + company }, "1", 1, "", "", 0 }).Resut);
            }
            List<CompanyCustomerDTO> customers = (List<CompanyCustomerDTO>)Out(Dispatch(EnumUIDataType.GetCompanyCustomersByCustomer, new[] { "本公司托运", "", "" }), 0);
            Assert.Equal(new[] { "本公司托运1" }, customers.Select(c => c.CustomerName));
            Assert.Equal(new[] { "本公司货物1" }, (List<string>)Dispatch(EnumUIDataType.GetGoodsNames, new[] { "本公司货物", "" }).ContactObj);
        }

        [Fact]
        public void NoteLockedByAnotherOrUnknownIsRefused()
        {
            Stored("N2");
            Assert.Equal(200, Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { "N2", "s1", "A", (short)4 }).Resut);
            CMessage reply = Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { "N2", "s9", "Z", (short)4 });
            Assert.Equal(409, reply.Resut);
            Assert.Equal("s1", Out(reply, 0));
            reply = Dispatch(EnumUIDataType.ReturnConsignmentNote, new object[] { "no-such-note", s_staff });
            Assert.Equal(404, reply.Resut);
            Assert.Equal("no-such-note", ((object[])reply.ContactMsg.ContactObj)[0]);
        }
    }
}
