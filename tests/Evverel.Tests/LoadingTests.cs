/*
 * Tests UCLoadingGoods, the loading screen that WorkForm builds for the delivery platform, by
 * dragging stock onto a searched car and double-clicking loaded notes back into stock. StationNote
 * stores the stock, and LoadingScreen hosts the screen, waits for the stock grid and searches the
 * plate. DragOntoCar replays the mouse-down, move and up, in that order, that the screen's drag
 * handlers act on. Results are checked on the two grids and the totals labels and, through
 * Dispatch, on the server's loading notes; NewLoading and Loaded let a test act as a second client
 * that loads a note first, so that the screen's own load is refused.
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
    /// <summary>The loading screen (UCLoadingGoods) as WorkForm opens it, through the stand-in server.</summary>
    [Collection("Server")]
    public class LoadingTests
    {
        private static LoadingNoteDTO NewLoading(string station)
        {
            // The new note has only an arrival station; out value 1 is its number, and the note
            // fetched with it (out value 2) carries the LoadingNoteId that loading needs.
            string number = (string)Out(Dispatch(EnumUIDataType.AddLoadingNote, new object[] { new LoadingNoteDTO { CompanyUserId = 1, ArrivalStationId = station }, 0 }), 1);
            return (LoadingNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedLoadingNote, new object[] { number, "s1", "A", (short)1 }), 2);
        }

        private static int Loaded(string loadingId, string noteId, int quantity)
        {
            List<ConsignmentNoteSplitRecordDTO> part = new List<ConsignmentNoteSplitRecordDTO> { new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = noteId, Quantity = quantity } };
            // Returns the server's reply code instead of asserting it, so the caller checks it
            // against 200.
            return Dispatch(EnumUIDataType.LoadingNoteL2R, new object[] { loadingId, part, "s1", "A", 1, 1 }).Resut;
        }

        private static void StationNote(string station, string number, int quantity)
        {
            // TotalFreightFee is ten per piece, so LC1 with 3 pieces carries 30 and LC2 with 4
            // carries 40.
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, StationId = station, ConsignmentNoteNumber = number, TotalQuantity = quantity, TotalWeight = 10, TotalFreightFee = quantity * 10 }, "1", 1, "", "", 0 }).Resut);
        }

        /// <summary>The loading screen as WorkForm opens it, at the station, with its stock listed and the car searched.</summary>
        private static UCLoadingGoods LoadingScreen(Form host, string station, int stock, string plate)
        {
            // The statics are set before the screen is built, and the wait then expects exactly
            // stock rows in the pending grid.
            StaticDatas.InputStationId = station;
            StaticDatas.CompanyUserId = 1;
            StaticDatas.StaffId = "s1";
            UCLoadingGoods screen = (UCLoadingGoods)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_LoadingCar]();
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            WaitFor(() => Field<XDataGridViewBase>(screen, "gridCtrlPendingLoading").Rows.Count == stock);
            Field<SearchTextBoxDropDown>(screen, "tb_VehicleNumber").Text = plate;
            Call(screen, "btnSearchVehicle_Click", null, System.EventArgs.Empty);
            // The tests drag only after this label shows the searched plate.
            WaitFor(() => Field<LinkLabel>(screen, "VehicleNumberForTheTime").Text == plate);
            Assert.Equal(plate, Field<LinkLabel>(screen, "VehicleNumberForTheTime").Text);
            return screen;
        }

        /// <summary>Drags the selected stock rows and lets go over the car's list.</summary>
        private static void DragOntoCar(UCLoadingGoods screen)
        {
            XDataGridViewBase pending = Field<XDataGridViewBase>(screen, "gridCtrlPendingLoading");
            // The drop point is 30,30 inside the loaded grid, turned into screen coordinates and
            // then into the pending grid's, because the move and up events are raised on the
            // pending grid as in a real drag.
            System.Drawing.Point over = pending.PointToClient(Field<XDataGridViewBase>(screen, "gridCtrlHaveLoading").PointToScreen(new System.Drawing.Point(30, 30)));
            // Mouse-down on cell 0,0 starts the drag, and the move and release over the loaded
            // grid then drop every selected row.
            Call(screen, "gridCtrlPendingLoading_CellMouseDown", pending, new DataGridViewCellMouseEventArgs(0, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Call(screen, "MoveVehicle_MouseMove", pending, new MouseEventArgs(MouseButtons.Left, 0, over.X, over.Y, 0));
            Call(screen, "MoveVehicle_MouseUp", pending, new MouseEventArgs(MouseButtons.Left, 1, over.X, over.Y, 0));
        }

        [Fact]
        public void LoadingScreenPutsTheDraggedNotesOnTheSearchedCarsNewLoadingNoteAndADoubleClickedOneBack()
        {
            StationNote("lc16", "LC1", 3);
            StationNote("lc16", "LC2", 4);
            using (Form host = new Form { Width = 1200, Height = 700 })
            {
                UCLoadingGoods screen = LoadingScreen(host, "lc16", 2, "皖A16001");
                XDataGridViewBase pending = Field<XDataGridViewBase>(screen, "gridCtrlPendingLoading");
                XDataGridViewBase loaded = Field<XDataGridViewBase>(screen, "gridCtrlHaveLoading");

                // no plate typed: a tip, and no second loading note
                Field<SearchTextBoxDropDown>(screen, "tb_VehicleNumber").Text = "";
                // NmNcV129HeN is the tooltip in which the screen shows its messages; the refusal
                // test reads it too.
                Call(screen, "btnSearchVehicle_Click", null, System.EventArgs.Empty);
                Assert.Equal("请输入车牌号", Field<XToolTip>(screen, "NmNcV129HeN").Text);

                pending.SelectAll();
                DragOntoCar(screen);
                WaitFor(() => loaded.Rows.Count == 2 && pending.Rows.Count == 0);

                List<BatchLoadingDTO> cars = (List<BatchLoadingDTO>)Dispatch(EnumUIDataType.GetLoadingNoteListByBatchLoading, new object[] { "lc16", "", "", null, null, null, 1 }).ContactObj;
                // Single on both lists checks that the station has one car with one loading note
                // after the empty search and the drag.
                LoadingNoteDTO note = cars.Single().LoadingNoteList.Single();
                Assert.Equal("皖A16001", note.VehicleNumber);
                Assert.Equal(new[] { "LC1", "LC2" }, note.LoadingNoteDetailList.Select(d => d.ConsignmentNoteNumber).OrderBy(n => n));
                // 3 + 4 = 7 pieces on the note, and the freight label shows 30 + 40 = 70.
                Assert.Equal(7, note.TotalQuantity);
                Assert.Equal("70", Field<Label>(screen, "lbl_PaymentToDwellingValue").Text);

                // a double-clicked note goes back into stock and the car's totals follow
                int row = loaded.Rows.Cast<DataGridViewRow>().Single(r => ((LoadingNoteDetailDTO)r.DataBoundItem).ConsignmentNoteNumber == "LC1").Index;
                // The row is found by note number, so the test does not rely on the loaded grid's
                // order.
                Call(screen, "gridCtrlHaveLoading_CellDoubleClick", loaded, new DataGridViewCellEventArgs(0, row));
                WaitFor(() => loaded.Rows.Count == 1 && pending.Rows.Count == 1);
                Assert.Equal("LC1", ((ConsignmentNoteDTO)pending.Rows[0].DataBoundItem).ConsignmentNoteNumber);
                // With LC1 back in stock only LC2 remains: 4 pieces and 40 of freight.
                Assert.Equal("4", Field<Label>(screen, "lb_ReceiveValue").Text);
                Assert.Equal("40", Field<Label>(screen, "lbl_PaymentToDwellingValue").Text);
            }
        }

        [Fact]
        public void LoadingScreenKeepsTheStockWhenTheServerRefusesANoteAlreadyLoadedElsewhere()
        {
            StationNote("lc17", "LC3", 2);
            using (Form host = new Form { Width = 1200, Height = 700 })
            {
                UCLoadingGoods screen = LoadingScreen(host, "lc17", 1, "皖A17001");
                XDataGridViewBase pending = Field<XDataGridViewBase>(screen, "gridCtrlPendingLoading");

                // another client loads the note onto its own car first: nothing is left of it
                LoadingNoteDTO other = NewLoading("lc18");
                // The note id is read from the screen's own stock row, and the other loading note,
                // bound for lc18, takes both of LC3's pieces.
                string noteId = ((ConsignmentNoteDTO)pending.Rows[0].DataBoundItem).ConsignmentNoteId;
                Assert.Equal(200, Loaded(other.LoadingNoteId, noteId, 2));

                pending.SelectAll();
                DragOntoCar(screen);
                // The test waits until the tooltip field is set; its text must then carry the
                // server's 400 code.
                WaitFor(() => Field<XToolTip>(screen, "NmNcV129HeN") != null);
                Assert.Equal("装车失败（400）", Field<XToolTip>(screen, "NmNcV129HeN").Text);
                // The refused note is not added to the car's grid.
                Assert.Equal(0, Field<XDataGridViewBase>(screen, "gridCtrlHaveLoading").Rows.Count);
            }
        }
    }
}
