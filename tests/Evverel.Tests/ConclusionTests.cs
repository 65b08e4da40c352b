/*
 * Drives the settlement screens end to end: the submit dialog for loading records, and the
 * conclusion screen that WorkForm builds, with its tabs, fee cells and the dialogs those cells
 * open. Each test signs in as its own station and seeds notes numbered after that station into
 * StubServer.Server.Data. All tests in the collection share that store, so results are found by
 * filtering or by skipping what was already there. Modal dialogs are answered by a timer that is
 * started before the click that opens them. Rows that load in the background are awaited with
 * WaitFor before any assert, and results are checked both in the grid and in the stored DTOs.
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
    /// <summary>Settlement: the station conclusion submit dialog, and the conclusion screen with its dialogs.</summary>
    [Collection("Server")]
    public class ConclusionTests
    {
        /// <summary>
        /// Sets the static session values that the screens and dialogs read. The submit test checks
        /// that StationId and StaffId reach the stored records from here. Each test passes a
        /// different station, so its seeded rows do not show up in another test's lists.
        /// </summary>
        private static void SignIn(string station)
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = station;
            StaticDatas.InputStationName = "station " + station;
            StaticDatas.StaffId = "1001";
            StaticDatas.StaffName = "staff 1001";
        }

        [Fact]
        public void ConclusionOfDeliveryFeeSubmitsEveryRecordStampedWithStationAndStaff()
        {
            SignIn("22");
            // The shared store keeps rows from earlier tests, so the count is taken first and only
            // rows appended after it are checked.
            int before = StubServer.Server.Data.StationConcludeLoadings.Count;
            List<StationConcludeLoadingDTO> records = new List<StationConcludeLoadingDTO>
            {
                new StationConcludeLoadingDTO { LoadingNoteNumber = "L-22-1", TotalVehicleFee = 100 },
                new StationConcludeLoadingDTO { LoadingNoteNumber = "L-22-2", TotalVehicleFee = 200 },
            };
            using (ConclusionOfDeliveryFeeContrnsForm form = new ConclusionOfDeliveryFeeContrnsForm("title", StateEnum.CheckType.Pickup, records))
            {
                form.Show();
                // The StationConclude grid shows exactly the two records passed to the constructor
                // before anything is submitted.
                Assert.Equal(2, Field<XDataGridViewBase>(form, "StationConclude").Rows.Count);
                // The confirm handler is invoked directly. DialogResult is waited for rather than
                // asserted at once, because it only turns Yes once the submit has finished.
                Call(form, "btnSure_Click", null, EventArgs.Empty);
                WaitFor(() => form.DialogResult == DialogResult.Yes);
                Assert.Equal(DialogResult.Yes, form.DialogResult);
            }
            List<StationConcludeLoadingDTO> saved = StubServer.Server.Data.StationConcludeLoadings.Skip(before).ToList();
            // Stored order is not relied on, so the note numbers are sorted before they are
            // compared.
            Assert.Equal(new[] { "L-22-1", "L-22-2" }, saved.Select(s => s.LoadingNoteNumber).OrderBy(n => n));
            Assert.All(saved, s => Assert.Equal("22", s.StationId));
            Assert.All(saved, s => Assert.Equal("1001", s.StaffId));
            // The DTOs went in without ids, so a non-null StationConcludeLoadingId shows that the
            // saved copies were given one.
            Assert.All(saved, s => Assert.NotNull(s.StationConcludeLoadingId));
        }

        /// <summary>Opens the conclusion screen as WorkForm does and waits for the first kind's rows.</summary>
        private static Control OpenConclusionScreen(Form host)
        {
            // The screen comes from the same factory table WorkForm uses, keyed by the function
            // type, and is hosted in a shown form before anything waits on it.
            Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_FinancialManage_SubmitConclusion]();
            host.Controls.Add(screen);
            host.Show();
            // The wait needs at least one row of the first kind, so callers seed a consignment
            // note before calling. The handling-fee test builds the screen itself because its
            // station has no such note.
            WaitFor(() => Field<XDataGridViewBase>(screen, "dgvList").Rows.Count > 0);
            return screen;
        }

        /// <summary>Answers the first dialog of type T that opens with the given action.</summary>
        private static Timer Answer<T>(Action<T> action) where T : Form
        {
            // This is a Windows Forms timer, so its ticks run on the UI message loop. Starting it
            // before the click lets it answer a dialog while that click is still blocked showing
            // the dialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // A dialog that exists but is not yet shown is skipped until a later tick.
                if (dialog != null && dialog.Visible)
                {
                    // Stopping before acting means each call answers one dialog, once.
                    timer.Stop();
                    action(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Both times are now, so the note falls in the current month the screen queries. The
        /// station is also the delivery station, so the note can be listed on both the pick-up and
        /// the delivery-fee tabs. The lock is the same one the other seeding here takes on the
        /// shared data.
        /// </summary>
        private static void StoreConsignment(string number, string station, decimal pickUpPay, decimal serviceCharge)
        {
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.ConsignmentNotes.Add(new ConsignmentNoteDTO { ConsignmentNoteId = number, ConsignmentNoteNumber = number, CompanyUserId = 1, StationId = station, InputTime = DateTime.Now, PickUpPay = pickUpPay, DeliveryStationId = station, DeliveryTime = DateTime.Now, PayServiceCharge = serviceCharge });
            }
        }

        [Fact]
        public void SubmitConclusionListsTheMonthsConsignmentFeesAndConcludesANote()
        {
            SignIn("25");
            StoreConsignment("SC-25-1", "25", 11, 0);
            StoreConsignment("SC-25-2", "25", 22, 0);
            // This note belongs to station 99 and must not appear on station 25's list.
            StoreConsignment("SC-99-1", "99", 33, 0);
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenConclusionScreen(host);
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvList");
                DataGridViewColumn number = Field<DataGridViewColumn>(screen, "col07"), pickUp = Field<DataGridViewColumn>(screen, "col13"), conclusion = Field<DataGridViewColumn>(screen, "col64");
                // the station's notes of the month, with their pick-up fees and the total under the grid
                Assert.Equal(new[] { "SC-25-1", "SC-25-2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[number.Index].Value).OrderBy(n => n));
                // Pick-up fees of the two station-25 notes: 11 + 22 = 33. Station 99's 33 is
                // excluded.
                Assert.Equal(33m, grid.Rows.Cast<DataGridViewRow>().Sum(r => (decimal)r.Cells[pickUp.Index].Value));
                // One of the five total labels must read exactly "33". Which label carries it is
                // not fixed here.
                Assert.Contains("33", new[] { Field<Label>(screen, "lblSum1").Text, Field<Label>(screen, "lblSum2").Text, Field<Label>(screen, "lblSum3").Text, Field<Label>(screen, "lblSum4").Text, Field<Label>(screen, "lblSum5").Text });

                // The row is found by note number, not by position, since the grid's order is not
                // asserted.
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[number.Index].Value == "SC-25-1").Index;
                // The answering timer is armed before the click, because the click only returns
                // once the confirm dialog is closed.
                Answer<ConclusionOfConsignmentForm>(form => Call(form, "btnSure_Click", null, EventArgs.Empty));
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(conclusion.Index, row));
                // once concluded, the row's conclusion cell is text: a second click opens nothing
                Assert.IsType<DataGridViewTextBoxCell>(grid.Rows[row].Cells[conclusion.Index]);
            }
            // Exactly one conclusion exists for SC-25-1, so the second click path opened nothing
            // more.
            StationConcludeConsignmentDTO stored = Assert.Single(StubServer.Server.Data.StationConcludeConsignments, c => c.ConsignmentNoteNumber == "SC-25-1");
            Assert.Equal("25", stored.StationId);
            Assert.Equal(11m, stored.ConsignmentPickUpPay);
            // The note points back to its conclusion through ConcludeReceiveId.
            Assert.Equal(stored.StationConcludeConsignmentId, StubServer.Server.Data.ConsignmentNotes.Single(n => n.ConsignmentNoteNumber == "SC-25-1").ConcludeReceiveId);

            // on the next query the concluded note comes back with its conclusion time
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenConclusionScreen(host);
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvList");
                DataGridViewColumn number = Field<DataGridViewColumn>(screen, "col07"), conclusion = Field<DataGridViewColumn>(screen, "col64");
                // SC-25-1 is the only row whose conclusion cell is text. SC-25-2 is still open.
                Assert.Equal(new[] { "SC-25-1" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[conclusion.Index] is DataGridViewTextBoxCell).Select(r => (string)r.Cells[number.Index].Value));
            }
        }

        [Fact]
        public void DeliveryFeeTabConcludesTheDeliveredNotesServiceCharge()
        {
            SignIn("26");
            // These notes carry no pick-up pay, only service charges of 8 and 9.
            StoreConsignment("SC-26-1", "26", 0, 8);
            StoreConsignment("SC-26-2", "26", 0, 9);
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenConclusionScreen(host);
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvList");
                // The first tab has already filled the grid. Clearing it keeps the wait below from
                // passing on rows left over from that tab.
                grid.Rows.Clear();
                Field<ClickChangedLabel>(screen, "lblTab7").PerformClick();
                WaitFor(() => grid.Rows.Count == 2);
                DataGridViewColumn number = Field<DataGridViewColumn>(screen, "col07"), fee = Field<DataGridViewColumn>(screen, "col63"), conclusion = Field<DataGridViewColumn>(screen, "col64");
                Assert.True(fee.Visible);
                // Service charges 8 + 9 = 17 in the col63 fee column.
                Assert.Equal(17m, grid.Rows.Cast<DataGridViewRow>().Sum(r => (decimal)r.Cells[fee.Index].Value));

                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[number.Index].Value == "SC-26-2").Index;
                Answer<ConclusionOfDeliveryFeeForm>(form => Call(form, "btnSure_Click", null, EventArgs.Empty));
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(conclusion.Index, row));
            }
            StationConcludeConsignmentDTO stored = Assert.Single(StubServer.Server.Data.StationConcludeConsignments, c => c.ConsignmentNoteNumber == "SC-26-2");
            // The conclusion type is stored as the enum's integer written as a string.
            Assert.Equal(((int)StateEnum.StationConcludeType.ConsignmentDelivery).ToString(), stored.StationConcludeType);
            Assert.Equal(9m, stored.ServiceChargePaid);
            // A delivery conclusion is linked through ConcludeDeliveryId, not ConcludeReceiveId.
            Assert.Equal(stored.StationConcludeConsignmentId, StubServer.Server.Data.ConsignmentNotes.Single(n => n.ConsignmentNoteNumber == "SC-26-2").ConcludeDeliveryId);
        }

        [Fact]
        public void CashSupplementStoresTheAmountAddsItToTheRowAndRefusesAnEmptyEntry()
        {
            SignIn("27");
            StoreConsignment("SC-27-1", "27", 5, 0);
            StoreConsignment("SC-27-2", "27", 6, 0);
            // The count is taken first so the refused entry can be shown to have stored nothing.
            int before = StubServer.Server.Data.StationAdjustments.Count;
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenConclusionScreen(host);
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvList");
                DataGridViewColumn number = Field<DataGridViewColumn>(screen, "col07"), supplement = Field<DataGridViewColumn>(screen, "col65"), supplementFee = Field<DataGridViewColumn>(screen, "col14");
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[number.Index].Value == "SC-27-1").Index;
                // This flag is set inside the dialog's answer and checked once the click has
                // returned.
                bool refused = false;
                Answer<CashSupplementOfNoteForm>(form =>
                {
                    // nothing typed: the dialog stays open and stores nothing
                    Call(form, "btnSure_Click", null, EventArgs.Empty);
                    // After the empty confirm, the dialog is still visible and has no result.
                    refused = form.Visible && form.DialogResult == DialogResult.None;
                    // The amount goes in the first of the dialog's fee boxes.
                    Field<XTextBox[]>(form, "txtFees")[0].Text = "12.5";
                    Call(form, "btnSure_Click", null, EventArgs.Empty);
                });
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(supplement.Index, row));
                Assert.True(refused);
                // The row's col14 cell shows the new amount at once, without a new query.
                Assert.Equal(12.5m, grid.Rows[row].Cells[supplementFee.Index].Value);

                // asked for again, the list brings the stored supplement back on the note's row
                grid.Rows.Clear();
                Field<XShadowButton>(screen, "btnQuery").PerformClick();
                WaitFor(() => grid.Rows.Count == 2);
                Assert.Equal(12.5m, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[number.Index].Value == "SC-27-1").Cells[supplementFee.Index].Value);
            }
            // Exactly one new adjustment exists, which is the 12.5 one. The empty attempt added
            // none.
            StationAdjustmentDataDTO stored = Assert.Single(StubServer.Server.Data.StationAdjustments.Skip(before));
            Assert.Equal("SC-27-1", stored.NoteNumber);
            Assert.Equal(12.5m, stored.AdjustmentAmount);
            Assert.Equal("27", stored.StationId);
            // recorded under the statistic the supplement column's fee detail asks for
            Assert.Equal(((int)StateEnum.StatisticType.异常_异常处理补录运费).ToString(), stored.StatisticType);
        }

        [Fact]
        public void HandlingFeesFollowTheDepartureOptionAndAreConcludedApartFromTheLoading()
        {
            SignIn("28");
            lock (StubServer.Server.Data)
            {
                // LH-28-1 departs from station 28 with a departure handling fee of 12.
                StubServer.Server.Data.LoadingNotes.Add(new LoadingNoteDTO { LoadingNoteId = "LH-28-1", LoadingNoteNumber = "LH-28-1", CompanyUserId = 1, StationId = "28", DepartureTime = DateTime.Now, DepartureHandlingFee = 12, ArrivalStationId = "29" });
                // LH-28-2 comes from 29 and arrives at 28 with an arrival handling fee of 5.
                StubServer.Server.Data.LoadingNotes.Add(new LoadingNoteDTO { LoadingNoteId = "LH-28-2", LoadingNoteNumber = "LH-28-2", CompanyUserId = 1, StationId = "29", ArrivalStationId = "28", ArrivalDate = DateTime.Now, ArrivalHandlingFee = 5 });
            }
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                // Built directly rather than through OpenConclusionScreen, whose wait would not
                // end because station 28 has no consignment note.
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_FinancialManage_SubmitConclusion]();
                host.Controls.Add(screen);
                host.Show();
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvList");
                DataGridViewColumn number = Field<DataGridViewColumn>(screen, "col07"), fee = Field<DataGridViewColumn>(screen, "col53"), conclusion = Field<DataGridViewColumn>(screen, "col64");
                // Each row is read as "number=fee" so that a whole tab's contents compare in one
                // array.
                Func<string[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[number.Index].Value + "=" + r.Cells[fee.Index].Value).ToArray();
                // the arrival option is the default: the handling fee of the note that arrived here
                Field<ClickChangedLabel>(screen, "lblTab6").PerformClick();
                WaitFor(() => rows().SequenceEqual(new[] { "LH-28-2=5" }));
                Assert.Equal(new[] { "LH-28-2=5" }, rows());
                // Switching to the departure option reloads the tab with the note that left this
                // station.
                Field<XRadioButton>(screen, "rdoOption2").Checked = true;
                WaitFor(() => rows().SequenceEqual(new[] { "LH-28-1=12" }));
                Assert.Equal(new[] { "LH-28-1=12" }, rows());

                Answer<ConclusionOfHandlingFeeForm>(form => Call(form, "btnSure_Click", null, EventArgs.Empty));
                // Row 0 is the only row on the departure option.
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(conclusion.Index, 0));
                StationConcludeLoadingDTO stored = Assert.Single(StubServer.Server.Data.StationConcludeLoadings, c => c.LoadingNoteNumber == "LH-28-1");
                Assert.Equal(((int)StateEnum.StationConcludeType.DepartureHandling).ToString(), stored.StationConcludeType);
                LoadingNoteDTO note = StubServer.Server.Data.LoadingNotes.Single(n => n.LoadingNoteNumber == "LH-28-1");
                Assert.Equal(stored.StationConcludeLoadingId, note.ConcludeDepartureHandlingId);
                // Only the handling fee is concluded. The loading's own ConcludeDepartureId stays
                // unset.
                Assert.Null(note.ConcludeDepartureId);

                // queried again, the handling fee shows concluded while the loading itself is still open
                Field<XShadowButton>(screen, "btnQuery").PerformClick();
                // Waiting for the text cell makes sure the grid holds the new query's row, not the
                // old one.
                WaitFor(() => grid.Rows.Count == 1 && grid.Rows[0].Cells[conclusion.Index] is DataGridViewTextBoxCell);
                Assert.IsType<DataGridViewTextBoxCell>(grid.Rows[0].Cells[conclusion.Index]);
                Field<ClickChangedLabel>(screen, "lblTab4").PerformClick();
                WaitFor(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[number.Index].Value == "LH-28-1");
                // On lblTab4 the same note's conclusion cell is still an image cell, because its
                // own conclusion is still open.
                Assert.IsType<DataGridViewImageCell>(grid.Rows[0].Cells[conclusion.Index]);
            }
        }

        [Fact]
        public void AFeeCellOpensTheNotesAdjustmentsOfThatStatisticOnly()
        {
            SignIn("30");
            StoreConsignment("SC-30-1", "30", 5, 0);
            // Both values are enums written as their integers, as the store keeps them.
            string supplement = ((int)StateEnum.StatisticType.异常_异常处理补录运费).ToString(), pickUp = ((int)StateEnum.NoteNumberType.提货).ToString();
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.StationAdjustments.Add(new StationAdjustmentDataDTO { StationAdjustmentDataId = "AD-30-1", CompanyUserId = 1, StationId = "30", NoteNumber = "SC-30-1", NoteNumberType = pickUp, StatisticType = supplement, AdjustmentAmount = 4 });
                // Same note and type but a different statistic, so the detail dialog must leave
                // this one out.
                StubServer.Server.Data.StationAdjustments.Add(new StationAdjustmentDataDTO { StationAdjustmentDataId = "AD-30-2", CompanyUserId = 1, StationId = "30", NoteNumber = "SC-30-1", NoteNumberType = pickUp, StatisticType = "other", AdjustmentAmount = 6 });
            }
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenConclusionScreen(host);
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvList");
                List<StationAdjustmentDataDTO> shown = null;
                Answer<DetailFeeForm>(form =>
                {
                    XDataGridViewBase fees = Field<XDataGridViewBase>(form, "dgvFee");
                    // The fee list is filled after the dialog opens, so it is waited for before it
                    // is read.
                    WaitFor(() => fees.DataSource != null);
                    shown = fees.DataSource as List<StationAdjustmentDataDTO>;
                    // Closing the dialog lets the click below return.
                    form.Close();
                });
                // Row 0 is SC-30-1, the station's only note. The click lands on the col14 fee
                // cell.
                Call(screen, "dataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(screen, "col14").Index, 0));
                Assert.Equal(new[] { "AD-30-1" }, shown.Select(a => a.StationAdjustmentDataId));
            }
        }
    }
}
