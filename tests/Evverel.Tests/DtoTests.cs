using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Domain.Seedwork;
using Xunit;

namespace Evverel.Tests
{
    public class DtoTests
    {
        static T RoundTrip<T>(T obj)
        {
            var ser = new DataContractSerializer(typeof(T));
            using (var ms = new MemoryStream())
            {
                ser.WriteObject(ms, obj);
                ms.Position = 0;
                return (T)ser.ReadObject(ms);
            }
        }

        [Fact]
        public void GetStringListsPropertiesWithNullsAndNestedItems()
        {
            var detail = new FreightInsuranceDetailCPICDTO { GoodsName = "A", Quantity = 2 };
            var policy = new FreightInsurancePolicyCPICDTO { CompanyUserId = 7, FreightInsuranceDetailList = new List<FreightInsuranceDetailCPICDTO> { detail } };
            string text = policy.ToString();
            Assert.StartsWith("FreightInsurancePolicyCPICDTO{", text);
            Assert.Contains("CompanyUserId=7", text);
            Assert.Contains("PolicyNumber=null", text);
            Assert.Contains("FreightInsuranceDetailList=[FreightInsuranceDetailCPICDTO{", text);
            Assert.Contains("GoodsName=A", text);
            Assert.Equal("null", ((object)null).GetString());
        }

        [Fact]
        public void DtosRoundTripThroughDataContractSerializer()
        {
            var note = new ConsignmentNoteDTO
            {
                ConsignmentNoteId = "N1", CompanyUserId = 3, InputTime = new DateTime(2024, 5, 6, 7, 8, 9),
                ConsignmentNoteDetailList = new List<ConsignmentNoteDetailDTO> { new ConsignmentNoteDetailDTO { GoodsName = "G", Quantity = 4, Weight = 1.5m } },
                Locker = new ResourcesOccupiedDTO { StaffName = "S" },
            };
            var back = RoundTrip(note);
            Assert.Equal("N1", back.LockerIdentity);
            Assert.Equal(note.InputTime, back.InputTime);
            Assert.Equal(1.5m, back.ConsignmentNoteDetailList[0].Weight);
            Assert.Equal("S", back.Locker.StaffName);
            Assert.Null(back.ConsignmentTrayDetailList);
            Assert.Equal("pw", RoundTrip(new CompanyUserDTO { Password = "pw" }).Password);
            Assert.Equal("Li", RoundTrip(new StaffDTO { StaffName = "Li" }).StaffName);
        }

        [Fact]
        public void LockableNotesUseTheirResourceTypes()
        {
            Assert.Equal((short)StateEnum.ResourceType.ConsignmentNote, new ConsignmentNoteDTO().ResourceType);
            Assert.Equal((short)StateEnum.ResourceType.ReconsignmentNote, new ReconsignmentNoteDTO().ResourceType);
            Assert.Equal((short)StateEnum.ResourceType.LoadingNote, new LoadingNoteDTO().ResourceType);
        }

        [Fact]
        public void CheckDataNoteNumberFollowsNoteNumberType()
        {
            var check = new CheckDataDTO { NoteNumber = "R9", NoteNumberType = ((int)StateEnum.NoteNumberType.ReconsignmentNote).ToString() };
            Assert.Equal("R9", check.ReconsignmentNoteNumber);
            Assert.Null(check.ConsignmentNoteNumber);
            Assert.Null(check.LoadingNoteNumber);
        }

        [Fact]
        public void ReceiptConfirmCodeTypeParsesTheStoredCode()
        {
            var dto = new StatisticsConsignmentDTO { ReceiptConfirmType = ((int)StateEnum.ReceiptConfirmType.SmsConfirm).ToString() };
            Assert.Equal(StateEnum.ReceiptConfirmType.SmsConfirm, dto.ReceiptConfirmCodeType);
            dto.ReceiptConfirmType = null;
            Assert.Null(dto.ReceiptConfirmCodeType);
        }

        [Fact]
        public void SortableBindingListSortsByPropertyKeepingTies()
        {
            var list = new SortableBindingList<StaffDTO>(new List<StaffDTO>
            {
                new StaffDTO { StaffName = "b", StaffId = "1" }, new StaffDTO { StaffName = null, StaffId = "2" },
                new StaffDTO { StaffName = "a", StaffId = "3" }, new StaffDTO { StaffName = "b", StaffId = "4" },
            });
            var prop = TypeDescriptor.GetProperties(typeof(StaffDTO))["StaffName"];
            ((IBindingList)list).ApplySort(prop, ListSortDirection.Ascending);
            Assert.Equal(new[] { "2", "3", "1", "4" }, new[] { list[0].StaffId, list[1].StaffId, list[2].StaffId, list[3].StaffId });
            ((IBindingList)list).ApplySort(prop, ListSortDirection.Descending);
            Assert.Equal("1", list[0].StaffId);
            Assert.Equal("2", list[3].StaffId);
        }

        [Fact]
        public void DeliveryNoteFromLoadingBatchListsItsNotes()
        {
            var batch = new BatchLoadingDTO
            {
                LoadingNoteNumber = "B1", DepartureTime = new DateTime(2024, 1, 2, 3, 4, 5),
                LoadingNoteList = new List<LoadingNoteDTO> { new LoadingNoteDTO { LoadingNoteNumber = "L1" } },
            };
            var row = new DeliveryNoteDTO(batch);
            Assert.Equal("B1", row.Transitnumber);
            Assert.Equal("2024-01-02 03:04", row.DepartureTime);
            Assert.Equal("L1", row.ListDeliDetailNDTO[0].TranceLoadingNoteNumber);
        }
    }
}
