using System;
using System.Collections.Generic;
using System.ComponentModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Domain.Seedwork;
using Xunit;

namespace Evverel.Tests
{
    public class DtoTests
    {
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
