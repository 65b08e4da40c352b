/*
 * Drives the export dialog for a loading note and for an outsourcing note against the server that
 * the Server collection shares. Each test first stores waybills through Dispatch with StoredNote,
 * then stores the note that carries them, then opens ExportNoteForm through Shown and reads its
 * grid, its pOperate panel and its statisticsFee label by field name. Shown sets the static
 * company and station before it builds the form, so the station passed in decides whether the note
 * is found at all. A note from another station, or a terminated outsourcing note, yields an empty
 * pOperate panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using galdalor.Client.Model;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The export dialogs of the statistics: a dispatch or outsourcing note's waybills, per leg and in total.</summary>
    [Collection("Server")]
    public class ExportsTests
    {
        /// <summary>
        /// Stores one waybill at station S20 and returns the stored copy, out value 1 of the reply,
        /// whose ConsignmentNoteId the loading or outsourcing details then point at; paymentTerm
        /// may be null.
        /// </summary>
        private static ConsignmentNoteDTO StoredNote(string number, string paymentTerm)
        {
            CMessage saved = Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationName = "S20", PaymentTerm = paymentTerm }, "1", 1, "", "", 0 });
            return (ConsignmentNoteDTO)Out(saved, 1);
        }

        private static ExportNoteForm Shown(string station, string number, bool isLoadingNote, bool isDefault = true)
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = station;
            // The tests pass isLoadingNote true for a loading note number and false for an
            // outsourcing note number; isDefault false makes the form read the saved column layout
            // first.
            ExportNoteForm form = new ExportNoteForm(number, isLoadingNote, isDefault);
            form.Show();
            XDataGridViewBase grid = Field<XDataGridViewBase>(form, "dgvData");
            // Waits for the grid's loading indicator to clear; the tests still wait separately for
            // DataSource to be set before reading rows.
            WaitFor(() => !grid.IsShowLoading);
            return form;
        }

        [Fact]
        public void DispatchNoteListsItsWaybillsWithFeesAndLeavesReturnedLinesOut()
        {
            ConsignmentNoteDTO first = StoredNote("EX1", "10100"), second = StoredNote("EX2", null);
            // The third detail repeats EX2 but has a ReturnTime, so it is the line the export must
            // drop: neither its 70 of basic freight nor its quantity of 1 may appear below.
            LoadingNoteDTO loading = new LoadingNoteDTO { CompanyUserId = 1, LoadingNoteNumber = "EXL1", StationId = "st20", StationName = "S20", ArrivalStationName = "S21",
                LoadingNoteState = ((int)StateEnum.LoadingNoteState.HasDeparture).ToString(), TotalVehicleFee = 300, DepartureHandlingFee = 5, ArrivalHandlingFee = 2,
                LoadingNoteDetailList = new List<LoadingNoteDetailDTO> {
                    new LoadingNoteDetailDTO { ConsignmentNoteId = first.ConsignmentNoteId, ConsignmentNoteNumber = "EX1", LoadingQuantity = 3, BasicFreightFee = 100, IntermediaryFee = 10 },
                    new LoadingNoteDetailDTO { ConsignmentNoteId = second.ConsignmentNoteId, ConsignmentNoteNumber = "EX2", LoadingQuantity = 2, BasicFreightFee = 50 },
                    new LoadingNoteDetailDTO { ConsignmentNoteId = second.ConsignmentNoteId, ConsignmentNoteNumber = "EX2", LoadingQuantity = 1, BasicFreightFee = 70, ReturnTime = DateTime.Now } } };
            // A Resut of 200 is what every test here takes as a stored note.
            Assert.Equal(200, Dispatch(EnumUIDataType.AddLoadingNote, new object[] { loading, 0 }).Resut);

            // another station's staff find no such note: no tabs, no rows
            ExportNoteForm other = Shown("st21", "EXL1", true);
            Assert.Empty(Field<Panel>(other, "pOperate").Controls);
            other.Dispose();

            ExportNoteForm form = Shown("st20", "EXL1", true);
            try
            {
                XDataGridViewBase grid = Field<XDataGridViewBase>(form, "dgvData");
                WaitFor(() => grid.DataSource != null);
                // At the storing station the form finds the note and puts two controls in
                // pOperate.
                Assert.Equal(2, Field<Panel>(form, "pOperate").Controls.Count);
                List<ExportNoteDetailModel> rows = (List<ExportNoteDetailModel>)grid.DataSource;
                // Rows follow the details, EX1 then EX2 once, and end with a row that has no note
                // number; the returned EX2 line adds no row of its own.
                Assert.Equal(new[] { "EX1", "EX2", null }, rows.Select(r => r.ConsignmentNoteNumber));
                Assert.Equal("EX1", grid.Rows[0].Cells["linkColumnFormSet"].Value);
                // The EX2 row's columnNum is 2, the quantity of its unreturned line; adding the
                // returned line would give 3.
                Assert.Equal(2, grid.Rows[1].Cells["columnNum"].Value);
                Assert.Equal("S20", rows[0].StationName);
                // The stored payment term code 10100 comes back as display text, while EX2's null
                // term stays null.
                Assert.Equal("提货,运输中", rows[0].PaymentTerm);
                Assert.Null(rows[1].PaymentTerm);
                // freight of the first leg, handling fees once per station, basic freight less intermediary fees
                Assert.Contains("总运费： 300", Field<Label>(form, "statisticsFee").Text);
                // The departure and arrival handling fees are added once each: 5 + 2 = 7.
                Assert.Contains("总交接费：7", Field<Label>(form, "statisticsFee").Text);
                // Basic freight is 100 − 10 for EX1 plus 50 for EX2, giving 140; the returned
                // line's 70 is not counted.
                Assert.Contains("基本运费：140", Field<Label>(form, "statisticsFee").Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void OutsourcingNoteListsItsWaybillsOnceOutsourcedButNotWhenTerminated()
        {
            ConsignmentNoteDTO note = StoredNote("EX3", null);
            // Stores two outsourcing notes for the same waybill EX3, one per state, each numbered
            // from its state's integer value so the two numbers never clash.
            foreach (var state in new[] { StateEnum.OutsourcingNoteState.HasOutsourced, StateEnum.OutsourcingNoteState.HasTerminated })
            {
                OutsourcingNoteDTO outsourcing = new OutsourcingNoteDTO { CompanyUserId = 1, OutsourcingNoteNumber = "EXO-" + (int)state, StationId = "12", CarrierPartnerName = "P", OutsourcingFreightFee = 80,
                    OutsourcingNoteState = ((int)state).ToString(), OutsourcingNoteDetailList = new List<OutsourcingNoteDetailDTO> {
                        new OutsourcingNoteDetailDTO { ConsignmentNoteId = note.ConsignmentNoteId, ConsignmentNoteNumber = "EX3", OutsourcingQuantity = 4 } } };
                Assert.Equal(200, Dispatch(EnumUIDataType.AddOutsourcingNote, new object[] { outsourcing, 1 }).Resut);
            }

            // The terminated note is opened first and must show nothing, even though it lists EX3
            // as well.
            ExportNoteForm terminated = Shown("12", "EXO-" + (int)StateEnum.OutsourcingNoteState.HasTerminated, false);
            Assert.Empty(Field<Panel>(terminated, "pOperate").Controls);
            terminated.Dispose();

            // the saved column layout of the local settings is read first (none saved: the built-in one)
            ExportNoteForm form = Shown("12", "EXO-" + (int)StateEnum.OutsourcingNoteState.HasOutsourced, false, false);
            try
            {
                XDataGridViewBase grid = Field<XDataGridViewBase>(form, "dgvData");
                WaitFor(() => grid.DataSource != null);
                List<ExportNoteDetailModel> rows = (List<ExportNoteDetailModel>)grid.DataSource;
                Assert.Equal("EX3", rows[0].ConsignmentNoteNumber);
                // TotalQuantity is a long here and carries the outsourcing quantity of 4.
                Assert.Equal(4L, rows[0].TotalQuantity);
                // Total freight comes from the note's OutsourcingFreightFee of 80.
                Assert.Contains("总运费： 80", Field<Label>(form, "statisticsFee").Text);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
