/*
 * Exercises UCInTransit, the in-transit screen that WorkForm.contentUIs builds for a function, on
 * the arrival and on the delivery platform. Departed builds test data in the order the server
 * needs: a waybill, an empty loading note, that note fetched back for its id, the waybill loaded
 * onto it, then departure. Screen sets the static input station, hosts the screen in a form and
 * waits until the car list holds the expected number of cars, so each test begins with the list
 * loaded. The tests then call the screen's private handlers by name, read its controls by field
 * name and check the server's state through Dispatch.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The in-transit screen (UCInTransit) as WorkForm opens it for the delivery and the arrival platform, through the stand-in server.</summary>
    [Collection("Server")]
    public class InTransitTests
    {
        /// <summary>A note stored at the start station, loaded onto a car's new loading note to the arrival station, and sent off.</summary>
        private static LoadingNoteDTO Departed(string number, string from, string to, string plate)
        {
            // Out value 1 of the reply is the stored note; its id is what the split record below
            // loads onto the car.
            ConsignmentNoteDTO note = (ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, StationId = from, ConsignmentNoteNumber = number, TotalQuantity = 5, TotalWeight = 10 }, "1", 1, "", "", 0 }), 1);
            // Out value 1 of this reply is only the new loading note's number, so the note is
            // fetched again below to get its LoadingNoteId.
            string loadingNumber = (string)Out(Dispatch(EnumUIDataType.AddLoadingNote, new object[] { new LoadingNoteDTO { CompanyUserId = 1, StationId = from, ArrivalStationId = to, VehicleNumber = plate }, 0 }), 1);
            LoadingNoteDTO loading = (LoadingNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedLoadingNote, new object[] { loadingNumber, "s1", "A", (short)1 }), 2);
            // The split quantity equals the waybill's TotalQuantity of 5, so the whole waybill
            // goes onto the car.
            List<ConsignmentNoteSplitRecordDTO> part = new List<ConsignmentNoteSplitRecordDTO> { new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = note.ConsignmentNoteId, Quantity = 5 } };
            Assert.Equal(200, Dispatch(EnumUIDataType.LoadingNoteL2R, new object[] { loading.LoadingNoteId, part, "s1", "A", 1, 1 }).Resut);
            // Departure is the last step and takes a list of loading note ids; the delivery
            // platform test looks for the car only after it.
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyLoadingNoteListForDeparture, new object[] { new List<string> { loading.LoadingNoteId }, "s1", "A", 1 }).Resut);
            return loading;
        }

        /// <summary>The screen of the function at the station, shown, once its cars are listed.</summary>
        private static UCInTransit Screen(Form host, EnumFunctionUIType function, string station, int cars)
        {
            StaticDatas.InputStationId = station;
            UCInTransit screen = (UCInTransit)WorkForm.contentUIs[function]();
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            // The wait also needs groupDetailPanel visible, so the detail panel is shown before
            // the tests read taskGrid.
            WaitFor(() => Field<FlowLayoutPanel>(screen, "groupFlowPanel").Controls.Count == cars && Field<XColorPanel>(screen, "groupDetailPanel").Visible);
            Assert.Equal(cars, Field<FlowLayoutPanel>(screen, "groupFlowPanel").Controls.Count);
            return screen;
        }

        [Fact]
        public void ArrivalPlatformConfirmsTheSeededCarsArrivalAndTheCarLeavesTheList()
        {
            using (Form host = new Form { Width = 1100, Height = 600 })
            {
                // Station 10 already holds one car in transit, 沪B23456 with note SH-L01, which
                // this test does not create.
                UCInTransit screen = Screen(host, EnumFunctionUIType.WorkCenter_ArrivalPlatform_InTransit, "10", 1);
                FlowLayoutPanel cars = Field<FlowLayoutPanel>(screen, "groupFlowPanel");
                XDataGridViewBase notes = Field<XDataGridViewBase>(screen, "taskGrid");
                XShadowButton confirm = Field<XShadowButton>(screen, "processButton");
                Assert.Equal("沪B23456", ((BatchLoadingDTO)cars.Controls[0].Tag).VehicleNumber);
                // Single fails the test if the car's grid shows anything but exactly one note.
                Assert.Equal("SH-L01", notes.Rows.Cast<DataGridViewRow>().Single().Cells[Field<DataGridViewColumn>(screen, "linkColumn1").Index].Value);

                // nothing ticked: the confirm button stays off
                Assert.False(confirm.Enabled);

                // Clicking the checkbox column on row 0 ticks the note, and that alone is what
                // enables processButton.
                Call(screen, "TaskGrid_CellContentClick", notes, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(screen, "checkBoxColumn1").Index, 0));
                Assert.True(confirm.Enabled);
                Call(screen, "ProcessButton_Click", confirm, System.EventArgs.Empty);
                // Confirming removes the car from the list; with no car left the empty title is
                // shown.
                WaitFor(() => cars.Controls.Count == 0);
                Assert.Empty(cars.Controls);
                Assert.True(Field<Label>(screen, "emptyTitleLabel").Visible);
                // The server's loading note LN-SH01 now has a ConfirmArrivalTime, so the
                // confirmation reached the server and not only the screen.
                Assert.NotNull(((LoadingNoteDTO)Dispatch(EnumUIDataType.GetLoadingNote, "LN-SH01").ContactObj).ConfirmArrivalTime);
            }
        }

        [Fact]
        public void DeliveryPlatformListsTheCarsAndOutsourcingNotesLeavingTheStationAndShowsANotesConsignments()
        {
            // IT3 leaves itC for itD and IT4 comes the other way, so itC has one car leaving and
            // one arriving; the delivery list at itC must show only the leaving one.
            LoadingNoteDTO leaving = Departed("IT3", "itC", "itD", "皖A10003");
            // This outsourcing note has no details and still appears on the second tab below.
            OutsourcingNoteDTO outsourcing = new OutsourcingNoteDTO { CompanyUserId = 1, OutsourcingNoteNumber = "ITO1", StationId = "itC", CarrierPartnerName = "carrier IT", OutsourcingNoteState = ((int)StateEnum.OutsourcingNoteState.HasOutsourced).ToString() };
            Assert.Equal(200, Dispatch(EnumUIDataType.AddOutsourcingNote, new object[] { outsourcing, 1 }).Resut);
            Departed("IT4", "itD", "itC", "皖A10004");
            using (Form host = new Form { Width = 1100, Height = 600 })
            {
                UCInTransit screen = Screen(host, EnumFunctionUIType.WorkCenter_DeliveryPlatform_InTransit, "itC", 1);
                Assert.Equal("皖A10003", ((BatchLoadingDTO)Field<FlowLayoutPanel>(screen, "groupFlowPanel").Controls[0].Tag).VehicleNumber);
                // the delivery platform confirms no arrival
                Assert.False(Field<XColorPanel>(screen, "bottomPanel").Visible);

                // Passing null as the sender shows that the handler's link-column path needs only
                // the event args; it opens taskDetailPanel for row 0.
                Call(screen, "TaskGrid_CellContentClick", null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(screen, "linkColumn1").Index, 0));
                Assert.True(Field<XColorPanel>(screen, "taskDetailPanel").Visible);
                Assert.Equal(leaving.LoadingNoteNumber, Field<Label>(screen, "detailLabel21").Text);
                Assert.Equal("IT3", Field<Label>(screen, "orderLabel").Text);
                // detailList holds a single control, matching the loading note's single waybill
                // IT3.
                Assert.Single(Field<UCDGVList>(screen, "detailList").GetControls());

                // the second tab: the outsourcing note sent off from the station
                Call(screen, "TabLabel_Click", Field<ClickChangedLabel>(screen, "secondTabLabel"), System.EventArgs.Empty);
                // Switching tabs refills groupFlowPanel with outsourcing notes, whose Tag is a
                // BatchOutsourcingDTO rather than a BatchLoadingDTO.
                Assert.Equal("carrier IT", ((BatchOutsourcingDTO)Field<FlowLayoutPanel>(screen, "groupFlowPanel").Controls.Cast<Control>().Single().Tag).CarrierPartnerName);
                Assert.Equal("ITO1", Field<XDataGridViewBase>(screen, "taskGrid").Rows[0].Cells[Field<DataGridViewColumn>(screen, "linkColumn1").Index].Value);
            }
        }
    }
}
