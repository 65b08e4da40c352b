using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>
    /// The online reconsignment between companies: the handover list (UCOutsourcingDeal), the search of received
    /// online reconsignments (UCOutsourcingSeacher) and the online notes waiting to be billed (UCOnlineReconsignment).
    /// Each test works as its own company, with a partner (company 2) that hands it two waybills.
    /// </summary>
    [Collection("Server")]
    public class OnlineReconsignmentTests
    {
        /// <summary>Two waybills the partner hands on to company for distribution from station, as the partner's reconsignment notes.</summary>
        private static ReconsignmentNoteDTO[] HandOn(int company, string station)
        {
            var notes = new List<ReconsignmentNoteDTO>();
            lock (StubServer.Server.Data)
            {
                foreach (string goods in new[] { "布料", "灯具" })
                {
                    string id = "ON-" + company + "-" + notes.Count;
                    var note = new ReconsignmentNoteDTO { ReconsignmentNoteId = id, CompanyUserId = 2, ReconsignmentNoteNumber = "RN-" + id, CarrierPartnerName = "宁波快运", StationId = "P1", StationName = "宁波站",
                        ConsignmentNoteNumber = "W-" + id, GoodsName = goods, PackageName = "纸箱", TotalQuantity = 2, TotalWeight = 30, ReconsignmentNoteState = "3", CombineState = ((int)StateEnum.CombineState.Combine).ToString(),
                        DistributionCompanyUserId = company, DistributionStationId = station, DistributionStationName = "配送站", InputTime = new DateTime(2014, 8, 9, 10 + notes.Count, 0, 0) };
                    StubServer.Server.Data.ReconsignmentNotes.Add(note);
                    StubServer.Server.Data.ConsignmentRelations.Add(new ConsignmentRelationDTO { ConsignmentRelationId = "REL-" + id, CompanyUserId = 2, CompanyName = "宁波快运", CompanyEeId = "200",
                        ConsignmentNoteId = "W-ID-" + id, ConsignmentNoteNumber = note.ConsignmentNoteNumber, ChangeConsignmentNoteNumber = "X-" + id, NoteId = id, NoteNumber = note.ReconsignmentNoteNumber, NoteNumberType = "1",
                        CooperationCompanyUserId = company, CooperationStationId = station, GoodsName = goods, TotalQuantity = 2, TotalVolume = 0.4m, InputTime = note.InputTime });
                    notes.Add(note);
                }
            }
            return notes.ToArray();
        }

        private static T Open<T>(T screen, int company, string station) where T : Control
        {
            StaticDatas.CompanyUserId = company;
            StaticDatas.InputStationId = station;
            StaticDatas.listStation = null;
            Form host = new Form();
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            return screen;
        }

        [Fact]
        public void HandoverListShowsTheNotesHandedToTheStationAndSearchesThem()
        {
            HandOn(31, "D31");
            UCOutsourcingDeal screen = Open(new UCOutsourcingDeal(), 31, "D31");
            try
            {
                DataGridView grid = Field<DataGridView>(screen, "dgvData");
                WaitFor(() => grid.Rows.Count == 2);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("布料", ((List<PickUpReconsignmentDTO>)grid.DataSource)[0].GoodsName);

                Field<XTextBox>(screen, "txtSearch").Text = "灯具";
                Assert.Equal("灯具", Assert.Single((List<PickUpReconsignmentDTO>)grid.DataSource).GoodsName);
            }
            finally
            {
                screen.FindForm().Close();
            }
        }

        [Fact]
        public void SearchFindsTheReceivedOnlineReconsignmentsByWaybillNumberInTheDateRange()
        {
            ReconsignmentNoteDTO[] notes = HandOn(32, "D32");
            UCOutsourcingSeacher screen = Open(new UCOutsourcingSeacher(), 32, "D32");
            try
            {
                DataGridView grid = Field<DataGridView>(screen, "dvgIssueData");
                Field<CalendarPicker>(screen, "dtTimeBegin").SelectDate = new DateTime(2014, 8, 1);
                Field<CalendarPicker>(screen, "dtTimeEnd").SelectDate = new DateTime(2014, 8, 9);
                Field<XTextBoxDropDownList>(screen, "cmbSearch").Text = "运单号";
                Field<XTextBox>(screen, "txtSearch").Text = notes[1].ConsignmentNoteNumber;
                Call(screen, "btnQuery_Click", null, EventArgs.Empty);
                WaitFor(() => grid.Rows.Count == 1);
                Assert.Equal(notes[1].ConsignmentNoteNumber, grid.Rows[0].Cells["OperateBussinessCWB_FNo"].Value);
                Assert.Equal("宁波快运(200)", grid.Rows[0].Cells["clmClientInfo"].Value);

                // no number: both; a range that ends the day before: none
                Field<XTextBox>(screen, "txtSearch").Text = string.Empty;
                Call(screen, "btnQuery_Click", null, EventArgs.Empty);
                WaitFor(() => grid.Rows.Count == 2);
                Assert.Equal(2, grid.Rows.Count);
                Field<CalendarPicker>(screen, "dtTimeEnd").SelectDate = new DateTime(2014, 8, 8);
                Call(screen, "btnQuery_Click", null, EventArgs.Empty);
                WaitFor(() => grid.Rows.Count == 0 && !Field<XDataGridViewBase>(screen, "dvgIssueData").IsShowLoading);
                Assert.Equal(0, grid.Rows.Count);
            }
            finally
            {
                screen.FindForm().Close();
            }
        }

        [Fact]
        public void WaitingOnlineNotesShowTheChosenNoteAndVoidingOneRefusesItsReconsignmentNote()
        {
            ReconsignmentNoteDTO[] notes = HandOn(33, "D33");
            UCOnlineReconsignment screen = Open(new UCOnlineReconsignment(), 33, "D33");
            try
            {
                FlowLayoutPanel list = Field<FlowLayoutPanel>(screen, "flowLayoutPanel1");
                screen.RefreshData();
                WaitFor(() => list.Controls.Count == 2);
                Assert.Equal(2, list.Controls.Count);

                Call(screen, "panelChild_Click", list.Controls[1], EventArgs.Empty);
                WaitFor(() => Field<OnlineConsignmentNoteDTO>(screen, "onlineNoteDTOThis") != null);
                Assert.Equal(notes[1].ConsignmentNoteNumber, Field<OnlineConsignmentNoteDTO>(screen, "onlineNoteDTOThis").ConsignmentNoteNumber);
                Assert.Equal("拒绝合并", Field<Control>(screen, "btnReconsignment").Text);

                Call(screen, "VoidConsign", "货物不符");
                WaitFor(() => notes[1].RefuseTime != null && list.Controls.Count == 1);
                Assert.Equal("货物不符", notes[1].RefuseRemark);
                Assert.Single(list.Controls.Cast<Control>());
            }
            finally
            {
                screen.FindForm().Close();
            }
        }

        [Fact]
        public void AConfirmedRefusalLeavesTheHandoverList()
        {
            ReconsignmentNoteDTO[] notes = HandOn(34, "D34");
            StaticDatas.CompanyUserId = 34;
            Assert.Equal(200, Dispatch(EnumUIDataType.RefuseOnlineNoteForTransport, new object[] { 2, "W-ID-" + notes[0].ReconsignmentNoteId, notes[0].ConsignmentNoteNumber, notes[0].ReconsignmentNoteId, "不送", "1001", "张三" }).Resut);

            UCOutsourcingDeal screen = Open(new UCOutsourcingDeal(), 34, "D34");
            try
            {
                DataGridView grid = Field<DataGridView>(screen, "dgvData");
                WaitFor(() => grid.Rows.Count == 2);
                Call(screen, "modifyReconsignmentNote", notes[0].ReconsignmentNoteId, "D34", "配送站");
                WaitFor(() => grid.Rows.Count == 1);
                Assert.Equal(((int)StateEnum.ReconsignmentNoteState.BalanceRefuse).ToString(), notes[0].ReconsignmentNoteState);
                Assert.Equal(notes[1].GoodsName, Assert.Single((List<PickUpReconsignmentDTO>)grid.DataSource).GoodsName);
            }
            finally
            {
                screen.FindForm().Close();
            }
        }
    }
}
