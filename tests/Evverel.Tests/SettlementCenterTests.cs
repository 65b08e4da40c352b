/*
 * Settlement tests cover each financial-center tab of UCSubmitConclusionContrns. Each test signs
 * in as a company account with a number of its own, so the notes it seeds into StubServer data do
 * not show up in other tests' lists. It then opens the tab in a host form and waits for the list
 * and for the stateFlag field to clear. It ticks every row through the header check box handler
 * and submits. The confirm dialog is answered by an OnDialog timer while BtnSubmit_Click is still
 * running, and the stored conclusion records are checked afterward. Dispose restores the sign-in
 * fields captured when the instance was built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The financial center's settlement screen (UCSubmitConclusionContrns) as ManageForm opens it.</summary>
    [Collection("Server")]
    public class SettlementCenterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterward, so these capture
        /// the sign-in as it was before each test.
        /// </summary>
        private readonly int m_company = StaticDatas.CompanyUserId;
        private readonly string[] m_signedIn = { StaticDatas.InputStationId, StaticDatas.InputStationName, StaticDatas.StaffId, StaticDatas.StaffName };

        /// <summary>The other classes' tests find the sign-in as it was.</summary>
        public void Dispose()
        {
            StaticDatas.CompanyUserId = m_company;
            StaticDatas.InputStationId = m_signedIn[0];
            StaticDatas.InputStationName = m_signedIn[1];
            StaticDatas.StaffId = m_signedIn[2];
            StaticDatas.StaffName = m_signedIn[3];
        }

        /// <summary>A company account (no station, no staff) of a company of its own, with two stations' notes of this month.</summary>
        private static void SignInCompany(int company)
        {
            StaticDatas.CompanyUserId = company;
            // Blanking the station and staff fields leaves only the company id, so the screen runs
            // as a company account.
            StaticDatas.InputStationId = StaticDatas.InputStationName = StaticDatas.StaffId = StaticDatas.StaffName = "";
        }

        /// <summary>
        /// Builds the tab through its ManageForm factory and docks it to fill a shown 1000×600
        /// form. The caller disposes that form, which also disposes the screen.
        /// </summary>
        private static Form Open(EnumFunctionUIType type, out UCSubmitConclusionContrns screen)
        {
            screen = (UCSubmitConclusionContrns)ManageForm.contentUIs[type]();
            Form host = new Form { Size = new System.Drawing.Size(1000, 600) };
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            host.Show();
            return host;
        }

        /// <summary>Acts once on each dialog of type T as it opens (confirms or closes it).</summary>
        private static Timer OnDialog<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, including inside the message loop a dialog
            // runs while it is open.
            Timer timer = new Timer { Interval = 100 };
            System.Collections.Generic.HashSet<T> seen = new System.Collections.Generic.HashSet<T>();
            timer.Tick += delegate
            {
                // HashSet.Add returns false for a dialog seen before, so a dialog still open on
                // the next tick is not acted on again. ToList takes the snapshot before act,
                // because closing a form changes OpenForms.
                foreach (T dialog in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    act(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        private static void CheckAll(UCSubmitConclusionContrns screen)
        {
            // Calls the header check box handler with true, as a click that ticks the header box
            // would.
            Call(screen, "CheckboxHeader_OnCheckBoxClicked", null, new DataGridViewCheckboxHeaderEventArgs(true));
        }

        [Fact]
        public void ConsignmentTabListsTheCompanysStationsAndConcludesTheCheckedNotes()
        {
            // Company 2101 is used only here, so its list holds exactly the two notes seeded
            // below.
            SignInCompany(2101);
            DateTime input = DateTime.Today;
            lock (StubServer.Server.Data)
            {
                // The first note carries the consignee, pieces and weight that the confirm dialog
                // is checked for.
                StubServer.Server.Data.ConsignmentNotes.Add(new ConsignmentNoteDTO { ConsignmentNoteId = "CN-2101-1", ConsignmentNoteNumber = "C2101A", CompanyUserId = 2101, StationId = "10", StationName = "总站", InputTime = input, TotalPayment = 100, ConsigneeName = "ConsigneeC", TotalQuantity = 3, TotalWeight = 42.5m });
                StubServer.Server.Data.ConsignmentNotes.Add(new ConsignmentNoteDTO { ConsignmentNoteId = "CN-2101-2", ConsignmentNoteNumber = "C2101B", CompanyUserId = 2101, StationId = "11", StationName = "上海站", InputTime = DateTime.Now, TotalPayment = 250 });
            }
            UCSubmitConclusionContrns screen;
            using (Form host = Open(EnumFunctionUIType.Manager_FinancialCenter_ConsignmentConcluded, out screen))
            {
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvConclusion");
                // each note is a row and the blank row after it; the list is locked to this account
                WaitFor(() => grid.Rows.Count == 4 && !Field<bool>(screen, "stateFlag"));
                // Rows 0 and 2 are the notes, and rows 1 and 3 are their blank rows.
                Assert.Equal(new[] { "C2101A", "C2101B" }, new[] { grid.Rows[0], grid.Rows[2] }.Select(r => r.Cells["column1"].Value));
                CheckAll(screen);
                // Submit is enabled once rows are checked; in the test with nothing checked it
                // stays disabled.
                Assert.True(Field<XShadowButton>(screen, "btnSubmit").Enabled);

                object[] shown = null;
                Timer confirm = OnDialog<ConclusionOfDeliveryFeeContrnsForm>(d =>
                {
                    // Reads the consignee, date, pieces and weight from the first row of the
                    // dialog's grid, then confirms.
                    DataGridViewRow row = Field<XDataGridViewBase>(d, "StationConclude").Rows[0];
                    shown = new[] { row.Cells[1].Value, row.Cells[2].Value, row.Cells[4].Value, row.Cells[5].Value };
                    Call(d, "btnSure_Click", null, EventArgs.Empty);
                });
                Call(screen, "BtnSubmit_Click", null, EventArgs.Empty);
                // The dialog has already been handled by the time the submit handler returns, so
                // the timer can stop here.
                confirm.Stop();
                // the dialog showed the first note's consignee, consignment date, pieces and weight
                Assert.Equal(new object[] { "ConsigneeC", input, 3, 42.5m }, shown);
                StationConcludeConsignmentDTO[] saved = StubServer.Server.Data.StationConcludeConsignments.Where(c => c.ConsignmentNoteNumber.StartsWith("C2101")).ToArray();
                Assert.Equal(new[] { "C2101A", "C2101B" }, saved.Select(c => c.ConsignmentNoteNumber).OrderBy(n => n));
                // Type "1" is the consignment tab's kind of conclusion; the handling fee tab
                // stores "2".
                Assert.All(saved, c => Assert.Equal("1", c.StationConcludeType));

                // reloaded: the concluded notes show their time and can no longer be checked
                WaitFor(() => grid.Rows.Count == 4 && !(grid.Rows[0].Cells["column16"] is DataGridViewDisableCheckBoxCell));
                Assert.IsNotType<DataGridViewDisableCheckBoxCell>(grid.Rows[2].Cells["column16"]);
                Assert.NotNull(grid.Rows[0].Cells["column16"].Value);
                Assert.Equal(new[] { "C2101A", "C2101B" }, new[] { grid.Rows[0], grid.Rows[2] }.Select(r => r.Cells["column1"].Value));
            }
        }

        /// <summary>Opens the tab, sees the record listed, ticks the list with the header box and concludes it through the confirm dialog; the reloaded list shows the record concluded.</summary>
        private static void ConcludeTheListedRecord(EnumFunctionUIType tab, string number)
        {
            UCSubmitConclusionContrns screen;
            using (Form host = Open(tab, out screen))
            {
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvConclusion");
                // Finds the check cell of the row whose column1 holds the number, or null while
                // that row is not listed.
                Func<DataGridViewCell> check = () => grid.Rows.Cast<DataGridViewRow>().Where(r => number.Equals(r.Cells["column1"].Value)).Select(r => r.Cells["column16"]).FirstOrDefault();
                WaitFor(() => check() != null && !Field<bool>(screen, "stateFlag"));
                // Before concluding, the row shows a check box that can be ticked.
                Assert.IsType<DataGridViewDisableCheckBoxCell>(check());
                CheckAll(screen);
                // Every confirm dialog that opens during the submit is accepted.
                Timer confirm = OnDialog<ConclusionOfDeliveryFeeContrnsForm>(d => Call(d, "btnSure_Click", null, EventArgs.Empty));
                Call(screen, "BtnSubmit_Click", null, EventArgs.Empty);
                confirm.Stop();
                // reloaded: the record shows its conclusion time in place of its check box
                WaitFor(() => check() != null && check().Value is DateTime);
                Assert.IsType<DateTime>(check().Value);
            }
        }

        [Fact]
        public void CarTabConcludesTheDeparturesOfTheMonth()
        {
            SignInCompany(2102);
            lock (StubServer.Server.Data)
            {
                // Two departures are seeded: one this month and one two months back. Only the
                // first should be listed and concluded.
                StubServer.Server.Data.LoadingNotes.Add(new LoadingNoteDTO { LoadingNoteId = "LN-2102-1", LoadingNoteNumber = "L2102A", CompanyUserId = 2102, StationId = "10", DepartureTime = DateTime.Now, TotalVehicleFee = 300 });
                StubServer.Server.Data.LoadingNotes.Add(new LoadingNoteDTO { LoadingNoteId = "LN-2102-2", LoadingNoteNumber = "L2102B", CompanyUserId = 2102, StationId = "11", DepartureTime = DateTime.Now.AddMonths(-2), TotalVehicleFee = 400 });
            }
            ConcludeTheListedRecord(EnumFunctionUIType.Manager_FinancialCenter_CarConcluded, "L2102A");
            // Single proves the earlier departure was not concluded. The stored record keeps the
            // note's vehicle fee of 300.
            StationConcludeLoadingDTO saved = Assert.Single(StubServer.Server.Data.StationConcludeLoadings, c => c.LoadingNoteNumber.StartsWith("L2102"));
            Assert.Equal("L2102A", saved.LoadingNoteNumber);
            Assert.Equal(300m, saved.TotalVehicleFee);
        }

        [Fact]
        public void ReconsignmentTabConcludesTheReconsignmentsOfTheMonth()
        {
            SignInCompany(2106);
            lock (StubServer.Server.Data)
            {
                // The reconsignment is listed by C2106A, but its conclusion is stored under
                // R2106A.
                StubServer.Server.Data.ReconsignmentNotes.Add(new ReconsignmentNoteDTO { ReconsignmentNoteId = "RN-2106-1", ReconsignmentNoteNumber = "R2106A", ConsignmentNoteNumber = "C2106A", CompanyUserId = 2106, StationId = "10", DepartureTime = DateTime.Now });
            }
            // the tab lists a reconsignment under its consignment note's number
            ConcludeTheListedRecord(EnumFunctionUIType.Manager_FinancialCenter_ReConsignmentConcluded, "C2106A");
            Assert.Single(StubServer.Server.Data.StationConcludeReconsignments, c => c.ReconsignmentNoteNumber == "R2106A");
        }

        [Fact]
        public void OutsourcingTabConcludesTheOutsourcingsOfTheMonth()
        {
            SignInCompany(2107);
            lock (StubServer.Server.Data)
            {
                // The outsourcing note carries no company id. It is tied to company 2107 only
                // through this added station.
                StubServer.Server.Data.Stations.Add(new StationDTO { StationId = "2107", CompanyUserId = 2107, StationName = "2107" });
                StubServer.Server.Data.OutsourcingNotes.Add(new OutsourcingNoteDTO { OutsourcingNoteId = "ON-2107-1", OutsourcingNoteNumber = "O2107A", StationId = "2107", DepartureTime = DateTime.Now });
            }
            ConcludeTheListedRecord(EnumFunctionUIType.Manager_FinancialCenter_OutsourcingConcluded, "O2107A");
            Assert.Single(StubServer.Server.Data.StationConcludeOutsourcings, c => c.OutsourcingNoteNumber == "O2107A");
        }

        [Fact]
        public void HandlingFeeTabConcludesTheNotesDeliveredInTheMonth()
        {
            SignInCompany(2108);
            lock (StubServer.Server.Data)
            {
                // Entered last month but delivered now, the note is listed on the handling fee tab
                // for this month.
                StubServer.Server.Data.ConsignmentNotes.Add(new ConsignmentNoteDTO { ConsignmentNoteId = "CN-2108-1", ConsignmentNoteNumber = "C2108A", CompanyUserId = 2108, StationId = "11", InputTime = DateTime.Now.AddMonths(-1), DeliveryStationId = "10", DeliveryTime = DateTime.Now });
            }
            ConcludeTheListedRecord(EnumFunctionUIType.Manager_FinancialCenter_HandlingFeeConcluded, "C2108A");
            // concluded as a delivery, not as the receipt the consignment tab concludes
            Assert.Equal("2", Assert.Single(StubServer.Server.Data.StationConcludeConsignments, c => c.ConsignmentNoteNumber == "C2108A").StationConcludeType);
        }

        [Fact]
        public void PickUpFeeTabConcludesTheSettlementsOfTheMonth()
        {
            // the seed's settlement of the head station (company 1)
            SignInCompany(1);
            // ZZ-P01 is a settlement number from the server's seed data, not one added here.
            ConcludeTheListedRecord(EnumFunctionUIType.Manager_FinancialCenter_PickUpFeeConcluded, "ZZ-P01");
            Assert.Single(StubServer.Server.Data.StationConcludePickUps, c => c.PickUpSettlementNoteNumber == "ZZ-P01");
        }

        [Fact]
        public void NothingCheckedOpensNoDialog()
        {
            SignInCompany(2103);
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.ConsignmentNotes.Add(new ConsignmentNoteDTO { ConsignmentNoteId = "CN-2103-1", ConsignmentNoteNumber = "C2103A", CompanyUserId = 2103, StationId = "10", InputTime = DateTime.Now });
            }
            UCSubmitConclusionContrns screen;
            using (Form host = Open(EnumFunctionUIType.Manager_FinancialCenter_ConsignmentConcluded, out screen))
            {
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvConclusion");
                // One note gives two rows, its row and the blank row after it.
                WaitFor(() => grid.Rows.Count == 2 && !Field<bool>(screen, "stateFlag"));
                Assert.False(Field<XShadowButton>(screen, "btnSubmit").Enabled);
                int dialogs = 0;
                // Any confirm dialog that opens is counted and closed, so an unexpected one cannot
                // block the test.
                Timer count = OnDialog<ConclusionOfDeliveryFeeContrnsForm>(d => { dialogs++; d.Close(); });
                // The handler is called directly, bypassing the disabled button, and still opens
                // no dialog.
                Call(screen, "BtnSubmit_Click", null, EventArgs.Empty);
                count.Stop();
                Assert.Equal(0, dialogs);
            }
            Assert.DoesNotContain(StubServer.Server.Data.StationConcludeConsignments, c => c.ConsignmentNoteNumber == "C2103A");
        }

        [Fact]
        public void ClickingTheOpenTabAgainKeepsTheListLocked()
        {
            SignInCompany(2105);
            UCSubmitConclusionContrns screen;
            using (Form host = Open(EnumFunctionUIType.Manager_FinancialCenter_ConsignmentConcluded, out screen))
            {
                WaitFor(() => !Field<bool>(screen, "stateFlag"));
                // Clicking the tab that is already open reloads it. The test then waits for
                // stateFlag to clear again.
                Field<TabItemButton>(screen, "tabItemButton1").PerformClick();
                WaitFor(() => !Field<bool>(screen, "stateFlag"));
                Assert.False(Field<bool>(screen, "stateFlag"));
            }
        }

        [Fact]
        public void AListLockedByAnotherUserCannotBeConcluded()
        {
            SignInCompany(2104);
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.ConsignmentNotes.Add(new ConsignmentNoteDTO { ConsignmentNoteId = "CN-2104-1", ConsignmentNoteNumber = "C2104A", CompanyUserId = 2104, StationId = "10", InputTime = DateTime.Now });
            }
            // another user of the company holds the consignment settlement
            string resource = ((int)StateEnum.PermissionsResourceNumber.FinancialCenterConcludeConsignment).ToString();
            // Another staff, 9001 with the name "other", takes the lock on the consignment
            // conclusion resource for company 2104 before the screen opens.
            Assert.Equal(200, Dispatch(EnumUIDataType.GetResourcesOccupiedByPermissions, new object[] { 2104, "", resource, "", "9001", "other", (short)StateEnum.OccupiedType.Lock }).Resut);
            UCSubmitConclusionContrns screen;
            try
            {
            using (Form host = Open(EnumFunctionUIType.Manager_FinancialCenter_ConsignmentConcluded, out screen))
            {
                Label occupied = Field<Label>(screen, "label4");
                XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvConclusion");
                // The list still loads, and label4 becomes visible with the holder's name at the
                // start of its text.
                WaitFor(() => grid.Rows.Count == 2 && occupied.Visible);
                Assert.StartsWith("other", occupied.Text);
                CheckAll(screen);
                int tips = 0, dialogs = 0;
                // One tip form is expected and no confirm dialog. Both kinds are closed as they
                // appear, so neither blocks the submit.
                Timer close = OnDialog<OperateTipForm>(t => { tips++; t.Close(); });
                Timer count = OnDialog<ConclusionOfDeliveryFeeContrnsForm>(d => { dialogs++; d.Close(); });
                Call(screen, "BtnSubmit_Click", null, EventArgs.Empty);
                close.Stop();
                count.Stop();
                Assert.Equal(1, tips);
                Assert.Equal(0, dialogs);
            }
            }
            finally
            {
                // Releases the lock by the id the server stored for staff 9001. It runs in
                // finally, so the company's resource is free again even when an assertion fails.
                Dispatch(EnumUIDataType.DelOccupied, StubServer.Server.Data.Locks.Single(l => l.StaffId == "9001").ResourcesOccupiedId);
            }
            // No conclusion was stored for the locked list's note.
            Assert.DoesNotContain(StubServer.Server.Data.StationConcludeConsignments, c => c.ConsignmentNoteNumber == "C2104A");
        }
    }
}
