/*
 * Checks the delivery platform's outsourcing list screen and the reconsignment platform's goods
 * screen, both built by WorkForm.contentUIs. The data they show is stored first with Dispatch.
 * Helpers add outsourcing notes or waiting consignment notes for a station, and set the company
 * and station in StaticDatas before building a screen. Each screen is then hosted in a new Form.
 * Tests drive handlers by name with Call, wait with WaitFor while replies fill the grids, and
 * query the stored notes again to see what a save wrote. Every test disposes the host window in
 * finally, so a failed assertion still closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The delivery platform's outsourcing and reconsignment delivery list, as WorkForm joins it.</summary>
    [Collection("Server")]
    public class OutsourcingTests
    {
        private static void AddOutsourcingNote(string station, string number, string carrier, params string[] consignmentNoteNumbers)
        {
            // Stores a note in Received state with one detail row per waybill number given; with
            // no numbers it has an empty detail list.
            OutsourcingNoteDTO note = new OutsourcingNoteDTO { CompanyUserId = 1, OutsourcingNoteNumber = number, StationId = station, CarrierPartnerName = carrier, DepartureTime = DateTime.Now, OutsourcingNoteState = ((int)StateEnum.OutsourcingNoteState.Received).ToString(),
                OutsourcingNoteDetailList = new List<OutsourcingNoteDetailDTO>() };
            foreach (string consignmentNoteNumber in consignmentNoteNumbers)
            {
                note.OutsourcingNoteDetailList.Add(new OutsourcingNoteDetailDTO { ConsignmentNoteNumber = consignmentNoteNumber, StatusColor = "00000" });
            }
            Assert.Equal(200, Dispatch(EnumUIDataType.AddOutsourcingNote, new object[] { note, 1 }).Resut);
        }

        /// <summary>The screen WorkForm shows for the delivery platform's outsourcing function, shown and loaded.</summary>
        private static Form OpenScreen(string station)
        {
            // Set before the factory runs, so the screen is built for this company and station.
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = station;
            Form screen = (Form)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_Outsourcing]();
            Form host = new Form();
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            // The screen is returned, not its host; tests reach the host with FindForm to dispose
            // it.
            return screen;
        }

        private static DataGridView List(Form screen)
        {
            return Field<DataGridView>(screen, "dataGriView");
        }

        [Fact]
        public void ListsTheMonthsOutsourcingNotesAndSearchesByNumber()
        {
            AddOutsourcingNote("11", "OS-1", "carrier A", "C1", "C2");
            AddOutsourcingNote("11", "OS-2", "carrier B", "C3");
            Form screen = OpenScreen("11");
            try
            {
                // Station 11 holds two notes this month, and the first row is expected to be
                // carrier A's, so grid order matters here.
                WaitFor(() => List(screen).Rows.Count == 2);
                Assert.Equal(2, List(screen).Rows.Count);
                Assert.Equal("carrier A", List(screen).Rows[0].Cells["outsourceNoteCarrier"].Value);

                // search by the outsourcing note number, then by a waybill on the other note
                Field<XTextBoxDropDownList>(screen, "myDyTextBoxList").Text = "外发联运单号";
                // The search box and the search-type box are separate fields; the type must be set
                // before the search click.
                SearchTextBoxDropDown search = Field<SearchTextBoxDropDown>(screen, "searchtextbox");
                search.Text = "OS-2";
                // Runs the search for the current type and text.
                Call(screen, "pictureBox2_Click", null, EventArgs.Empty);
                WaitFor(() => List(screen).Rows.Count == 1);
                Assert.Equal("OS-2", Assert.Single((List<OutsourcingNoteDTO>)List(screen).DataSource).OutsourcingNoteNumber);

                Field<XTextBoxDropDownList>(screen, "myDyTextBoxList").Text = "快递单号";
                search.Text = "C2";
                Call(screen, "pictureBox2_Click", null, EventArgs.Empty);
                // After the earlier search the list also had one row, so a wait on the count would
                // pass before the new reply; the wait checks the note number instead.
                WaitFor(() => List(screen).DataSource is List<OutsourcingNoteDTO> && ((List<OutsourcingNoteDTO>)List(screen).DataSource)[0].OutsourcingNoteNumber == "OS-1");
                Assert.Equal("OS-1", Assert.Single((List<OutsourcingNoteDTO>)List(screen).DataSource).OutsourcingNoteNumber);

                // a number no note has leaves the list empty
                search.Text = "NO-SUCH";
                Call(screen, "pictureBox2_Click", null, EventArgs.Empty);
                // Waits until the grid's loading indicator is off, then expects no rows for a
                // number no note has.
                WaitFor(() => !Field<XDataGridViewBase>(screen, "dataGriView").IsShowLoading);
                Assert.Equal(0, List(screen).Rows.Count);
            }
            finally
            {
                screen.FindForm().Dispose();
            }
        }

        [Fact]
        public void OpeningANoteShowsItsWaybills()
        {
            AddOutsourcingNote("12", "OS-3", "carrier C", "C4", "C5");
            Form screen = OpenScreen("12");
            try
            {
                WaitFor(() => List(screen).Rows.Count > 0);
                DataGridView list = List(screen);
                // Stays -1 if no row holds OS-3, which the assertion then reports.
                int row = -1;
                foreach (DataGridViewRow r in list.Rows)
                {
                    if ("OS-3".Equals(r.Cells["outsourceNote"].Value)) row = r.Index;
                }
                Assert.True(row >= 0);
                // A click on the note-number cell opens that note's detail: two waybill rows, its
                // number and carrier in the labels, and the tab page shown.
                Call(screen, "dataGirdView_CellContentClick", list, new DataGridViewCellEventArgs(list.Columns["outsourceNote"].Index, row));
                DataGridView details = Field<DataGridView>(screen, "tableLayoutDataGridView");
                WaitFor(() => details.Rows.Count == 2);
                Assert.Equal(2, details.Rows.Count);
                Assert.Contains("OS-3", Field<Label>(screen, "lblOutsourcingNoteNumber").Text);
                Assert.Contains("carrier C", Field<Label>(screen, "lblCarrierPartnerName").Text);
                Assert.True(Field<Control>(screen, "tabPage1").Visible);
            }
            finally
            {
                screen.FindForm().Dispose();
            }
        }
        [Fact]
        public void ReconsignmentTabListsTheMonthsReconsignmentNotes()
        {
            foreach (string number in new[] { "RC1", "RC2" })
            {
                // A plain consignment note at station 10 is created first, because the
                // reconsignment call takes its ConsignmentNoteId.
                CMessage added = Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = "10", GoodsName = "parts", TotalQuantity = 2 }, "1", 1, "", "", 0 });
                string noteId = ((ConsignmentNoteDTO)Out(added, 1)).ConsignmentNoteId;
                CMessage loaded = Dispatch(EnumUIDataType.ReconsignmentNoteL2R2, new object[] { null, noteId, null, 1, "1001", "staff", "10", "station", new CompanyCarrierDTO { CarrierPartnerName = "carrier R" }, 1 });
                Assert.Equal(200, loaded.Resut);
            }
            Form screen = OpenScreen("10");
            try
            {
                // the first reply: the station's outsourcing notes, none here (the list shows empty)
                WaitFor(() => Field<List<OutsourcingNoteDTO>>(screen, "_outsourcingNoteList") != null);
                // Switches the list to reconsignment notes; the wait then checks for a change of
                // DataSource type, not of row count.
                Field<ClickChangedLabel>(screen, "rectType_RdbAll").PerformClick();
                WaitFor(() => List(screen).DataSource is List<ReconsignmentNoteDTO>);
                List<ReconsignmentNoteDTO> notes = Assert.IsType<List<ReconsignmentNoteDTO>>(List(screen).DataSource);
                // The expected order follows the reply's order, not a sort.
                Assert.Equal(new[] { "RC1", "RC2" }, notes.ConvertAll(n => n.ConsignmentNoteNumber).ToArray());
                Assert.Equal(2, List(screen).Rows.Count);
            }
            finally
            {
                screen.FindForm().Dispose();
            }
        }

        /// <summary>The reconsignment platform's screen as WorkForm joins it, shown at a station.</summary>
        private static UCOutsourcingGoods OpenGoodsScreen(string station)
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = station;
            UCOutsourcingGoods screen = (UCOutsourcingGoods)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_Reconsignment]();
            // Unlike the outsourcing screen, this one is not docked; the host gets a fixed size
            // instead.
            Form host = new Form { Size = new System.Drawing.Size(1100, 560) };
            host.Controls.Add(screen);
            host.Show();
            return screen;
        }

        private static void AddWaitingGoods(string station, string arrival, params string[] numbers)
        {
            foreach (string number in numbers)
            {
                // Waiting goods are notes in HasReceived state at the station, each with its
                // arrival station set.
                Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = station, ArrivalStationId = arrival, GoodsName = "parts", TotalQuantity = 2,
                    ConsignmentState = ((int)StateEnum.ConsignmentState.HasReceived).ToString() }, "1", 1, "", "", 0 }).Resut);
            }
        }

        private static void ChooseGoods(UCOutsourcingGoods screen, params string[] numbers)
        {
            DataGridView goods = Field<DataGridView>(screen, "dgvGoods");
            foreach (DataGridViewRow row in goods.Rows)
            {
                // Rows are matched by the bound note's number; rows not in the list are left
                // untouched.
                if (Array.IndexOf(numbers, ((ConsignmentNoteDTO)row.DataBoundItem).ConsignmentNoteNumber) >= 0)
                {
                    // Chooses a row through the screen's cell-click handler on column 0.
                    Call(screen, "dgvGoods_CellClick", goods, new DataGridViewCellEventArgs(0, row.Index));
                }
            }
        }

        [Fact]
        public void OutsourcesTheChosenWaitingGoodsToTheTypedCarrierAndDeparts()
        {
            AddWaitingGoods("12", "10", "OG-1", "OG-2", "OG-3");
            UCOutsourcingGoods screen = OpenGoodsScreen("12");
            try
            {
                DataGridView goods = Field<DataGridView>(screen, "dgvGoods");
                WaitFor(() => goods.Rows.Count == 3);
                Assert.Equal(3, goods.Rows.Count);
                ChooseGoods(screen, "OG-1", "OG-3");

                // no carrier typed: nothing is saved
                Func<List<OutsourcingNoteDTO>> notes = () => ((List<OutsourcingNoteDTO>)Dispatch(EnumUIDataType.GetOutsourcingNoteListByMonth, new object[] { "12", DateTime.Now.Year, DateTime.Now.Month, null, null, null, null, null, 1 }).ContactObj);
                int before = notes().Count;
                // With no carrier typed the save stores nothing, so the count stays the same.
                Call(screen, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(before, notes().Count);

                Field<AlphaBlendTextBox>(screen, "txtRow1Right").Text = "carrier O";
                Call(screen, "btnSave_Click", null, EventArgs.Empty);
                // The saved goods leave the waiting list, leaving only OG-2.
                WaitFor(() => goods.Rows.Count == 1);
                Assert.Equal("OG-2", ((ConsignmentNoteDTO)goods.Rows[0].DataBoundItem).ConsignmentNoteNumber);
                // Filtered by carrier, because station 12 also holds notes from the other test.
                OutsourcingNoteDTO note = Assert.Single(notes().FindAll(n => n.CarrierPartnerName == "carrier O"));
                Assert.Equal("carrier O", note.CarrierPartnerName);
                // The note takes its arrival station from the goods, "10" here.
                Assert.Equal("10", note.ArrivalStationId);
                Assert.Equal(((int)StateEnum.OutsourcingNoteState.HasOutsourced).ToString(), note.OutsourcingNoteState);
                Assert.Equal(new[] { "OG-1", "OG-3" }, note.OutsourcingNoteDetailList.ConvertAll(d => d.ConsignmentNoteNumber).OrderBy(n => n).ToArray());
            }
            finally
            {
                screen.FindForm().Dispose();
            }
        }

        [Fact]
        public void ReconsignsEachChosenWaybillToTheTypedCarrierThenDepartsTheLastNote()
        {
            AddWaitingGoods("11", "10", "RG-1", "RG-2");
            UCOutsourcingGoods screen = OpenGoodsScreen("11");
            try
            {
                DataGridView goods = Field<DataGridView>(screen, "dgvGoods");
                WaitFor(() => goods.Rows.Count == 2);
                // Kept so the wait can tell when the reconsignment tab has replaced the list,
                // since both lists hold two rows.
                object outsourcingGoods = goods.DataSource;
                Field<ClickChangedLabel>(screen, "lblTab3").PerformClick();
                WaitFor(() => goods.DataSource != outsourcingGoods && goods.Rows.Count == 2);
                ChooseGoods(screen, "RG-1", "RG-2");
                Field<AlphaBlendTextBox>(screen, "txtRow1Right").Text = "carrier R2";
                Call(screen, "btnSave_Click", null, EventArgs.Empty);
                UCDGVList items = Field<UCDGVList>(screen, "ucDgvList");
                // One reconsignment note is made per chosen waybill, so two items appear and the
                // goods list empties.
                WaitFor(() => items.GetControls().Count == 2 && goods.Rows.Count == 0);
                Assert.Equal(2, items.GetControls().Count);
                Assert.Equal(0, goods.Rows.Count);
                Func<List<ReconsignmentNoteDTO>> notes = () => (List<ReconsignmentNoteDTO>)Dispatch(EnumUIDataType.GetReconsignmentNoteListByMonth, new object[] { "11", DateTime.Now.Year, DateTime.Now.Month, null, "carrier R2", null, 1 }).ContactObj;
                // Each stored note's first detail names its waybill, one note each for RG-1 and
                // RG-2.
                Assert.Equal(new[] { "RG-1", "RG-2" }, notes().ConvertAll(n => n.ReconsignmentNoteDetailList[0].ConsignmentNoteNumber).OrderBy(n => n).ToArray());

                // direct departure departs the note of the last item
                string last = ((UCReconsignmentDetailItem)items.GetControls()[1]).ReconsignmentNoteDto.ReconsignmentNoteId;
                // With the confirm box checked, the next save departs a note and clears the item
                // list.
                Field<XCheckBox>(screen, "chkConfirm").Checked = true;
                Call(screen, "btnSave_Click", null, EventArgs.Empty);
                WaitFor(() => items.GetControls().Count == 0);
                string departed = ((int)StateEnum.ReconsignmentNoteState.HasCommissioned).ToString();
                // Only the last item's note reaches the departed state; the other keeps its
                // earlier state.
                Assert.Equal(new[] { last }, notes().FindAll(n => n.ReconsignmentNoteState == departed).ConvertAll(n => n.ReconsignmentNoteId).ToArray());
            }
            finally
            {
                screen.FindForm().Dispose();
            }
        }
    }
}
